/*
 * Describes a portal login account with audit fields, an optional expiry date, one-time code
 * fields and one nested StudentDto.
 */
using System;

namespace DALVOTEC.Super.Students.Dtos
{
    public class PortalUserDto
    {
        /// <summary>
        /// Id is a public field, not a property, so serializers or mappers that read only
        /// properties leave it out.
        /// </summary>
        public long Id;

        public string UserId { get; set; }

        public decimal? RefId { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public int? CodeId { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string ActiveStatus { get; set; }

        public decimal? CreatedBy { get; set; }

        public DateTime? CreatedOn { get; set; }

        public decimal? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public string GlobalId { get; set; }

        public string Otp { get; set; }

        /// <summary>
        /// Nullable, so it reads as null until a time is assigned.
        /// </summary>
        public DateTime? OtpdateTime { get; set; }

        public string CustomUserId { get; set; }

        public string Epassword { get; set; }
        /// <summary>
        /// A reference property, so it is null unless a student record is attached.
        /// </summary>
        public StudentDto Student { get; set; }
    }
}
