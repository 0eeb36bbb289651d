// Compatibility file for Mono's Windows Forms, compiled into both programs. Mono lacks
// Application.SetHighDpiMode with its HighDpiMode enum (src/ApplicationConfiguration.cs) and
// TextBox.PlaceholderText (the Form2 and Form3 designers). No DPI mode can be set under Mono, so
// SetHighDpiMode returns false; Mono draws no hint, so PlaceholderText only keeps its text.
using System.Runtime.CompilerServices;

namespace System.Windows.Forms;

internal enum HighDpiMode
{
    SystemAware
}

internal static class WindowsFormsCompatibility
{
    private static readonly ConditionalWeakTable<TextBox, string> PlaceholderTexts = new();

    extension(Application)
    {
        public static bool SetHighDpiMode(HighDpiMode mode) => false;
    }

    extension(TextBox box)
    {
        public string PlaceholderText
        {
            get => PlaceholderTexts.TryGetValue(box, out string? text) ? text : string.Empty;
            set
            {
                PlaceholderTexts.Remove(box);
                PlaceholderTexts.Add(box, value);
            }
        }
    }
}
