/*
 * Builds the list of image output formats that the given set of encoder names can produce, in the
 * fixed order JPEG, PNG, WebP, BMP, TIFF, GIF. Each format lists candidate encoders, and the first
 * one found in the set is used; a format with no candidate present is left out.
 */
namespace MediaForge;

internal static class ImageOutputProfiles
{
    public static IReadOnlyList<ImageOutputProfile> Available(HashSet<string> encoders)
    {
        List<ImageOutputProfile> profiles = [];

        void Add(
            string label,
            string extension,
            bool adjustableQuality,
            string qualityCaption,
            bool animation,
            string[] candidates)
        {
            // Candidates are tried in array order, so WebP prefers libwebp_anim and falls back to
            // libwebp only when libwebp_anim is missing.
            string? encoder = candidates.FirstOrDefault(encoders.Contains);
            if (encoder is not null)
            {
                // Animation is cleared when the chosen encoder is libwebp, so with encoders
                // {libwebp} WebP is listed with SupportsAnimation false.
                profiles.Add(new ImageOutputProfile(
                    label,
                    extension,
                    encoder,
                    adjustableQuality,
                    qualityCaption,
                    animation && encoder is not "libwebp"));
            }
        }

        Add("JPEG — Universal photo", ".jpg", true, "IMAGE QUALITY", false, ["mjpeg"]);
        Add("PNG — Lossless / transparency", ".png", false, "LOSSLESS FORMAT", false, ["png"]);
        Add("WebP — Modern / compact", ".webp", true, "IMAGE QUALITY", true, ["libwebp_anim", "libwebp"]);
        Add("BMP — Windows bitmap", ".bmp", false, "LOSSLESS FORMAT", false, ["bmp"]);
        Add("TIFF — Lossless archive", ".tiff", false, "LOSSLESS FORMAT", false, ["tiff"]);
        Add("GIF — Static or animated", ".gif", false, "OPTIMIZED PALETTE", true, ["gif"]);

        return profiles;
    }
}

internal sealed record ImageOutputProfile(
    string Label,
    string Extension,
    string Encoder,
    bool AdjustableQuality,
    string QualityCaption,
    bool SupportsAnimation);
