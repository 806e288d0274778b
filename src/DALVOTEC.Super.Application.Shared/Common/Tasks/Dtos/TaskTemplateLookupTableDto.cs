/*
 * Wraps a single TaskTemplateDto, not a collection, in the TaskTemplates property.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos;

public class TaskTemplateLookupTableDto
{
    public TaskTemplateDto TaskTemplates { get; set; }
}
