/*
 * Wraps one TaskBoardDto for display.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskBoardForViewDto
    {
        public TaskBoardDto TaskBoard { get; set; }
    }
}
