/*
 * Defines three message kinds, Error, Warning and Success, numbered 0 to 2 by default.
 */
namespace DALVOTEC.Super.OldDb
{
    public enum ModelMessegeType
    {
        Error,
        Warning,
        Success
    }
}
