/*
 * Minimal client fields for creation; only Name is marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateBasicClientDto
    {

        public string Title { get; set; }

        /// <summary>
        /// Required rejects null, empty or whitespace-only names, so a Name needs at least one
        /// non-space character and no more than 255.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 0)]
        public string Name { get; set; }

        [StringLength(255)]

        public string Surname { get; set; }

        public string Email { get; set; }

        public string NationalNumber { get; set; }
    }
}
