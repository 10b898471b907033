/*
 * Holds the app-wide current view model; every assignment raises CurrentViewModelChanged, even if
 * the same value is set again.
 */
using System;

namespace WarrantyRegistration2;

public static class NavigationStore
{
    private static ViewModelBase _currentViewModel;

    public static event Action CurrentViewModelChanged;

    public static ViewModelBase CurrentViewModel
    {
        get => _currentViewModel;
        set
        {
            _currentViewModel = value;
            CurrentViewModelChanged?.Invoke();
        }
    }
}
