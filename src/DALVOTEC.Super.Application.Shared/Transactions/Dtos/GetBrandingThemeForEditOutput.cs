/*
 * Wraps the create-or-edit branding theme DTO as a single-property output.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetBrandingThemeForEditOutput
    {
        public CreateOrEditBrandingThemeDto BrandingTheme { get; set; }
    }
}
