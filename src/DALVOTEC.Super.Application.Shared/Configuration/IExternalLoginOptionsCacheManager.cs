/*
 * Declares a cache manager whose only operation clears cached external login options.
 */
namespace DALVOTEC.Super.Configuration
{
    public interface IExternalLoginOptionsCacheManager
    {
        void ClearCache();
    }
}
