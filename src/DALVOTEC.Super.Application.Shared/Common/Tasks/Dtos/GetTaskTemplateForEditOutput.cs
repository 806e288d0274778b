/*
 * Wraps one template's editable data.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskTemplateForEditOutput
    {
        public CreateOrEditTaskTemplateDto TaskTemplate { get; set; }
    }
}
