using System.Globalization;

namespace DALVOTEC.Super.App.MelveZa.Converters;

/// <summary>
/// A feature (an enum value) shown by its icon: the image file named after it in lower case.
/// </summary>
public class FeatureEnumToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value == null ? null : ImageSource.FromFile(value.ToString().ToLowerInvariant() + ".png");

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
