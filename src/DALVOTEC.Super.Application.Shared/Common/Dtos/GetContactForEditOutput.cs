/*
 * Wraps an editable contact with its first address line and E.164 number as flat strings.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetContactForEditOutput
{
    public CreateOrEditContactDto Contact { get; set; }

    public string AddressAddressLine1 { get; set; }

    public string PhoneNumberE164Number { get; set; }
}
