/*
 * General details for an individual client. It adds a required title and a capped surname to the
 * base section and checks IdNumber against IdType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Common.Validators;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class IndividualClientGeneralDto : BaseClientGeneralDto, IValidatableObject
    {
        [Required]
        public string Title { get; set; }
        
        [StringLength(DALVOTECSuperConsts.MaxNameLength255)]
        public string Surname { get; set; }
        
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // IdNumber and IdType come from BaseClientGeneralDto. A failed check yields one result
            // that quotes both values.
            if (!IdentificationNumberValidator.IsValidIdentificationNumber(IdNumber, IdType))
            {
                yield return new ValidationResult($"'{IdNumber}' is not a valid Identification number for type '{IdType}'");
            }
        }
    }
}
