/*
 * Drives the view models through their commands to check navigation, reading the serial from the
 * BIOS, the page the register command opens, and localized strings; environment variables feed the
 * WMI query and the file of opened addresses.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using WarrantyRegistration2.Properties;
using Xunit;

namespace WarrantyRegistration2.Tests;

// One class, since the view models share static state.
public class ViewModelTests
{
    [Fact]
    public void ConfirmShowsRegisterWhoseHelpReturnsToIt()
    {
        MainViewModel main = new MainViewModel();
        string changed = null;
        // Keeps the last changed property name, so the test can check that main reported the
        // navigation.
        main.PropertyChanged += (sender, e) => changed = e.PropertyName;

        new LanguageViewModel().ConfirmCommand.Execute(null);
        RegisterViewModel register = Assert.IsType<RegisterViewModel>(main.CurrentViewModel);
        Assert.Equal("CurrentViewModel", changed);
        // Going to help and then home must return the very same register instance.
        register.HyperlinkCommand.Execute(null);
        ((SerialNoHelpViewModel)main.CurrentViewModel).HomeCommand.Execute(null);
        Assert.Same(register, main.CurrentViewModel);
    }

    [Theory]
    [InlineData("0012345", "12345")]
    [InlineData("12345678901", "")]
    [InlineData("ABC123", "")]
    public void SerialIsReadFromTheBios(string bios, string serial)
    {
        // Sets the answer to the Win32_Bios query; leading zeros are expected to be dropped, and
        // eleven digits or any letters are expected to give an empty serial.
        Environment.SetEnvironmentVariable("WMI_Win32_Bios_SerialNumber", bios);
        RegisterViewModel register = new RegisterViewModel();

        Assert.Equal(serial, RegisterViewModel.SerialNo);
        Assert.Equal(serial != "", register.SerialNoReadOnly);
        Assert.Equal(serial == "", register.SerialNoErrorVisible);
    }

    [Fact]
    public void RegisterOpensTheVendorPageOnlyForASerial()
    {
        string opened = Path.GetTempFileName();
        // Puts the stubs directory first on PATH, so the program that opens the page is found
        // there; the test then reads the opened addresses from the file named in OPENED_URLS.
        Environment.SetEnvironmentVariable("PATH", AppContext.BaseDirectory + "../../../../stubs:" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("OPENED_URLS", opened);

        // Only the ten-digit serial is expected to open a page, whose address has the serial's
        // first seven digits followed by the whole serial.
        RegisterViewModel.SerialNo = "";
        new RegisterCommand().Execute(null);
        RegisterViewModel.SerialNo = "12";
        new RegisterCommand().Execute(null);
        RegisterViewModel.SerialNo = "1234567890";
        new RegisterCommand().Execute(null);

        // The stand-in browser runs apart from the test.
        for (int i = 0; i < 50 && new FileInfo(opened).Length == 0; i++)
            Thread.Sleep(100);
        Assert.Equal(new[] { "https://www.warranty-vendor.example/register/1234567/1234567890/" }, File.ReadAllLines(opened));
    }

    [Fact]
    public void ChosenCultureChangesTheStrings()
    {
        // Setting Culture on a MainViewModel is expected to reach Resources.Culture.
        new MainViewModel().Culture = new CultureInfo("da-DK");

        Assert.Equal("Registrer", Resources.Register);
    }
}
