/*
 * Create-or-edit form for one correspondence history record keyed by a Guid id: message and
 * recipient, send date and sender, status and message type, three outcome flags, email fields,
 * phone numbers and optional client and pet ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class CreateOrEditCorrespondenceHistoryDto : EntityDto<Guid>
    {
        /// <summary>
        /// StringLength caps Message at 1024 characters and Recipient at 255; MinimumLength 0 lets
        /// both be empty.
        /// </summary>
        [StringLength(1024, MinimumLength = 0)]
        public string Message { get; set; }

        [StringLength(255, MinimumLength = 0)]
        public string Recipient { get; set; }

        public DateTime DateSent { get; set; }

        public string SenderNumber { get; set; }

        public string ClientName { get; set; }

        public string PatientName { get; set; }

        public string SentBy { get; set; }

        public CommunicationStatus Status { get; set; }

        public CorrespondenceType MessageType { get; set; }

        public bool IsConnected { get; set; }

        public bool IsUnavailable { get; set; }

        public bool IsLeftMessage { get; set; }

        public string ToEmail { get; set; }

        /// <summary>
        /// Holds any number of copy addresses as a collection; no default is set, so it is null
        /// until assigned.
        /// </summary>
        public ICollection<string> CcEmail { get; set; }

        public string Subject { get; set; }

        public string MobileNumber { get; set; }

        public string PhoneNumber { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? PetId { get; set; }
    }
}
