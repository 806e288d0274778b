/*
 * Names one notification and says whether the user is subscribed to it, with the name checked by
 * validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Notifications.Dto
{
    public class NotificationSubscriptionDto
    {
        /// <summary>
        /// Required rejects a null or empty name, and MaxLength rejects anything over 96
        /// characters; a 97-character name therefore fails validation.
        /// </summary>
        [Required][MaxLength(96)]
        public string Name { get; set; }

        public bool IsSubscribed { get; set; }
    }
}
