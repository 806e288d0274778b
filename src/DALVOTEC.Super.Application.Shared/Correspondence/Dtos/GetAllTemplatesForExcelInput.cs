/*
 * Template filters for the Excel listing; CorrespondenceTypeFilter is a non-nullable int, so it is
 * 0 when not supplied.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllTemplatesForExcelInput
    {
        public string Filter { get; set; }

        public string BodyFilter { get; set; }

        public string DescriptionFilter { get; set; }
        public int CorrespondenceTypeFilter { get; set; }
    }
}
