using System.Globalization;

namespace DALVOTEC.Super.App.MelveZa.Converters;

/// <summary>
/// A number shown as text and read back; text that is not a number gives 0.
/// </summary>
public class DoubleToStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is double d ? d.ToString(culture) : string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        double.TryParse(value as string, NumberStyles.Float, culture, out var d) ? d : 0d;
}
