/*
 * Works out where settings and logs live, loads and saves the app's settings as JSON, and holds
 * watermark options and fixed conversion presets. The per-user folder under local application data
 * is named by the package config file beside the executable. That file is read again on every path
 * access. AppSettings.Load reads the package file first, and a user file, when present, replaces
 * it. Both results pass through Normalize, which clamps and defaults the values. AppLog appends
 * timestamped lines to a file in the same user folder and drops any error.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;

namespace MediaForge;

internal static class ApplicationStorage {
    /// <summary>
    /// Used when the package config is missing, can't be parsed, has no settingsFolderName key, or
    /// normalizes to blank.
    /// </summary>
    private const string FallbackFolderName = "MediaConverter";

    public static string PackageConfigPath =>
        Path.Combine(AppContext.BaseDirectory, "MediaConverter.config.json");

    /// <summary>
    /// Not cached: each access to UserFolderPath, UserConfigPath or LogFilePath reads the package
    /// file again.
    /// </summary>
    public static string SettingsFolderName => ReadPackageFolderName();

    public static string UserFolderPath =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            SettingsFolderName);

    public static string UserConfigPath =>
        Path.Combine(UserFolderPath, "MediaConverter.config.json");

    public static string LogFilePath =>
        Path.Combine(UserFolderPath, "MediaConverter.log");

    /// <summary>
    /// Replaces invalid file-name characters, trims spaces and dots, and caps the length at 80. For
    /// example, " a/b. " trims to "a/b.", becomes "a_b." and then "a_b". Input of "..." trims to
    /// empty and falls back to the default.
    /// </summary>
    public static string NormalizeFolderName(string? value) {
        string candidate = string.IsNullOrWhiteSpace(value) ? FallbackFolderName : value.Trim();
        char[] invalidCharacters = Path.GetInvalidFileNameChars();
        string safe = new(candidate.Select(character =>
            invalidCharacters.Contains(character) ? '_' : character).ToArray());
        safe = safe.Trim().Trim('.');
        return string.IsNullOrWhiteSpace(safe)
            ? FallbackFolderName
            : safe[..Math.Min(safe.Length, 80)];
    }

    private static string ReadPackageFolderName() {
        try {
            if (!File.Exists(PackageConfigPath))
                return FallbackFolderName;
            using JsonDocument document = JsonDocument.Parse(File.ReadAllText(PackageConfigPath));
            // A JSON null gives null and so the fallback. A number or other non-string value makes
            // GetString throw, and the catch below returns the fallback.
            return document.RootElement.TryGetProperty("settingsFolderName", out JsonElement element)
                ? NormalizeFolderName(element.GetString())
                : FallbackFolderName;
        } catch {
            return FallbackFolderName;
        }
    }
}

internal static class AppLog {
    /// <summary>
    /// Serializes appends from threads in this process so lines don't interleave.
    /// </summary>
    private static readonly object Sync = new();

    public static string FilePath => ApplicationStorage.LogFilePath;

    public static void Write(string message) {
        try {
            lock (Sync) {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
                // Local time, so entries can jump at clock or daylight-saving changes.
                File.AppendAllText(FilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}  {message}{Environment.NewLine}");
            }
        } catch {
            // Logging is diagnostic only and must never block conversion.
        }
    }
}

internal sealed class AppSettings {
    /// <summary>
    /// Shared by load, clone and save. Reading ignores case, so hand-edited keys like "AppName"
    /// still bind, while writing always emits camelCase.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new() {
        PropertyNameCaseInsensitive = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        WriteIndented = true
    };

    public string AppName { get; set; } = "MediaConverter";
    public string PublisherName { get; set; } = "MediaConverter";
    public string SettingsFolderName { get; set; } = "MediaConverter";
    public string SupportUrl { get; set; } = string.Empty;
    public string OutputNamingTemplate { get; set; } = "{name}_converted";
    public ModeConversionSettings Video { get; set; } = new();

    /// <summary>
    /// Audio alone starts with a bitrate as its quality, and Normalize restores that same default
    /// when Audio is null.
    /// </summary>
    public ModeConversionSettings Audio { get; set; } = new() {
        Quality = "192 kbps"
    };

    public ModeConversionSettings Images { get; set; } = new();
    public WatermarkSettings Watermark { get; set; } = new();

    public static string PackageConfigPath => ApplicationStorage.PackageConfigPath;
    public static string UserConfigPath => ApplicationStorage.UserConfigPath;

    /// <summary>
    /// The user file replaces the package settings as a whole, with no merge. Keys missing from the
    /// user file take the class initializers, not the package values.
    /// </summary>
    public static AppSettings Load() {
        AppSettings settings = LoadFile(PackageConfigPath) ?? CreateDefaults();
        settings.Normalize();

        AppSettings? userSettings = LoadFile(UserConfigPath);
        if (userSettings is not null) {
            settings = userSettings;
        }

        // Run again because the returned object may be the freshly read user settings.
        settings.Normalize();
        return settings;
    }

    public static AppSettings CreateDefaults() => new();

    public static AppSettings LoadPackageDefaults() {
        AppSettings settings = LoadFile(PackageConfigPath) ?? CreateDefaults();
        settings.Normalize();
        return settings;
    }

    /// <summary>
    /// Deep copy by JSON round trip, so edits to the clone don't touch the original.
    /// </summary>
    public AppSettings Clone() =>
        JsonSerializer.Deserialize<AppSettings>(
            JsonSerializer.Serialize(this, JsonOptions), JsonOptions) ?? CreateDefaults();

    /// <summary>
    /// Normalizes first so the file holds clamped values. The write goes to a .tmp file that is
    /// then moved over the target, so a failed write leaves the old file whole. Unlike loading,
    /// errors here reach the caller.
    /// </summary>
    public void Save() {
        Normalize();
        string? folder = Path.GetDirectoryName(UserConfigPath);
        if (string.IsNullOrWhiteSpace(folder))
            throw new InvalidOperationException("The settings folder is unavailable.");
        Directory.CreateDirectory(folder);
        string temporaryPath = UserConfigPath + ".tmp";
        File.WriteAllText(temporaryPath, JsonSerializer.Serialize(this, JsonOptions));
        File.Move(temporaryPath, UserConfigPath, overwrite: true);
    }

    /// <summary>
    /// Rooted paths are used as given. Relative ones are tried under the user config folder, then
    /// under the app's base folder. Null means nothing exists at any candidate.
    /// </summary>
    public static string? ResolveWatermarkImagePath(string? configuredPath) {
        if (string.IsNullOrWhiteSpace(configuredPath))
            return null;
        if (Path.IsPathRooted(configuredPath))
            return File.Exists(configuredPath) ? configuredPath : null;

        string userRelative = Path.Combine(Path.GetDirectoryName(UserConfigPath) ?? string.Empty, configuredPath);
        if (File.Exists(userRelative))
            return Path.GetFullPath(userRelative);

        string packageRelative = Path.Combine(AppContext.BaseDirectory, configuredPath);
        return File.Exists(packageRelative) ? Path.GetFullPath(packageRelative) : null;
    }

    /// <summary>
    /// Null for both a missing file and a failed read or parse, and only failures are logged.
    /// Either way the caller falls back to package or default settings.
    /// </summary>
    private static AppSettings? LoadFile(string path) {
        try {
            if (!File.Exists(path))
                return null;
            string json = File.ReadAllText(path);
            return JsonSerializer.Deserialize<AppSettings>(json, JsonOptions);
        } catch (Exception exception) {
            AppLog.Write($"Could not load settings '{path}': {exception.Message}");
            return null;
        }
    }

    private void Normalize() {
        AppName = string.IsNullOrWhiteSpace(AppName) ? "MediaConverter" : AppName.Trim();
        // Runs after AppName is normalized, so a blank publisher takes the trimmed app name.
        PublisherName = string.IsNullOrWhiteSpace(PublisherName)
            ? AppName
            : PublisherName.Trim();
        SettingsFolderName = ApplicationStorage.NormalizeFolderName(SettingsFolderName);
        SupportUrl ??= string.Empty;
        OutputNamingTemplate = NormalizeNamingTemplate(OutputNamingTemplate);
        Video ??= new ModeConversionSettings();
        Audio ??= new ModeConversionSettings { Quality = "192 kbps" };
        Images ??= new ModeConversionSettings();
        Watermark ??= new WatermarkSettings();
        Watermark.Normalize();
    }

    /// <summary>
    /// The template must contain {name}, in any case. "{NAME}-small" is kept, while "photo" or
    /// blank become "{name}_converted".
    /// </summary>
    private static string NormalizeNamingTemplate(string? value) {
        string template = string.IsNullOrWhiteSpace(value) ? "{name}_converted" : value.Trim();
        return template.Contains("{name}", StringComparison.OrdinalIgnoreCase)
            ? template
            : "{name}_converted";
    }
}

/// <summary>
/// Watermark options kept in the settings JSON; Normalize brings hand-edited values back into
/// range.
/// </summary>
internal sealed class WatermarkSettings {
    public bool Enabled { get; set; }
    public string SourceType { get; set; } = WatermarkSourceTypes.Text;
    public bool UseAppNameAsText { get; set; } = true;
    public string Text { get; set; } = "MediaConverter";
    public string ImagePath { get; set; } = string.Empty;
    public string FontFamily { get; set; } = "Segoe UI";
    public float FontSize { get; set; } = 44f;
    public bool Bold { get; set; } = true;
    public string TextColor { get; set; } = "#FFFFFF";
    public int OpacityPercent { get; set; } = 70;
    public int SizePercent { get; set; } = 24;
    public string Position { get; set; } = WatermarkPositions.BottomRight;
    public int MarginPixels { get; set; } = 24;

    /// <summary>
    /// "Image + Text" turns on both UsesText and UsesImage.
    /// </summary>
    public bool UsesText => SourceType is WatermarkSourceTypes.Text or WatermarkSourceTypes.ImageAndText;
    public bool UsesImage => SourceType is WatermarkSourceTypes.Image or WatermarkSourceTypes.ImageAndText;

    /// <summary>
    /// When UseAppNameAsText is set, the caller's app name wins and Text is ignored.
    /// </summary>
    public string ResolveText(string appName) => UseAppNameAsText ? appName : Text;

    public void Normalize() {
        // Exact, case-sensitive match against the constants, so "text" resets to "Text".
        if (!WatermarkSourceTypes.All.Contains(SourceType))
            SourceType = WatermarkSourceTypes.Text;
        if (!WatermarkPositions.All.Contains(Position))
            Position = WatermarkPositions.BottomRight;
        Text ??= string.Empty;
        ImagePath ??= string.Empty;
        FontFamily = string.IsNullOrWhiteSpace(FontFamily) ? "Segoe UI" : FontFamily.Trim();
        // Example: a FontSize of 200 becomes 120, an OpacityPercent of 0 becomes 5, and a
        // SizePercent of 90 becomes 60.
        FontSize = Math.Clamp(FontSize, 8f, 120f);
        // Any value that WatermarkRenderer.IsHtmlColor rejects is replaced with white.
        TextColor = WatermarkRenderer.IsHtmlColor(TextColor) ? TextColor : "#FFFFFF";
        OpacityPercent = Math.Clamp(OpacityPercent, 5, 100);
        SizePercent = Math.Clamp(SizePercent, 5, 60);
        MarginPixels = Math.Clamp(MarginPixels, 0, 300);
    }
}

/// <summary>
/// These strings are stored in the settings file as they are. Changing one makes saved files fail
/// the check in Normalize and fall back to the default.
/// </summary>
internal static class WatermarkSourceTypes {
    public const string Text = "Text";
    public const string Image = "Image";
    public const string ImageAndText = "Image + Text";
    public static readonly string[] All = [Text, Image, ImageAndText];
}

internal static class WatermarkPositions {
    public const string TopLeft = "Top left";
    public const string TopCenter = "Top center";
    public const string TopRight = "Top right";
    public const string MiddleLeft = "Middle left";
    public const string Center = "Center";
    public const string MiddleRight = "Middle right";
    public const string BottomLeft = "Bottom left";
    public const string BottomCenter = "Bottom center";
    public const string BottomRight = "Bottom right";

    /// <summary>
    /// Row by row over a 3×3 grid, top row first.
    /// </summary>
    public static readonly string[] All = [
        TopLeft, TopCenter, TopRight,
        MiddleLeft, Center, MiddleRight,
        BottomLeft, BottomCenter, BottomRight
    ];
}

/// <summary>
/// Per-mode choices kept as display strings. Audio puts its bitrate in Quality.
/// </summary>
internal sealed class ModeConversionSettings {
    public string FormatLabel { get; set; } = string.Empty;
    public string Quality { get; set; } = "Balanced";
    public string Resolution { get; set; } = "Keep original";
    public string VideoCodec { get; set; } = string.Empty;
    public string FrameRate { get; set; } = "Original";
    public string AudioBitrate { get; set; } = "Auto";
}

internal sealed record ConversionPreset(
    string Label,
    ConversionMode Mode,
    string FormatContains,
    string Quality,
    string Resolution,
    string? Codec = null,
    string? AudioBitrate = null) {
    /// <summary>
    /// List and combo controls show items through ToString, so they display the label.
    /// </summary>
    public override string ToString() => Label;
}

internal static class ConversionPresets {
    /// <summary>
    /// Only Video and Audio are matched by name; any other mode value gets the image presets. Audio
    /// presets put the bitrate in Quality and leave Codec and AudioBitrate null.
    /// </summary>
    public static IReadOnlyList<ConversionPreset> For(ConversionMode mode) =>
        mode switch {
            ConversionMode.Video => [
                new ConversionPreset("Compatible MP4", mode, "MP4", "Balanced", "Keep original", "H.264 / AVC", "192 kbps"),
                new ConversionPreset("Small MP4", mode, "MP4", "Compact", "1080p", "H.264 / AVC", "128 kbps"),
                new ConversionPreset("High-quality MKV", mode, "MKV", "High quality", "Keep original", null, "256 kbps"),
                new ConversionPreset("Web video", mode, "WebM", "Balanced", "1080p", null, "128 kbps")
            ],
            ConversionMode.Audio => [
                new ConversionPreset("MP3 music", mode, "MP3", "192 kbps", "Keep original"),
                new ConversionPreset("MP3 high quality", mode, "MP3", "320 kbps", "Keep original"),
                new ConversionPreset("Lossless FLAC", mode, "FLAC", "Auto", "Keep original"),
                new ConversionPreset("WAV uncompressed", mode, "WAV", "Auto", "Keep original")
            ],
            _ => [
                new ConversionPreset("WebP compact", mode, "WebP", "Balanced", "Keep original"),
                new ConversionPreset("JPEG photo", mode, "JPEG", "High quality", "Keep original"),
                new ConversionPreset("PNG lossless", mode, "PNG", "Balanced", "Keep original"),
                new ConversionPreset("Web image 1920px", mode, "WebP", "Balanced", "1920 px max")
            ]
        };
}
