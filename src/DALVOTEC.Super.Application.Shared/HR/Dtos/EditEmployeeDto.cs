/*
 * Has the same fields and validation rules as the create DTO, except that it has no Contacts or
 * BankingDetails collections, so an edit sent through it carries no contact or banking data.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.HR.Dtos
{
    public class EditEmployeeDto : EntityDto<Guid?>
    {
        [Required]
        [StringLength(512, MinimumLength = 1)]
        public string Designation { get; set; }

        public bool IsDeactivated { get; set; }

        /// <summary>
        /// FirstDay is a non-nullable DateTime, so if it is not set it holds DateTime.MinValue,
        /// while LastDay and DateOfBirth can be null.
        /// </summary>
        public DateTime FirstDay { get; set; }

        public DateTime? LastDay { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public Gender Gender { get; set; }

        public MaritalStatus MaritalStatus { get; set; }

        public CountryCode Nationality { get; set; }

        public Education Education { get; set; }

        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string FirstName { get; set; }

        public IdentificationType IdentificationType { get; set; }

        [Required]
        [StringLength(255, MinimumLength = 0)]
        public string Surname { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Only the 255-character cap applies, so null and empty text pass.
        /// </summary>
        [StringLength(255)]
        public virtual string MiddleName { get; set; }

        public bool IsUser { get; set; }

        public long? UserId { get; set; }

        public string Username { get; set; }

        public Guid? ManagerId { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Null passes, "" fails the minimum of 1, and more than 15 characters fails.
        /// </summary>
        [StringLength(15, MinimumLength = 1)]
        public string IdNumber { get; set; }

        public string NationalRegistrationNumber { get; set; }

        /// <summary>
        /// No Range attribute, so an unset value stays 0.
        /// </summary>
        public int PreferedLanguageId { get; set; }

    }
}
