/*
 * A do-nothing cache manager: ClearCache has an empty body, and Instance exposes one shared object
 * to pass wherever the interface is needed.
 */
using Abp.Threading;

namespace DALVOTEC.Super.Configuration
{
    public class NullExternalLoginOptionsCacheManager : IExternalLoginOptionsCacheManager
    {
        public static NullExternalLoginOptionsCacheManager Instance { get; } = new NullExternalLoginOptionsCacheManager();

        public void ClearCache()
        {
        }
    }
}
