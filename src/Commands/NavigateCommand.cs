/*
 * Switches NavigationStore to a view model that is fixed when the command is built; CanExecute
 * always returns true.
 */
using System;
using System.Windows.Input;

namespace WarrantyRegistration2.Commands;

public class NavigateCommand : ICommand
{
    private ViewModelBase _viewModel;

    public event EventHandler CanExecuteChanged;

    /// <summary>
    /// Each run shows the same instance, so that view model's state is kept when the user navigates
    /// away and back.
    /// </summary>
    public NavigateCommand(ViewModelBase viewModel)
    {
        _viewModel = viewModel;
    }

    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object parameter)
    {
        NavigationStore.CurrentViewModel = _viewModel;
    }
}
