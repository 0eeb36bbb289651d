namespace mediaConverter
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.Label mainTitle;
        private System.Windows.Forms.ComboBox outputFileDropdown;

        private System.Windows.Forms.Button audioFinalButton;
        private System.Windows.Forms.Button outputBrowseButton;
        private System.Windows.Forms.Button inputBrowseButton;
        private System.Windows.Forms.TextBox outputPathTextBox;
        private System.Windows.Forms.TextBox inputPathTextBox;
        private System.Windows.Forms.ComboBox outputCodecDropdown;
        private System.Windows.Forms.ComboBox outputBitRateDropdown;
        private System.Windows.Forms.ComboBox outputBitDepthDropdown;
        private System.Windows.Forms.ComboBox outputFrequencyDropdown;
     
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainTitle = new System.Windows.Forms.Label();
            this.outputFileDropdown = new System.Windows.Forms.ComboBox();
            this.audioFinalButton = new System.Windows.Forms.Button();
            this.outputBrowseButton = new System.Windows.Forms.Button();
            this.inputBrowseButton = new System.Windows.Forms.Button();
            this.outputPathTextBox = new System.Windows.Forms.TextBox();
            this.inputPathTextBox = new System.Windows.Forms.TextBox();
            this.outputCodecDropdown = new System.Windows.Forms.ComboBox();
            this.outputBitRateDropdown = new System.Windows.Forms.ComboBox();
            this.outputBitDepthDropdown = new System.Windows.Forms.ComboBox();
            this.outputFrequencyDropdown = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            // mainTitle
            this.mainTitle.AutoSize = true;
            this.mainTitle.Font = new System.Drawing.Font("Roboto Bk", 48F);
            this.mainTitle.Location = new System.Drawing.Point(10, 19);
            this.mainTitle.Name = "mainTitle";
            this.mainTitle.Size = new System.Drawing.Size(497, 77);
            this.mainTitle.TabIndex = 2;
            this.mainTitle.Text = "Audio Converter";

            // outputFileDropdown
            this.outputFileDropdown.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputFileDropdown.FormattingEnabled = true;
            this.outputFileDropdown.Location = new System.Drawing.Point(10, 230);
            this.outputFileDropdown.Name = "outputFileDropdown";
            this.outputFileDropdown.Size = new System.Drawing.Size(173, 27);
            this.outputFileDropdown.TabIndex = 13;
            this.outputFileDropdown.Text = "File Type";
            this.outputFileDropdown.SelectedIndexChanged += new System.EventHandler(this.outputFileDropdown_SelectedIndexChanged);

            // audioFinalButton
            this.audioFinalButton.Font = new System.Drawing.Font("Roboto", 18F);
            this.audioFinalButton.Location = new System.Drawing.Point(10, 312);
            this.audioFinalButton.Name = "audioFinalButton";
            this.audioFinalButton.Size = new System.Drawing.Size(163, 49);
            this.audioFinalButton.TabIndex = 12;
            this.audioFinalButton.Text = "Convert";
            this.audioFinalButton.UseVisualStyleBackColor = true;
            this.audioFinalButton.Click += new System.EventHandler(this.audioFinalButton_Click);

            // outputBrowseButton
            this.outputBrowseButton.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputBrowseButton.Location = new System.Drawing.Point(370, 196);
            this.outputBrowseButton.Name = "outputBrowseButton";
            this.outputBrowseButton.Size = new System.Drawing.Size(113, 27);
            this.outputBrowseButton.TabIndex = 9;
            this.outputBrowseButton.Text = "Browse";
            this.outputBrowseButton.UseVisualStyleBackColor = true;
            this.outputBrowseButton.Click += new System.EventHandler(this.outputBrowseButton_Click);

            // inputBrowseButton
            this.inputBrowseButton.Font = new System.Drawing.Font("Roboto", 12F);
            this.inputBrowseButton.Location = new System.Drawing.Point(370, 116);
            this.inputBrowseButton.Name = "inputBrowseButton";
            this.inputBrowseButton.Size = new System.Drawing.Size(113, 27);
            this.inputBrowseButton.TabIndex = 10;
            this.inputBrowseButton.Text = "Browse";
            this.inputBrowseButton.UseVisualStyleBackColor = true;
            this.inputBrowseButton.Click += new System.EventHandler(this.inputBrowseButton_Click);

            // outputPathTextBox
            this.outputPathTextBox.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputPathTextBox.Location = new System.Drawing.Point(10, 197);
            this.outputPathTextBox.Name = "outputPathTextBox";
            this.outputPathTextBox.PlaceholderText = "Output Path...";
            this.outputPathTextBox.Size = new System.Drawing.Size(354, 27);
            this.outputPathTextBox.TabIndex = 7;

            // inputPathTextBox
            this.inputPathTextBox.Font = new System.Drawing.Font("Roboto", 12F);
            this.inputPathTextBox.Location = new System.Drawing.Point(10, 117);
            this.inputPathTextBox.Name = "inputPathTextBox";
            this.inputPathTextBox.PlaceholderText = "Input Path...";
            this.inputPathTextBox.Size = new System.Drawing.Size(354, 27);
            this.inputPathTextBox.TabIndex = 8;

            // outputCodecDropdown
            this.outputCodecDropdown.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputCodecDropdown.FormattingEnabled = true;
            this.outputCodecDropdown.Location = new System.Drawing.Point(191, 230);
            this.outputCodecDropdown.Name = "outputCodecDropdown";
            this.outputCodecDropdown.Size = new System.Drawing.Size(173, 27);
            this.outputCodecDropdown.TabIndex = 15;
            this.outputCodecDropdown.Text = "Codec";
            this.outputCodecDropdown.SelectedIndexChanged += new System.EventHandler(this.outputCodecDropdown_SelectedIndexChanged);

            // outputBitRateDropdown
            this.outputBitRateDropdown.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputBitRateDropdown.FormattingEnabled = true;
            this.outputBitRateDropdown.Location = new System.Drawing.Point(191, 263);
            this.outputBitRateDropdown.Name = "outputBitRateDropdown";
            this.outputBitRateDropdown.Size = new System.Drawing.Size(173, 27);
            this.outputBitRateDropdown.TabIndex = 16;
            this.outputBitRateDropdown.Text = "Bit Rate";

            // outputBitDepthDropdown
            this.outputBitDepthDropdown.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputBitDepthDropdown.FormattingEnabled = true;
            this.outputBitDepthDropdown.Location = new System.Drawing.Point(10, 263);
            this.outputBitDepthDropdown.Name = "outputBitDepthDropdown";
            this.outputBitDepthDropdown.Size = new System.Drawing.Size(173, 27);
            this.outputBitDepthDropdown.TabIndex = 17;
            this.outputBitDepthDropdown.Text = "Bit Depth";

            // outputFrequencyDropdown
            this.outputFrequencyDropdown.Font = new System.Drawing.Font("Roboto", 12F);
            this.outputFrequencyDropdown.FormattingEnabled = true;
            this.outputFrequencyDropdown.Location = new System.Drawing.Point(370, 263);
            this.outputFrequencyDropdown.Name = "outputFrequencyDropdown";
            this.outputFrequencyDropdown.Size = new System.Drawing.Size(173, 27);
            this.outputFrequencyDropdown.TabIndex = 18;
            this.outputFrequencyDropdown.Text = "Frequency";
        

            // Form3
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 443);
            this.Controls.Add(this.outputFrequencyDropdown);
            this.Controls.Add(this.outputBitDepthDropdown);
            this.Controls.Add(this.outputBitRateDropdown);
            this.Controls.Add(this.outputCodecDropdown);
            this.Controls.Add(this.outputFileDropdown);
            this.Controls.Add(this.audioFinalButton);
            this.Controls.Add(this.outputBrowseButton);
            this.Controls.Add(this.inputBrowseButton);
            this.Controls.Add(this.outputPathTextBox);
            this.Controls.Add(this.inputPathTextBox);
            this.Controls.Add(this.mainTitle);
            this.Name = "Form3";
            this.Text = "Form3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
