/*
 * Wraps one string result in an object for transport.
 */
namespace DALVOTEC.Super.DemoUiComponents.Dto
{
    public class StringOutput
    {
        public string Output { get; set; }

    }
}
