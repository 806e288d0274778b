/*
 * Filters for an Excel export of branding themes: free text, name, logo URL, type and an optional
 * sort order range. There is no paging.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllBrandingThemesForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string LogoUrlFilter { get; set; }

        public string TypeFilter { get; set; }

        public int? MaxSortOrderFilter { get; set; }
        public int? MinSortOrderFilter { get; set; }
    }
}
