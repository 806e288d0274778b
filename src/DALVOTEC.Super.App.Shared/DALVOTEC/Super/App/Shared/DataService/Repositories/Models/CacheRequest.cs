/*
 * Declares no members, so an instance carries no data at all.
 */
namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Models
{
    public class CacheRequest
    {
    }
}
