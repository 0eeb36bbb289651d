/*
 * Edits a private copy of AppSettings: the app name plus watermark source, text, font, colour,
 * opacity, size, margin and position. The settings constructor copies the caller's object, fills
 * the font list, wires events and then pushes the copy into the controls with change handlers
 * muted. After that, every edit reads all controls back into the copy, validates a clone with the
 * watermark forced on, and renders a 640x360 preview. Save validates the real copy, persists it
 * and sets DialogResult.OK. Export writes the watermark bitmap as a PNG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace MediaForge;

internal class SettingsForm : Form
{
    /// <summary>
    /// Set while LoadSettingsIntoControls fills the controls. Without it, each assignment would
    /// raise SettingsValueChanged, whose ReadControlsIntoSettings would overwrite the working copy
    /// with half-loaded control values.
    /// </summary>
    private bool _loadingControls;
    private System.ComponentModel.IContainer components = null;
    private Panel headerPanel;
    private Label descriptionLabel;
    private Label titleLabel;
    private Panel leftPanel;
    private Label brandingSectionLabel;
    private Label appNameLabel;
    private TextBox appNameTextBox;
    private Label watermarkSectionLabel;
    private CheckBox watermarkEnabledCheckBox;
    private Label watermarkStateLabel;
    private Label watermarkSourceLabel;
    private ComboBox watermarkSourceComboBox;
    private Label imageLabel;
    private TextBox imagePathTextBox;
    private Button browseImageButton;
    private CheckBox useAppNameCheckBox;
    private Label watermarkTextLabel;
    private TextBox watermarkTextBox;
    private Label fontLabel;
    private ComboBox fontComboBox;
    private Label fontSizeLabel;
    private NumericUpDown fontSizeNumeric;
    private CheckBox boldCheckBox;
    private Label colorLabel;
    private Button colorButton;
    private Label opacityLabel;
    private NumericUpDown opacityNumeric;
    private Label watermarkSizeLabel;
    private NumericUpDown watermarkSizeNumeric;
    private Label marginLabel;
    private NumericUpDown marginNumeric;
    private Label positionLabel;
    private ComboBox positionComboBox;
    private Panel rightPanel;
    private Label previewLabel;
    private PictureBox previewPictureBox;
    private Label previewStatusLabel;
    private Label configPathLabel;
    private TextBox configPathTextBox;
    private Label configHelpLabel;
    private Label audioNoteLabel;
    private Button exportWatermarkButton;
    private Panel footerPanel;
    private Button resetButton;
    private Button cancelButton;
    private Button saveButton;
    private OpenFileDialog watermarkImageDialog;
    private SaveFileDialog watermarkSaveDialog;
    private ColorDialog watermarkColorDialog;

    /// <summary>
    /// Returns a new clone on each read, so callers cannot change the form's copy. RefreshPreview
    /// writes control values into that copy, so after Cancel it can still hold unsaved edits.
    /// </summary>
    public AppSettings SavedSettings => _workingSettings.Clone();

    /// <summary>
    /// Only the parameterless constructor keeps these defaults; the settings constructor replaces
    /// them.
    /// </summary>
    private AppSettings _workingSettings = AppSettings.CreateDefaults();

    /// <summary>
    /// Builds the controls only: no fonts, events or loaded values, so the controls show their
    /// designer values and do not react to edits.
    /// </summary>
    public SettingsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fonts load before the values so the font text can match a list item. Events are wired before
    /// loading, which is why _loadingControls is needed.
    /// </summary>
    internal SettingsForm(AppSettings currentSettings) : this()
    {
        _workingSettings = currentSettings.Clone();
        LoadAvailableFonts();
        WireEvents();
        LoadSettingsIntoControls();
    }

    private void WireEvents()
    {
        watermarkEnabledCheckBox.CheckedChanged += SettingsValueChanged;
        watermarkSourceComboBox.SelectedIndexChanged += SettingsValueChanged;
        useAppNameCheckBox.CheckedChanged += SettingsValueChanged;
        appNameTextBox.TextChanged += SettingsValueChanged;
        watermarkTextBox.TextChanged += SettingsValueChanged;
        fontComboBox.SelectedIndexChanged += SettingsValueChanged;
        // TextChanged also catches typed font names; picking an item can raise both events and
        // refresh twice.
        fontComboBox.TextChanged += SettingsValueChanged;
        fontSizeNumeric.ValueChanged += SettingsValueChanged;
        boldCheckBox.CheckedChanged += SettingsValueChanged;
        opacityNumeric.ValueChanged += SettingsValueChanged;
        watermarkSizeNumeric.ValueChanged += SettingsValueChanged;
        positionComboBox.SelectedIndexChanged += SettingsValueChanged;
        marginNumeric.ValueChanged += SettingsValueChanged;
        browseImageButton.Click += BrowseImageClicked;
        colorButton.Click += ChooseColorClicked;
        exportWatermarkButton.Click += ExportWatermarkClicked;
        resetButton.Click += ResetClicked;
        saveButton.Click += SaveClicked;
        cancelButton.Click += (_, _) => DialogResult = DialogResult.Cancel;
        // Disposes the last preview bitmap; SetPreview disposes each earlier one.
        FormClosed += (_, _) => previewPictureBox.Image?.Dispose();
    }

    /// <summary>
    /// Sorts names case-insensitively by the current culture. On failure the list stays empty, but
    /// the combo is not DropDownList, so typed names still work.
    /// </summary>
    private void LoadAvailableFonts()
    {
        try
        {
            using var fonts = new InstalledFontCollection();
            fontComboBox.Items.AddRange(fonts.Families
                .Select(family => family.Name)
                .OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase)
                .Cast<object>()
                .ToArray());
        }
        catch (Exception ex)
        {
            AppLog.Write("Could not enumerate fonts: " + ex.Message);
        }
    }

    private void LoadSettingsIntoControls()
    {
        _loadingControls = true;
        try
        {
            var watermark = _workingSettings.Watermark;
            appNameTextBox.Text = _workingSettings.AppName;
            watermarkEnabledCheckBox.Checked = watermark.Enabled;
            watermarkSourceComboBox.SelectedItem = watermark.SourceType;
            // An unknown SourceType leaves the index at -1, so the first item, "Text", is chosen
            // instead.
            if (watermarkSourceComboBox.SelectedIndex < 0) watermarkSourceComboBox.SelectedIndex = 0;
            useAppNameCheckBox.Checked = watermark.UseAppNameAsText;
            watermarkTextBox.Text = watermark.Text;
            imagePathTextBox.Text = watermark.ImagePath;
            fontComboBox.Text = watermark.FontFamily;
            // Clamps to the control's range, e.g. a stored FontSize of 200 becomes 120; assigning
            // an out-of-range Value would throw.
            fontSizeNumeric.Value = DecimalInRange((decimal)watermark.FontSize, fontSizeNumeric.Minimum, fontSizeNumeric.Maximum);
            boldCheckBox.Checked = watermark.Bold;
            opacityNumeric.Value = DecimalInRange(watermark.OpacityPercent, opacityNumeric.Minimum, opacityNumeric.Maximum);
            watermarkSizeNumeric.Value = DecimalInRange(watermark.SizePercent, watermarkSizeNumeric.Minimum, watermarkSizeNumeric.Maximum);
            positionComboBox.SelectedItem = watermark.Position;
            // An unknown Position falls back to the last item, "Bottom right", so the item order
            // set in InitializeComponent matters.
            if (positionComboBox.SelectedIndex < 0) positionComboBox.SelectedIndex = positionComboBox.Items.Count - 1;
            marginNumeric.Value = DecimalInRange(watermark.MarginPixels, marginNumeric.Minimum, marginNumeric.Maximum);
            // Goes through UpdateColorButton, so the button text holds the normalised #RRGGBB
            // string that ReadControlsIntoSettings reads back.
            UpdateColorButton(watermark.TextColor);
            configPathTextBox.Text = AppSettings.UserConfigPath;
        }
        finally
        {
            _loadingControls = false;
        }

        // Runs once here because the per-control handlers were muted during loading.
        UpdateControlAvailability();
        RefreshPreview();
    }

    /// <summary>
    /// The app name, image path and font are trimmed, but the watermark text is not. The colour is
    /// taken from the button caption, so the caption acts as the colour store.
    /// </summary>
    private void ReadControlsIntoSettings()
    {
        _workingSettings.AppName = appNameTextBox.Text.Trim();
        var watermark = _workingSettings.Watermark;
        watermark.Enabled = watermarkEnabledCheckBox.Checked;
        watermark.SourceType = watermarkSourceComboBox.Text;
        watermark.UseAppNameAsText = useAppNameCheckBox.Checked;
        watermark.Text = watermarkTextBox.Text;
        watermark.ImagePath = imagePathTextBox.Text.Trim();
        watermark.FontFamily = fontComboBox.Text.Trim();
        watermark.FontSize = (float)fontSizeNumeric.Value;
        watermark.Bold = boldCheckBox.Checked;
        watermark.TextColor = colorButton.Text;
        watermark.OpacityPercent = (int)opacityNumeric.Value;
        watermark.SizePercent = (int)watermarkSizeNumeric.Value;
        watermark.Position = positionComboBox.Text;
        watermark.MarginPixels = (int)marginNumeric.Value;
    }

    private void SettingsValueChanged(object sender, EventArgs e)
    {
        if (_loadingControls) return;
        UpdateControlAvailability();
        RefreshPreview();
    }

    /// <summary>
    /// Matches the exact combo item strings; "Image + Text" enables both groups. The text box is
    /// also disabled while the app name is used as text.
    /// </summary>
    private void UpdateControlAvailability()
    {
        var source = watermarkSourceComboBox.Text;
        bool usesText = source is "Text" or "Image + Text";
        bool usesImage = source is "Image" or "Image + Text";

        useAppNameCheckBox.Enabled = usesText;
        watermarkTextBox.Enabled = usesText && !useAppNameCheckBox.Checked;
        fontComboBox.Enabled = usesText;
        fontSizeNumeric.Enabled = usesText;
        boldCheckBox.Enabled = usesText;
        colorButton.Enabled = usesText;
        imagePathTextBox.Enabled = usesImage;
        browseImageButton.Enabled = usesImage;
        watermarkStateLabel.Text = watermarkEnabledCheckBox.Checked ? "ENABLED FOR VIDEO AND IMAGE OUTPUTS" : "OFF — CONVERSIONS ARE NOT MARKED";
        watermarkStateLabel.ForeColor = watermarkEnabledCheckBox.Checked ? Color.FromArgb(101, 220, 164) : Color.FromArgb(148, 163, 184);
    }

    /// <summary>
    /// Writes the controls into the working copy as a side effect. The clone has Enabled forced
    /// true so settings are checked and previewed even while the watermark is off. Exceptions go to
    /// the status label instead of escaping the event handler.
    /// </summary>
    private void RefreshPreview()
    {
        try
        {
            ReadControlsIntoSettings();
            var previewSettings = _workingSettings.Clone();
            previewSettings.Watermark.Enabled = true;
            if (!WatermarkRenderer.TryValidate(previewSettings, out var error))
            {
                SetPreview(null, error);
                return;
            }

            var preview = WatermarkRenderer.CreateOutputPreview(previewSettings, 640, 360);
            SetPreview(preview, watermarkEnabledCheckBox.Checked
                ? "Output preview showing the selected size, opacity and position."
                : "Preview only. Enable the watermark to apply it during conversion.");
        }
        catch (Exception ex)
        {
            SetPreview(null, ex.Message);
        }
    }

    private void SetPreview(Image image, string message)
    {
        // Assigns the new image before disposing the old one, so the PictureBox never holds a
        // disposed image.
        var oldImage = previewPictureBox.Image;
        previewPictureBox.Image = image;
        oldImage?.Dispose();
        previewStatusLabel.Text = message;
    }

    private void BrowseImageClicked(object sender, EventArgs e)
    {
        if (watermarkImageDialog.ShowDialog(this) != DialogResult.OK) return;
        imagePathTextBox.Text = watermarkImageDialog.FileName;
        // imagePathTextBox.TextChanged is not wired, so the preview must be refreshed here
        // explicitly.
        RefreshPreview();
    }

    private void ChooseColorClicked(object sender, EventArgs e)
    {
        // Seeds the dialog with the current colour.
        watermarkColorDialog.Color = WatermarkRenderer.ParseHtmlColor(colorButton.Text);
        if (watermarkColorDialog.ShowDialog(this) != DialogResult.OK) return;
        var color = watermarkColorDialog.Color;
        // Keeps only RGB; the dialog's alpha is dropped, e.g. (32,32,32) becomes "#202020". Button
        // caption changes are not wired, so refresh explicitly.
        UpdateColorButton($"#{color.R:X2}{color.G:X2}{color.B:X2}");
        RefreshPreview();
    }

    /// <summary>
    /// Validates before showing the save dialog, so no path is asked for invalid settings. Enabled
    /// is forced true, as in the preview.
    /// </summary>
    private void ExportWatermarkClicked(object sender, EventArgs e)
    {
        ReadControlsIntoSettings();
        var exportSettings = _workingSettings.Clone();
        exportSettings.Watermark.Enabled = true;
        if (!WatermarkRenderer.TryValidate(exportSettings, out var error))
        {
            MessageBox.Show(this, error, "Watermark settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (watermarkSaveDialog.ShowDialog(this) != DialogResult.OK) return;

        try
        {
            // The using block disposes the bitmap even if Save throws; errors are shown in a
            // message box.
            using var bitmap = WatermarkRenderer.CreateBitmap(exportSettings);
            bitmap.Save(watermarkSaveDialog.FileName, ImageFormat.Png);
            previewStatusLabel.Text = "Watermark bitmap saved: " + watermarkSaveDialog.FileName;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message, "Could not export watermark", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void UpdateColorButton(string html)
    {
        var color = WatermarkRenderer.ParseHtmlColor(html);
        colorButton.Text = $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        colorButton.BackColor = color;
        // GetBrightness is HSL lightness: #202020 gives (32+32)/2/255 ≈ 0.125, below 0.5, so the
        // caption is white.
        colorButton.ForeColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
    }

    /// <summary>
    /// Loads the package defaults, not CreateDefaults. Nothing is written until Save.
    /// </summary>
    private void ResetClicked(object sender, EventArgs e)
    {
        if (MessageBox.Show(this, "Reset the application name and all watermark options to the package defaults?", "Reset settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
        _workingSettings = AppSettings.LoadPackageDefaults();
        LoadSettingsIntoControls();
    }

    /// <summary>
    /// The name check comes first, then TryValidate with the user's own Enabled value (not forced
    /// on, unlike the preview). Any failure keeps the dialog open. Setting DialogResult.OK closes
    /// it only after Save succeeds.
    /// </summary>
    private void SaveClicked(object sender, EventArgs e)
    {
        ReadControlsIntoSettings();
        if (string.IsNullOrWhiteSpace(_workingSettings.AppName))
        {
            MessageBox.Show(this, "Enter an application name.", "Application name required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            appNameTextBox.Focus();
            return;
        }

        if (!WatermarkRenderer.TryValidate(_workingSettings, out var error))
        {
            MessageBox.Show(this, error, "Watermark settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        try
        {
            _workingSettings.Save();
            var watermark = _workingSettings.Watermark;
            AppLog.Write($"Settings saved. Watermark enabled: {watermark.Enabled}; type: {watermark.SourceType}; opacity: {watermark.OpacityPercent}%; size: {watermark.SizePercent}%; position: {watermark.Position}.");
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            AppLog.Write("Could not save settings: " + ex);
            MessageBox.Show(this, ex.Message, "Could not save settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Clamps into [minimum, maximum], e.g. (0, 5, 60) gives 5.
    /// </summary>
    private static decimal DecimalInRange(decimal value, decimal minimum, decimal maximum)
    {
        return Math.Min(maximum, Math.Max(minimum, value));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the control ranges that loading clamps to: font size 8–120, opacity 5–100, size 5–60,
    /// margin 0–300. It also sets starting values, which the settings constructor overwrites.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        headerPanel = new Panel();
        descriptionLabel = new Label();
        titleLabel = new Label();
        leftPanel = new Panel();
        positionComboBox = new ComboBox();
        positionLabel = new Label();
        marginNumeric = new NumericUpDown();
        marginLabel = new Label();
        watermarkSizeNumeric = new NumericUpDown();
        watermarkSizeLabel = new Label();
        opacityNumeric = new NumericUpDown();
        opacityLabel = new Label();
        watermarkColorDialog = new ColorDialog();
        colorButton = new Button();
        colorLabel = new Label();
        boldCheckBox = new CheckBox();
        fontSizeNumeric = new NumericUpDown();
        fontSizeLabel = new Label();
        fontComboBox = new ComboBox();
        fontLabel = new Label();
        watermarkTextBox = new TextBox();
        watermarkTextLabel = new Label();
        useAppNameCheckBox = new CheckBox();
        browseImageButton = new Button();
        imagePathTextBox = new TextBox();
        imageLabel = new Label();
        watermarkSourceComboBox = new ComboBox();
        watermarkSourceLabel = new Label();
        watermarkStateLabel = new Label();
        watermarkEnabledCheckBox = new CheckBox();
        watermarkSectionLabel = new Label();
        appNameTextBox = new TextBox();
        appNameLabel = new Label();
        brandingSectionLabel = new Label();
        rightPanel = new Panel();
        exportWatermarkButton = new Button();
        watermarkSaveDialog = new SaveFileDialog();
        audioNoteLabel = new Label();
        configHelpLabel = new Label();
        configPathTextBox = new TextBox();
        configPathLabel = new Label();
        previewStatusLabel = new Label();
        previewPictureBox = new PictureBox();
        previewLabel = new Label();
        footerPanel = new Panel();
        resetButton = new Button();
        cancelButton = new Button();
        saveButton = new Button();
        watermarkImageDialog = new OpenFileDialog();

        headerPanel.SuspendLayout();
        leftPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)marginNumeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)watermarkSizeNumeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)opacityNumeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fontSizeNumeric).BeginInit();
        rightPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)previewPictureBox).BeginInit();
        footerPanel.SuspendLayout();
        SuspendLayout();

        // headerPanel
        headerPanel.BackColor = Color.FromArgb(16, 23, 35);
        headerPanel.Controls.Add(descriptionLabel);
        headerPanel.Controls.Add(titleLabel);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = "headerPanel";
        headerPanel.Padding = new Padding(24, 16, 24, 12);
        headerPanel.Size = new Size(900, 82);
        headerPanel.TabIndex = 0;

        // descriptionLabel
        descriptionLabel.AutoSize = true;
        descriptionLabel.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point);
        descriptionLabel.ForeColor = Color.FromArgb(148, 163, 184);
        descriptionLabel.Location = new Point(26, 50);
        descriptionLabel.Name = "descriptionLabel";
        descriptionLabel.Size = new Size(509, 17);
        descriptionLabel.TabIndex = 1;
        descriptionLabel.Text = "Personalize this copy of the application and build an optional visual watermark.";

        // titleLabel
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold, GraphicsUnit.Point);
        titleLabel.ForeColor = Color.White;
        titleLabel.Location = new Point(23, 13);
        titleLabel.Name = "titleLabel";
        titleLabel.Size = new Size(227, 32);
        titleLabel.TabIndex = 0;
        titleLabel.Text = "APPLICATION SETTINGS";

        // leftPanel
        leftPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        leftPanel.AutoScroll = true;
        leftPanel.BackColor = Color.FromArgb(20, 27, 40);
        leftPanel.BorderStyle = BorderStyle.FixedSingle;
        leftPanel.Controls.Add(positionComboBox);
        leftPanel.Controls.Add(positionLabel);
        leftPanel.Controls.Add(marginNumeric);
        leftPanel.Controls.Add(marginLabel);
        leftPanel.Controls.Add(watermarkSizeNumeric);
        leftPanel.Controls.Add(watermarkSizeLabel);
        leftPanel.Controls.Add(opacityNumeric);
        leftPanel.Controls.Add(opacityLabel);
        leftPanel.Controls.Add(colorButton);
        leftPanel.Controls.Add(colorLabel);
        leftPanel.Controls.Add(boldCheckBox);
        leftPanel.Controls.Add(fontSizeNumeric);
        leftPanel.Controls.Add(fontSizeLabel);
        leftPanel.Controls.Add(fontComboBox);
        leftPanel.Controls.Add(fontLabel);
        leftPanel.Controls.Add(watermarkTextBox);
        leftPanel.Controls.Add(watermarkTextLabel);
        leftPanel.Controls.Add(useAppNameCheckBox);
        leftPanel.Controls.Add(browseImageButton);
        leftPanel.Controls.Add(imagePathTextBox);
        leftPanel.Controls.Add(imageLabel);
        leftPanel.Controls.Add(watermarkSourceComboBox);
        leftPanel.Controls.Add(watermarkSourceLabel);
        leftPanel.Controls.Add(watermarkStateLabel);
        leftPanel.Controls.Add(watermarkEnabledCheckBox);
        leftPanel.Controls.Add(watermarkSectionLabel);
        leftPanel.Controls.Add(appNameTextBox);
        leftPanel.Controls.Add(appNameLabel);
        leftPanel.Controls.Add(brandingSectionLabel);
        leftPanel.Location = new Point(20, 98);
        leftPanel.Name = "leftPanel";
        leftPanel.Size = new Size(420, 523);
        leftPanel.TabIndex = 1;

        // positionComboBox
        positionComboBox.BackColor = Color.FromArgb(25, 34, 49);
        positionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        positionComboBox.ForeColor = Color.White;
        positionComboBox.FormattingEnabled = true;
        positionComboBox.Items.AddRange(new object[] { "Top left", "Top center", "Top right", "Middle left", "Center", "Middle right", "Bottom left", "Bottom center", "Bottom right" });
        positionComboBox.Location = new Point(210, 482);
        positionComboBox.Name = "positionComboBox";
        positionComboBox.Size = new Size(187, 23);
        positionComboBox.TabIndex = 28;

        // positionLabel
        positionLabel.AutoSize = true;
        positionLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        positionLabel.ForeColor = Color.FromArgb(148, 163, 184);
        positionLabel.Location = new Point(208, 462);
        positionLabel.Name = "positionLabel";
        positionLabel.Size = new Size(58, 15);
        positionLabel.TabIndex = 27;
        positionLabel.Text = "POSITION";

        // marginNumeric
        marginNumeric.BackColor = Color.FromArgb(25, 34, 49);
        marginNumeric.ForeColor = Color.White;
        marginNumeric.Location = new Point(144, 482);
        marginNumeric.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
        marginNumeric.Name = "marginNumeric";
        marginNumeric.Size = new Size(54, 23);
        marginNumeric.TabIndex = 26;
        marginNumeric.TextAlign = HorizontalAlignment.Center;
        marginNumeric.Value = new decimal(new int[] { 24, 0, 0, 0 });

        // marginLabel
        marginLabel.AutoSize = true;
        marginLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        marginLabel.ForeColor = Color.FromArgb(148, 163, 184);
        marginLabel.Location = new Point(141, 462);
        marginLabel.Name = "marginLabel";
        marginLabel.Size = new Size(50, 15);
        marginLabel.TabIndex = 25;
        marginLabel.Text = "MARGIN";

        // watermarkSizeNumeric
        watermarkSizeNumeric.BackColor = Color.FromArgb(25, 34, 49);
        watermarkSizeNumeric.ForeColor = Color.White;
        watermarkSizeNumeric.Location = new Point(77, 482);
        watermarkSizeNumeric.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
        watermarkSizeNumeric.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        watermarkSizeNumeric.Name = "watermarkSizeNumeric";
        watermarkSizeNumeric.Size = new Size(54, 23);
        watermarkSizeNumeric.TabIndex = 24;
        watermarkSizeNumeric.TextAlign = HorizontalAlignment.Center;
        watermarkSizeNumeric.Value = new decimal(new int[] { 24, 0, 0, 0 });

        // watermarkSizeLabel
        watermarkSizeLabel.AutoSize = true;
        watermarkSizeLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkSizeLabel.ForeColor = Color.FromArgb(148, 163, 184);
        watermarkSizeLabel.Location = new Point(74, 462);
        watermarkSizeLabel.Name = "watermarkSizeLabel";
        watermarkSizeLabel.Size = new Size(49, 15);
        watermarkSizeLabel.TabIndex = 23;
        watermarkSizeLabel.Text = "SIZE %";

        // opacityNumeric
        opacityNumeric.BackColor = Color.FromArgb(25, 34, 49);
        opacityNumeric.ForeColor = Color.White;
        opacityNumeric.Location = new Point(12, 482);
        opacityNumeric.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        opacityNumeric.Name = "opacityNumeric";
        opacityNumeric.Size = new Size(54, 23);
        opacityNumeric.TabIndex = 22;
        opacityNumeric.TextAlign = HorizontalAlignment.Center;
        opacityNumeric.Value = new decimal(new int[] { 70, 0, 0, 0 });

        // opacityLabel
        opacityLabel.AutoSize = true;
        opacityLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        opacityLabel.ForeColor = Color.FromArgb(148, 163, 184);
        opacityLabel.Location = new Point(9, 462);
        opacityLabel.Name = "opacityLabel";
        opacityLabel.Size = new Size(57, 15);
        opacityLabel.TabIndex = 21;
        opacityLabel.Text = "OPACITY";

        // colorButton
        colorButton.BackColor = Color.White;
        colorButton.FlatStyle = FlatStyle.Flat;
        colorButton.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold, GraphicsUnit.Point);
        colorButton.ForeColor = Color.Black;
        colorButton.Location = new Point(282, 425);
        colorButton.Name = "colorButton";
        colorButton.Size = new Size(115, 27);
        colorButton.TabIndex = 20;
        colorButton.Text = "#FFFFFF";
        colorButton.UseVisualStyleBackColor = false;

        // colorLabel
        colorLabel.AutoSize = true;
        colorLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        colorLabel.ForeColor = Color.FromArgb(148, 163, 184);
        colorLabel.Location = new Point(279, 405);
        colorLabel.Name = "colorLabel";
        colorLabel.Size = new Size(39, 15);
        colorLabel.TabIndex = 19;
        colorLabel.Text = "COLOR";

        // boldCheckBox
        boldCheckBox.AutoSize = true;
        boldCheckBox.Checked = true;
        boldCheckBox.CheckState = CheckState.Checked;
        boldCheckBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        boldCheckBox.ForeColor = Color.FromArgb(177, 190, 209);
        boldCheckBox.Location = new Point(213, 429);
        boldCheckBox.Name = "boldCheckBox";
        boldCheckBox.Size = new Size(50, 19);
        boldCheckBox.TabIndex = 18;
        boldCheckBox.Text = "Bold";
        boldCheckBox.UseVisualStyleBackColor = true;

        // fontSizeNumeric
        fontSizeNumeric.BackColor = Color.FromArgb(25, 34, 49);
        fontSizeNumeric.ForeColor = Color.White;
        fontSizeNumeric.Location = new Point(145, 426);
        fontSizeNumeric.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        fontSizeNumeric.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
        fontSizeNumeric.Name = "fontSizeNumeric";
        fontSizeNumeric.Size = new Size(54, 23);
        fontSizeNumeric.TabIndex = 17;
        fontSizeNumeric.TextAlign = HorizontalAlignment.Center;
        fontSizeNumeric.Value = new decimal(new int[] { 44, 0, 0, 0 });

        // fontSizeLabel
        fontSizeLabel.AutoSize = true;
        fontSizeLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        fontSizeLabel.ForeColor = Color.FromArgb(148, 163, 184);
        fontSizeLabel.Location = new Point(143, 405);
        fontSizeLabel.Name = "fontSizeLabel";
        fontSizeLabel.Size = new Size(31, 15);
        fontSizeLabel.TabIndex = 16;
        fontSizeLabel.Text = "SIZE";

        // fontComboBox
        fontComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        fontComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        fontComboBox.BackColor = Color.FromArgb(25, 34, 49);
        fontComboBox.ForeColor = Color.White;
        fontComboBox.FormattingEnabled = true;
        fontComboBox.Location = new Point(12, 426);
        fontComboBox.Name = "fontComboBox";
        fontComboBox.Size = new Size(121, 23);
        fontComboBox.TabIndex = 15;
        fontComboBox.Text = "Segoe UI";

        // fontLabel
        fontLabel.AutoSize = true;
        fontLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        fontLabel.ForeColor = Color.FromArgb(148, 163, 184);
        fontLabel.Location = new Point(9, 405);
        fontLabel.Name = "fontLabel";
        fontLabel.Size = new Size(36, 15);
        fontLabel.TabIndex = 14;
        fontLabel.Text = "FONT";

        // watermarkTextBox
        watermarkTextBox.BackColor = Color.FromArgb(25, 34, 49);
        watermarkTextBox.BorderStyle = BorderStyle.FixedSingle;
        watermarkTextBox.ForeColor = Color.White;
        watermarkTextBox.Location = new Point(12, 369);
        watermarkTextBox.Name = "watermarkTextBox";
        watermarkTextBox.Size = new Size(385, 23);
        watermarkTextBox.TabIndex = 13;
        watermarkTextBox.Text = "MediaConverter";

        // watermarkTextLabel
        watermarkTextLabel.AutoSize = true;
        watermarkTextLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkTextLabel.ForeColor = Color.FromArgb(148, 163, 184);
        watermarkTextLabel.Location = new Point(9, 349);
        watermarkTextLabel.Name = "watermarkTextLabel";
        watermarkTextLabel.Size = new Size(105, 15);
        watermarkTextLabel.TabIndex = 12;
        watermarkTextLabel.Text = "WATERMARK TEXT";

        // useAppNameCheckBox
        useAppNameCheckBox.AutoSize = true;
        useAppNameCheckBox.Checked = true;
        useAppNameCheckBox.CheckState = CheckState.Checked;
        useAppNameCheckBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        useAppNameCheckBox.ForeColor = Color.FromArgb(177, 190, 209);
        useAppNameCheckBox.Location = new Point(12, 322);
        useAppNameCheckBox.Name = "useAppNameCheckBox";
        useAppNameCheckBox.Size = new Size(158, 19);
        useAppNameCheckBox.TabIndex = 11;
        useAppNameCheckBox.Text = "Use the application name";
        useAppNameCheckBox.UseVisualStyleBackColor = true;

        // browseImageButton
        browseImageButton.BackColor = Color.FromArgb(38, 49, 67);
        browseImageButton.FlatAppearance.BorderSize = 0;
        browseImageButton.FlatStyle = FlatStyle.Flat;
        browseImageButton.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold, GraphicsUnit.Point);
        browseImageButton.ForeColor = Color.White;
        browseImageButton.Location = new Point(326, 284);
        browseImageButton.Name = "browseImageButton";
        browseImageButton.Size = new Size(71, 25);
        browseImageButton.TabIndex = 10;
        browseImageButton.Text = "BROWSE";
        browseImageButton.UseVisualStyleBackColor = false;

        // imagePathTextBox
        imagePathTextBox.BackColor = Color.FromArgb(25, 34, 49);
        imagePathTextBox.BorderStyle = BorderStyle.FixedSingle;
        imagePathTextBox.ForeColor = Color.White;
        imagePathTextBox.Location = new Point(12, 285);
        imagePathTextBox.Name = "imagePathTextBox";
        imagePathTextBox.Size = new Size(306, 23);
        imagePathTextBox.TabIndex = 9;

        // imageLabel
        imageLabel.AutoSize = true;
        imageLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        imageLabel.ForeColor = Color.FromArgb(148, 163, 184);
        imageLabel.Location = new Point(9, 264);
        imageLabel.Name = "imageLabel";
        imageLabel.Size = new Size(137, 15);
        imageLabel.TabIndex = 8;
        imageLabel.Text = "PICTURE / LOGO SOURCE";

        // watermarkSourceComboBox
        watermarkSourceComboBox.BackColor = Color.FromArgb(25, 34, 49);
        watermarkSourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        watermarkSourceComboBox.ForeColor = Color.White;
        watermarkSourceComboBox.FormattingEnabled = true;
        watermarkSourceComboBox.Items.AddRange(new object[] { "Text", "Image", "Image + Text" });
        watermarkSourceComboBox.Location = new Point(12, 230);
        watermarkSourceComboBox.Name = "watermarkSourceComboBox";
        watermarkSourceComboBox.Size = new Size(385, 23);
        watermarkSourceComboBox.TabIndex = 7;

        // watermarkSourceLabel
        watermarkSourceLabel.AutoSize = true;
        watermarkSourceLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkSourceLabel.ForeColor = Color.FromArgb(148, 163, 184);
        watermarkSourceLabel.Location = new Point(9, 209);
        watermarkSourceLabel.Name = "watermarkSourceLabel";
        watermarkSourceLabel.Size = new Size(95, 15);
        watermarkSourceLabel.TabIndex = 6;
        watermarkSourceLabel.Text = "CONTENT TYPE";

        // watermarkStateLabel
        watermarkStateLabel.AutoSize = true;
        watermarkStateLabel.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkStateLabel.ForeColor = Color.FromArgb(148, 163, 184);
        watermarkStateLabel.Location = new Point(38, 181);
        watermarkStateLabel.Name = "watermarkStateLabel";
        watermarkStateLabel.Size = new Size(211, 13);
        watermarkStateLabel.TabIndex = 5;
        watermarkStateLabel.Text = "OFF — CONVERSIONS ARE NOT MARKED";

        // watermarkEnabledCheckBox
        watermarkEnabledCheckBox.AutoSize = true;
        watermarkEnabledCheckBox.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkEnabledCheckBox.ForeColor = Color.White;
        watermarkEnabledCheckBox.Location = new Point(12, 155);
        watermarkEnabledCheckBox.Name = "watermarkEnabledCheckBox";
        watermarkEnabledCheckBox.Size = new Size(252, 23);
        watermarkEnabledCheckBox.TabIndex = 4;
        watermarkEnabledCheckBox.Text = "Apply watermark to video and images";
        watermarkEnabledCheckBox.UseVisualStyleBackColor = true;

        // watermarkSectionLabel
        watermarkSectionLabel.AutoSize = true;
        watermarkSectionLabel.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point);
        watermarkSectionLabel.ForeColor = Color.FromArgb(122, 182, 255);
        watermarkSectionLabel.Location = new Point(9, 124);
        watermarkSectionLabel.Name = "watermarkSectionLabel";
        watermarkSectionLabel.Size = new Size(87, 19);
        watermarkSectionLabel.TabIndex = 3;
        watermarkSectionLabel.Text = "WATERMARK";

        // appNameTextBox
        appNameTextBox.BackColor = Color.FromArgb(25, 34, 49);
        appNameTextBox.BorderStyle = BorderStyle.FixedSingle;
        appNameTextBox.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
        appNameTextBox.ForeColor = Color.White;
        appNameTextBox.Location = new Point(12, 82);
        appNameTextBox.MaxLength = 80;
        appNameTextBox.Name = "appNameTextBox";
        appNameTextBox.Size = new Size(385, 25);
        appNameTextBox.TabIndex = 2;
        appNameTextBox.Text = "MediaConverter";

        // appNameLabel
        appNameLabel.AutoSize = true;
        appNameLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        appNameLabel.ForeColor = Color.FromArgb(148, 163, 184);
        appNameLabel.Location = new Point(9, 61);
        appNameLabel.Name = "appNameLabel";
        appNameLabel.Size = new Size(111, 15);
        appNameLabel.TabIndex = 1;
        appNameLabel.Text = "APPLICATION NAME";

        // brandingSectionLabel
        brandingSectionLabel.AutoSize = true;
        brandingSectionLabel.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point);
        brandingSectionLabel.ForeColor = Color.FromArgb(122, 182, 255);
        brandingSectionLabel.Location = new Point(9, 22);
        brandingSectionLabel.Name = "brandingSectionLabel";
        brandingSectionLabel.Size = new Size(77, 19);
        brandingSectionLabel.TabIndex = 0;
        brandingSectionLabel.Text = "BRANDING";

        // rightPanel
        rightPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        rightPanel.BackColor = Color.FromArgb(20, 27, 40);
        rightPanel.BorderStyle = BorderStyle.FixedSingle;
        rightPanel.Controls.Add(exportWatermarkButton);
        rightPanel.Controls.Add(audioNoteLabel);
        rightPanel.Controls.Add(configHelpLabel);
        rightPanel.Controls.Add(configPathTextBox);
        rightPanel.Controls.Add(configPathLabel);
        rightPanel.Controls.Add(previewStatusLabel);
        rightPanel.Controls.Add(previewPictureBox);
        rightPanel.Controls.Add(previewLabel);
        rightPanel.Location = new Point(454, 98);
        rightPanel.Name = "rightPanel";
        rightPanel.Size = new Size(426, 523);
        rightPanel.TabIndex = 2;

        // exportWatermarkButton
        exportWatermarkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        exportWatermarkButton.BackColor = Color.FromArgb(38, 91, 112);
        exportWatermarkButton.FlatAppearance.BorderSize = 0;
        exportWatermarkButton.FlatStyle = FlatStyle.Flat;
        exportWatermarkButton.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold, GraphicsUnit.Point);
        exportWatermarkButton.ForeColor = Color.White;
        exportWatermarkButton.Location = new Point(272, 316);
        exportWatermarkButton.Name = "exportWatermarkButton";
        exportWatermarkButton.Size = new Size(135, 30);
        exportWatermarkButton.TabIndex = 7;
        exportWatermarkButton.Text = "EXPORT PNG";
        exportWatermarkButton.UseVisualStyleBackColor = false;

        // watermarkSaveDialog
        watermarkSaveDialog.DefaultExt = "png";
        watermarkSaveDialog.FileName = "watermark.png";
        watermarkSaveDialog.Filter = "PNG image|*.png";
        watermarkSaveDialog.Title = "Export watermark bitmap";

        // audioNoteLabel
        audioNoteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        audioNoteLabel.BackColor = Color.FromArgb(29, 47, 68);
        audioNoteLabel.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point);
        audioNoteLabel.ForeColor = Color.FromArgb(177, 190, 209);
        audioNoteLabel.Location = new Point(18, 448);
        audioNoteLabel.Name = "audioNoteLabel";
        audioNoteLabel.Padding = new Padding(10, 7, 10, 7);
        audioNoteLabel.Size = new Size(389, 55);
        audioNoteLabel.TabIndex = 6;
        audioNoteLabel.Text = "Visible watermarks are applied to video and image outputs. Audio files have no picture surface, so audio conversion is unchanged.";

        // configHelpLabel
        configHelpLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        configHelpLabel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        configHelpLabel.ForeColor = Color.FromArgb(118, 134, 158);
        configHelpLabel.Location = new Point(18, 411);
        configHelpLabel.Name = "configHelpLabel";
        configHelpLabel.Size = new Size(389, 31);
        configHelpLabel.TabIndex = 5;
        configHelpLabel.Text = "Each Windows user receives a separate configuration. Package defaults remain in MediaConverter.config.json beside the application.";

        // configPathTextBox
        configPathTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        configPathTextBox.BackColor = Color.FromArgb(15, 21, 32);
        configPathTextBox.BorderStyle = BorderStyle.FixedSingle;
        configPathTextBox.ForeColor = Color.FromArgb(177, 190, 209);
        configPathTextBox.Location = new Point(18, 381);
        configPathTextBox.Name = "configPathTextBox";
        configPathTextBox.ReadOnly = true;
        configPathTextBox.Size = new Size(389, 23);
        configPathTextBox.TabIndex = 4;

        // configPathLabel
        configPathLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        configPathLabel.AutoSize = true;
        configPathLabel.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        configPathLabel.ForeColor = Color.FromArgb(148, 163, 184);
        configPathLabel.Location = new Point(15, 361);
        configPathLabel.Name = "configPathLabel";
        configPathLabel.Size = new Size(124, 15);
        configPathLabel.TabIndex = 3;
        configPathLabel.Text = "USER CONFIGURATION";

        // previewStatusLabel
        previewStatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        previewStatusLabel.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point);
        previewStatusLabel.ForeColor = Color.FromArgb(148, 163, 184);
        previewStatusLabel.Location = new Point(18, 319);
        previewStatusLabel.Name = "previewStatusLabel";
        previewStatusLabel.Size = new Size(245, 34);
        previewStatusLabel.TabIndex = 2;
        previewStatusLabel.Text = "Preview only. Enable the watermark to apply it during conversion.";

        // previewPictureBox
        previewPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        previewPictureBox.BackColor = Color.FromArgb(9, 13, 21);
        previewPictureBox.BorderStyle = BorderStyle.FixedSingle;
        previewPictureBox.Location = new Point(18, 55);
        previewPictureBox.Name = "previewPictureBox";
        previewPictureBox.Size = new Size(389, 250);
        previewPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        previewPictureBox.TabIndex = 1;
        previewPictureBox.TabStop = false;

        // previewLabel
        previewLabel.AutoSize = true;
        previewLabel.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point);
        previewLabel.ForeColor = Color.FromArgb(122, 182, 255);
        previewLabel.Location = new Point(15, 22);
        previewLabel.Name = "previewLabel";
        previewLabel.Size = new Size(124, 19);
        previewLabel.TabIndex = 0;
        previewLabel.Text = "WATERMARK OUTPUT PREVIEW";

        // footerPanel
        footerPanel.BackColor = Color.FromArgb(16, 23, 35);
        footerPanel.Controls.Add(resetButton);
        footerPanel.Controls.Add(cancelButton);
        footerPanel.Controls.Add(saveButton);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Location = new Point(0, 637);
        footerPanel.Name = "footerPanel";
        footerPanel.Size = new Size(900, 63);
        footerPanel.TabIndex = 3;

        // resetButton
        resetButton.BackColor = Color.FromArgb(38, 49, 67);
        resetButton.FlatAppearance.BorderSize = 0;
        resetButton.FlatStyle = FlatStyle.Flat;
        resetButton.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
        resetButton.ForeColor = Color.White;
        resetButton.Location = new Point(20, 14);
        resetButton.Name = "resetButton";
        resetButton.Size = new Size(172, 36);
        resetButton.TabIndex = 0;
        resetButton.Text = "RESET TO DEFAULTS";
        resetButton.UseVisualStyleBackColor = false;

        // cancelButton
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton.BackColor = Color.FromArgb(38, 49, 67);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderSize = 0;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        cancelButton.ForeColor = Color.White;
        cancelButton.Location = new Point(654, 14);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(102, 36);
        cancelButton.TabIndex = 1;
        cancelButton.Text = "CANCEL";
        cancelButton.UseVisualStyleBackColor = false;

        // saveButton
        saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton.BackColor = Color.FromArgb(49, 128, 255);
        saveButton.FlatAppearance.BorderSize = 0;
        saveButton.FlatStyle = FlatStyle.Flat;
        saveButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        saveButton.ForeColor = Color.White;
        saveButton.Location = new Point(768, 14);
        saveButton.Name = "saveButton";
        saveButton.Size = new Size(112, 36);
        saveButton.TabIndex = 2;
        saveButton.Text = "SAVE";
        saveButton.UseVisualStyleBackColor = false;

        // watermarkImageDialog
        watermarkImageDialog.Filter = "Image files|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.webp|All files|*.*";
        watermarkImageDialog.Title = "Choose a watermark picture or logo";

        // watermarkColorDialog
        watermarkColorDialog.AnyColor = true;
        watermarkColorDialog.Color = Color.White;
        watermarkColorDialog.FullOpen = true;

        // Form
        AcceptButton = saveButton;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(13, 18, 28);
        CancelButton = cancelButton;
        ClientSize = new Size(900, 700);
        Controls.Add(footerPanel);
        Controls.Add(rightPanel);
        Controls.Add(leftPanel);
        Controls.Add(headerPanel);
        Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        ForeColor = Color.White;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "SettingsForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Application Settings";

        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        leftPanel.ResumeLayout(false);
        leftPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)marginNumeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)watermarkSizeNumeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)opacityNumeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)fontSizeNumeric).EndInit();
        rightPanel.ResumeLayout(false);
        rightPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)previewPictureBox).EndInit();
        footerPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
