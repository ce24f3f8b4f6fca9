using System.Windows;
using System.Windows.Media;

namespace LinguaFries.Converters;

/// <summary>
/// Resolves helper-color names (BORDER, WARNING, BG_MAIN, …) to live theme
/// brushes by looking them up in the application's resources.
/// </summary>
internal static class Palette
{
    /// <summary>
    /// FindResource throws when the key is missing, and the cast throws if the resource is not a
    /// SolidColorBrush.
    /// </summary>
    public static SolidColorBrush Brush(string key) =>
        (SolidColorBrush)Application.Current.FindResource(key);

    public static System.Windows.Media.Color Color(string key) => Brush(key).Color;
}
