/*
 * Drives MainForm end to end. Each test makes sample media in a new folder, writes the user
 * settings and opens the window. It then picks a mode and choices, presses Convert and waits for
 * the button to come back. Results are checked by probing the written files, by comparing first
 * frames as raw gray bytes, or by reading the log box.
 */
using MediaForge;
using Xunit;
using static MediaConverter.Tests.TestMedia;

namespace MediaConverter.Tests;

public class MainFormTests
{
    /// <summary>
    /// Opens the window as Program.Main does, adds the inputs, sets the choices and presses
    /// Convert; returns the window once the run has finished.
    /// </summary>
    private static MainForm Convert(int mode, Action<MainForm> choose, params string[] inputs)
    {
        // A WinForms synchronization context is installed first, so continuations the form posts
        // back to the UI thread land on this test thread, where pumping can run them.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        var form = new MainForm();
        form.Show();
        Find<ComboBox>(form, "modeComboBox").SelectedIndex = mode;
        choose(form);
        Find<ListBox>(form, "inputListBox").Items.AddRange(inputs);
        var convert = Find<Button>(form, "convertButton");
        convert.PerformClick();
        // The Convert button being enabled again is the signal taken here that the run is over; it
        // must be disabled by the click for this wait to mean anything.
        PumpUntil(() => convert.Enabled);
        return form;
    }

    private static void Choose(MainForm form, string box, string text)
    {
        var comboBox = Find<ComboBox>(form, box);
        // FindStringExact gives -1 when no item matches, so the assert below fails loudly instead
        // of leaving the previous choice in place.
        comboBox.SelectedIndex = comboBox.FindStringExact(text);
        Assert.NotEqual(-1, comboBox.SelectedIndex);
    }

    private static byte[] FirstFrameGray(string video) =>
        File.ReadAllBytes(Make(NewFolder(), "frame.gray", $"-i \"{video}\" -frames:v 1 -f rawvideo -pix_fmt gray"));

    /// <summary>
    /// Averages the absolute byte difference over a size by size square whose top left pixel is
    /// (left, top). For example, width 320, left 270 and top 190 start at index 190 * 320 + 270 =
    /// 61070, and the sum is divided by 1600 when size is 40.
    /// </summary>
    private static double MeanDifference(byte[] first, byte[] second, int width, int left, int top, int size)
    {
        var total = 0d;
        for (var y = top; y < top + size; y++)
            for (var x = left; x < left + size; x++)
                total += Math.Abs(first[y * width + x] - second[y * width + x]);
        return total / (size * size);
    }

    [Fact]
    public void VideoPresetConvertsUnderTheTemplateNameAndTheWatermarkMarksItsCorner()
    {
        var folder = NewFolder();
        var input = Make(folder, "clip.mkv", "-f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 1");
        // The template spells the placeholder {NAME}, while the second run uses {name}; both
        // outputs are found below, so the placeholder matches either case.
        UserSettings("""{ "outputNamingTemplate": "{NAME}_plain" }""");
        using (var form = Convert(0, form => Choose(form, "presetComboBox", "Compatible MP4"), input))
        {
            // After choosing the preset, the codec and audio bitrate boxes show the preset's
            // values.
            Assert.Equal("H.264 / AVC", Find<ComboBox>(form, "codecComboBox").Text);
            Assert.Equal("192 kbps", Find<ComboBox>(form, "audioBitrateComboBox").Text);
        }

        var plain = Path.Combine(folder, "clip_plain.mp4");
        Assert.Contains("codec_name=h264", Probe(plain));
        Assert.Contains("codec_name=aac", Probe(plain, "a:0"));

        UserSettings("""
            { "outputNamingTemplate": "{name}_marked",
              "watermark": { "enabled": true, "position": "Top left", "sizePercent": 40, "marginPixels": 0 } }
            """);
        Convert(0, form => Choose(form, "presetComboBox", "Compatible MP4"), input).Dispose();
        var marked = Path.Combine(folder, "clip_marked.mp4");
        Assert.Contains("codec_name=h264", Probe(marked));

        var plainFrame = FirstFrameGray(plain);
        var markedFrame = FirstFrameGray(marked);
        // With size 40 percent, margin 0 and position Top left, the first 40 by 40 pixels must
        // change clearly, averaging more than 10.
        Assert.True(MeanDifference(plainFrame, markedFrame, 320, 0, 0, 40) > 10, "the top left corner is not marked");
        // The square from (270, 190) reaches to 10 pixels from the right and bottom edges of the
        // 320x240 frame, and must stay within 3 of the unmarked run.
        Assert.True(MeanDifference(plainFrame, markedFrame, 320, 270, 190, 40) < 3, "the bottom right corner changed");
    }

    [Fact]
    public void AudioModeConvertsAnAudioFile()
    {
        var folder = NewFolder();
        var input = Make(folder, "tone.wav", "-f lavfi -i sine=duration=1");
        UserSettings();
        Convert(1, _ => { }, input).Dispose();
        Assert.Contains("codec_name=mp3", Probe(Path.Combine(folder, "tone_converted.mp3"), "a:0"));
    }

    [Fact]
    public void ImageModeShrinksAPictureToTheLongestSide()
    {
        var folder = NewFolder();
        var input = Make(folder, "wide.png", "-f lavfi -i testsrc=size=2400x1200 -frames:v 1");
        UserSettings();
        Convert(2, form => Choose(form, "resolutionComboBox", "1920 px max"), input).Dispose();
        var fields = Probe(Path.Combine(folder, "wide_converted.jpg"));
        Assert.Contains("codec_name=mjpeg", fields);
        // A 2400x1200 input scaled to a longest side of 1920 keeps its 2:1 shape, so the height is
        // 1200 * 1920 / 2400 = 960.
        Assert.Contains("width=1920", fields);
        Assert.Contains("height=960", fields);
    }

    [Fact]
    public void FilesTheModeCannotTakeAreSkipped()
    {
        var folder = NewFolder();
        var notes = Path.Combine(folder, "notes.txt");
        var tone = Path.Combine(folder, "tone.wav");
        File.WriteAllText(notes, "not media");
        File.WriteAllText(tone, "an audio file, which Video mode can't take");
        UserSettings();
        // Mode 0 is Video mode, so both the text file and the .wav name are expected to be
        // skipped.
        using var form = Convert(0, _ => { }, notes, tone);
        var log = Find<TextBox>(form, "logTextBox").Text;
        Assert.Contains("Skipped notes.txt", log);
        Assert.Contains("Skipped tone.wav", log);
        // Only the two inputs remain in the folder, so nothing was written for either skipped
        // file.
        Assert.Equal(2, Directory.GetFiles(folder).Length);
    }
}
