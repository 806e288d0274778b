/*
 * Lookup entry with a string Id, unlike the Guid BookmarkId, and a display name.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class TagMapBookmarkLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
