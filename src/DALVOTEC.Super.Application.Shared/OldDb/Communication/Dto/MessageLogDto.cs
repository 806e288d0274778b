/*
 * Holds one message log row: the add and send dates, type, status, receiving contact and mobile
 * number, text, sender, and the Tid and GlobalId values. Every date is nullable. ContactId and
 * SendBy are decimal? here, whereas NotificationDto uses long? for fields of the same name.
 */
using System;

namespace DALVOTEC.Super.OldDB.Communication.Dto
{
    public class MessageLogDto
    {
        public long Id { get; set; }

        public DateTime? MsgAddDate { get; set; }

        public string MsgType { get; set; }

        public string ContactType { get; set; }

        public decimal? ContactId { get; set; }

        public string ReceivePerson { get; set; }

        public string MobileNo { get; set; }

        /// <summary>
        /// IsDnd is text rather than a bool, so its values are whatever the source stores.
        /// </summary>
        public string IsDnd { get; set; }

        public string MsgDesc { get; set; }

        public string MsgStatus { get; set; }

        public DateTime? MsgDate { get; set; }

        public decimal? SendBy { get; set; }

        public string Tid { get; set; }

        public string GlobalId { get; set; }

    }
}
