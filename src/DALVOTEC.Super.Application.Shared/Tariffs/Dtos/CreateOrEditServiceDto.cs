/*
 * Input for creating or editing a billable service. It carries the code, name, cost, unit and
 * default unit count, selling price and flags, category, tax and markup links, and attached
 * clinical and client notes, a task list, reminders and task templates. Only Code, Name and Unit
 * carry validation attributes.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Common.Tasks.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditServiceDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Code and Unit may be null, but when given must be 1 to 20 characters.
        /// </summary>
        [StringLength(20, MinimumLength = 1)]
        public string Code { get; set; }


        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }


        public decimal OpeningCost { get; set; }


        [StringLength(20, MinimumLength = 1)]
        public string Unit { get; set; }


        /// <summary>
        /// DefaultNumberOfUnits is a double, while the cost and selling price are decimals.
        /// </summary>
        public double DefaultNumberOfUnits { get; set; }


        public decimal InclusiveSellingPrice { get; set; }


        public string Alert { get; set; }

        public bool IsActive { get; set; }

        public virtual bool IsEuthanisation { get; set; }

        public virtual bool IsSterilisation { get; set; }

        public virtual bool AddToClinical { get; set; }

        public bool PreventDiscount { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// CategoryId is non-nullable, so an unset category arrives as Guid.Empty; the tax groups
        /// and markup policy are optional.
        /// </summary>
        public Guid CategoryId { get; set; }

        public Guid? SalesTaxGroupId { get; set; }

        public Guid? PurchasesTaxGroupId { get; set; }

        public Guid? MarkupPolicyId { get; set; }

        public long? OrganizationUnitId { get; set; }

        public NoteDto ClinicalNote { get; set; }
        public NoteDto ClientInstructionNote { get; set; }
        public TaskListDto TaskList { get; set; }
        /// <summary>
        /// These lists have no initializer, so they are null unless the caller or serializer sets
        /// them.
        /// </summary>
        public List<ServiceReminderDto> ServiceReminder  { get; set; }
        public List<CreateOrEditTaskTemplateDto> TaskTemplateList { get; set; }

    }
}
