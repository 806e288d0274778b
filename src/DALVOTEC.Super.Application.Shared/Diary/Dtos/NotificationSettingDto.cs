/*
 * One calendar notification rule: which notification type, delivered by which method.
 */
using System;
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class NotificationSettingDto
    {
        public NotificationType Type { get; set; }

        public NotificationMethod Method { get; set; }
    }
}
