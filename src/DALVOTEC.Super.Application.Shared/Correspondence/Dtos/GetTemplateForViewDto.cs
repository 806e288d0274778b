/*
 * View output wrapping a single template record.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetTemplateForViewDto
    {
        public TemplateDto Template { get; set; }
    }
}
