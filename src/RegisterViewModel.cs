/*
 * Reads the machine's BIOS serial through WMI at construction and stores it in the static SerialNo
 * for the register command, locking the field when the serial is numeric and at most ten
 * characters, otherwise clearing it and showing an error.
 */
using System.Management;
using System.Windows;
using System.Windows.Input;
using Commands = WarrantyRegistration2.Commands;

namespace WarrantyRegistration2;

public class RegisterViewModel : ViewModelBase
{
    // Declarations for Serial No and accompanying dependancies.
    public static string SerialNo { get; set; }
    public bool SerialNoReadOnly { get; set; }
    public bool SerialNoErrorVisible { get; set; }
    public ICommand HyperlinkCommand { get; set; }
    public ICommand RegisterCommand { get; set; }

    // Gets Serial No of the PC using the SELECT statement query.
    public RegisterViewModel()
    {
        SerialNoReadOnly = false;
        SerialNoErrorVisible = false;
        HyperlinkCommand = new Commands.NavigateCommand(new SerialNoHelpViewModel(this));
        RegisterCommand = new RegisterCommand();
        ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_Bios");

        foreach (ManagementObject mObj in query.Get())
            if (mObj["SerialNumber"] != null)
            {
                // With several BIOS objects, the last one with a serial wins.
                SerialNo = mObj["SerialNumber"].ToString();

                // A serial over ten characters is cleared, so the parse below fails on the empty
                // string and repeats the error state.
                if (SerialNo.Length > 10)
                {
                    SerialNo = string.Empty;
                    SerialNoErrorVisible = true;
                    SerialNoReadOnly = false;
                }

                try
                {
                    // Parsing through long drops leading zeros, e.g. "0012345" becomes "12345".
                    SerialNo = long.Parse(SerialNo).ToString();
                    SerialNoReadOnly = true;
                }
                catch
                {
                    SerialNo = string.Empty;
                    SerialNoErrorVisible = true;
                    SerialNoReadOnly = false;
                }
            }
    }
}
