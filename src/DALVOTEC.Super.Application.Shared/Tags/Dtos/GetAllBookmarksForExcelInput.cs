/*
 * Filters for an unpaged bookmark export, matching GetAllBookmarksInput's filters without paging
 * or sorting.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllBookmarksForExcelInput
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }

        public string EntityTypeFilter { get; set; }

        public string EntityIdFilter { get; set; }

        public string uriFilter { get; set; }

    }
}
