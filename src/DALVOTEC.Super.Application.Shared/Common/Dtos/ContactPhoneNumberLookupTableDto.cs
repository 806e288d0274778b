/*
 * Pairs a string Id with a display name for one row of a contact phone number lookup.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class ContactPhoneNumberLookupTableDto
{
    public string Id { get; set; }

    public string DisplayName { get; set; }
}
