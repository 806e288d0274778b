/*
 * Pairs a string Id with a display name for one row of a contact address lookup.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class ContactAddressLookupTableDto
{
    public string Id { get; set; }

    public string DisplayName { get; set; }
}
