using System.Windows.Input;
using Commands = WarrantyRegistration2.Commands;

namespace WarrantyRegistration2;

public class SerialNoHelpViewModel : ViewModelBase
{
    public ICommand HomeCommand { get; set; }

    // Command revert back to main screen, in this case "RegisterViewModel"
    public SerialNoHelpViewModel(ViewModelBase viewModel)
    {
        // Holds the same instance passed in, so returning keeps the already-read serial instead of
        // querying again.
        HomeCommand = new Commands.NavigateCommand(viewModel);
    }
}
