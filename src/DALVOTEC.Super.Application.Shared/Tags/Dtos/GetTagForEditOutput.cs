/*
 * Wraps one CreateOrEditTagDto, the same shape used when saving a tag.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetTagForEditOutput
    {
        public CreateOrEditTagDto Tag { get; set; }

    }
}
