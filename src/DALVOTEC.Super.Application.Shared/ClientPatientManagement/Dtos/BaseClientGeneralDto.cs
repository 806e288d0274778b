using DALVOTEC.Super.Common;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    /// <summary>
    /// Identification shared by the general sections of individual and business clients.
    /// </summary>
    public class BaseClientGeneralDto
    {
        public string IdNumber { get; set; }

        public IdentificationType IdType { get; set; }
    }
}
