/*
 * Declares a public static class that has no members of its own.
 */
namespace DALVOTEC.Super.Common
{
    public static class Posting2TenantCore
    {
    }
}
