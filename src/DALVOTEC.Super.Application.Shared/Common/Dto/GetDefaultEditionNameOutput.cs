/*
 * Wraps a single edition name string as a call's result.
 */
namespace DALVOTEC.Super.Common.Dto
{
    public class GetDefaultEditionNameOutput
    {
        public string Name { get; set; }
    }
}
