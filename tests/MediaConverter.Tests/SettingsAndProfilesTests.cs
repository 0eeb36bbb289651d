/*
 * Checks settings loading and saving, watermark validation and the profile list without opening
 * the window. Load is exercised against a package config file and a user file. Save is shown to
 * normalize values that Load then reads back. Available is filtered by an encoder set and a mode.
 */
using MediaForge;
using Xunit;
using static MediaConverter.Tests.TestMedia;

namespace MediaConverter.Tests;

public class SettingsAndProfilesTests
{
    [Fact]
    public void LoadTakesThePackageFileUntilAUserFileReplacesItAndSkipsBrokenJson()
    {
        // The package file is shared by every test, so the finally block deletes it again.
        File.WriteAllText(AppSettings.PackageConfigPath, """{ "appName": "Packaged", "outputNamingTemplate": "{name}_pkg" }""");
        try
        {
            // With no user JSON given, Load returns the package file's values.
            UserSettings();
            var packaged = AppSettings.Load();
            Assert.Equal("Packaged", packaged.AppName);
            Assert.Equal("{name}_pkg", packaged.OutputNamingTemplate);

            UserSettings("""{ "appName": "Mine" }""");
            var user = AppSettings.Load();
            Assert.Equal("Mine", user.AppName);
            // A user file replaces the package file as a whole: the template falls back to the
            // default rather than the package's {name}_pkg.
            Assert.Equal("{name}_converted", user.OutputNamingTemplate);

            // Unparseable user JSON is passed over, and Load returns to the package file.
            UserSettings("{ broken");
            Assert.Equal("Packaged", AppSettings.Load().AppName);
        }
        finally
        {
            File.Delete(AppSettings.PackageConfigPath);
        }
    }

    [Fact]
    public void SaveWritesNormalizedSettingsThatLoadReadsBack()
    {
        UserSettings();
        var settings = AppSettings.Load();
        settings.AppName = "  Studio  ";
        // A template without the placeholder is read back as {name}_converted.
        settings.OutputNamingTemplate = "converted";
        // Opacity 0 comes back as 5, and a lowercase position comes back as the BottomRight
        // constant.
        settings.Watermark.OpacityPercent = 0;
        settings.Watermark.Position = "bottom right";
        settings.Video.FormatLabel = "WebM";
        settings.Save();

        var loaded = AppSettings.Load();
        Assert.Equal("Studio", loaded.AppName);
        Assert.Equal("{name}_converted", loaded.OutputNamingTemplate);
        Assert.Equal(5, loaded.Watermark.OpacityPercent);
        Assert.Equal(WatermarkPositions.BottomRight, loaded.Watermark.Position);
        Assert.Equal("WebM", loaded.Video.FormatLabel);
    }

    [Fact]
    public void TryValidateAcceptsAnOffOrCompleteMarkAndNamesWhatIsMissing()
    {
        var settings = AppSettings.CreateDefaults();
        settings.Watermark.Enabled = true;
        // The default mark uses the app name as its text, so it passes with an empty error.
        Assert.True(WatermarkRenderer.TryValidate(settings, out var error));
        Assert.Equal(string.Empty, error);

        settings.Watermark.UseAppNameAsText = false;
        // Text made only of spaces counts as missing.
        settings.Watermark.Text = "  ";
        Assert.False(WatermarkRenderer.TryValidate(settings, out error));
        Assert.Contains("watermark text", error);

        settings.Watermark.SourceType = WatermarkSourceTypes.Image;
        // An image source whose file does not exist fails, and the error mentions PNG.
        settings.Watermark.ImagePath = Path.Combine(NewFolder(), "missing.png");
        Assert.False(WatermarkRenderer.TryValidate(settings, out error));
        Assert.Contains("PNG", error);
    }

    [Fact]
    public void AvailableListsVideoProfilesOnlyInVideoMode()
    {
        var encoders = new HashSet<string> { "libx264", "aac", "libmp3lame" };
        var video = OutputProfiles.Available(encoders, ConversionMode.Video).Select(profile => profile.Label).ToList();
        var audio = OutputProfiles.Available(encoders, ConversionMode.Audio).Select(profile => profile.Label).ToList();

        Assert.Contains("MP4 — Universal", video);
        Assert.Contains("AVI — Legacy", video);
        Assert.Contains("MP3 — Audio only", video);
        // With only these three encoders, no WebM label appears in the video list.
        Assert.DoesNotContain("WebM", video);
        // Audio mode lists only the audio-only profiles, in exactly this order.
        Assert.Equal(["MP3 — Audio only", "M4A / AAC — Audio only", "AAC — Audio only"], audio);
    }
}
