/*
 * Carries a general filter plus title and body filters for a note export.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllNotesForExcelInput
{
    public string Filter { get; set; }

    public string TitleFilter { get; set; }

    public string BodyFilter { get; set; }
}
