/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.HR.Dtos
{
    public class GetEmployeeForViewDto
    {
    }
}
