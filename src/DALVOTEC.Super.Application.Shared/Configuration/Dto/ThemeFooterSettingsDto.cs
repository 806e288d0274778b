/*
 * Carries the single theme footer setting, whether the footer is fixed.
 */
using System.Text.Json.Serialization;

namespace DALVOTEC.Super.Configuration.Dto
{
    public class ThemeFooterSettingsDto
    {
        public bool FixedFooter { get; set; }
    }
}
