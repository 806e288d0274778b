/*
 * Pairs a TagMapDto with the bookmark name and the tag body, held as separate strings.
 */
using DALVOTEC.Super.Tags;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetTagMapForViewDto
    {
        public TagMapDto TagMap { get; set; }

        public string BookmarkName { get; set; }

        public string TagBody { get; set; }

    }
}
