/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.EvvoNor.Shop.Dtos
{
    public class GetProductForViewDto
    {
    }
}
