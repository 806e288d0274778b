/*
 * Carries the data for creating an employee: personal details, employment dates, an optional link
 * to a user account, a manager and child collections of contacts and banking details.
 * Data-annotation attributes set the input rules, and properties without attributes accept any
 * value, including null.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.HR.Dtos
{
    /// <summary>
    /// The Id is a nullable Guid inherited from EntityDto&lt;Guid?&gt;, so it may be left null.
    /// </summary>
    public class CreateEmployeeDto : EntityDto<Guid?>
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so Designation needs 1 to 512
        /// characters.
        /// </summary>
        [Required]
        [StringLength(512, MinimumLength = 1)]
        public string Designation { get; set; }

        public bool IsDeactivated { get; set; }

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

        /// <summary>
        /// MinimumLength is 0, but Required still rejects empty or whitespace-only text, so at
        /// least one non-blank character is needed, up to 255.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 0)]
        public string Surname { get; set; }

        public string LastName { get; set; }

        [StringLength(255)]
        public virtual string MiddleName { get; set; }

        public bool IsUser { get; set; }

        public long? UserId { get; set; }

        public string Username { get; set; }

        public Guid? ManagerId { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// StringLength ignores null, so a missing IdNumber passes; "" fails the minimum of 1, and
        /// a 16-character value fails the maximum.
        /// </summary>
        [StringLength(15, MinimumLength = 1)]
        public string IdNumber { get; set; }

        /// <summary>
        /// Neither collection is initialized here, so both stay null unless the caller sets them.
        /// </summary>
        public ICollection<ContactDto> Contacts { get; set; }
        
        public ICollection<BankingDetailsDto> BankingDetails { get; set; }

        public string NationalRegistrationNumber { get; set; }

        public int PreferedLanguageId { get; set; }

    }
}
