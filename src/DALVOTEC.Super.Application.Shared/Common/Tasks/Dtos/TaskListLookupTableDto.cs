/*
 * Wraps a single TaskListDto in the TaskLists property.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskListLookupTableDto
    {
        public TaskListDto TaskLists { get; set; }
    }
}
