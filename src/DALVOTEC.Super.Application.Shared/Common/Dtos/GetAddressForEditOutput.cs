/*
 * Wraps one editable address DTO as the result of a fetch for editing.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAddressForEditOutput
{
    public CreateOrEditAddressDto Address { get; set; }
}
