/*
 * Image conversion window that collects an input path, an output path and an output type, then
 * hands both paths to ffmpeg. The output type dropdown and the output path are kept in step both
 * ways. Picking a save file selects the matching dropdown entry, and changing the dropdown
 * rewrites the path's extension. Both directions depend on the item order set by
 * InitialiseDropdown, where index 0 is JPEG and index 7 is ICO. The Convert button starts an
 * external ffmpeg process and does not wait for it.
 */
using System.Diagnostics;

namespace mediaConverter
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            // This has to follow InitializeComponent, because outputDropdown is created there and
            // the dropdown starts with no items.
            this.InitialiseDropdown();
        }

        private void inputBrowseButton_Click(object sender, EventArgs e)
        {
            using OpenFileDialog inputFile = new OpenFileDialog();
            inputFile.Title = "Select An Input File";
            inputFile.Filter = "Image Files | *.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff;*.webp;*.heif;*.ico";
            if (inputFile.ShowDialog() == DialogResult.OK)
            {
                inputPathTextBox.Text = inputFile.FileName;
            }
        }

        private void outputBrowseButton_Click(object sender, EventArgs e)
        {
            using SaveFileDialog outputFile = new SaveFileDialog();
            outputFile.Title = "Select An Output File";
            outputFile.Filter = "Image Files | *.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff;*.webp;*.heif;*.ico";
            // Lets the user type the name of a file that does not exist yet, which is the usual
            // case for an output.
            outputFile.CheckFileExists = false;

            if (outputFile.ShowDialog() == DialogResult.OK)
            {
                outputPathTextBox.Text = outputFile.FileName;

                // Example: "D:\pics\Out.TIFF" gives ".tiff", which selects index 4. When the index
                // actually changes, SelectedIndexChanged runs and rewrites the path to
                // "D:\pics\Out.tif". An extension not listed here leaves the selection as it was.
                string extension = Path.GetExtension(outputPathTextBox.Text).Trim().ToLower();
                if (extension == ".jpg" || extension == ".jpeg") { outputDropdown.SelectedIndex = 0; }
                else if (extension == ".png") { outputDropdown.SelectedIndex = 1; }
                else if (extension == ".gif") { outputDropdown.SelectedIndex = 2; }
                else if (extension == ".bmp") { outputDropdown.SelectedIndex = 3; }
                else if (extension == ".tif" || extension == ".tiff") { outputDropdown.SelectedIndex = 4; }
                else if (extension == ".webp") { outputDropdown.SelectedIndex = 5; }
                else if (extension == ".heif") { outputDropdown.SelectedIndex = 6; }
                else if (extension == ".ico") { outputDropdown.SelectedIndex = 7; }
            }
        }

        /// <summary>
        /// The order of these items defines the index-to-extension mapping used by both
        /// outputBrowseButton_Click and outputDropdown_SelectedIndexChanged, so all three must be
        /// changed together.
        /// </summary>
        private void InitialiseDropdown()
        {
            outputDropdown.Items.Add("JPEG");
            outputDropdown.Items.Add("PNG");
            outputDropdown.Items.Add("GIF");
            outputDropdown.Items.Add("BMP");
            outputDropdown.Items.Add("TIFF");
            outputDropdown.Items.Add("WEBP");
            outputDropdown.Items.Add("HEIF");
            outputDropdown.Items.Add("ICO");
        }

        /// <summary>
        /// Path.ChangeExtension replaces only the last extension and appends one if there is none.
        /// For example, with index 1, "a.b.jpg" becomes "a.b.png" and "photo" becomes "photo.png".
        /// Index -1 (nothing selected) matches no branch.
        /// </summary>
        private void outputDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            String outputFile = outputPathTextBox.Text;
            int selectedIndex = outputDropdown.SelectedIndex;

            if (selectedIndex == 0) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".jpg"); }
            else if (selectedIndex == 1) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".png"); }
            else if (selectedIndex == 2) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".gif"); }
            else if (selectedIndex == 3) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".bmp"); }
            else if (selectedIndex == 4) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".tif"); }
            else if (selectedIndex == 5) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".webp"); }
            else if (selectedIndex == 6) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".heif"); }
            else if(selectedIndex == 7) { outputPathTextBox.Text = Path.ChangeExtension(outputFile, ".ico"); }
        }

        /// <summary>
        /// Because UseShellExecute is false, the bare name "ffmpeg.exe" is resolved through the
        /// usual executable search, which includes the application directory and PATH.
        /// </summary>
        private void imageFinalButton_Click(object sender, EventArgs e)
        {
            // ffmpeg picks the output format from the output file's extension, so the dropdown
            // only matters through the path it rewrites. ArgumentList passes each path as its own
            // argument, so spaces need no quoting. -y answers ffmpeg's overwrite question, which the
            // save dialog has already asked.
            ProcessStartInfo psiImage = new ProcessStartInfo()
            {
                FileName = "ffmpeg.exe",
                RedirectStandardInput = true,
                UseShellExecute = false,
                CreateNoWindow = false,
                ArgumentList = { "-y", "-i", inputPathTextBox.Text, outputPathTextBox.Text }
            };

            using Process ffmpegImage = new Process
            {
                StartInfo = psiImage
            };

            // Returns at once; the conversion runs in ffmpeg's own console window. Disposing the
            // Process releases only its handle and stdin pipe, not ffmpeg.
            ffmpegImage.Start();
        }
    }
}
