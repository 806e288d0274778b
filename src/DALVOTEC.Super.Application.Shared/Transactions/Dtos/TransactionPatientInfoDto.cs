/*
 * Patient details attached to a transaction line: an optional patient Guid, a display name,
 * gender, breed and alert text.
 */
using DALVOTEC.Super.ClientPatientManagement;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionPatientInfoDto
    {
        public Guid? PatientId { get; set; }
        public string DisplayName { get; set; }
        public AnimalGender Gender { get; set; }
        public BreedDto Breed { get; set; }
        public string Alert { get; set; }
    }
}
