using System;
using System.Diagnostics;
using System.Windows.Input;

namespace WarrantyRegistration2;

public class RegisterCommand : ICommand
{
    private string _serialNo;
    private string _orderNo;

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object parameter)
    {
        _serialNo = RegisterViewModel.SerialNo;

        if (string.IsNullOrEmpty(_serialNo) || _serialNo.Length < 3)
            return;

        // The order number is the serial minus its last three characters, e.g. serial "1234567890"
        // gives order "1234567"; a shorter serial has none and opens nothing.
        _orderNo = _serialNo.Substring(0, _serialNo.Length - 3);
        Process.Start(new ProcessStartInfo("https://www.warranty-vendor.example/register/" + _orderNo + "/" + _serialNo + "/") { UseShellExecute = true });
    }
}
