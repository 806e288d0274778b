/*
 * Wraps a read-only branding theme DTO as a single-property view result.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetBrandingThemeForViewDto
    {
        public BrandingThemeDto BrandingTheme { get; set; }
    }
}
