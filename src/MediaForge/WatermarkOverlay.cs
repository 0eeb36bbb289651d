/*
 * Immutable record grouping an image path, size percentage, position text and pixel margin.
 */
namespace MediaForge;

/// <summary>
/// Record equality compares all four values, so matching settings compare equal.
/// </summary>
internal sealed record WatermarkOverlay(
    string PngPath,
    int SizePercent,
    string Position,
    int MarginPixels);
