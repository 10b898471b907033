/*
 * Reads localized strings from the resources embedded for this type, in the culture held by
 * Culture; a null Culture lets the ResourceManager use the current thread's UI culture.
 */
using System.Globalization;
using System.Resources;

namespace WarrantyRegistration2.Properties;

// Typed access to Resources.resx, written by hand: WPF's markup compiler doesn't see a generated one.
public class Resources
{
    /// <summary>
    /// The base name is this type's full name, looked up in its own assembly.
    /// </summary>
    private static ResourceManager _resourceManager = new ResourceManager(typeof(Resources));

    /// <summary>
    /// Each property below reads the string again on every access, so a new Culture takes effect on
    /// the next read.
    /// </summary>
    public static CultureInfo Culture { get; set; }

    public static string Confirm => _resourceManager.GetString("Confirm", Culture);
    public static string SerialNoError => _resourceManager.GetString("SerialNoError", Culture);
    public static string SerialNoHelp => _resourceManager.GetString("SerialNoHelp", Culture);
    public static string Register => _resourceManager.GetString("Register", Culture);
    public static string SerialNoHelpText => _resourceManager.GetString("SerialNoHelpText", Culture);
    public static string Home => _resourceManager.GetString("Home", Culture);
}
