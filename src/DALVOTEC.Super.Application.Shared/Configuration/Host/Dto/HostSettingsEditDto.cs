/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class HostSettingsEditDto
    {
    }
}
