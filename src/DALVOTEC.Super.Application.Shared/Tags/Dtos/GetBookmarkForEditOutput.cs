/*
 * Wraps one CreateOrEditBookmarkDto, the same shape used when saving a bookmark.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetBookmarkForEditOutput
    {
        public CreateOrEditBookmarkDto Bookmark { get; set; }

    }
}
