namespace EvsaRo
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
            this.cboCamera = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.exposureLabel = new System.Windows.Forms.Label();
            this.exposureSlider = new System.Windows.Forms.TrackBar();
            this.focusLabel = new System.Windows.Forms.Label();
            this.focusSlider = new System.Windows.Forms.TrackBar();
            this.exposureCheck = new System.Windows.Forms.CheckBox();
            this.autoLabel = new System.Windows.Forms.Label();
            this.focusCheck = new System.Windows.Forms.CheckBox();
            this.rollSlider = new System.Windows.Forms.TrackBar();
            this.panSlider = new System.Windows.Forms.TrackBar();
            this.zoomSlider = new System.Windows.Forms.TrackBar();
            this.rollLabel = new System.Windows.Forms.Label();
            this.panLabel = new System.Windows.Forms.Label();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.savePresetLabel = new System.Windows.Forms.Label();
            this.saveBox = new System.Windows.Forms.TextBox();
            this.saveBtn = new System.Windows.Forms.Button();
            this.loadBtn = new System.Windows.Forms.Button();
            this.loadLabel = new System.Windows.Forms.Label();
            this.cboPreset = new System.Windows.Forms.ComboBox();
            this.procDfltsBtn = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.linksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllPresetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rollText = new System.Windows.Forms.TextBox();
            this.panText = new System.Windows.Forms.TextBox();
            this.zoomText = new System.Windows.Forms.TextBox();
            this.focusText = new System.Windows.Forms.TextBox();
            this.expText = new System.Windows.Forms.TextBox();
            this.whiteLabel = new System.Windows.Forms.Label();
            this.sharpSlider = new System.Windows.Forms.TrackBar();
            this.sharpLabel = new System.Windows.Forms.Label();
            this.whiteSlider = new System.Windows.Forms.TrackBar();
            this.saturationSlider = new System.Windows.Forms.TrackBar();
            this.saturationLabel = new System.Windows.Forms.Label();
            this.hueSlider = new System.Windows.Forms.TrackBar();
            this.gammaLabel = new System.Windows.Forms.Label();
            this.hueLabel = new System.Windows.Forms.Label();
            this.gammaSlider = new System.Windows.Forms.TrackBar();
            this.backlightLabel = new System.Windows.Forms.Label();
            this.contrastLabel = new System.Windows.Forms.Label();
            this.contrastSlider = new System.Windows.Forms.TrackBar();
            this.backlightSlider = new System.Windows.Forms.TrackBar();
            this.brightLabel = new System.Windows.Forms.Label();
            this.brightSlider = new System.Windows.Forms.TrackBar();
            this.powerlineLabel = new System.Windows.Forms.Label();
            this.fiftyHzCheck = new System.Windows.Forms.CheckBox();
            this.whiteCheck = new System.Windows.Forms.CheckBox();
            this.sixtyHzCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.brightText = new System.Windows.Forms.TextBox();
            this.contrastText = new System.Windows.Forms.TextBox();
            this.hueText = new System.Windows.Forms.TextBox();
            this.satText = new System.Windows.Forms.TextBox();
            this.sharpText = new System.Windows.Forms.TextBox();
            this.whiteText = new System.Windows.Forms.TextBox();
            this.gammaText = new System.Windows.Forms.TextBox();
            this.backlightText = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tiltText = new System.Windows.Forms.TextBox();
            this.tiltSlider = new System.Windows.Forms.TrackBar();
            this.tiltLabel = new System.Windows.Forms.Label();
            this.ctrlDfltBtn = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.betaBtn = new System.Windows.Forms.Button();
            this.manualsBtn = new System.Windows.Forms.Button();
            this.newsBtn = new System.Windows.Forms.Button();
            this.faqBtn = new System.Windows.Forms.Button();
            this.warrantyBtn = new System.Windows.Forms.Button();
            this.custSupportBtn = new System.Windows.Forms.Button();
            this.delPresetBtn = new System.Windows.Forms.Button();
            this.gainSlider = new System.Windows.Forms.TrackBar();
            this.gainText = new System.Windows.Forms.TextBox();
            this.gainLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.exposureSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rollSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharpSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whiteSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backlightSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightSlider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiltSlider)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // cboCamera
            // 
            this.cboCamera.FormattingEnabled = true;
            this.cboCamera.Location = new System.Drawing.Point(13, 42);
            this.cboCamera.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboCamera.Name = "cboCamera";
            this.cboCamera.Size = new System.Drawing.Size(328, 24);
            this.cboCamera.TabIndex = 0;
            this.cboCamera.SelectedIndexChanged += new System.EventHandler(this.cboCamera_SelectedIndexChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(358, 41);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(87, 28);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // exposureLabel
            // 
            this.exposureLabel.AutoSize = true;
            this.exposureLabel.Location = new System.Drawing.Point(52, 30);
            this.exposureLabel.Name = "exposureLabel";
            this.exposureLabel.Size = new System.Drawing.Size(65, 16);
            this.exposureLabel.TabIndex = 6;
            this.exposureLabel.Text = "Exposure";
            // 
            // exposureSlider
            // 
            this.exposureSlider.Location = new System.Drawing.Point(123, 30);
            this.exposureSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exposureSlider.Maximum = 100;
            this.exposureSlider.Name = "exposureSlider";
            this.exposureSlider.Size = new System.Drawing.Size(201, 45);
            this.exposureSlider.TabIndex = 15;
            this.exposureSlider.TabStop = false;
            this.exposureSlider.TickFrequency = 10;
            this.exposureSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.exposureSlider.ValueChanged += new System.EventHandler(this.exposureSlider_ValueChanged);
            // 
            // focusLabel
            // 
            this.focusLabel.AutoSize = true;
            this.focusLabel.Location = new System.Drawing.Point(71, 126);
            this.focusLabel.Name = "focusLabel";
            this.focusLabel.Size = new System.Drawing.Size(45, 16);
            this.focusLabel.TabIndex = 8;
            this.focusLabel.Text = "Focus";
            // 
            // focusSlider
            // 
            this.focusSlider.Location = new System.Drawing.Point(123, 126);
            this.focusSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.focusSlider.Maximum = 100;
            this.focusSlider.Name = "focusSlider";
            this.focusSlider.Size = new System.Drawing.Size(201, 45);
            this.focusSlider.TabIndex = 17;
            this.focusSlider.TabStop = false;
            this.focusSlider.TickFrequency = 10;
            this.focusSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.focusSlider.ValueChanged += new System.EventHandler(this.focusSlider_ValueChanged);
            // 
            // exposureCheck
            // 
            this.exposureCheck.AutoSize = true;
            this.exposureCheck.Location = new System.Drawing.Point(395, 34);
            this.exposureCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exposureCheck.Name = "exposureCheck";
            this.exposureCheck.Size = new System.Drawing.Size(15, 14);
            this.exposureCheck.TabIndex = 20;
            this.exposureCheck.UseVisualStyleBackColor = true;
            this.exposureCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.exposureCheck_MouseUp);
            // 
            // autoLabel
            // 
            this.autoLabel.AutoSize = true;
            this.autoLabel.Location = new System.Drawing.Point(385, 10);
            this.autoLabel.Name = "autoLabel";
            this.autoLabel.Size = new System.Drawing.Size(35, 16);
            this.autoLabel.TabIndex = 19;
            this.autoLabel.Text = "Auto";
            // 
            // focusCheck
            // 
            this.focusCheck.AutoSize = true;
            this.focusCheck.Location = new System.Drawing.Point(395, 130);
            this.focusCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.focusCheck.Name = "focusCheck";
            this.focusCheck.Size = new System.Drawing.Size(15, 14);
            this.focusCheck.TabIndex = 22;
            this.focusCheck.UseVisualStyleBackColor = true;
            this.focusCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focusCheck_MouseUp);
            // 
            // rollSlider
            // 
            this.rollSlider.Location = new System.Drawing.Point(123, 318);
            this.rollSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rollSlider.Maximum = 100;
            this.rollSlider.Name = "rollSlider";
            this.rollSlider.Size = new System.Drawing.Size(201, 45);
            this.rollSlider.TabIndex = 21;
            this.rollSlider.TabStop = false;
            this.rollSlider.TickFrequency = 10;
            this.rollSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.rollSlider.ValueChanged += new System.EventHandler(this.rollSlider_ValueChanged);
            // 
            // panSlider
            // 
            this.panSlider.Location = new System.Drawing.Point(123, 222);
            this.panSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panSlider.Maximum = 100;
            this.panSlider.Name = "panSlider";
            this.panSlider.Size = new System.Drawing.Size(201, 45);
            this.panSlider.TabIndex = 20;
            this.panSlider.TabStop = false;
            this.panSlider.TickFrequency = 10;
            this.panSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.panSlider.ValueChanged += new System.EventHandler(this.panSlider_ValueChanged);
            // 
            // zoomSlider
            // 
            this.zoomSlider.Location = new System.Drawing.Point(123, 174);
            this.zoomSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zoomSlider.Maximum = 100;
            this.zoomSlider.Name = "zoomSlider";
            this.zoomSlider.Size = new System.Drawing.Size(201, 45);
            this.zoomSlider.TabIndex = 19;
            this.zoomSlider.TabStop = false;
            this.zoomSlider.TickFrequency = 10;
            this.zoomSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.zoomSlider.ValueChanged += new System.EventHandler(this.zoomSlider_ValueChanged);
            // 
            // rollLabel
            // 
            this.rollLabel.AutoSize = true;
            this.rollLabel.Location = new System.Drawing.Point(84, 318);
            this.rollLabel.Name = "rollLabel";
            this.rollLabel.Size = new System.Drawing.Size(32, 16);
            this.rollLabel.TabIndex = 23;
            this.rollLabel.Text = "Roll";
            // 
            // panLabel
            // 
            this.panLabel.AutoSize = true;
            this.panLabel.Location = new System.Drawing.Point(84, 222);
            this.panLabel.Name = "panLabel";
            this.panLabel.Size = new System.Drawing.Size(32, 16);
            this.panLabel.TabIndex = 22;
            this.panLabel.Text = "Pan";
            // 
            // zoomLabel
            // 
            this.zoomLabel.AutoSize = true;
            this.zoomLabel.Location = new System.Drawing.Point(74, 173);
            this.zoomLabel.Name = "zoomLabel";
            this.zoomLabel.Size = new System.Drawing.Size(43, 16);
            this.zoomLabel.TabIndex = 21;
            this.zoomLabel.Text = "Zoom";
            // 
            // savePresetLabel
            // 
            this.savePresetLabel.AutoSize = true;
            this.savePresetLabel.Location = new System.Drawing.Point(142, 581);
            this.savePresetLabel.Name = "savePresetLabel";
            this.savePresetLabel.Size = new System.Drawing.Size(67, 16);
            this.savePresetLabel.TabIndex = 24;
            this.savePresetLabel.Text = "preset as:";
            // 
            // saveBox
            // 
            this.saveBox.Location = new System.Drawing.Point(213, 579);
            this.saveBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saveBox.Name = "saveBox";
            this.saveBox.Size = new System.Drawing.Size(233, 22);
            this.saveBox.TabIndex = 16;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(19, 577);
            this.saveBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(114, 28);
            this.saveBtn.TabIndex = 15;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // loadBtn
            // 
            this.loadBtn.Location = new System.Drawing.Point(19, 614);
            this.loadBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.loadBtn.Name = "loadBtn";
            this.loadBtn.Size = new System.Drawing.Size(54, 28);
            this.loadBtn.TabIndex = 17;
            this.loadBtn.Text = "Load";
            this.loadBtn.UseVisualStyleBackColor = true;
            this.loadBtn.Click += new System.EventHandler(this.loadBtn_Click);
            // 
            // loadLabel
            // 
            this.loadLabel.AutoSize = true;
            this.loadLabel.Location = new System.Drawing.Point(151, 619);
            this.loadLabel.Name = "loadLabel";
            this.loadLabel.Size = new System.Drawing.Size(49, 16);
            this.loadLabel.TabIndex = 28;
            this.loadLabel.Text = "preset:";
            // 
            // cboPreset
            // 
            this.cboPreset.FormattingEnabled = true;
            this.cboPreset.Location = new System.Drawing.Point(213, 616);
            this.cboPreset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboPreset.Name = "cboPreset";
            this.cboPreset.Size = new System.Drawing.Size(233, 24);
            this.cboPreset.TabIndex = 18;
            // 
            // procDfltsBtn
            // 
            this.procDfltsBtn.Location = new System.Drawing.Point(321, 413);
            this.procDfltsBtn.Margin = new System.Windows.Forms.Padding(4);
            this.procDfltsBtn.Name = "procDfltsBtn";
            this.procDfltsBtn.Size = new System.Drawing.Size(87, 28);
            this.procDfltsBtn.TabIndex = 14;
            this.procDfltsBtn.Text = "Defaults";
            this.procDfltsBtn.UseVisualStyleBackColor = true;
            this.procDfltsBtn.Click += new System.EventHandler(this.procDefaultsBtn_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linksToolStripMenuItem,
            this.optionsMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(462, 24);
            this.menuStrip1.TabIndex = 31;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // linksToolStripMenuItem
            // 
            this.linksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.linksToolStripMenuItem.Name = "linksToolStripMenuItem";
            this.linksToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.linksToolStripMenuItem.Text = "File";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(97, 22);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllPresetsToolStripMenuItem});
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(66, 20);
            this.optionsMenuItem.Text = "Options";
            // 
            // clearAllPresetsToolStripMenuItem
            // 
            this.clearAllPresetsToolStripMenuItem.Name = "clearAllPresetsToolStripMenuItem";
            this.clearAllPresetsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.clearAllPresetsToolStripMenuItem.Text = "Clear all presets";
            this.clearAllPresetsToolStripMenuItem.Click += new System.EventHandler(this.clearAllPresetsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.softwareDocumentationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // softwareDocumentationToolStripMenuItem
            // 
            this.softwareDocumentationToolStripMenuItem.Name = "softwareDocumentationToolStripMenuItem";
            this.softwareDocumentationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.softwareDocumentationToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.softwareDocumentationToolStripMenuItem.Text = "Software Documentation";
            this.softwareDocumentationToolStripMenuItem.Click += new System.EventHandler(this.softwareDocumentationToolStripMenuItem_Click);
            // 
            // rollText
            // 
            this.rollText.Location = new System.Drawing.Point(332, 317);
            this.rollText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rollText.Name = "rollText";
            this.rollText.Size = new System.Drawing.Size(49, 22);
            this.rollText.TabIndex = 25;
            this.rollText.Text = "0";
            this.rollText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rollText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rollText_KeyDown);
            // 
            // panText
            // 
            this.panText.Location = new System.Drawing.Point(332, 221);
            this.panText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panText.Name = "panText";
            this.panText.Size = new System.Drawing.Size(49, 22);
            this.panText.TabIndex = 24;
            this.panText.Text = "0";
            this.panText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.panText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.panText_KeyDown);
            // 
            // zoomText
            // 
            this.zoomText.Location = new System.Drawing.Point(332, 173);
            this.zoomText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zoomText.Name = "zoomText";
            this.zoomText.Size = new System.Drawing.Size(49, 22);
            this.zoomText.TabIndex = 23;
            this.zoomText.Text = "0";
            this.zoomText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zoomText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zoomText_KeyDown);
            // 
            // focusText
            // 
            this.focusText.Location = new System.Drawing.Point(332, 125);
            this.focusText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.focusText.Name = "focusText";
            this.focusText.Size = new System.Drawing.Size(49, 22);
            this.focusText.TabIndex = 21;
            this.focusText.Text = "0";
            this.focusText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.focusText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.focusText_KeyDown);
            // 
            // expText
            // 
            this.expText.Location = new System.Drawing.Point(332, 29);
            this.expText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.expText.Name = "expText";
            this.expText.Size = new System.Drawing.Size(49, 22);
            this.expText.TabIndex = 19;
            this.expText.Text = "0";
            this.expText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.expText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.expText_KeyDown);
            // 
            // whiteLabel
            // 
            this.whiteLabel.AutoSize = true;
            this.whiteLabel.Location = new System.Drawing.Point(20, 30);
            this.whiteLabel.Name = "whiteLabel";
            this.whiteLabel.Size = new System.Drawing.Size(95, 16);
            this.whiteLabel.TabIndex = 16;
            this.whiteLabel.Text = "White Balance";
            // 
            // sharpSlider
            // 
            this.sharpSlider.Location = new System.Drawing.Point(123, 270);
            this.sharpSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sharpSlider.Maximum = 100;
            this.sharpSlider.Name = "sharpSlider";
            this.sharpSlider.Size = new System.Drawing.Size(201, 45);
            this.sharpSlider.TabIndex = 7;
            this.sharpSlider.TabStop = false;
            this.sharpSlider.TickFrequency = 10;
            this.sharpSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sharpSlider.ValueChanged += new System.EventHandler(this.sharpSlider_ValueChanged);
            // 
            // sharpLabel
            // 
            this.sharpLabel.AutoSize = true;
            this.sharpLabel.Location = new System.Drawing.Point(42, 270);
            this.sharpLabel.Name = "sharpLabel";
            this.sharpLabel.Size = new System.Drawing.Size(73, 16);
            this.sharpLabel.TabIndex = 14;
            this.sharpLabel.Text = "Sharpness";
            // 
            // whiteSlider
            // 
            this.whiteSlider.Location = new System.Drawing.Point(123, 30);
            this.whiteSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.whiteSlider.Maximum = 100;
            this.whiteSlider.Name = "whiteSlider";
            this.whiteSlider.Size = new System.Drawing.Size(201, 45);
            this.whiteSlider.TabIndex = 8;
            this.whiteSlider.TabStop = false;
            this.whiteSlider.TickFrequency = 10;
            this.whiteSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.whiteSlider.ValueChanged += new System.EventHandler(this.whiteSlider_ValueChanged);
            // 
            // saturationSlider
            // 
            this.saturationSlider.Location = new System.Drawing.Point(123, 222);
            this.saturationSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saturationSlider.Maximum = 100;
            this.saturationSlider.Name = "saturationSlider";
            this.saturationSlider.Size = new System.Drawing.Size(201, 45);
            this.saturationSlider.TabIndex = 6;
            this.saturationSlider.TabStop = false;
            this.saturationSlider.TickFrequency = 10;
            this.saturationSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.saturationSlider.ValueChanged += new System.EventHandler(this.saturationSlider_ValueChanged);
            // 
            // saturationLabel
            // 
            this.saturationLabel.AutoSize = true;
            this.saturationLabel.Location = new System.Drawing.Point(44, 222);
            this.saturationLabel.Name = "saturationLabel";
            this.saturationLabel.Size = new System.Drawing.Size(68, 16);
            this.saturationLabel.TabIndex = 12;
            this.saturationLabel.Text = "Saturation";
            // 
            // hueSlider
            // 
            this.hueSlider.Location = new System.Drawing.Point(123, 174);
            this.hueSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hueSlider.Maximum = 100;
            this.hueSlider.Name = "hueSlider";
            this.hueSlider.Size = new System.Drawing.Size(201, 45);
            this.hueSlider.TabIndex = 5;
            this.hueSlider.TabStop = false;
            this.hueSlider.TickFrequency = 10;
            this.hueSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.hueSlider.ValueChanged += new System.EventHandler(this.hueSlider_ValueChanged);
            // 
            // gammaLabel
            // 
            this.gammaLabel.AutoSize = true;
            this.gammaLabel.Location = new System.Drawing.Point(59, 317);
            this.gammaLabel.Name = "gammaLabel";
            this.gammaLabel.Size = new System.Drawing.Size(56, 16);
            this.gammaLabel.TabIndex = 25;
            this.gammaLabel.Text = "Gamma";
            // 
            // hueLabel
            // 
            this.hueLabel.AutoSize = true;
            this.hueLabel.Location = new System.Drawing.Point(81, 174);
            this.hueLabel.Name = "hueLabel";
            this.hueLabel.Size = new System.Drawing.Size(33, 16);
            this.hueLabel.TabIndex = 23;
            this.hueLabel.Text = "Hue";
            // 
            // gammaSlider
            // 
            this.gammaSlider.Location = new System.Drawing.Point(123, 318);
            this.gammaSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gammaSlider.Maximum = 100;
            this.gammaSlider.Name = "gammaSlider";
            this.gammaSlider.Size = new System.Drawing.Size(201, 45);
            this.gammaSlider.TabIndex = 10;
            this.gammaSlider.TabStop = false;
            this.gammaSlider.TickFrequency = 10;
            this.gammaSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.gammaSlider.ValueChanged += new System.EventHandler(this.gammaSlider_ValueChanged);
            // 
            // backlightLabel
            // 
            this.backlightLabel.AutoSize = true;
            this.backlightLabel.Location = new System.Drawing.Point(12, 365);
            this.backlightLabel.Name = "backlightLabel";
            this.backlightLabel.Size = new System.Drawing.Size(102, 16);
            this.backlightLabel.TabIndex = 26;
            this.backlightLabel.Text = "Backlight Comp";
            // 
            // contrastLabel
            // 
            this.contrastLabel.AutoSize = true;
            this.contrastLabel.Location = new System.Drawing.Point(56, 126);
            this.contrastLabel.Name = "contrastLabel";
            this.contrastLabel.Size = new System.Drawing.Size(57, 16);
            this.contrastLabel.TabIndex = 10;
            this.contrastLabel.Text = "Contrast";
            // 
            // contrastSlider
            // 
            this.contrastSlider.Location = new System.Drawing.Point(123, 126);
            this.contrastSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.contrastSlider.Maximum = 100;
            this.contrastSlider.Name = "contrastSlider";
            this.contrastSlider.Size = new System.Drawing.Size(201, 45);
            this.contrastSlider.TabIndex = 4;
            this.contrastSlider.TabStop = false;
            this.contrastSlider.TickFrequency = 10;
            this.contrastSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.contrastSlider.ValueChanged += new System.EventHandler(this.contrastSlider_ValueChanged);
            // 
            // backlightSlider
            // 
            this.backlightSlider.Location = new System.Drawing.Point(123, 366);
            this.backlightSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.backlightSlider.Maximum = 100;
            this.backlightSlider.Name = "backlightSlider";
            this.backlightSlider.Size = new System.Drawing.Size(201, 45);
            this.backlightSlider.TabIndex = 11;
            this.backlightSlider.TabStop = false;
            this.backlightSlider.TickFrequency = 10;
            this.backlightSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.backlightSlider.ValueChanged += new System.EventHandler(this.backlightSlider_ValueChanged);
            // 
            // brightLabel
            // 
            this.brightLabel.AutoSize = true;
            this.brightLabel.Location = new System.Drawing.Point(44, 78);
            this.brightLabel.Name = "brightLabel";
            this.brightLabel.Size = new System.Drawing.Size(71, 16);
            this.brightLabel.TabIndex = 5;
            this.brightLabel.Text = "Brightness";
            // 
            // brightSlider
            // 
            this.brightSlider.Location = new System.Drawing.Point(123, 78);
            this.brightSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.brightSlider.Maximum = 100;
            this.brightSlider.Name = "brightSlider";
            this.brightSlider.Size = new System.Drawing.Size(201, 45);
            this.brightSlider.TabIndex = 3;
            this.brightSlider.TabStop = false;
            this.brightSlider.TickFrequency = 10;
            this.brightSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.brightSlider.ValueChanged += new System.EventHandler(this.brightSlider_ValueChanged);
            // 
            // powerlineLabel
            // 
            this.powerlineLabel.AutoSize = true;
            this.powerlineLabel.Location = new System.Drawing.Point(18, 417);
            this.powerlineLabel.Name = "powerlineLabel";
            this.powerlineLabel.Size = new System.Drawing.Size(98, 16);
            this.powerlineLabel.TabIndex = 29;
            this.powerlineLabel.Text = "Powerline Freq";
            // 
            // fiftyHzCheck
            // 
            this.fiftyHzCheck.AutoSize = true;
            this.fiftyHzCheck.Location = new System.Drawing.Point(130, 418);
            this.fiftyHzCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fiftyHzCheck.Name = "fiftyHzCheck";
            this.fiftyHzCheck.Size = new System.Drawing.Size(60, 20);
            this.fiftyHzCheck.TabIndex = 12;
            this.fiftyHzCheck.TabStop = false;
            this.fiftyHzCheck.Text = "50 Hz";
            this.fiftyHzCheck.UseVisualStyleBackColor = true;
            this.fiftyHzCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fiftyHzCheck_MouseUp);
            // 
            // whiteCheck
            // 
            this.whiteCheck.AutoSize = true;
            this.whiteCheck.Location = new System.Drawing.Point(395, 34);
            this.whiteCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.whiteCheck.Name = "whiteCheck";
            this.whiteCheck.Size = new System.Drawing.Size(15, 14);
            this.whiteCheck.TabIndex = 9;
            this.whiteCheck.TabStop = false;
            this.whiteCheck.UseVisualStyleBackColor = true;
            this.whiteCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.whiteCheck_MouseUp);
            // 
            // sixtyHzCheck
            // 
            this.sixtyHzCheck.AutoSize = true;
            this.sixtyHzCheck.Location = new System.Drawing.Point(196, 418);
            this.sixtyHzCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sixtyHzCheck.Name = "sixtyHzCheck";
            this.sixtyHzCheck.Size = new System.Drawing.Size(60, 20);
            this.sixtyHzCheck.TabIndex = 13;
            this.sixtyHzCheck.TabStop = false;
            this.sixtyHzCheck.Text = "60 Hz";
            this.sixtyHzCheck.UseVisualStyleBackColor = true;
            this.sixtyHzCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sixtyHzCheck_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(385, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 16);
            this.label1.TabIndex = 22;
            this.label1.Text = "Auto";
            // 
            // brightText
            // 
            this.brightText.Location = new System.Drawing.Point(332, 77);
            this.brightText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.brightText.Name = "brightText";
            this.brightText.Size = new System.Drawing.Size(49, 22);
            this.brightText.TabIndex = 3;
            this.brightText.Text = "0";
            this.brightText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brightText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.brightText_KeyDown);
            // 
            // contrastText
            // 
            this.contrastText.Location = new System.Drawing.Point(332, 125);
            this.contrastText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.contrastText.Name = "contrastText";
            this.contrastText.Size = new System.Drawing.Size(49, 22);
            this.contrastText.TabIndex = 4;
            this.contrastText.Text = "0";
            this.contrastText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.contrastText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.contrastText_KeyDown);
            // 
            // hueText
            // 
            this.hueText.Location = new System.Drawing.Point(332, 173);
            this.hueText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hueText.Name = "hueText";
            this.hueText.Size = new System.Drawing.Size(49, 22);
            this.hueText.TabIndex = 5;
            this.hueText.Text = "0";
            this.hueText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hueText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hueText_KeyDown);
            // 
            // satText
            // 
            this.satText.Location = new System.Drawing.Point(332, 221);
            this.satText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.satText.Name = "satText";
            this.satText.Size = new System.Drawing.Size(49, 22);
            this.satText.TabIndex = 6;
            this.satText.Text = "0";
            this.satText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.satText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.satText_KeyDown);
            // 
            // sharpText
            // 
            this.sharpText.Location = new System.Drawing.Point(332, 269);
            this.sharpText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sharpText.Name = "sharpText";
            this.sharpText.Size = new System.Drawing.Size(49, 22);
            this.sharpText.TabIndex = 7;
            this.sharpText.Text = "0";
            this.sharpText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sharpText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sharpText_KeyDown);
            // 
            // whiteText
            // 
            this.whiteText.Location = new System.Drawing.Point(332, 29);
            this.whiteText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.whiteText.Name = "whiteText";
            this.whiteText.Size = new System.Drawing.Size(49, 22);
            this.whiteText.TabIndex = 8;
            this.whiteText.Text = "0";
            this.whiteText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.whiteText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.whiteText_KeyDown);
            // 
            // gammaText
            // 
            this.gammaText.Location = new System.Drawing.Point(332, 317);
            this.gammaText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gammaText.Name = "gammaText";
            this.gammaText.Size = new System.Drawing.Size(49, 22);
            this.gammaText.TabIndex = 9;
            this.gammaText.Text = "0";
            this.gammaText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gammaText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gammaText_KeyDown);
            // 
            // backlightText
            // 
            this.backlightText.Location = new System.Drawing.Point(332, 365);
            this.backlightText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.backlightText.Name = "backlightText";
            this.backlightText.Size = new System.Drawing.Size(49, 22);
            this.backlightText.TabIndex = 10;
            this.backlightText.Text = "0";
            this.backlightText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.backlightText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.backlightText_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(13, 81);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(436, 483);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.procDfltsBtn);
            this.tabPage1.Controls.Add(this.hueSlider);
            this.tabPage1.Controls.Add(this.backlightText);
            this.tabPage1.Controls.Add(this.whiteLabel);
            this.tabPage1.Controls.Add(this.gammaText);
            this.tabPage1.Controls.Add(this.sharpSlider);
            this.tabPage1.Controls.Add(this.whiteText);
            this.tabPage1.Controls.Add(this.sharpLabel);
            this.tabPage1.Controls.Add(this.sharpText);
            this.tabPage1.Controls.Add(this.whiteSlider);
            this.tabPage1.Controls.Add(this.satText);
            this.tabPage1.Controls.Add(this.saturationSlider);
            this.tabPage1.Controls.Add(this.hueText);
            this.tabPage1.Controls.Add(this.saturationLabel);
            this.tabPage1.Controls.Add(this.contrastText);
            this.tabPage1.Controls.Add(this.gammaLabel);
            this.tabPage1.Controls.Add(this.brightText);
            this.tabPage1.Controls.Add(this.hueLabel);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.gammaSlider);
            this.tabPage1.Controls.Add(this.sixtyHzCheck);
            this.tabPage1.Controls.Add(this.backlightLabel);
            this.tabPage1.Controls.Add(this.whiteCheck);
            this.tabPage1.Controls.Add(this.contrastLabel);
            this.tabPage1.Controls.Add(this.contrastSlider);
            this.tabPage1.Controls.Add(this.fiftyHzCheck);
            this.tabPage1.Controls.Add(this.backlightSlider);
            this.tabPage1.Controls.Add(this.powerlineLabel);
            this.tabPage1.Controls.Add(this.brightLabel);
            this.tabPage1.Controls.Add(this.brightSlider);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Size = new System.Drawing.Size(428, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Adjustments";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.gainSlider);
            this.tabPage2.Controls.Add(this.gainText);
            this.tabPage2.Controls.Add(this.gainLabel);
            this.tabPage2.Controls.Add(this.tiltText);
            this.tabPage2.Controls.Add(this.tiltSlider);
            this.tabPage2.Controls.Add(this.tiltLabel);
            this.tabPage2.Controls.Add(this.ctrlDfltBtn);
            this.tabPage2.Controls.Add(this.rollText);
            this.tabPage2.Controls.Add(this.exposureSlider);
            this.tabPage2.Controls.Add(this.panText);
            this.tabPage2.Controls.Add(this.zoomSlider);
            this.tabPage2.Controls.Add(this.zoomText);
            this.tabPage2.Controls.Add(this.focusSlider);
            this.tabPage2.Controls.Add(this.focusText);
            this.tabPage2.Controls.Add(this.panSlider);
            this.tabPage2.Controls.Add(this.expText);
            this.tabPage2.Controls.Add(this.rollSlider);
            this.tabPage2.Controls.Add(this.rollLabel);
            this.tabPage2.Controls.Add(this.autoLabel);
            this.tabPage2.Controls.Add(this.panLabel);
            this.tabPage2.Controls.Add(this.focusCheck);
            this.tabPage2.Controls.Add(this.zoomLabel);
            this.tabPage2.Controls.Add(this.exposureLabel);
            this.tabPage2.Controls.Add(this.focusLabel);
            this.tabPage2.Controls.Add(this.exposureCheck);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Size = new System.Drawing.Size(428, 454);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Advanced";
            // 
            // tiltText
            // 
            this.tiltText.Location = new System.Drawing.Point(332, 269);
            this.tiltText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tiltText.Name = "tiltText";
            this.tiltText.Size = new System.Drawing.Size(49, 22);
            this.tiltText.TabIndex = 35;
            this.tiltText.Text = "0";
            this.tiltText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tiltText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tiltText_KeyDown);
            // 
            // tiltSlider
            // 
            this.tiltSlider.Location = new System.Drawing.Point(123, 270);
            this.tiltSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tiltSlider.Maximum = 100;
            this.tiltSlider.Name = "tiltSlider";
            this.tiltSlider.Size = new System.Drawing.Size(201, 45);
            this.tiltSlider.TabIndex = 33;
            this.tiltSlider.TabStop = false;
            this.tiltSlider.TickFrequency = 10;
            this.tiltSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tiltSlider.ValueChanged += new System.EventHandler(this.tiltSlider_ValueChanged);
            // 
            // tiltLabel
            // 
            this.tiltLabel.AutoSize = true;
            this.tiltLabel.Location = new System.Drawing.Point(89, 269);
            this.tiltLabel.Name = "tiltLabel";
            this.tiltLabel.Size = new System.Drawing.Size(26, 16);
            this.tiltLabel.TabIndex = 34;
            this.tiltLabel.Text = "Tilt";
            // 
            // ctrlDfltBtn
            // 
            this.ctrlDfltBtn.Location = new System.Drawing.Point(321, 365);
            this.ctrlDfltBtn.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlDfltBtn.Name = "ctrlDfltBtn";
            this.ctrlDfltBtn.Size = new System.Drawing.Size(87, 28);
            this.ctrlDfltBtn.TabIndex = 26;
            this.ctrlDfltBtn.Text = "Defaults";
            this.ctrlDfltBtn.UseVisualStyleBackColor = true;
            this.ctrlDfltBtn.Click += new System.EventHandler(this.ctrlDefaultsBtn_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.betaBtn);
            this.tabPage3.Controls.Add(this.manualsBtn);
            this.tabPage3.Controls.Add(this.newsBtn);
            this.tabPage3.Controls.Add(this.faqBtn);
            this.tabPage3.Controls.Add(this.warrantyBtn);
            this.tabPage3.Controls.Add(this.custSupportBtn);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(428, 454);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Support";
            // 
            // betaBtn
            // 
            this.betaBtn.Location = new System.Drawing.Point(66, 389);
            this.betaBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.betaBtn.Name = "betaBtn";
            this.betaBtn.Size = new System.Drawing.Size(300, 39);
            this.betaBtn.TabIndex = 33;
            this.betaBtn.Text = "Beta Testing";
            this.betaBtn.UseVisualStyleBackColor = true;
            this.betaBtn.Click += new System.EventHandler(this.betaBtn_Click);
            // 
            // manualsBtn
            // 
            this.manualsBtn.Location = new System.Drawing.Point(66, 315);
            this.manualsBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.manualsBtn.Name = "manualsBtn";
            this.manualsBtn.Size = new System.Drawing.Size(300, 39);
            this.manualsBtn.TabIndex = 32;
            this.manualsBtn.Text = "Manuals";
            this.manualsBtn.UseVisualStyleBackColor = true;
            this.manualsBtn.Click += new System.EventHandler(this.manualsBtn_Click);
            // 
            // newsBtn
            // 
            this.newsBtn.Location = new System.Drawing.Point(66, 242);
            this.newsBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newsBtn.Name = "newsBtn";
            this.newsBtn.Size = new System.Drawing.Size(300, 39);
            this.newsBtn.TabIndex = 30;
            this.newsBtn.Text = "Newsletter";
            this.newsBtn.UseVisualStyleBackColor = true;
            this.newsBtn.Click += new System.EventHandler(this.newsBtn_Click);
            // 
            // faqBtn
            // 
            this.faqBtn.Location = new System.Drawing.Point(66, 97);
            this.faqBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.faqBtn.Name = "faqBtn";
            this.faqBtn.Size = new System.Drawing.Size(300, 39);
            this.faqBtn.TabIndex = 29;
            this.faqBtn.Text = "FAQ";
            this.faqBtn.UseVisualStyleBackColor = true;
            this.faqBtn.Click += new System.EventHandler(this.faqBtn_Click);
            // 
            // warrantyBtn
            // 
            this.warrantyBtn.Location = new System.Drawing.Point(66, 25);
            this.warrantyBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.warrantyBtn.Name = "warrantyBtn";
            this.warrantyBtn.Size = new System.Drawing.Size(300, 39);
            this.warrantyBtn.TabIndex = 28;
            this.warrantyBtn.Text = "Warranty Register";
            this.warrantyBtn.UseVisualStyleBackColor = true;
            this.warrantyBtn.Click += new System.EventHandler(this.warrantyBtn_Click);
            // 
            // custSupportBtn
            // 
            this.custSupportBtn.Location = new System.Drawing.Point(66, 169);
            this.custSupportBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.custSupportBtn.Name = "custSupportBtn";
            this.custSupportBtn.Size = new System.Drawing.Size(300, 39);
            this.custSupportBtn.TabIndex = 27;
            this.custSupportBtn.Text = "Customer Support";
            this.custSupportBtn.UseVisualStyleBackColor = true;
            this.custSupportBtn.Click += new System.EventHandler(this.custSupportBtn_Click);
            // 
            // delPresetBtn
            // 
            this.delPresetBtn.Location = new System.Drawing.Point(79, 614);
            this.delPresetBtn.Name = "delPresetBtn";
            this.delPresetBtn.Size = new System.Drawing.Size(54, 28);
            this.delPresetBtn.TabIndex = 32;
            this.delPresetBtn.Text = "Del";
            this.delPresetBtn.UseVisualStyleBackColor = true;
            this.delPresetBtn.Click += new System.EventHandler(this.delPresetBtn_Click);
            // 
            // gainSlider
            // 
            this.gainSlider.Location = new System.Drawing.Point(123, 78);
            this.gainSlider.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gainSlider.Maximum = 100;
            this.gainSlider.Name = "gainSlider";
            this.gainSlider.Size = new System.Drawing.Size(201, 45);
            this.gainSlider.TabIndex = 37;
            this.gainSlider.TabStop = false;
            this.gainSlider.TickFrequency = 10;
            this.gainSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.gainSlider.ValueChanged += new System.EventHandler(this.gainSlider_ValueChanged);
            // 
            // gainText
            // 
            this.gainText.Location = new System.Drawing.Point(332, 77);
            this.gainText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gainText.Name = "gainText";
            this.gainText.Size = new System.Drawing.Size(49, 22);
            this.gainText.TabIndex = 38;
            this.gainText.Text = "0";
            this.gainText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gainText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gainText_KeyDown);
            // 
            // gainLabel
            // 
            this.gainLabel.AutoSize = true;
            this.gainLabel.Location = new System.Drawing.Point(79, 78);
            this.gainLabel.Name = "gainLabel";
            this.gainLabel.Size = new System.Drawing.Size(36, 16);
            this.gainLabel.TabIndex = 36;
            this.gainLabel.Text = "Gain";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 656);
            this.Controls.Add(this.delPresetBtn);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cboPreset);
            this.Controls.Add(this.loadLabel);
            this.Controls.Add(this.loadBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.saveBox);
            this.Controls.Add(this.savePresetLabel);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.cboCamera);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::EvsaRo.Properties.Settings.Default, "openLoc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::EvsaRo.Properties.Settings.Default.openLoc;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(268, 248);
            this.Name = "Form1";
            this.Text = "EvsaRo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.exposureSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rollSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharpSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whiteSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backlightSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightSlider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiltSlider)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gainSlider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboCamera;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label exposureLabel;
        private System.Windows.Forms.TrackBar exposureSlider;
        private System.Windows.Forms.Label focusLabel;
        private System.Windows.Forms.TrackBar focusSlider;
        private System.Windows.Forms.CheckBox exposureCheck;
        private System.Windows.Forms.Label autoLabel;
        private System.Windows.Forms.CheckBox focusCheck;
        private System.Windows.Forms.Label savePresetLabel;
        private System.Windows.Forms.TextBox saveBox;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button loadBtn;
        private System.Windows.Forms.Label loadLabel;
        private System.Windows.Forms.ComboBox cboPreset;
        private System.Windows.Forms.TrackBar rollSlider;
        private System.Windows.Forms.TrackBar panSlider;
        private System.Windows.Forms.TrackBar zoomSlider;
        private System.Windows.Forms.Label rollLabel;
        private System.Windows.Forms.Label panLabel;
        private System.Windows.Forms.Label zoomLabel;
        private System.Windows.Forms.Button procDfltsBtn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem linksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.TextBox rollText;
        private System.Windows.Forms.TextBox panText;
        private System.Windows.Forms.TextBox zoomText;
        private System.Windows.Forms.TextBox focusText;
        private System.Windows.Forms.TextBox expText;
        private System.Windows.Forms.Label whiteLabel;
        private System.Windows.Forms.TrackBar sharpSlider;
        private System.Windows.Forms.Label sharpLabel;
        private System.Windows.Forms.TrackBar whiteSlider;
        private System.Windows.Forms.TrackBar saturationSlider;
        private System.Windows.Forms.Label saturationLabel;
        private System.Windows.Forms.TrackBar hueSlider;
        private System.Windows.Forms.Label gammaLabel;
        private System.Windows.Forms.Label hueLabel;
        private System.Windows.Forms.TrackBar gammaSlider;
        private System.Windows.Forms.Label backlightLabel;
        private System.Windows.Forms.Label contrastLabel;
        private System.Windows.Forms.TrackBar contrastSlider;
        private System.Windows.Forms.TrackBar backlightSlider;
        private System.Windows.Forms.Label brightLabel;
        private System.Windows.Forms.TrackBar brightSlider;
        private System.Windows.Forms.Label powerlineLabel;
        private System.Windows.Forms.CheckBox fiftyHzCheck;
        private System.Windows.Forms.CheckBox whiteCheck;
        private System.Windows.Forms.CheckBox sixtyHzCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox brightText;
        private System.Windows.Forms.TextBox contrastText;
        private System.Windows.Forms.TextBox hueText;
        private System.Windows.Forms.TextBox satText;
        private System.Windows.Forms.TextBox sharpText;
        private System.Windows.Forms.TextBox whiteText;
        private System.Windows.Forms.TextBox gammaText;
        private System.Windows.Forms.TextBox backlightText;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button ctrlDfltBtn;
        private System.Windows.Forms.Button custSupportBtn;
        private System.Windows.Forms.Button betaBtn;
        private System.Windows.Forms.Button manualsBtn;
        private System.Windows.Forms.Button newsBtn;
        private System.Windows.Forms.Button faqBtn;
        private System.Windows.Forms.Button warrantyBtn;
        private System.Windows.Forms.ToolStripMenuItem clearAllPresetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TextBox tiltText;
        private System.Windows.Forms.TrackBar tiltSlider;
        private System.Windows.Forms.Label tiltLabel;
        private System.Windows.Forms.ToolStripMenuItem softwareDocumentationToolStripMenuItem;
        private System.Windows.Forms.Button delPresetBtn;
        private System.Windows.Forms.TrackBar gainSlider;
        private System.Windows.Forms.TextBox gainText;
        private System.Windows.Forms.Label gainLabel;
    }
}
