/*
 * Wraps a single BookmarkDto so it can be returned for display.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetBookmarkForViewDto
    {
        public BookmarkDto Bookmark { get; set; }
    }
}
