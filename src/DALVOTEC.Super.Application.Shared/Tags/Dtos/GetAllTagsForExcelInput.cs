/*
 * Unpaged tag export filters: a general filter and a name filter.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllTagsForExcelInput
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }

    }
}
