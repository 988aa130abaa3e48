using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class LayoutHelperOtherThanRemington
{
    [DllImport("user32.dll")]
    private static extern IntPtr LoadKeyboardLayout(string pwszKLID, uint Flags);

    [DllImport("user32.dll")]
    private static extern bool ActivateKeyboardLayout(IntPtr hkl, uint Flags);

    /// <summary>
    /// Maps a language name, then a layout name, to its keyboard layout ID as 8-digit uppercase
    /// hex. The keys are case-sensitive, so "english" is not found.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<string, string>> LayoutMapping = new Dictionary<string, Dictionary<string, string>>
    {
        {"English", new Dictionary<string, string>{{"US", "00000409"} } },
        {"Marathi", new Dictionary<string, string>{{"Devanagari - INSCRIPT", "0000044E"} } },
        {"Hindi", new Dictionary<string, string>{{"Devanagari - INSCRIPT", "00000439"} } },
    };

    /// <summary>
    /// Reports every failure in a message box instead of to the caller. A null language or layout
    /// throws in ContainsKey and lands in the catch.
    /// </summary>
    public static void setInstalledInputLanguagesKeyboardLayout(string language, string layout)
    {
        try
        {
            // Check if the mapping for the specified language and layout exists
            if (!LayoutMapping.ContainsKey(language) || !LayoutMapping[language].ContainsKey(layout))
            {
                MessageBox.Show("Unknown language or keyboard layout.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Get the keyboard layout ID from the mapping
            string keyboardLayoutID = LayoutMapping[language][layout];

            // Get the installed input languages
            List<string> installedLayouts = new List<string>();
            foreach (InputLanguage installedInputLanguage in InputLanguage.InstalledInputLanguages)
            {
                // X8 gives zero-padded uppercase hex, e.g. 1081 becomes "00000439", so the mapping
                // values must use the same form to match.
                installedLayouts.Add(installedInputLanguage.Culture.KeyboardLayoutId.ToString("X8"));
            }

            // Check if the keyboard layout ID corresponding to the desired layout is installed
            if (installedLayouts.Contains(keyboardLayoutID))
            {
                // Load and activate the keyboard layout
                ActivateKeyboardLayout(LoadKeyboardLayout(keyboardLayoutID, 1), 1);
            }
            else
            {
                MessageBox.Show("Desired keyboard layout is not installed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error while setting keyboard layout: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }

    /// <summary>
    /// Returns 0 when activated, 1 for an unknown language or layout, 2 when the layout is not
    /// installed, and 3 on any exception, including null arguments.
    /// </summary>
    public static int setInputLanguageKeyboardLayout(string language, string layout)
    {
        try
        {
            // Check if the mapping for the specified language and layout exists
            if (!LayoutMapping.ContainsKey(language) || !LayoutMapping[language].ContainsKey(layout))
            {
                return 1;
            }

            // Get the keyboard layout ID from the mapping
            string keyboardLayoutID = LayoutMapping[language][layout];

            // Get the installed input languages
            List<string> installedLayouts = new List<string>();
            foreach (InputLanguage installedInputLanguage in InputLanguage.InstalledInputLanguages)
            {
                installedLayouts.Add(installedInputLanguage.Culture.KeyboardLayoutId.ToString("X8"));
            }

            // Check if the keyboard layout ID corresponding to the desired layout is installed
            if (installedLayouts.Contains(keyboardLayoutID))
            {
                // Load and activate the keyboard layout
                ActivateKeyboardLayout(LoadKeyboardLayout(keyboardLayoutID, 1), 1);
            }
            else
            {
                return 2;
            }
            return 0;
        }
        catch (Exception)
        {
            return 3;
        }

    }
}
