using System;
using System.Linq;
using System.Windows;

namespace LinguaFries.Services;

/// <summary>
/// Swaps the theme dictionary merged into the application's resources and tells listeners.
/// </summary>
public static class ThemeService
{
    public static event Action? ThemeChanged;

    /// <summary>
    /// Replaces the merged Themes/*.xaml dictionary with Themes/<paramref name="name"/>.xaml.
    /// </summary>
    public static void Apply(string name)
    {
        var merged = Application.Current.Resources.MergedDictionaries;
        var old = merged.FirstOrDefault(d => d.Source?.OriginalString.Contains("/Themes/") == true);
        if (old != null)
            merged.Remove(old);
        merged.Add(new ResourceDictionary { Source = new Uri($"pack://application:,,,/Themes/{name}.xaml") });
        ThemeChanged?.Invoke();
    }
}
