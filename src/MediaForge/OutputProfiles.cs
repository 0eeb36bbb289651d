/*
 * Describes container and audio-only output formats and filters them against a set of available
 * encoder names. Available keeps a profile only if its audio encoder is present and, for video
 * profiles, at least one of its video encoders is present. In any mode other than Video, video
 * profiles are dropped. CompatibleCodecs then maps a chosen profile's present video encoders to
 * display options through the Codecs table, keeping the profile's preference order.
 */
namespace MediaForge;

internal static class OutputProfiles
{
    /// <summary>
    /// Keyed case-insensitively by encoder name. Every name in the VideoEncoders lists of All has
    /// an entry here, which CompatibleCodecs depends on because the indexer throws on a missing
    /// key.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, CodecOption> Codecs =
        new Dictionary<string, CodecOption>(StringComparer.OrdinalIgnoreCase)
        {
            ["libx264"] = new("H.264 / AVC", "libx264"),
            ["libx265"] = new("H.265 / HEVC", "libx265"),
            ["libsvtav1"] = new("AV1", "libsvtav1"),
            ["libaom-av1"] = new("AV1 (AOM)", "libaom-av1"),
            ["libvpx-vp9"] = new("VP9", "libvpx-vp9"),
            ["mpeg4"] = new("MPEG-4 Part 2", "mpeg4"),
            ["mpeg2video"] = new("MPEG-2", "mpeg2video"),
            ["prores_ks"] = new("Apple ProRes", "prores_ks"),
            ["wmv2"] = new("Windows Media Video", "wmv2"),
            ["flv"] = new("Flash Video", "flv"),
            ["libtheora"] = new("Theora", "libtheora")
        };

    /// <summary>
    /// Available returns profiles in this order. Audio-only entries have empty VideoEncoders, so
    /// only their AudioEncoder decides whether they are offered.
    /// </summary>
    public static readonly OutputProfile[] All =
    [
        new("MP4 — Universal", ".mp4", false,
            ["libx264", "libx265", "libsvtav1", "libaom-av1", "mpeg4"], "aac"),
        new("MKV — Matroska", ".mkv", false,
            ["libx264", "libx265", "libsvtav1", "libaom-av1", "libvpx-vp9", "mpeg4", "mpeg2video", "prores_ks"], "aac"),
        new("MOV — QuickTime", ".mov", false,
            ["libx264", "libx265", "prores_ks", "mpeg4"], "aac"),
        new("WebM", ".webm", false,
            ["libvpx-vp9", "libsvtav1", "libaom-av1"], "libopus"),
        new("AVI — Legacy", ".avi", false,
            ["mpeg4", "libx264", "wmv2"], "libmp3lame"),
        new("MPEG / MPG", ".mpg", false,
            ["mpeg2video"], "mp2"),
        new("M4V", ".m4v", false,
            ["libx264", "libx265", "mpeg4"], "aac"),
        new("MPEG Transport Stream", ".ts", false,
            ["libx264", "libx265", "mpeg2video"], "aac"),
        new("WMV", ".wmv", false,
            ["wmv2"], "wmav2"),
        new("FLV", ".flv", false,
            ["flv", "libx264"], "libmp3lame"),
        new("Ogg Video", ".ogv", false,
            ["libtheora"], "libvorbis"),
        new("3GP", ".3gp", false,
            ["libx264", "mpeg4"], "aac"),
        new("MP3 — Audio only", ".mp3", true, [], "libmp3lame"),
        new("M4A / AAC — Audio only", ".m4a", true, [], "aac"),
        new("WAV — Audio only", ".wav", true, [], "pcm_s16le"),
        new("FLAC — Audio only", ".flac", true, [], "flac"),
        new("OGG / Opus — Audio only", ".ogg", true, [], "libopus"),
        new("Opus — Audio only", ".opus", true, [], "libopus"),
        new("AAC — Audio only", ".aac", true, [], "aac"),
        new("AC3 — Audio only", ".ac3", true, [], "ac3")
    ];

    public static IReadOnlyList<OutputProfile> Available(HashSet<string> encoders, ConversionMode mode)
    {
        // For example, with encoders {aac, libx264} in a non-Video mode only M4A and AAC remain.
        // In Video mode, MP4, MKV, MOV, M4V, TS and 3GP also qualify.
        return All.Where(profile =>
            (mode == ConversionMode.Video || profile.AudioOnly) &&
            encoders.Contains(profile.AudioEncoder) &&
            (profile.AudioOnly || profile.VideoEncoders.Any(encoders.Contains))
        ).ToList();
    }

    public static IReadOnlyList<CodecOption> CompatibleCodecs(OutputProfile profile, HashSet<string> encoders)
    {
        // An audio-only profile yields an empty list, since its VideoEncoders array is empty.
        return profile.VideoEncoders
            .Where(encoders.Contains)
            .Select(name => Codecs[name])
            .ToList();
    }
}

internal sealed record OutputProfile(
    string Label,
    string Extension,
    bool AudioOnly,
    string[] VideoEncoders,
    string AudioEncoder);

internal sealed record CodecOption(string Label, string Encoder);
