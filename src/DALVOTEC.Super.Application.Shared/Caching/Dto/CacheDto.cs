/*
 * Declares no members, so an instance carries no data at all.
 */
namespace DALVOTEC.Super.Caching.Dto
{
    public class CacheDto
    {
    }
}
