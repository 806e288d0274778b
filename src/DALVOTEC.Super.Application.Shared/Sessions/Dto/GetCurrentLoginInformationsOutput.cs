/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.Sessions.Dto
{
    public class GetCurrentLoginInformationsOutput
    {
    }
}
