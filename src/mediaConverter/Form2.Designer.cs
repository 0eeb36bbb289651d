namespace mediaConverter
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            mainTitle = new Label();
            inputPathTextBox = new TextBox();
            outputPathTextBox = new TextBox();
            outputBrowseButton = new Button();
            imageFinalButton = new Button();
            outputDropdown = new ComboBox();
            inputBrowseButton = new Button();
            SuspendLayout();
            // 
            // mainTitle
            // 
            mainTitle.AutoSize = true;
            mainTitle.Font = new Font("Roboto Bk", 48F);
            mainTitle.Location = new Point(12, 21);
            mainTitle.Name = "mainTitle";
            mainTitle.Size = new Size(507, 77);
            mainTitle.TabIndex = 1;
            mainTitle.Text = "Image Converter";
            // 
            // inputPathTextBox
            // 
            inputPathTextBox.Font = new Font("Roboto", 12F);
            inputPathTextBox.Location = new Point(12, 112);
            inputPathTextBox.Name = "inputPathTextBox";
            inputPathTextBox.PlaceholderText = "Input Path...";
            inputPathTextBox.Size = new Size(353, 27);
            inputPathTextBox.TabIndex = 2;
            // 
            // outputPathTextBox
            // 
            outputPathTextBox.Font = new Font("Roboto", 12F);
            outputPathTextBox.Location = new Point(12, 199);
            outputPathTextBox.Name = "outputPathTextBox";
            outputPathTextBox.PlaceholderText = "Output Path...";
            outputPathTextBox.Size = new Size(353, 27);
            outputPathTextBox.TabIndex = 2;
            // 
            // outputBrowseButton
            // 
            outputBrowseButton.Font = new Font("Roboto", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            outputBrowseButton.Location = new Point(371, 198);
            outputBrowseButton.Name = "outputBrowseButton";
            outputBrowseButton.Size = new Size(113, 27);
            outputBrowseButton.TabIndex = 3;
            outputBrowseButton.Text = "Browse";
            outputBrowseButton.UseVisualStyleBackColor = true;
            outputBrowseButton.Click += outputBrowseButton_Click;
            // 
            // imageFinalButton
            // 
            imageFinalButton.Font = new Font("Roboto", 18F);
            imageFinalButton.Location = new Point(12, 288);
            imageFinalButton.Name = "imageFinalButton";
            imageFinalButton.Size = new Size(163, 49);
            imageFinalButton.TabIndex = 5;
            imageFinalButton.Text = "Convert";
            imageFinalButton.UseVisualStyleBackColor = true;
            imageFinalButton.Click += imageFinalButton_Click;
            // 
            // outputDropdown
            // 
            outputDropdown.Font = new Font("Roboto", 12F);
            outputDropdown.FormattingEnabled = true;
            outputDropdown.Location = new Point(12, 232);
            outputDropdown.Name = "outputDropdown";
            outputDropdown.Size = new Size(234, 27);
            outputDropdown.TabIndex = 6;
            outputDropdown.Text = "File Type";
            outputDropdown.SelectedIndexChanged += outputDropdown_SelectedIndexChanged;
            // 
            // inputBrowseButton
            // 
            inputBrowseButton.Font = new Font("Roboto", 12F);
            inputBrowseButton.Location = new Point(371, 111);
            inputBrowseButton.Name = "inputBrowseButton";
            inputBrowseButton.Size = new Size(113, 27);
            inputBrowseButton.TabIndex = 3;
            inputBrowseButton.Text = "Browse";
            inputBrowseButton.UseVisualStyleBackColor = true;
            inputBrowseButton.Click += inputBrowseButton_Click;
            // 
            // Form2
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(535, 450);
            Controls.Add(outputDropdown);
            Controls.Add(imageFinalButton);
            Controls.Add(outputBrowseButton);
            Controls.Add(inputBrowseButton);
            Controls.Add(outputPathTextBox);
            Controls.Add(inputPathTextBox);
            Controls.Add(mainTitle);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form2";
            Text = "Image Converter";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label mainTitle;
        private TextBox inputPathTextBox;
        private TextBox outputPathTextBox;
        private Button outputBrowseButton;
        private Button imageFinalButton;
        private ComboBox outputDropdown;
        private Button inputBrowseButton;
    }
}
