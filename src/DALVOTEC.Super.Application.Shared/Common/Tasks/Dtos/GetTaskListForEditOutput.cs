/*
 * Returns a task list's editable data with the client and patient names.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskListForEditOutput
    {
        public CreateOrEditTaskListDto TaskList { get; set; }
        public string ClientName { get; set; }
        public string PatientName { get; set; }
    }
}
