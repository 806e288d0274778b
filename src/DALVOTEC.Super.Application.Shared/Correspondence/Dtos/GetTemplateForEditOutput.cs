/*
 * Edit output wrapping a single template create-or-edit form.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetTemplateForEditOutput
    {
        public CreateOrEditTemplateDto Template { get; set; }
    }
}
