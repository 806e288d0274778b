/*
 * Wraps one TaskTemplateDto for display.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskTemplateForViewDto
    {
        public TaskTemplateDto TaskTemplate { get; set; }
    }
}
