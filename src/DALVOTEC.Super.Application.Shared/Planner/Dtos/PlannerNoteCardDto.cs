/*
 * Note card for a planner event: the note, whether the client is new, and its symptoms.
 */
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerNoteCardDto
    {
        public NoteDto Note { get; set; }
        public bool IsNewClient {get;set;}
        public ICollection<SymptomDto> Symptoms { get; set; }

    }
}
