/*
 * Starts the app by applying Forms configuration, then running MainForm until it closes.
 */
namespace MediaForge;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        ApplicationConfiguration.Initialize();
        Application.Run(new MainForm());
    }
}
