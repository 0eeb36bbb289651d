/*
 * Main menu window: the two link labels open web pages in the default browser through the shell,
 * and the three buttons lead to the converters. The image button opens Form2, the audio button
 * shows a notice and then opens Form3, and the video button only shows a notice. Converter windows
 * are opened with Show, not ShowDialog, so several can stay open next to this menu.
 */
namespace mediaConverter
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute must be true for a web address, because with it false Process.Start
            // tries to run the text as an executable file.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://www.author-site.example",
                UseShellExecute = true
            });
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://www.ffmpeg.org",
                UseShellExecute = true
            });
        }

        private void convertImageButton_Click(object sender, EventArgs e)
        {
            Form imageConvert = new Form2();
            imageConvert.Show();
        }

        private void convertAudioButton_Click(object sender, EventArgs e)
        {
            // MessageBox.Show is modal, so Form3 appears only after the notice is closed.
            MessageBox.Show("This Feature is currently NOT functional, this page exists only to prove I've actually been doing something." + new String(' ', 10), "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Form audioConvert = new Form3();
            audioConvert.Show();
        }

        private void convertVideoButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("I've not yet started this and the audio converter was hard enough to make and im dreading making the video converter" + new String(' ',10), "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
