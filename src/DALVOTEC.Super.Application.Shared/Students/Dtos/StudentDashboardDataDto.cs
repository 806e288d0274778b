/*
 * Groups dashboard content for a student: one circular message plus lists of banner and
 * notification messages, each list created empty.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Students.Dtos
{
    public class StudentDashboardDataDto
    {
        public string CircularMessage;
        /// <summary>
        /// These are public fields initialized inline, so a new instance holds empty lists, not
        /// null, until they are reassigned.
        /// </summary>
        public List<BannerMessageDto> BannerMessages = new List<BannerMessageDto>();
        public List<NotificationMessageDto> NotificationMessages = new List<NotificationMessageDto>();
    }

    public class BannerMessageDto
    {
        public string MsgText { get; set; }
        public string TagName { get; set; }
        public string ImageUrl { get; set; }
        public string BackgroundUrl { get; set; }
        public string AppMenuName { get; set; }
        public int AppMenuOrder { get; set; }
    }

    public class NotificationMessageDto
    {
        /// <summary>
        /// NotificationMessageDto uses public fields while BannerMessageDto uses properties, so
        /// code that reflects only over properties sees none of these members.
        /// </summary>
        public string MsgText;
        public string TagName;
        public DateTime MsgDate;
        public string AppMenuName;
        public int AppMenuOrder;
    }
}
