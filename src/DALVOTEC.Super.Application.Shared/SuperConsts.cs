/*
 * Shared length limits as compile-time constants, copied into each calling assembly at build time.
 */
namespace DALVOTEC.Super
{
    public class SuperConsts
    {
        public const int MaxLength255 = 255;

        public const int MaxLength256 = 256;

        public const int MinLength1 = 1;
    }
}
