/*
 * Minimal patient fields: the Guid of the owning client, a name, a gender and a breed Guid.
 */
using DALVOTEC.Super.ClientPatientManagement;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateBasicPatientDto
    {
        public Guid PrimaryOwnerClientId { get; set; }
        /// <summary>
        /// Name must be present and hold 1 to 255 characters.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }



        /// <summary>
        /// Nullable, so a patient can be created without a birth date.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public AnimalGender Gender { get; set; }

        public Guid BreedId { get; set; }


    }
}
