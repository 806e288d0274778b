/*
 * Filters for the scheduled communications Excel listing: a text filter, optional min and max
 * delay in days, and a template description filter.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllScheduledCommunicationsForExcelInput
    {
        public string Filter { get; set; }

        public int? MaxDelayInDaysFilter { get; set; }
        public int? MinDelayInDaysFilter { get; set; }


        public string TemplateDescriptionFilter { get; set; }
    }
}
