/*
 * Compact pet summary with an id, a name, a new flag and the age as a decimal.
 */
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetValueObject
    {
        public Guid PetId { get; set; }

        public decimal Age { get; set; }

        public string Name { get; set; }

        public bool IsNew { get; set; }
    }
}
