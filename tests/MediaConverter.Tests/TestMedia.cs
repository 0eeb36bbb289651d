using System.Diagnostics;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MediaConverter.Tests;

/// <summary>
/// Makes inputs with ffmpeg, reads outputs back with ffprobe, and drives forms under the display.
/// The user settings folder lives in a temporary folder for the whole run.
/// </summary>
internal static class TestMedia
{
    private static readonly string UserData = NewFolder();

    static TestMedia()
    {
        // Mono places LocalApplicationData, and with it the user settings, under XDG_DATA_HOME.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", UserData);
    }

    public static string NewFolder()
    {
        var folder = Path.Combine(Path.GetTempPath(), "MediaConverterTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Starts from no user settings file, or from one holding the given JSON.
    /// </summary>
    public static void UserSettings(string? json = null)
    {
        var path = MediaForge.AppSettings.UserConfigPath;
        if (!path.StartsWith(UserData)) throw new InvalidOperationException("The user folder is not the test folder: " + path);
        File.Delete(path);
        if (json is null) return;
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, json);
    }

    public static (int ExitCode, string Output) Run(string program, string arguments)
    {
        var startInfo = new ProcessStartInfo(program, arguments)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        using var process = Process.Start(startInfo)!;
        var errors = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, output + errors.Result);
    }

    public static string Make(string folder, string name, string ffmpegInput)
    {
        var path = Path.Combine(folder, name);
        var (exitCode, output) = Run("ffmpeg", $"-hide_banner -loglevel error -y {ffmpegInput} \"{path}\"");
        Assert.True(exitCode == 0, output);
        return path;
    }

    /// <summary>
    /// The first stream's fields as ffprobe prints them, such as codec_name=mjpeg.
    /// </summary>
    public static string Probe(string path, string streams = "v:0") =>
        Run("ffprobe", $"-v error -select_streams {streams} -show_entries stream=codec_name,width,height,sample_rate,sample_fmt,bits_per_raw_sample -of default=nw=1 \"{path}\"").Output;

    /// <summary>
    /// The early converters start ffmpeg and return, so a test waits for a readable output.
    /// </summary>
    public static string ProbeWhenReady(string path, string streams = "a:0")
    {
        var watch = Stopwatch.StartNew();
        while (watch.Elapsed < TimeSpan.FromSeconds(30))
        {
            var fields = File.Exists(path) ? Probe(path, streams) : string.Empty;
            if (fields.Contains("codec_name=")) return fields;
            Thread.Sleep(100);
        }

        return "no readable output";
    }

    public static void PumpUntil(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.Elapsed > TimeSpan.FromSeconds(120)) throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
}
