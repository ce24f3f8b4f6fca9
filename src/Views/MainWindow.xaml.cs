using System.ComponentModel;
using System.Windows;

namespace LinguaFries.Views
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // On is the dark theme, the one App.xaml starts with.
            DependencyPropertyDescriptor.FromProperty(ToggleSwitch.IsOnProperty, typeof(ToggleSwitch))
                .AddValueChanged(ThemeToggle, (_, _) => Services.ThemeService.Apply(ThemeToggle.IsOn ? "Dark" : "Light"));
        }
    }
}
