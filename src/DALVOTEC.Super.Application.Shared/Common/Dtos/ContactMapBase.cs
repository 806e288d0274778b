/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.Common.Dtos
{
    public class ContactMapBase
    {
    }
}
