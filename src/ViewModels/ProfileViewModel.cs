namespace LinguaFries.ViewModels
{
    /// <summary>
    /// A profile as the views show it; the export list wraps one per entry.
    /// </summary>
    public class ProfileViewModel : ViewModelBase
    {
    }
}
