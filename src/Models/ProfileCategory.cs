namespace LinguaFries.Models;

/// <summary>
/// Category names for switcher entries and per-category export buckets.
/// </summary>
public static class ProfileCategory
{
    /// <summary>
    /// These exact lowercase strings name the categories; changing one breaks matching against
    /// stored entries.
    /// </summary>
    public const string Classic = "classic";
    public const string Fun     = "fun";
    public const string Custom  = "custom";
}
