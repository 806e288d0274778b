/*
 * Returns a task's editable data with the client and patient names.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskForEditOutput
    {
        public  CreateOrEditTaskDto Task { get; set; }
        public string ClientName { get; set; }
        public string PatientName { get; set; }
    }
}
