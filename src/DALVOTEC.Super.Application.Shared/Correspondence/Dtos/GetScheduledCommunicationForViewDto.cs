/*
 * View output pairing a scheduled communication with its template's description.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetScheduledCommunicationForViewDto
    {
        public ScheduledCommunicationDto ScheduledCommunication { get; set; }

        public string TemplateDescription { get; set; }
    }
}
