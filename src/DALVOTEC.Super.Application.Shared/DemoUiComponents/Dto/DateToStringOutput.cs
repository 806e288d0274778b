/*
 * Single-string result holding a date rendered as text.
 */
namespace DALVOTEC.Super.DemoUiComponents.Dto
{
    public class DateToStringOutput
    {
        public string DateString { get; set; }

    }
}
