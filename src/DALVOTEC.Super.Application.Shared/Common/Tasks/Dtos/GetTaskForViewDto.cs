/*
 * Wraps one TaskDto for display.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskForViewDto
    {
        public TaskDto Task { get; set; }
    }
}
