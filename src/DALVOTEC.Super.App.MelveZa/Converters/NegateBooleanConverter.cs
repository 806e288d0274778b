/*
 * Inverts a boolean both ways; null or any value that is not true converts to true.
 */
using System.Globalization;

namespace DALVOTEC.Super.App.MelveZa.Converters;

public class NegateBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);
}
