/*
 * Pairs a tag map's editable ids with the bookmark name and the tag body text.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetTagMapForEditOutput
    {
        public CreateOrEditTagMapDto TagMap { get; set; }

        public string BookmarkName { get; set; }

        public string TagBody { get; set; }

    }
}
