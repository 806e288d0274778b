/*
 * List row for an account: owner full name, account name, client number, reference, address,
 * primary number and quick views of the client owners.
 */
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAccountForListDto
    {
        public string OnwerFullName { get; set; }
        public string AccountName { get; set; }

        public int ClientNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string Address { get; set; }
        public string PrimaryNumber { get; set; }
        public ICollection<ClientQuickViewDto> ClientOwners { get; set; }
    }
}
