/*
 * Wraps a profile view model with a selectable flag, raising change notices through SetProperty so
 * bound export lists can track which profiles are picked.
 */
namespace LinguaFries.ViewModels
{
    public class ExportableProfileItem : ViewModelBase
    {
        private bool _isSelected;

        public ProfileViewModel Profile { get; }

        public ExportableProfileItem(ProfileViewModel profile)
        {
            Profile = profile;
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
