/*
 * Renders the watermark described by AppSettings into a transparent bitmap, and offers helpers
 * built on it. TryValidate checks the settings. CreateBitmap calls TryValidate first and throws if
 * it fails; it then measures the text, loads and scales the picture, and draws the picture
 * followed by the outlined text on one row. CreateTemporaryPng saves that bitmap as a new PNG
 * file. CreateOutputPreview places the bitmap on a dark gridded canvas at the configured size,
 * margin and position. The colour helpers fall back to a value instead of throwing, and no state
 * is shared between calls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;

namespace MediaForge;

internal enum ConversionMode
{
    Video,
    Audio,
    Image
}

internal static class WatermarkRenderer
{
    /// <summary>
    /// A disabled watermark always passes with an empty error. When both text and picture are in
    /// use, the text check runs first, so its message is the one reported.
    /// </summary>
    public static bool TryValidate(AppSettings settings, out string error)
    {
        var watermark = settings.Watermark;
        if (!watermark.Enabled)
        {
            error = string.Empty;
            return true;
        }

        if (watermark.UsesText && string.IsNullOrWhiteSpace(watermark.ResolveText(settings.AppName)))
        {
            error = "Enter watermark text, or select Use application name.";
            return false;
        }

        if (watermark.UsesImage && AppSettings.ResolveWatermarkImagePath(watermark.ImagePath) is null)
        {
            error = "Select an existing PNG, JPEG, BMP, GIF or WebP watermark picture.";
            return false;
        }

        error = string.Empty;
        return true;
    }

    /// <summary>
    /// The returned bitmap belongs to the caller. The source picture and font are disposed before
    /// returning, because the bitmap holds its own drawn copy of them.
    /// </summary>
    public static Bitmap CreateBitmap(AppSettings settings)
    {
        var watermark = settings.Watermark;
        if (!TryValidate(settings, out var validationError))
            throw new InvalidOperationException(validationError);

        var text = watermark.UsesText ? watermark.ResolveText(settings.AppName).Trim() : string.Empty;
        using var font = CreateFont(watermark);
        var textSize = watermark.UsesText ? MeasureText(text, font) : Size.Empty;
        using var image = watermark.UsesImage ? LoadSourceImage(watermark.ImagePath) : null;
        var imageSize = CalculateImageSize(image, textSize, watermark.UsesText);

        const int padding = 18;
        const int gap = 16;
        // The gap is added only when both parts are present. For example, text 200 wide beside a
        // picture 100 wide gives 36 + 200 + 100 + 16 = 352.
        var width = padding * 2 + textSize.Width + imageSize.Width + (textSize.Width > 0 && imageSize.Width > 0 ? gap : 0);
        var height = padding * 2 + Math.Max(textSize.Height, imageSize.Height);
        width = Math.Max(width, 2);
        height = Math.Max(height, 2);

        var bitmap = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
        bitmap.SetResolution(96, 96);
        using var graphics = Graphics.FromImage(bitmap);
        graphics.Clear(Color.Transparent);
        graphics.CompositingMode = CompositingMode.SourceOver;
        graphics.CompositingQuality = CompositingQuality.HighQuality;
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

        var x = padding;
        if (image is not null)
        {
            var y = (height - imageSize.Height) / 2;
            using var attributes = new ImageAttributes();
            // Matrix33 scales each source pixel's alpha, so an OpacityPercent of 60 multiplies it
            // by 0.6.
            var matrix = new ColorMatrix { Matrix33 = watermark.OpacityPercent / 100f };
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            graphics.DrawImage(
                image,
                new Rectangle(x, y, imageSize.Width, imageSize.Height),
                0,
                0,
                image.Width,
                image.Height,
                GraphicsUnit.Pixel,
                attributes);
            // Moves x past the picture, adding the gap only when text follows it.
            x += imageSize.Width + (textSize.Width > 0 ? gap : 0);
        }

        if (textSize.Width > 0)
        {
            var color = ParseHtmlColor(watermark.TextColor);
            // Opacity is applied to the text through brush alpha, for example 60 percent gives
            // round(153.0) = 153.
            var alpha = (int)Math.Round(255 * watermark.OpacityPercent / 100d);
            var y = (height - textSize.Height) / 2;

            // Picks the outline colour that contrasts with the text fill: bright text gets a black
            // outline and dark text a white one.
            var shadowColor = color.GetBrightness() >= 0.5f ? Color.Black : Color.White;
            using var shadowBrush = new SolidBrush(Color.FromArgb(alpha, shadowColor.R, shadowColor.G, shadowColor.B));
            using var textBrush = new SolidBrush(Color.FromArgb(alpha, color.R, color.G, color.B));
            // The outline thickness follows the font size. A 40px font gives 2.2, a 20px font
            // gives 1.1, which rises to 1.5, and a 100px font gives 5.5, which is capped at 5.
            var offset = Math.Clamp(font.Size * 0.055f, 1.5f, 5f);
            // Drawing the text shifted in eight directions forms an outline around it. This loop
            // must run before the main DrawString so the fill lands on top.
            foreach (var shadowOffset in new[]
            {
                new PointF(-offset, -offset), new PointF(0f, -offset), new PointF(offset, -offset),
                new PointF(-offset, 0f), new PointF(offset, 0f),
                new PointF(-offset, offset), new PointF(0f, offset), new PointF(offset, offset)
            })
            {
                graphics.DrawString(
                    text,
                    font,
                    shadowBrush,
                    new PointF(x + shadowOffset.X, y + shadowOffset.Y),
                    StringFormat.GenericTypographic);
            }

            graphics.DrawString(
                text,
                font,
                textBrush,
                new PointF(x, y),
                StringFormat.GenericTypographic);
        }

        return bitmap;
    }

    public static string CreateTemporaryPng(AppSettings settings)
    {
        // Each call writes a new file with a GUID-based name. Nothing here deletes the file, so
        // the returned path is the caller's to clean up.
        var directory = Path.Combine(Path.GetTempPath(), "MediaConverter", "watermarks");
        Directory.CreateDirectory(directory);
        var path = Path.Combine(directory, $"watermark-{Guid.NewGuid():N}.png");

        using var bitmap = CreateBitmap(settings);
        bitmap.Save(path, ImageFormat.Png);
        return path;
    }

    public static Bitmap CreateOutputPreview(AppSettings settings, int width = 640, int height = 360)
    {
        // Sizes below 160 by 90 are raised to that minimum.
        width = Math.Max(160, width);
        height = Math.Max(90, height);

        // The mark is made first, so a mark that cannot be made leaves no preview bitmap behind.
        using var watermark = CreateBitmap(settings);
        var preview = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
        using var graphics = Graphics.FromImage(preview);
        graphics.CompositingQuality = CompositingQuality.HighQuality;
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;

        var dark = Color.FromArgb(7, 11, 19);
        var accent = Color.FromArgb(23, 38, 60);
        using var backgroundBrush = new LinearGradientBrush(new Rectangle(0, 0, width, height), accent, dark, 35f);
        graphics.FillRectangle(backgroundBrush, 0, 0, width, height);

        using var gridPen = new Pen(Color.FromArgb(22, 255, 255, 255));
        for (var x = 0; x < width; x += 40)
            graphics.DrawLine(gridPen, x, 0, x, height);
        for (var y = 0; y < height; y += 40)
            graphics.DrawLine(gridPen, 0, y, width, y);

        // The mark's width is a share of the preview width, and its height keeps the mark's aspect
        // ratio. For example, width 640 at 25 percent gives 160; a 352x136 mark then gets height
        // round(61.8) = 62.
        var itemWidth = Math.Max(1, (int)Math.Round(width * settings.Watermark.SizePercent / 100d));
        var itemHeight = Math.Max(1, (int)Math.Round(watermark.Height * itemWidth / (double)watermark.Width));
        // The margin is limited to a third of the shorter side, which is 120 for a 640x360
        // preview.
        var margin = Math.Clamp(settings.Watermark.MarginPixels, 0, Math.Min(width, height) / 3);
        var availableHeight = Math.Max(1, height - margin * 2);
        // If the mark is taller than the space left between the margins, it is shrunk to fit that
        // height and its width is scaled by the same factor.
        if (itemHeight > availableHeight)
        {
            var fit = availableHeight / (double)itemHeight;
            itemHeight = availableHeight;
            itemWidth = Math.Max(1, (int)Math.Round(itemWidth * fit));
        }
        var location = PreviewLocation(settings.Watermark.Position, width, height, itemWidth, itemHeight, margin);
        graphics.DrawImage(watermark, new Rectangle(location.X, location.Y, itemWidth, itemHeight));

        return preview;
    }

    /// <summary>
    /// Blank input, and any exception from ColorTranslator, both count as not a colour.
    /// </summary>
    public static bool IsHtmlColor(string? value)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            _ = ColorTranslator.FromHtml(value);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Input that ColorTranslator cannot parse falls back to white, so drawing goes ahead instead
    /// of failing.
    /// </summary>
    public static Color ParseHtmlColor(string? value)
    {
        try
        {
            return ColorTranslator.FromHtml(value!);
        }
        catch
        {
            return Color.White;
        }
    }

    /// <summary>
    /// The size is in pixels. If the configured family makes the Font constructor throw, the same
    /// size and style are used with Segoe UI.
    /// </summary>
    private static Font CreateFont(WatermarkSettings watermark)
    {
        var style = watermark.Bold ? FontStyle.Bold : FontStyle.Regular;
        try
        {
            return new Font(watermark.FontFamily, watermark.FontSize, style, GraphicsUnit.Pixel);
        }
        catch
        {
            return new Font("Segoe UI", watermark.FontSize, style, GraphicsUnit.Pixel);
        }
    }

    /// <summary>
    /// The text is measured with the same rendering hint and GenericTypographic format used for
    /// drawing, so the bitmap fits the drawn text. Each dimension is rounded up and is at least 1.
    /// </summary>
    private static Size MeasureText(string text, Font font)
    {
        using var measureBitmap = new Bitmap(1, 1);
        using var graphics = Graphics.FromImage(measureBitmap);
        graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        // Text wider than 4096 pixels wraps onto more lines, which makes it taller.
        var measured = graphics.MeasureString(text, font, 4096, StringFormat.GenericTypographic);
        return new Size(Math.Max(1, (int)Math.Ceiling(measured.Width)), Math.Max(1, (int)Math.Ceiling(measured.Height)));
    }

    /// <summary>
    /// A missing or unresolvable path throws FileNotFoundException.
    /// </summary>
    private static Bitmap LoadSourceImage(string? configuredPath)
    {
        var sourcePath = AppSettings.ResolveWatermarkImagePath(configuredPath)
                         ?? throw new FileNotFoundException("The configured watermark picture was not found.", configuredPath);
        // The picture is copied into a new Bitmap and the loaded image is disposed, so the source
        // file is not held open while the copy is in use.
        using var original = Image.FromFile(sourcePath);
        return new Bitmap(original);
    }

    private static Size CalculateImageSize(Bitmap? image, Size textSize, bool combinedWithText)
    {
        if (image is null)
            return Size.Empty;

        // Beside text, the picture's height is capped at the text height clamped to 48 to 180, and
        // its width at 320; alone, the caps are 320 high and 720 wide.
        var maxHeight = combinedWithText ? Math.Clamp(textSize.Height, 48, 180) : 320;
        var maxWidth = combinedWithText ? 320 : 720;
        // The scale never exceeds 1, so pictures are only ever shrunk. For example, 1000x500 alone
        // gives min(0.72, 0.64) = 0.64, which makes it 640x320.
        var scale = Math.Min(1d, Math.Min(maxWidth / (double)image.Width, maxHeight / (double)image.Height));
        return new Size(
            Math.Max(1, (int)Math.Round(image.Width * scale)),
            Math.Max(1, (int)Math.Round(image.Height * scale)));
    }

    private static Point PreviewLocation(
        string position,
        int canvasWidth,
        int canvasHeight,
        int itemWidth,
        int itemHeight,
        int margin)
    {
        var left = margin;
        var centerX = (canvasWidth - itemWidth) / 2;
        var right = canvasWidth - itemWidth - margin;
        var top = margin;
        var middleY = (canvasHeight - itemHeight) / 2;
        var bottom = canvasHeight - itemHeight - margin;

        // The position is matched by exact text. Any value not listed, including Bottom right,
        // places the mark bottom right.
        return position switch
        {
            "Top left" => new Point(left, top),
            "Top center" => new Point(centerX, top),
            "Top right" => new Point(right, top),
            "Middle left" => new Point(left, middleY),
            "Center" => new Point(centerX, middleY),
            "Middle right" => new Point(right, middleY),
            "Bottom left" => new Point(left, bottom),
            "Bottom center" => new Point(centerX, bottom),
            _ => new Point(right, bottom)
        };
    }
}

internal enum MediaKind
{
    Video,
    Image,
    Audio,
    Unsupported
}
