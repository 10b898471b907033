/*
 * Supplies the language drop-down with eleven items, each pairing a numeric Id with a culture name
 * such as "en-GB", and a confirm command that navigates to the registration screen.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Commands = WarrantyRegistration2.Commands;

namespace WarrantyRegistration2;

// This is a ViewModel that handles language selection and navigation.
public class LanguageViewModel : ViewModelBase
{
    // Declarations for ComboBox and ICommand
    private ObservableCollection<ComboBoxItem> _comboBoxItems;
    /// <summary>
    /// Static, so the selected item is shared by every instance and outlives this view model.
    /// </summary>
    private static ComboBoxItem _scomboBoxItem;

    public ObservableCollection<ComboBoxItem> ComboBoxItems
    {
        get => _comboBoxItems;
        set => _comboBoxItems = value;
    }

    public static ComboBoxItem SComboBoxItem
    {
        get => _scomboBoxItem;
        set => _scomboBoxItem = value;
    }

    public ICommand ConfirmCommand { get; set; }

    // Arrange items drop down menu
    public LanguageViewModel()
    {
        // The RegisterViewModel is built here, so its BIOS serial lookup runs as soon as this view
        // model is created.
        ConfirmCommand = new Commands.NavigateCommand(new RegisterViewModel());

        ComboBoxItems = new ObservableCollection<ComboBoxItem>()
        {
            new ComboBoxItem() { Id = 1, Name = "en-GB" },
            new ComboBoxItem() { Id = 2, Name = "da-DK" },
            new ComboBoxItem() { Id = 3, Name = "de-DE" },
            new ComboBoxItem() { Id = 4, Name = "es-ES" },
            new ComboBoxItem() { Id = 5, Name = "fi-FI" },
            new ComboBoxItem() { Id = 6, Name = "fr-FR" },
            new ComboBoxItem() { Id = 7, Name = "it-IT" },
            new ComboBoxItem() { Id = 8, Name = "nl-NL" },
            new ComboBoxItem() { Id = 9, Name = "pl-PL" },
            new ComboBoxItem() { Id = 10, Name = "pt-PT" },
            new ComboBoxItem() { Id = 11, Name = "sv-SE" }
        };
    }
}

/// <summary>
/// A value type, so items are copied on assignment; Ids run 1 to 11 in list order.
/// </summary>
public struct ComboBoxItem // We use this struct to list Id & Name for each language.
{
    public int Id { get; set; }
    public string Name { get; set; }
}
