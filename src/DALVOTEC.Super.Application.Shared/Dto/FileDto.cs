/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.Dto
{
    public class FileDto
    {
    }
}
