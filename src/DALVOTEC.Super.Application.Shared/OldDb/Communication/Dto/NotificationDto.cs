/*
 * Holds one notification row with the same shape as MessageLogDto, using Noti-prefixed date, type,
 * description and status fields and adding an IsRead value. All dates are nullable.
 */
using System;

namespace DALVOTEC.Super.OldDB.Communication.Dto
{
    public class NotificationDto
    {
        public long Id { get; set; }

        public DateTime? NotiAddDate { get; set; }

        public string NotiType { get; set; }

        public string ContactType { get; set; }

        /// <summary>
        /// ContactId and SendBy are long? here. Copying the decimal? values of MessageLogDto into
        /// them needs an explicit cast, which drops any fraction and throws OverflowException when
        /// a value is outside the long range.
        /// </summary>
        public long? ContactId { get; set; }

        public string ReceivePerson { get; set; }

        public string MobileNo { get; set; }

        public string IsDnd { get; set; }

        public string NotiDesc { get; set; }

        public string NotiStatus { get; set; }

        public DateTime? NotiDate { get; set; }

        public long? SendBy { get; set; }

        public string Tid { get; set; }

        public string GlobalId { get; set; }

        /// <summary>
        /// IsRead, like IsDnd, is a string and not a bool.
        /// </summary>
        public string IsRead { get; set; }

    }
}
