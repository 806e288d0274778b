/*
 * Carries one note together with the Guid of the task it belongs to.
 */
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class AddNoteDto
    {
        public NoteDto Note { get; set; }
        public Guid TaskId { get; set; }
    }
}
