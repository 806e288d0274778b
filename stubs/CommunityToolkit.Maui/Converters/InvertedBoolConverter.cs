// Stand-in for the CommunityToolkit.Maui package, which is not served here: a binding converter
// that negates a bool.

using System.Globalization;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts true to false and false to true, in both directions.
/// </summary>
public class InvertedBoolConverter : IValueConverter
{
    /// <inheritdoc/>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

    /// <inheritdoc/>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

    static object Invert(object value) => value switch
    {
        bool b => !b,
        null => true,
        _ => throw new ArgumentException($"Expected a bool, got {value.GetType().Name}.", nameof(value)),
    };
}
