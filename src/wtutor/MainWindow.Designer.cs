namespace wtutor {
    // To learn more about Windows Forms, visit http://go.microsoft.com/fwlink/?LinkId=242394
    partial class MainWindow {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSelectImage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRevert = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.enToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFullscreen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabRemove = new System.Windows.Forms.TabPage();
            this.buttonRevert = new System.Windows.Forms.Button();
            this.labelRemove = new System.Windows.Forms.Label();
            this.tabSuppress = new System.Windows.Forms.TabPage();
            this.trackBarSupp = new System.Windows.Forms.TrackBar();
            this.textBoxSupp = new System.Windows.Forms.TextBox();
            this.labelSuppVal = new System.Windows.Forms.Label();
            this.labelSuppress = new System.Windows.Forms.Label();
            this.tabDenoise = new System.Windows.Forms.TabPage();
            this.radioButtonSoft = new System.Windows.Forms.RadioButton();
            this.radioButtonHard = new System.Windows.Forms.RadioButton();
            this.trackBarDenoise = new System.Windows.Forms.TrackBar();
            this.textBoxDenoise = new System.Windows.Forms.TextBox();
            this.labelDenoiseVal = new System.Windows.Forms.Label();
            this.labelDenoise = new System.Windows.Forms.Label();
            this.labelOrig = new System.Windows.Forms.Label();
            this.labelModif = new System.Windows.Forms.Label();
            this.pictureBoxOrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxModif = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrow1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrow2 = new System.Windows.Forms.PictureBox();
            this.labelLOD = new System.Windows.Forms.Label();
            this.labelFamily = new System.Windows.Forms.Label();
            this.trackBarLOD = new System.Windows.Forms.TrackBar();
            this.textBoxLOD = new System.Windows.Forms.TextBox();
            this.comboBoxFamily = new System.Windows.Forms.ComboBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.comboBoxFilter = new System.Windows.Forms.ComboBox();
            this.labelFilter = new System.Windows.Forms.Label();
            this.pictureBoxTransformed = new System.Windows.Forms.PictureBox();
            this.labelTransformed = new System.Windows.Forms.Label();
            this.labelCuda = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPreview = new System.Windows.Forms.Button();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.labelPreviewWave = new System.Windows.Forms.Label();
            this.labelPreviewScale = new System.Windows.Forms.Label();
            this.pictureboxPreviewWave = new System.Windows.Forms.PictureBox();
            this.pictureboxPreviewScale = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabRemove.SuspendLayout();
            this.tabSuppress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSupp)).BeginInit();
            this.tabDenoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDenoise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLOD)).BeginInit();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransformed)).BeginInit();
            this.panelPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxPreviewWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxPreviewScale)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuView,
            this.menuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSelectImage,
            this.menuOpenImage,
            this.toolStripSeparator1,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 20);
            this.menuFile.Text = "&File";
            // 
            // menuSelectImage
            // 
            this.menuSelectImage.Name = "menuSelectImage";
            this.menuSelectImage.Size = new System.Drawing.Size(191, 22);
            this.menuSelectImage.Text = "&Select Image...";
            this.menuSelectImage.Click += new System.EventHandler(this.menuSelectImage_Click);
            // 
            // menuOpenImage
            // 
            this.menuOpenImage.Name = "menuOpenImage";
            this.menuOpenImage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpenImage.Size = new System.Drawing.Size(191, 22);
            this.menuOpenImage.Text = "&Open Image...";
            this.menuOpenImage.Click += new System.EventHandler(this.menuOpenImage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(191, 22);
            this.menuExit.Text = "&Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRevert,
            this.menuLanguage});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(39, 20);
            this.menuEdit.Text = "Edit";
            // 
            // menuRevert
            // 
            this.menuRevert.Name = "menuRevert";
            this.menuRevert.Size = new System.Drawing.Size(168, 22);
            this.menuRevert.Text = "Revert To Original";
            this.menuRevert.Click += new System.EventHandler(this.menuRevert_Click);
            // 
            // menuLanguage
            // 
            this.menuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enToolStripMenuItem,
            this.csToolStripMenuItem,
            this.udToolStripMenuItem});
            this.menuLanguage.Name = "menuLanguage";
            this.menuLanguage.Size = new System.Drawing.Size(168, 22);
            this.menuLanguage.Text = "Language";
            // 
            // enToolStripMenuItem
            // 
            this.enToolStripMenuItem.Checked = true;
            this.enToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enToolStripMenuItem.Name = "enToolStripMenuItem";
            this.enToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.enToolStripMenuItem.Text = "English";
            this.enToolStripMenuItem.Click += new System.EventHandler(this.enToolStripMenuItem_Click);
            // 
            // csToolStripMenuItem
            // 
            this.csToolStripMenuItem.Name = "csToolStripMenuItem";
            this.csToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.csToolStripMenuItem.Text = "Čeština";
            this.csToolStripMenuItem.Click += new System.EventHandler(this.csToolStripMenuItem_Click);
            // 
            // udToolStripMenuItem
            // 
            this.udToolStripMenuItem.Name = "udToolStripMenuItem";
            this.udToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.udToolStripMenuItem.Text = "User defined";
            this.udToolStripMenuItem.Click += new System.EventHandler(this.udToolStripMenuItem_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFullscreen});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(44, 20);
            this.menuView.Text = "View";
            // 
            // menuFullscreen
            // 
            this.menuFullscreen.Name = "menuFullscreen";
            this.menuFullscreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuFullscreen.Size = new System.Drawing.Size(152, 22);
            this.menuFullscreen.Text = "Fullscreen";
            this.menuFullscreen.Click += new System.EventHandler(this.menuFullscreen_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewHelp,
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 20);
            this.menuHelp.Text = "Help";
            // 
            // menuViewHelp
            // 
            this.menuViewHelp.Name = "menuViewHelp";
            this.menuViewHelp.Size = new System.Drawing.Size(136, 22);
            this.menuViewHelp.Text = "View Help...";
            this.menuViewHelp.Click += new System.EventHandler(this.menuViewHelp_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(136, 22);
            this.menuAbout.Text = "About...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabRemove);
            this.tabControl.Controls.Add(this.tabSuppress);
            this.tabControl.Controls.Add(this.tabDenoise);
            this.tabControl.Location = new System.Drawing.Point(13, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1159, 455);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabRemove
            // 
            this.tabRemove.Controls.Add(this.buttonRevert);
            this.tabRemove.Controls.Add(this.labelRemove);
            this.tabRemove.Location = new System.Drawing.Point(4, 22);
            this.tabRemove.Name = "tabRemove";
            this.tabRemove.Padding = new System.Windows.Forms.Padding(3);
            this.tabRemove.Size = new System.Drawing.Size(1151, 429);
            this.tabRemove.TabIndex = 0;
            this.tabRemove.Text = "Remove";
            this.tabRemove.UseVisualStyleBackColor = true;
            // 
            // buttonRevert
            // 
            this.buttonRevert.BackColor = System.Drawing.SystemColors.Window;
            this.buttonRevert.Location = new System.Drawing.Point(1077, 12);
            this.buttonRevert.Name = "buttonRevert";
            this.buttonRevert.Size = new System.Drawing.Size(45, 45);
            this.buttonRevert.TabIndex = 16;
            this.buttonRevert.Text = "Revert To Original";
            this.toolTip1.SetToolTip(this.buttonRevert, "Go back to the original image (modification is reversed).");
            this.buttonRevert.UseVisualStyleBackColor = false;
            this.buttonRevert.Click += new System.EventHandler(this.buttonRevert_Click);
            // 
            // labelRemove
            // 
            this.labelRemove.Location = new System.Drawing.Point(6, 12);
            this.labelRemove.Name = "labelRemove";
            this.labelRemove.Size = new System.Drawing.Size(639, 26);
            this.labelRemove.TabIndex = 0;
            this.labelRemove.Text = "Select desired subband in the decomposed image. That will be removed (values set " +
    "to 0) and afterwards the image will be transformed \r\nback. Selected area is highl" +
    "ighted during its selection.";
            // 
            // tabSuppress
            // 
            this.tabSuppress.Controls.Add(this.trackBarSupp);
            this.tabSuppress.Controls.Add(this.textBoxSupp);
            this.tabSuppress.Controls.Add(this.labelSuppVal);
            this.tabSuppress.Controls.Add(this.labelSuppress);
            this.tabSuppress.Location = new System.Drawing.Point(4, 22);
            this.tabSuppress.Name = "tabSuppress";
            this.tabSuppress.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuppress.Size = new System.Drawing.Size(1151, 429);
            this.tabSuppress.TabIndex = 1;
            this.tabSuppress.Text = "Suppress";
            this.tabSuppress.UseVisualStyleBackColor = true;
            // 
            // trackBarSupp
            // 
            this.trackBarSupp.BackColor = System.Drawing.SystemColors.Window;
            this.trackBarSupp.Location = new System.Drawing.Point(716, 36);
            this.trackBarSupp.Maximum = 100;
            this.trackBarSupp.Name = "trackBarSupp";
            this.trackBarSupp.Size = new System.Drawing.Size(200, 45);
            this.trackBarSupp.TabIndex = 3;
            this.trackBarSupp.TickFrequency = 5;
            this.toolTip1.SetToolTip(this.trackBarSupp, "Select level of suppression, that is percentage of the values to be suppressed (s" +
        "et to 0).");
            this.trackBarSupp.Value = 5;
            this.trackBarSupp.Scroll += new System.EventHandler(this.trackBarSupp_Scroll);
            // 
            // textBoxSupp
            // 
            this.textBoxSupp.Location = new System.Drawing.Point(855, 10);
            this.textBoxSupp.Name = "textBoxSupp";
            this.textBoxSupp.Size = new System.Drawing.Size(31, 20);
            this.textBoxSupp.TabIndex = 2;
            this.textBoxSupp.Text = "5%";
            this.toolTip1.SetToolTip(this.textBoxSupp, "Select level of suppression, that is percentage of the values to be suppressed (s" +
        "et to 0).");
            this.textBoxSupp.TextChanged += new System.EventHandler(this.textBoxSupp_TextChanged);
            // 
            // labelSuppVal
            // 
            this.labelSuppVal.AutoSize = true;
            this.labelSuppVal.Location = new System.Drawing.Point(741, 13);
            this.labelSuppVal.Name = "labelSuppVal";
            this.labelSuppVal.Size = new System.Drawing.Size(106, 13);
            this.labelSuppVal.TabIndex = 1;
            this.labelSuppVal.Text = "Level of Suppression";
            this.toolTip1.SetToolTip(this.labelSuppVal, "Select level of suppression, that is percentage of the values to be suppressed (s" +
        "et to 0).");
            // 
            // labelSuppress
            // 
            this.labelSuppress.Location = new System.Drawing.Point(6, 12);
            this.labelSuppress.Name = "labelSuppress";
            this.labelSuppress.Size = new System.Drawing.Size(616, 39);
            this.labelSuppress.TabIndex = 0;
            this.labelSuppress.Text = resources.GetString("labelSuppress.Text");
            // 
            // tabDenoise
            // 
            this.tabDenoise.Controls.Add(this.radioButtonSoft);
            this.tabDenoise.Controls.Add(this.radioButtonHard);
            this.tabDenoise.Controls.Add(this.trackBarDenoise);
            this.tabDenoise.Controls.Add(this.textBoxDenoise);
            this.tabDenoise.Controls.Add(this.labelDenoiseVal);
            this.tabDenoise.Controls.Add(this.labelDenoise);
            this.tabDenoise.Location = new System.Drawing.Point(4, 22);
            this.tabDenoise.Name = "tabDenoise";
            this.tabDenoise.Size = new System.Drawing.Size(1151, 429);
            this.tabDenoise.TabIndex = 2;
            this.tabDenoise.Text = "Denoise";
            this.tabDenoise.UseVisualStyleBackColor = true;
            // 
            // radioButtonSoft
            // 
            this.radioButtonSoft.AutoSize = true;
            this.radioButtonSoft.Location = new System.Drawing.Point(667, 38);
            this.radioButtonSoft.Name = "radioButtonSoft";
            this.radioButtonSoft.Size = new System.Drawing.Size(108, 17);
            this.radioButtonSoft.TabIndex = 8;
            this.radioButtonSoft.Text = "Soft Thresholding";
            this.toolTip1.SetToolTip(this.radioButtonSoft, "Corresponds to slowly decresing values when approaching threshold.");
            this.radioButtonSoft.UseVisualStyleBackColor = true;
            // 
            // radioButtonHard
            // 
            this.radioButtonHard.AutoSize = true;
            this.radioButtonHard.Checked = true;
            this.radioButtonHard.Location = new System.Drawing.Point(667, 14);
            this.radioButtonHard.Name = "radioButtonHard";
            this.radioButtonHard.Size = new System.Drawing.Size(112, 17);
            this.radioButtonHard.TabIndex = 7;
            this.radioButtonHard.TabStop = true;
            this.radioButtonHard.Text = "Hard Thresholding";
            this.toolTip1.SetToolTip(this.radioButtonHard, "Corresponds to setting values below threshold to 0.");
            this.radioButtonHard.UseVisualStyleBackColor = true;
            this.radioButtonHard.CheckedChanged += new System.EventHandler(this.radioButtonHard_CheckedChanged);
            // 
            // trackBarDenoise
            // 
            this.trackBarDenoise.BackColor = System.Drawing.SystemColors.Window;
            this.trackBarDenoise.Location = new System.Drawing.Point(830, 35);
            this.trackBarDenoise.Maximum = 128;
            this.trackBarDenoise.Minimum = 1;
            this.trackBarDenoise.Name = "trackBarDenoise";
            this.trackBarDenoise.Size = new System.Drawing.Size(200, 45);
            this.trackBarDenoise.TabIndex = 6;
            this.trackBarDenoise.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarDenoise, "Select level of denoising, that is Sigma value of the VisuShrink thresholding met" +
        "hod.");
            this.trackBarDenoise.Value = 10;
            this.trackBarDenoise.Scroll += new System.EventHandler(this.trackBarDenoise_Scroll);
            // 
            // textBoxDenoise
            // 
            this.textBoxDenoise.Location = new System.Drawing.Point(969, 9);
            this.textBoxDenoise.Name = "textBoxDenoise";
            this.textBoxDenoise.Size = new System.Drawing.Size(31, 20);
            this.textBoxDenoise.TabIndex = 5;
            this.textBoxDenoise.Text = "10";
            this.toolTip1.SetToolTip(this.textBoxDenoise, "Select level of denoising, that is Sigma value of the VisuShrink thresholding met" +
        "hod.");
            this.textBoxDenoise.TextChanged += new System.EventHandler(this.textBoxDenoise_TextChanged);
            // 
            // labelDenoiseVal
            // 
            this.labelDenoiseVal.AutoSize = true;
            this.labelDenoiseVal.Location = new System.Drawing.Point(855, 12);
            this.labelDenoiseVal.Name = "labelDenoiseVal";
            this.labelDenoiseVal.Size = new System.Drawing.Size(95, 13);
            this.labelDenoiseVal.TabIndex = 4;
            this.labelDenoiseVal.Text = "Level of Denoising";
            this.toolTip1.SetToolTip(this.labelDenoiseVal, "Select level of denoising, that is Sigma value of the VisuShrink thresholding met" +
        "hod.");
            // 
            // labelDenoise
            // 
            this.labelDenoise.Location = new System.Drawing.Point(6, 12);
            this.labelDenoise.Name = "labelDenoise";
            this.labelDenoise.Size = new System.Drawing.Size(579, 39);
            this.labelDenoise.TabIndex = 0;
            this.labelDenoise.Text = resources.GetString("labelDenoise.Text");
            // 
            // labelOrig
            // 
            this.labelOrig.AutoSize = true;
            this.labelOrig.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelOrig.Location = new System.Drawing.Point(160, 130);
            this.labelOrig.Name = "labelOrig";
            this.labelOrig.Size = new System.Drawing.Size(74, 13);
            this.labelOrig.TabIndex = 2;
            this.labelOrig.Text = "Original Image";
            this.toolTip1.SetToolTip(this.labelOrig, "Displays original image that was loaded.");
            // 
            // labelModif
            // 
            this.labelModif.AutoSize = true;
            this.labelModif.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelModif.Location = new System.Drawing.Point(958, 130);
            this.labelModif.Name = "labelModif";
            this.labelModif.Size = new System.Drawing.Size(79, 13);
            this.labelModif.TabIndex = 3;
            this.labelModif.Text = "Modified Image";
            this.toolTip1.SetToolTip(this.labelModif, "Displays inverse wavelet transform of the coefficients (Transformed image). If th" +
        "e coefficients were not modified, it is the same as Original image.");
            // 
            // pictureBoxOrig
            // 
            this.pictureBoxOrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOrig.Location = new System.Drawing.Point(43, 156);
            this.pictureBoxOrig.Name = "pictureBoxOrig";
            this.pictureBoxOrig.Size = new System.Drawing.Size(300, 300);
            this.pictureBoxOrig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOrig.TabIndex = 4;
            this.pictureBoxOrig.TabStop = false;
            // 
            // pictureBoxModif
            // 
            this.pictureBoxModif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxModif.Location = new System.Drawing.Point(839, 156);
            this.pictureBoxModif.Name = "pictureBoxModif";
            this.pictureBoxModif.Size = new System.Drawing.Size(300, 300);
            this.pictureBoxModif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxModif.TabIndex = 6;
            this.pictureBoxModif.TabStop = false;
            // 
            // pictureBoxArrow1
            // 
            this.pictureBoxArrow1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBoxArrow1.Location = new System.Drawing.Point(349, 275);
            this.pictureBoxArrow1.Name = "pictureBoxArrow1";
            this.pictureBoxArrow1.Size = new System.Drawing.Size(86, 49);
            this.pictureBoxArrow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxArrow1.TabIndex = 7;
            this.pictureBoxArrow1.TabStop = false;
            // 
            // pictureBoxArrow2
            // 
            this.pictureBoxArrow2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBoxArrow2.Location = new System.Drawing.Point(747, 275);
            this.pictureBoxArrow2.Name = "pictureBoxArrow2";
            this.pictureBoxArrow2.Size = new System.Drawing.Size(86, 49);
            this.pictureBoxArrow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxArrow2.TabIndex = 8;
            this.pictureBoxArrow2.TabStop = false;
            // 
            // labelLOD
            // 
            this.labelLOD.AutoSize = true;
            this.labelLOD.Location = new System.Drawing.Point(383, 500);
            this.labelLOD.Name = "labelLOD";
            this.labelLOD.Size = new System.Drawing.Size(75, 13);
            this.labelLOD.TabIndex = 9;
            this.labelLOD.Text = "Level of Detail";
            this.toolTip1.SetToolTip(this.labelLOD, "Select desired level of detail, that is number of iterations of wavelet transfor" +
        "m.");
            // 
            // labelFamily
            // 
            this.labelFamily.AutoSize = true;
            this.labelFamily.Location = new System.Drawing.Point(681, 500);
            this.labelFamily.Name = "labelFamily";
            this.labelFamily.Size = new System.Drawing.Size(79, 13);
            this.labelFamily.TabIndex = 10;
            this.labelFamily.Text = "Wavelet Family";
            this.toolTip1.SetToolTip(this.labelFamily, "Select wavelet filter family.");
            // 
            // trackBarLOD
            // 
            this.trackBarLOD.LargeChange = 1;
            this.trackBarLOD.Location = new System.Drawing.Point(339, 528);
            this.trackBarLOD.Maximum = 9;
            this.trackBarLOD.Minimum = 1;
            this.trackBarLOD.Name = "trackBarLOD";
            this.trackBarLOD.Size = new System.Drawing.Size(201, 45);
            this.trackBarLOD.TabIndex = 11;
            this.toolTip1.SetToolTip(this.trackBarLOD, "Select desired level of detail, that is number of iterations of wavelet transfor" +
        "m.");
            this.trackBarLOD.Value = 2;
            this.trackBarLOD.Scroll += new System.EventHandler(this.trackBarLOD_Scroll);
            // 
            // textBoxLOD
            // 
            this.textBoxLOD.Location = new System.Drawing.Point(466, 497);
            this.textBoxLOD.Name = "textBoxLOD";
            this.textBoxLOD.Size = new System.Drawing.Size(26, 20);
            this.textBoxLOD.TabIndex = 13;
            this.textBoxLOD.Text = "2";
            this.toolTip1.SetToolTip(this.textBoxLOD, "Select desired level of detail, that is number of iterations of wavelet transfor" +
        "m.");
            this.textBoxLOD.TextChanged += new System.EventHandler(this.textBoxLOD_TextChanged);
            // 
            // comboBoxFamily
            // 
            this.comboBoxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFamily.FormattingEnabled = true;
            this.comboBoxFamily.Items.AddRange(new object[] {
            "Haar",
            "Daubechies",
            "Symlets",
            "Coiflets",
            "Biorthogonal",
            "Reverse Biorthogonal",
            "Discrete Meyer"});
            this.comboBoxFamily.Location = new System.Drawing.Point(641, 528);
            this.comboBoxFamily.Name = "comboBoxFamily";
            this.comboBoxFamily.Size = new System.Drawing.Size(151, 21);
            this.comboBoxFamily.TabIndex = 14;
            this.toolTip1.SetToolTip(this.comboBoxFamily, "Select wavelet filter family.");
            this.comboBoxFamily.SelectedIndexChanged += new System.EventHandler(this.comboBoxFamily_SelectedIndexChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.statusLabel2});
            this.statusStrip.Location = new System.Drawing.Point(0, 576);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel1
            // 
            this.statusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Size = new System.Drawing.Size(14, 19);
            this.statusLabel1.Text = " ";
            this.statusLabel1.Visible = false;
            // 
            // statusLabel2
            // 
            this.statusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(14, 19);
            this.statusLabel2.Text = " ";
            this.statusLabel2.Visible = false;
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilter.FormattingEnabled = true;
            this.comboBoxFilter.Items.AddRange(new object[] {
            "Haar"});
            this.comboBoxFilter.Location = new System.Drawing.Point(801, 528);
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.Size = new System.Drawing.Size(151, 21);
            this.comboBoxFilter.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxFilter, "Select wavelet filter of the previously selected filter family.");
            this.comboBoxFilter.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFilter_SelectionChangeCommitted);
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Location = new System.Drawing.Point(838, 500);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(72, 13);
            this.labelFilter.TabIndex = 16;
            this.labelFilter.Text = "Wavelet Filter";
            this.toolTip1.SetToolTip(this.labelFilter, "Select wavelet filter of the previously selected filter family.");
            // 
            // pictureBoxTransformed
            // 
            this.pictureBoxTransformed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTransformed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTransformed.Location = new System.Drawing.Point(441, 156);
            this.pictureBoxTransformed.Name = "pictureBoxTransformed";
            this.pictureBoxTransformed.Size = new System.Drawing.Size(300, 300);
            this.pictureBoxTransformed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTransformed.TabIndex = 5;
            this.pictureBoxTransformed.TabStop = false;
            this.pictureBoxTransformed.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxTransformed_Paint);
            this.pictureBoxTransformed.MouseEnter += new System.EventHandler(this.pictureBoxTransformed_MouseEnter);
            this.pictureBoxTransformed.MouseLeave += new System.EventHandler(this.pictureBoxTransformed_MouseLeave);
            this.pictureBoxTransformed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxTransformed_MouseMove);
            this.pictureBoxTransformed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxTransformed_MouseUp);
            // 
            // labelTransformed
            // 
            this.labelTransformed.AutoSize = true;
            this.labelTransformed.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTransformed.Location = new System.Drawing.Point(541, 130);
            this.labelTransformed.Name = "labelTransformed";
            this.labelTransformed.Size = new System.Drawing.Size(98, 13);
            this.labelTransformed.TabIndex = 18;
            this.labelTransformed.Text = "Transformed Image";
            this.toolTip1.SetToolTip(this.labelTransformed, "Displays coefficients of wavelet transform of the original image. It is interacti" +
        "ve if Remove mode is selected.");
            // 
            // labelCuda
            // 
            this.labelCuda.AutoSize = true;
            this.labelCuda.Location = new System.Drawing.Point(1084, 580);
            this.labelCuda.Name = "labelCuda";
            this.labelCuda.Size = new System.Drawing.Size(0, 13);
            this.labelCuda.TabIndex = 19;
            // 
            // buttonPreview
            // 
            this.buttonPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPreview.Cursor = System.Windows.Forms.Cursors.Help;
            this.buttonPreview.Location = new System.Drawing.Point(961, 526);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(30, 25);
            this.buttonPreview.TabIndex = 20;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.MouseEnter += new System.EventHandler(this.buttonPreview_MouseEnter);
            this.buttonPreview.MouseLeave += new System.EventHandler(this.buttonPreview_MouseLeave);
            // 
            // panelPreview
            // 
            this.panelPreview.BackColor = System.Drawing.SystemColors.Window;
            this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPreview.Controls.Add(this.labelPreviewWave);
            this.panelPreview.Controls.Add(this.labelPreviewScale);
            this.panelPreview.Controls.Add(this.pictureboxPreviewWave);
            this.panelPreview.Controls.Add(this.pictureboxPreviewScale);
            this.panelPreview.Location = new System.Drawing.Point(598, 291);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(570, 232);
            this.panelPreview.TabIndex = 21;
            this.panelPreview.Visible = false;
            // 
            // labelPreviewWave
            // 
            this.labelPreviewWave.AutoSize = true;
            this.labelPreviewWave.Location = new System.Drawing.Point(284, 9);
            this.labelPreviewWave.Name = "labelPreviewWave";
            this.labelPreviewWave.Size = new System.Drawing.Size(91, 13);
            this.labelPreviewWave.TabIndex = 3;
            this.labelPreviewWave.Text = "Wavelet function:";
            // 
            // labelPreviewScale
            // 
            this.labelPreviewScale.AutoSize = true;
            this.labelPreviewScale.Location = new System.Drawing.Point(4, 9);
            this.labelPreviewScale.Name = "labelPreviewScale";
            this.labelPreviewScale.Size = new System.Drawing.Size(86, 13);
            this.labelPreviewScale.TabIndex = 2;
            this.labelPreviewScale.Text = "Scaling function:";
            // 
            // pictureboxPreviewWave
            // 
            this.pictureboxPreviewWave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureboxPreviewWave.Location = new System.Drawing.Point(285, 28);
            this.pictureboxPreviewWave.Name = "pictureboxPreviewWave";
            this.pictureboxPreviewWave.Size = new System.Drawing.Size(280, 200);
            this.pictureboxPreviewWave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureboxPreviewWave.TabIndex = 1;
            this.pictureboxPreviewWave.TabStop = false;
            // 
            // pictureboxPreviewScale
            // 
            this.pictureboxPreviewScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureboxPreviewScale.Location = new System.Drawing.Point(3, 28);
            this.pictureboxPreviewScale.Name = "pictureboxPreviewScale";
            this.pictureboxPreviewScale.Size = new System.Drawing.Size(280, 200);
            this.pictureboxPreviewScale.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureboxPreviewScale.TabIndex = 0;
            this.pictureboxPreviewScale.TabStop = false;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 598);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.labelCuda);
            this.Controls.Add(this.comboBoxFilter);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.comboBoxFamily);
            this.Controls.Add(this.textBoxLOD);
            this.Controls.Add(this.trackBarLOD);
            this.Controls.Add(this.labelFamily);
            this.Controls.Add(this.labelLOD);
            this.Controls.Add(this.pictureBoxArrow2);
            this.Controls.Add(this.pictureBoxArrow1);
            this.Controls.Add(this.pictureBoxModif);
            this.Controls.Add(this.pictureBoxTransformed);
            this.Controls.Add(this.pictureBoxOrig);
            this.Controls.Add(this.labelModif);
            this.Controls.Add(this.labelOrig);
            this.Controls.Add(this.labelTransformed);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WTutor - Wavelet Transform Tutor";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainWindow_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabRemove.ResumeLayout(false);
            this.tabSuppress.ResumeLayout(false);
            this.tabSuppress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSupp)).EndInit();
            this.tabDenoise.ResumeLayout(false);
            this.tabDenoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDenoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLOD)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransformed)).EndInit();
            this.panelPreview.ResumeLayout(false);
            this.panelPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxPreviewWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxPreviewScale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpenImage;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuRevert;
        private System.Windows.Forms.ToolStripMenuItem menuLanguage;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuFullscreen;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuViewHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabRemove;
        private System.Windows.Forms.TabPage tabDenoise;
        private System.Windows.Forms.Label labelOrig;
        private System.Windows.Forms.Label labelModif;
        private System.Windows.Forms.PictureBox pictureBoxOrig;
        private System.Windows.Forms.PictureBox pictureBoxModif;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.PictureBox pictureBoxArrow1;
        private System.Windows.Forms.PictureBox pictureBoxArrow2;
        private System.Windows.Forms.Label labelLOD;
        private System.Windows.Forms.Label labelFamily;
        private System.Windows.Forms.TrackBar trackBarLOD;
        private System.Windows.Forms.TextBox textBoxLOD;
        private System.Windows.Forms.ComboBox comboBoxFamily;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Label labelRemove;
        private System.Windows.Forms.Label labelDenoise;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel2;
        private System.Windows.Forms.ComboBox comboBoxFilter;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.RadioButton radioButtonSoft;
        private System.Windows.Forms.RadioButton radioButtonHard;
        private System.Windows.Forms.TabPage tabSuppress;
        private System.Windows.Forms.TrackBar trackBarSupp;
        private System.Windows.Forms.TextBox textBoxSupp;
        private System.Windows.Forms.Label labelSuppVal;
        private System.Windows.Forms.Label labelSuppress;
        private System.Windows.Forms.Label labelTransformed;
        private System.Windows.Forms.Button buttonRevert;
        private System.Windows.Forms.PictureBox pictureBoxTransformed;
        private System.Windows.Forms.TrackBar trackBarDenoise;
        private System.Windows.Forms.TextBox textBoxDenoise;
        private System.Windows.Forms.Label labelDenoiseVal;
        private System.Windows.Forms.Label labelCuda;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem enToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem csToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udToolStripMenuItem;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.PictureBox pictureboxPreviewScale;
        private System.Windows.Forms.PictureBox pictureboxPreviewWave;
        private System.Windows.Forms.Label labelPreviewWave;
        private System.Windows.Forms.Label labelPreviewScale;
        private System.Windows.Forms.ToolStripMenuItem menuSelectImage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
