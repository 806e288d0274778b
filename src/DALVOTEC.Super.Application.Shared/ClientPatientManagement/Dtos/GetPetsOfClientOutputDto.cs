/*
 * One row in a client's pet list: pet id, name, gender, age as text, descriptors, breed and alert,
 * plus deceased and new flags.
 */
using System;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetsOfClientOutputDto
    {
        public Guid PetId { get; set; }
        
        public string Name { get; set; }
        
        public AnimalGender Gender { get; set; }
        
        public string Age { get; set; }
        
        public ICollection<DescriptorDto> Descriptors { get; set; }
        
        public bool IsDeceased { get; set; }
        
        public BreedDto Breed { get; set; }
        
        public string Alert { get; set; }
        /// <summary>
        /// The same IsNew flag also appears on PetDto and PetValueObject.
        /// </summary>
        public bool IsNew { get; set; }
    }
}
