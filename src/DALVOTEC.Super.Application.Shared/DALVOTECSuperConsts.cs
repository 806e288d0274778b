/*
 * Shared name-length limits; as consts their values are compiled into each caller, so changing one
 * needs callers rebuilt.
 */
namespace DALVOTEC.Super
{
    public class DALVOTECSuperConsts
    {
        public const int MaxNameLength255 = 255;

        public const int MaxNameLength140 = 140;

        public const int MaxNameLength50 = 50;

        public const int MinNameLength3 = 3;

        public const int MinNameLength2 = 2;
    }
}
