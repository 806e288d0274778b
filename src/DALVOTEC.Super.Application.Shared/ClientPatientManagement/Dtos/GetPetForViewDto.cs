/*
 * Pet read model with its descriptors and ready-made display strings for age, breed name and
 * primary owner name.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetForViewDto
    {
		public PetDto Pet { get; set; }
		
		public string Age { get; set; }
		
		 public string BreedName { get; set; }
		 
		 		 public string primaryOwnerClientName { get; set; }
		 public ICollection<DescriptorDto> Descriptors { get; set; }

	}
}
