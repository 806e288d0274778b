/*
 * Gives one stock label for a lookup: a Guid Id, description, text, LabelType and an attached
 * note.
 */
using System;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockStockLabelLookupTableDto
    {
        public Guid Id { get; set; }

        public virtual string Description { get; set; }

        public string Text { get; set; }

        public LabelType Type { get; set; }

        public NoteDto Note { get; set; }
    }
}
