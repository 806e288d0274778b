/*
 * Carries the theme layout setting as a free-form LayoutType string.
 */
using System.Text.Json.Serialization;

namespace DALVOTEC.Super.Configuration.Dto
{
    public class ThemeLayoutSettingsDto
    {
        public string LayoutType { get; set; }
    }
}
