/*
 * Wraps a single TaskDto in the Tasks property.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskListTaskLookupTableDto
    {
        public TaskDto Tasks { get; set; }
    }
}
