using System.Collections;
using System.Globalization;

namespace DALVOTEC.Super.App.MelveZa.Converters;

/// <summary>
/// The first of a list of validation errors, or empty text when there is none.
/// </summary>
public class ValidationErrorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        (value as IEnumerable)?.Cast<object>().FirstOrDefault()?.ToString() ?? string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
