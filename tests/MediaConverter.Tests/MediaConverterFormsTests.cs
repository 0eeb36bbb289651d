using mediaConverter;
using Xunit;
using static MediaConverter.Tests.TestMedia;

namespace MediaConverter.Tests;

public class MediaConverterFormsTests
{
    [Fact]
    public void MenuImageButtonOpensAnImageConverter()
    {
        using var menu = new Form1();
        menu.Show();
        Find<Button>(menu, "convertImageButton").PerformClick();
        var opened = Application.OpenForms.OfType<Form2>().ToList();
        Assert.Single(opened);
        opened.ForEach(form => form.Close());
    }

    [Fact]
    public void ImageConverterRewritesTheExtensionAndConverts()
    {
        var folder = NewFolder();
        var input = Make(folder, "picture.png", "-f lavfi -i testsrc=size=64x48 -frames:v 1");
        using var form = new Form2();
        form.Show();
        var outputBox = Find<TextBox>(form, "outputPathTextBox");
        outputBox.Text = Path.Combine(folder, "converted.png");
        Find<TextBox>(form, "inputPathTextBox").Text = input;

        Find<ComboBox>(form, "outputDropdown").SelectedIndex = 0;
        Assert.Equal(Path.Combine(folder, "converted.jpg"), outputBox.Text);
        // An earlier (empty) file at the output path, which the save dialog lets the user overwrite.
        File.WriteAllText(outputBox.Text, string.Empty);

        Find<Button>(form, "imageFinalButton").PerformClick();
        Assert.Contains("codec_name=mjpeg", ProbeWhenReady(outputBox.Text, "v:0"));
    }

    [Fact]
    public void AudioConverterWritesEachFileTypeWithTheChosenCodec()
    {
        var folder = NewFolder();
        var input = Make(folder, "tone.wav", "-f lavfi -i sine=frequency=440:duration=1 -ac 2");
        using var form = new Form3();
        form.Show();
        Find<TextBox>(form, "inputPathTextBox").Text = input;
        var outputBox = Find<TextBox>(form, "outputPathTextBox");
        var fileType = Find<ComboBox>(form, "outputFileDropdown");
        var codec = Find<ComboBox>(form, "outputCodecDropdown");
        var depth = Find<ComboBox>(form, "outputBitDepthDropdown");
        var frequency = Find<ComboBox>(form, "outputFrequencyDropdown");

        // File type index, codec index, depth index (-1: the codec has none), expected fields;
        // the file type changes from case to case, as the form rewrites the path only then.
        var cases = new (int FileType, int Codec, int Depth, string[] Expected)[]
        {
            (0, 0, -1, ["codec_name=aac"]),
            (2, 0, 1, ["codec_name=flac", "sample_fmt=s16"]),
            (1, 0, -1, ["codec_name=ac3"]),
            (2, 0, 2, ["codec_name=flac", "sample_fmt=s32", "bits_per_raw_sample=24"]),
            (3, 0, -1, ["codec_name=aac"]),
            (5, 0, 1, ["codec_name=pcm_s16le"]),
            (3, 1, 1, ["codec_name=alac", "sample_fmt=s16p"]),
            (5, 0, 2, ["codec_name=pcm_s24le"]),
            (4, 0, -1, ["codec_name=mp3"]),
            (2, 0, 0, [])
        };
        // Two outputs already exist (empty), as after an overwrite confirmed in the save
        // dialog: one for a bit-rate codec, one for a bit-depth codec.
        File.WriteAllText(Path.Combine(folder, "out0.aac"), string.Empty);
        File.WriteAllText(Path.Combine(folder, "out5.wav"), string.Empty);
        var outputs = new List<string>();
        foreach (var (type, codecIndex, depthIndex, _) in cases)
        {
            outputBox.Text = Path.Combine(folder, "out" + outputs.Count);
            fileType.SelectedIndex = type;
            codec.SelectedIndex = codecIndex;
            if (depthIndex >= 0) depth.SelectedIndex = depthIndex;
            frequency.SelectedIndex = 1;
            Find<Button>(form, "audioFinalButton").PerformClick();
            outputs.Add(outputBox.Text);
        }

        for (var i = 0; i < cases.Length - 1; i++)
        {
            var fields = ProbeWhenReady(outputs[i]);
            Assert.All(cases[i].Expected.Append("sample_rate=48000"), field => Assert.Contains(field, fields));
        }

        // 8-Bit FLAC: ffmpeg's flac encoder refuses u8 samples, so at most an empty file is left.
        Thread.Sleep(1000);
        var refused = new FileInfo(outputs.Last());
        Assert.False(refused.Exists && refused.Length > 0);
    }
}
