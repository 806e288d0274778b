/*
 * Input for sending a test email; the address is required and at most 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class SendTestEmailInput
    {
        [Required]
        [MaxLength(256)]
        public string EmailAddress { get; set; }
    }
}
