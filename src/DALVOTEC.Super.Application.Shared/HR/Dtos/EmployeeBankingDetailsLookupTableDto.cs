/*
 * Holds a text Id and a DisplayName for one lookup-list entry.
 */
namespace DALVOTEC.Super.HR.Dtos
{
    public class EmployeeBankingDetailsLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
