/*
 * Holds a compact summary of a client: a title, three name parts, one primary contact and whether
 * the client is a business.
 */
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class ClientQuickViewDto
    {
        public string Title { get; set; }
        
        public string Name { get; set; }
        
        public string Surname { get; set; }
        
        public string LastName { get; set; }
        
        public ContactDto PrimaryContact { get; set; }

        public virtual bool IsBusiness { get; set; }
    }
}
