/*
 * Wraps one editable note DTO as the result of a fetch for editing.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetNoteForEditOutput
{
    public CreateOrEditNoteDto Note { get; set; }
}
