/*
 * Describes a printable stock label: description, whether to print it by default and how many
 * copies, dosage, discipline and withdrawal instructions, and a LabelConfiguration.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockLabelDto : EntityDto<Guid>
    {
        public string Description { get; set; }

        public bool PrintLabelByDefault { get; set; }

        public int NumberOfLabelsToPrint { get; set; }

        public string DosageInstruction { get; set; }

        public string Discipline { get; set; }

        public string WithdrawalInstructions { get; set; }

        public LabelConfiguration Configuration { get; set; }
    }
}
