/*
 * Input for creating a client, split into section DTOs. Validate requires the general section that
 * matches IsBusiness.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateClientInput : IValidatableObject
    {
        /// <summary>
        /// Being non-nullable, an omitted flag reads as false, which makes Validate treat the
        /// client as an individual.
        /// </summary>
        [Required]
        public bool IsBusiness { get; set; }

        public IndividualClientGeneralDto IndividualClientGeneral { get; set; }
        public BusinessClientGeneralDto BusinessClientGeneral { get; set; }
        public ClientAdditionalDto ClientAdditional { get; set; }
        public ClientFinancialDto ClientFinancial { get; set; }
        public ClientContactsDto ClientContacts { get; set; }
        public ClientSettingsDto ClientSettings { get; set; }


        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // The branches are exclusive, so at most one result is yielded. The section not
            // selected by IsBusiness is not checked and may be null or populated.
            if (IsBusiness && BusinessClientGeneral == null)
            {
                yield return new ValidationResult("Business General Details should be populated if the client is a business");
            }
            else if (!IsBusiness && IndividualClientGeneral == null) {
                yield return new ValidationResult("Individual General Details should be populated if the client is an individual");
            }
        }
    }
}
