/*
 * Flat client record for lookup lists. It carries the name parts beside a separate DisplayName,
 * one Address string, an optional birth date and a cash-client flag.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientsForLookupDto
    {
        public Guid Id { get; set; }
        public string Title { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }
        public string DisplayName { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string PhoneNumber { get; set; }

        public bool IsCashClient { get; set; }


        public string Address { get; set; }

    }
}
