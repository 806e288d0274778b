/*
 * Filter inputs for listing correspondence histories to Excel: a general text filter, per-field
 * text filters, a sent-date range and int ranges for status and message type. It includes both
 * PatientNameFilter and PetNameFilter.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllCorrespondenceHistoriesForExcelInput
    {
        public string Filter { get; set; }

        public string MessageFilter { get; set; }

        public string RecipientFilter { get; set; }

        /// <summary>
        /// Upper and lower sent-date bounds; either may be left null.
        /// </summary>
        public DateTime? MaxDateSentFilter { get; set; }
        public DateTime? MinDateSentFilter { get; set; }

        public string SenderNumberFilter { get; set; }

        public string ClientNameFilter { get; set; }

        public string PatientNameFilter { get; set; }

        public string SentByFilter { get; set; }
        /// <summary>
        /// Status and message type are filtered here by their int values between a min and a max
        /// bound, not as enums.
        /// </summary>
        public int? MaxStatusFilter { get; set; }
        public int? MinStatusFilter { get; set; }
        public int? MaxMessageTypeFilter { get; set; }
        public int? MinMessageTypeFilter { get; set; }

        public string PetNameFilter { get; set; }
    }
}
