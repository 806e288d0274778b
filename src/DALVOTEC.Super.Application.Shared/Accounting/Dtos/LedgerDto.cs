/*
 * Declares no members, so an instance carries no data at all.
 */
namespace DALVOTEC.Super.Accounting.Dtos
{
    public class LedgerDto
    {
    }
}
