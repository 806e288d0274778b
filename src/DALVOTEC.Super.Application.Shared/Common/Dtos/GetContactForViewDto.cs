/*
 * Wraps a contact read DTO with its first address line and E.164 number.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetContactForViewDto
{
    public ContactDto Contact { get; set; }

    public string AddressAddressLine1 { get; set; }

    public string PhoneNumberE164Number { get; set; }
}
