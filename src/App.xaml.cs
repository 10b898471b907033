/*
 * Starts the app with a LanguageViewModel as the current view model.
 */
using System.Windows;

namespace WarrantyRegistration2;

public partial class App : Application
{
    public App()
    {
        NavigationStore.CurrentViewModel = new LanguageViewModel();
    }
}
