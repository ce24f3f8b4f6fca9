using System.Windows;

namespace LinguaFries;

public partial class App : Application
{
}
