/*
 * Carries one sent correspondence record, keyed by a Guid through EntityDto. It holds the message,
 * who it went to and who sent it, its delivery status and type, the call outcome flags, and
 * optional links to a client and a pet.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class CorrespondenceHistoryDto : EntityDto<Guid>
    {
        public string Message { get; set; }

        public string Recipient { get; set; }

        public DateTime DateSent { get; set; }

        public string SenderNumber { get; set; }

		public string ClientName { get; set; }

		public string PatientName { get; set; }
		public string SentBy { get; set; }

        public Enums.CommunicationStatus Status { get; set; }

        public Enums.CorrespondenceType MessageType { get; set; }

        public bool IsConnected { get; set; }

        public bool IsUnavailable { get; set; }

        public bool IsLeftMessage { get; set; }

        public string ToEmail { get; set; }

        /// <summary>
        /// CC addresses are a collection while ToEmail is a single string, so one record holds one
        /// primary address and any number of copies.
        /// </summary>
        public ICollection<string> CcEmail { get; set; }

        public string Subject { get; set; }

        public string MobileNumber { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// Nullable, so a record need not be tied to a client or a pet.
        /// </summary>
        public Guid? ClientId { get; set; }

        public Guid? PetId { get; set; }

    }
}
