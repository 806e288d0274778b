/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class UpdateTaskCheclistItemDTO
    {
    }
}
