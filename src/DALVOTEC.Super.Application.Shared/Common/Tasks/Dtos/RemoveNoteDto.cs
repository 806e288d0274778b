/*
 * Identifies one note on one task by Guids.
 */
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class RemoveNoteDto
    {
        public Guid TaskId { get; set; }
        public Guid NoteId { get; set; }
    }
}
