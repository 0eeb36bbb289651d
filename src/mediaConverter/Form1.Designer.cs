namespace mediaConverter
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            mainTitle = new Label();
            linkLabel1 = new LinkLabel();
            linkLabel2 = new LinkLabel();
            convertImageButton = new Button();
            convertAudioButton = new Button();
            convertVideoButton = new Button();
            SuspendLayout();
            // 
            // mainTitle
            // 
            mainTitle.AutoSize = true;
            mainTitle.Font = new Font("Roboto Bk", 48F);
            mainTitle.Location = new Point(152, 22);
            mainTitle.Name = "mainTitle";
            mainTitle.Size = new Size(507, 77);
            mainTitle.TabIndex = 0;
            mainTitle.Text = "Media Converter";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(9, 426);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(172, 15);
            linkLabel1.TabIndex = 1;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "https://www.author-site.example";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new Point(672, 426);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(116, 15);
            linkLabel2.TabIndex = 2;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "Powered By FFMPEG";
            linkLabel2.LinkClicked += linkLabel2_LinkClicked;
            // 
            // convertImageButton
            // 
            convertImageButton.Font = new Font("Roboto", 18F, FontStyle.Bold);
            convertImageButton.Location = new Point(282, 123);
            convertImageButton.Name = "convertImageButton";
            convertImageButton.Size = new Size(233, 64);
            convertImageButton.TabIndex = 3;
            convertImageButton.Text = "Image Converter";
            convertImageButton.UseVisualStyleBackColor = true;
            convertImageButton.Click += convertImageButton_Click;
            // 
            // convertAudioButton
            // 
            convertAudioButton.Font = new Font("Roboto", 18F, FontStyle.Bold);
            convertAudioButton.Location = new Point(282, 193);
            convertAudioButton.Name = "convertAudioButton";
            convertAudioButton.Size = new Size(233, 64);
            convertAudioButton.TabIndex = 4;
            convertAudioButton.Text = "Audio Converter";
            convertAudioButton.UseVisualStyleBackColor = true;
            convertAudioButton.Click += convertAudioButton_Click;
            // 
            // convertVideoButton
            // 
            convertVideoButton.Font = new Font("Roboto", 18F, FontStyle.Bold);
            convertVideoButton.Location = new Point(282, 263);
            convertVideoButton.Name = "convertVideoButton";
            convertVideoButton.Size = new Size(233, 64);
            convertVideoButton.TabIndex = 5;
            convertVideoButton.Text = "Video Converter";
            convertVideoButton.UseVisualStyleBackColor = true;
            convertVideoButton.Click += convertVideoButton_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(convertVideoButton);
            Controls.Add(convertAudioButton);
            Controls.Add(convertImageButton);
            Controls.Add(linkLabel2);
            Controls.Add(linkLabel1);
            Controls.Add(mainTitle);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Media Converter";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label mainTitle;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Button convertImageButton;
        private Button convertAudioButton;
        private Button convertVideoButton;
    }
}
