/*
 * Lists enabled social login settings, starting as an empty list rather than null.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Configuration.Dto
{
    public class ExternalLoginSettingsDto
    {
        public List<string> EnabledSocialLoginSettings { get; set; } = new List<string>();
    }
}
