/*
 * Empty internal class with no members, visible only inside its assembly.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    internal class CreateOrEditChildProtocol
    {
    }
}
