/*
 * Lookup row pairing a supplier address's string Id with display text.
 */
namespace DALVOTEC.Super.Creditors.Dtos
{
    public class SupplierAddressLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
