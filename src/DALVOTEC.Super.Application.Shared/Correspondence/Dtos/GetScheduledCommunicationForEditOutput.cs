/*
 * Edit output pairing a scheduled communication form with its template's description.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetScheduledCommunicationForEditOutput
    {
        public CreateOrEditScheduledCommunicationDto ScheduledCommunication { get; set; }

        public string TemplateDescription { get; set; }
    }
}
