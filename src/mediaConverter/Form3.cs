/*
 * Collects an input file, an output path, a container, a codec, a bit rate or bit depth and a
 * sample rate, then starts ffmpeg with them. The constructor fills the container and frequency
 * lists. Choosing a container, either directly or through the save dialog's extension, refills the
 * codec list and selects its first entry. That in turn refills the bit rate and bit depth lists.
 * The Convert click reads the controls' current text and selected indices, which are the only
 * state shared between the handlers, and launches one ffmpeg process.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace mediaConverter
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            // InitializeComponent must run first because it creates the combo boxes that the two
            // Initialise methods fill. The codec, rate and depth lists stay empty until a file
            // type is chosen.
            InitializeComponent();
            this.InitialiseFileDropdown();
            this.InitialiseFreqDropdown();
        }

        private void inputBrowseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Title = "Select An Input File";
                f.Filter = "Audio Files | *.aac;*.ac3;*.flac;*.m4a;*.mp3;*.wav";
                // On Cancel the text box keeps its previous path.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    inputPathTextBox.Text = f.FileName;
                }
            }
        }

        private void outputBrowseButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog f = new SaveFileDialog())
            {
                f.Title = "Select An Output File";
                f.Filter = "Audio Files | *.aac;*.ac3;*.flac;*.m4a;*.mp3;*.wav";
                if (f.ShowDialog() == DialogResult.OK)
                {

                    outputPathTextBox.Text = f.FileName;

                    // GetExtension keeps the leading dot, and lowering the case lets
                    // "C:\out\Song.MP3" give ".mp3", which selects index 4. An extension outside
                    // the six leaves the file type selection as it was.
                    string extension = System.IO.Path.GetExtension(outputPathTextBox.Text).Trim().ToLower();

                    // These indices must match the order in which InitialiseFileDropdown adds its
                    // items. Setting SelectedIndex can raise
                    // outputFileDropdown_SelectedIndexChanged, which fills the codec list.
                    if (extension == ".aac") { outputFileDropdown.SelectedIndex = 0; }
                    if (extension == ".ac3") { outputFileDropdown.SelectedIndex = 1; }
                    if (extension == ".flac") { outputFileDropdown.SelectedIndex = 2; }
                    if (extension == ".m4a") { outputFileDropdown.SelectedIndex = 3; }
                    if (extension == ".mp3") { outputFileDropdown.SelectedIndex = 4; }
                    if (extension == ".wav") { outputFileDropdown.SelectedIndex = 5; }

                }
            }
        }

        private void InitialiseFreqDropdown()
        {
            // Values are in Hz and are passed unchanged to ffmpeg's -ar option.
            outputFrequencyDropdown.Items.Add("44100");
            outputFrequencyDropdown.Items.Add("48000");
            outputFrequencyDropdown.Items.Add("96000");
        }

        private void InitialiseFileDropdown()
        {
            // Both the save dialog handler and outputFileDropdown_SelectedIndexChanged identify
            // containers by these positions, 0 to 5, so reordering the list breaks both.
            outputFileDropdown.Items.Add(".aac");
            outputFileDropdown.Items.Add(".ac3");
            outputFileDropdown.Items.Add(".flac");
            outputFileDropdown.Items.Add(".m4a");
            outputFileDropdown.Items.Add(".mp3");
            outputFileDropdown.Items.Add(".wav");
        }

        /// <summary>
        /// Replaces the codec choices with those the chosen container accepts. It also rewrites the
        /// extension of whatever path is in the output box, so "C:\a\song.mp3" becomes
        /// "C:\a\song.flac" when index 2 is picked.
        /// </summary>
        private void outputFileDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            outputCodecDropdown.Items.Clear();

            string newFilePath = outputPathTextBox.Text;

            if (outputFileDropdown.SelectedIndex == 0)
            {
                outputCodecDropdown.Items.Add("AAC");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".aac");
            }

            else if (outputFileDropdown.SelectedIndex == 1)
            {
                outputCodecDropdown.Items.Add("AC3");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".ac3");
            }

            else if (outputFileDropdown.SelectedIndex == 2)
            {
                outputCodecDropdown.Items.Add("FLAC");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".flac");
            }

            else if (outputFileDropdown.SelectedIndex == 3)
            {
                outputCodecDropdown.Items.Add("AAC");
                outputCodecDropdown.Items.Add("ALAC");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".m4a");
            }

            else if (outputFileDropdown.SelectedIndex == 4)
            {
                outputCodecDropdown.Items.Add("MP3");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".mp3");
            }

            else if (outputFileDropdown.SelectedIndex == 5)
            {
                outputCodecDropdown.Items.Add("PCM");
                outputPathTextBox.Text = System.IO.Path.ChangeExtension(newFilePath, ".wav");
            }

            // Selecting codec 0 raises outputCodecDropdown_SelectedIndexChanged, which fills the
            // rate and depth lists. For .m4a this selects AAC, so ALAC must be picked by hand. The
            // frequency also resets to 44100 on every file type change.
            outputCodecDropdown.SelectedIndex = 0;
            outputFrequencyDropdown.SelectedIndex = 0;

        }

        /// <summary>
        /// Matches on the codec's display text and clears both lists first, restoring their
        /// placeholders. A list the codec does not use is therefore left empty with SelectedIndex
        /// -1 when Convert is clicked.
        /// </summary>
        private void outputCodecDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            outputBitRateDropdown.Items.Clear();
            outputBitDepthDropdown.Items.Clear();

            outputBitRateDropdown.Text = "Bit Rate";
            outputBitDepthDropdown.Text = "Bit Depth";

            if (outputCodecDropdown.Text == "AAC")
            {
                // AAC gets both lists, but the click handler sends only its bit rate to ffmpeg.
                // Rates such as "128K" go to -b:a verbatim, and ffmpeg reads the K suffix as
                // thousands.
                outputBitRateDropdown.Items.Add("64K");
                outputBitRateDropdown.Items.Add("128K");
                outputBitRateDropdown.Items.Add("192K");
                outputBitRateDropdown.Items.Add("256K");
                outputBitDepthDropdown.Items.Add("8-Bit");
                outputBitDepthDropdown.Items.Add("16-Bit");
                outputBitDepthDropdown.Items.Add("24-Bit");
                outputBitDepthDropdown.Items.Add("32-Bit");
                outputBitDepthDropdown.SelectedIndex = 0;
                outputBitRateDropdown.SelectedIndex = 0;
            }

            else if (outputCodecDropdown.Text == "AC3")
            {
                // AC3 has no depth list, so the click handler keeps its default sample format,
                // which bitrateOnly never sends.
                outputBitRateDropdown.Items.Add("192K");
                outputBitRateDropdown.Items.Add("384K");
                outputBitRateDropdown.Items.Add("640K");
                outputBitRateDropdown.Items.Add("1152K");
                outputBitRateDropdown.SelectedIndex = 0;


            }

            else if (outputCodecDropdown.Text == "FLAC")
            {
                // Every depth list uses the same four entries in the same order, because the click
                // handler maps positions 0 to 3 to formats without checking the codec.
                outputBitDepthDropdown.Items.Add("8-Bit");
                outputBitDepthDropdown.Items.Add("16-Bit");
                outputBitDepthDropdown.Items.Add("24-Bit");
                outputBitDepthDropdown.Items.Add("32-Bit");
                outputBitDepthDropdown.SelectedIndex = 0;


            }

            else if (outputCodecDropdown.Text == "ALAC")
            {
                outputBitDepthDropdown.Items.Add("8-Bit");
                outputBitDepthDropdown.Items.Add("16-Bit");
                outputBitDepthDropdown.Items.Add("24-Bit");
                outputBitDepthDropdown.Items.Add("32-Bit");
                outputBitDepthDropdown.SelectedIndex = 0;
            }

            else if (outputCodecDropdown.Text == "MP3")
            {
                // MP3 offers only bit rates, from 64K to 320K.
                outputBitRateDropdown.Items.Add("64K");
                outputBitRateDropdown.Items.Add("96K");
                outputBitRateDropdown.Items.Add("128K");
                outputBitRateDropdown.Items.Add("192K");
                outputBitRateDropdown.Items.Add("256K");
                outputBitRateDropdown.Items.Add("320K");
                outputBitRateDropdown.SelectedIndex = 0;

            }

            else if (outputCodecDropdown.Text == "PCM")
            {
                // PCM's depth also chooses the encoder name, for example 16-Bit gives pcm_s16le.
                outputBitDepthDropdown.Items.Add("8-Bit");
                outputBitDepthDropdown.Items.Add("16-Bit");
                outputBitDepthDropdown.Items.Add("24-Bit");
                outputBitDepthDropdown.Items.Add("32-Bit");
                outputBitDepthDropdown.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Reads every setting once, at click time, as text. Lossy codecs then run ffmpeg with a
        /// target bit rate, and lossless ones with a sample format instead.
        /// </summary>
        private void audioFinalButton_Click(object sender, EventArgs e)
        {
            string input = inputPathTextBox.Text;
            string output = outputPathTextBox.Text;
            // ffmpeg's encoder names are the list's codec names in lower case; PCM takes the PCM
            // codec of the chosen depth below.
            string codec = outputCodecDropdown.Text.ToLower();
            string bitrate = outputBitRateDropdown.Text;
            // These defaults only matter if no depth is selected. They are otherwise replaced
            // before any encoder starts.
            string pcmCodec = "pcm_u8";
            string sampleFormat = "u8";
            string freq = outputFrequencyDropdown.Text;


            // Local functions capture these locals by reference, so each one reads codec and
            // sampleFormat when it runs, after the assignments below, not when it is declared.
            void bitrateOnly()
            {
                ProcessStartInfo ffmpeg = new ProcessStartInfo();
                ffmpeg.FileName = "ffmpeg.exe";
                ffmpeg.RedirectStandardInput = true;
                ffmpeg.UseShellExecute = false;
                ffmpeg.CreateNoWindow = false;

                // ArgumentList quotes each element separately, so paths with spaces stay intact.
                // The input goes after -i and the output path comes last, after all options. -y
                // answers ffmpeg's overwrite question, which the save dialog has already asked.
                foreach (string argument in new[] { "-y", "-i", input, "-c:a", codec, "-b:a", bitrate, "-ar", freq, output })
                {
                    ffmpeg.ArgumentList.Add(argument);
                }

                using Process converter = new Process();
                converter.StartInfo = ffmpeg;
                // Start returns at once. The conversion runs on its own, and the click handler
                // never waits for it or reads its exit code. Disposing the Process releases only its
                // handle and stdin pipe, not ffmpeg.
                converter.Start();
            }

            // Mirrors bitrateOnly but passes -sample_fmt in place of -b:a, so no bit rate reaches
            // FLAC, ALAC or PCM.
            void bitdepthOnly()
            {


                ProcessStartInfo ffmpeg = new ProcessStartInfo();
                ffmpeg.FileName = "ffmpeg.exe";
                ffmpeg.RedirectStandardInput = true;
                ffmpeg.UseShellExecute = false;
                ffmpeg.CreateNoWindow = false;

                foreach (string argument in new[] { "-y", "-i", input, "-c:a", codec, "-sample_fmt", sampleFormat, "-ar", freq, output })
                {
                    ffmpeg.ArgumentList.Add(argument);
                }

                using Process converter = new Process();
                converter.StartInfo = ffmpeg;
                converter.Start();
            }

            // Indices follow the 8, 16, 24, 32-Bit order of the depth list. FLAC takes 24-Bit in
            // 32-bit samples and ALAC the same in their planar form (s16p, s32p); 8-Bit both refuse.
            // With no depth selected (AC3, MP3) the defaults stay, but those codecs never use them,
            // nor does AAC, which takes float only.
            if (outputBitDepthDropdown.SelectedIndex == 0) { pcmCodec = "pcm_u8"; sampleFormat = "u8"; }
            else if (outputBitDepthDropdown.SelectedIndex == 1) { pcmCodec = "pcm_s16le"; sampleFormat = "s16"; }
            else if (outputBitDepthDropdown.SelectedIndex == 2) { pcmCodec = "pcm_s24le"; sampleFormat = "s32"; }
            else if (outputBitDepthDropdown.SelectedIndex == 3) { pcmCodec = "pcm_s32le"; sampleFormat = "s32"; }
            // Both rewrites must come before the calls below. For example, PCM at 24-Bit is index
            // 2, so codec becomes "pcm_s24le". ALAC at 16-Bit gets "s16", which becomes "s16p".
            if (codec == "pcm") { codec = pcmCodec; }
            if (codec == "alac") { sampleFormat += "p"; }

            // Branches on the display text rather than on codec, which by now may read "pcm_s16le"
            // instead of "pcm". A codec text outside these six starts no process.
            if (outputCodecDropdown.Text == "AC3" || outputCodecDropdown.Text == "MP3" || outputCodecDropdown.Text == "AAC")
            {
                bitrateOnly();
            }

            else if (outputCodecDropdown.Text == "FLAC" || outputCodecDropdown.Text == "ALAC" || outputCodecDropdown.Text == "PCM")
            {
                bitdepthOnly();
            }
        }
    }
}
