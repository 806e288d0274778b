/*
 * Wraps one address read DTO as the result of a fetch for viewing.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAddressForViewDto
{
    public AddressDto Address { get; set; }
}
