/*
 * Host-level miscellaneous settings, holding only the quick theme select toggle.
 */
namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class OtherSettingsEditDto
    {
        public bool IsQuickThemeSelectEnabled { get; set; }
    }
}
