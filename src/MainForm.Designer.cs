namespace WykresiarkaPC
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStripButton toolNew;
        private System.Windows.Forms.ToolStripButton toolOpen;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolConnect;
        private System.Windows.Forms.ToolStripButton toolStart;
        private System.Windows.Forms.ToolStripButton toolCmd;
        private System.Windows.Forms.ToolStripButton toolCenter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolSettings;
        private System.Windows.Forms.ToolStripButton toolInfo;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labelConnected;
        private System.Windows.Forms.Button buttonNewPlot;
        private System.Windows.Forms.Button buttonNewCurve;
        private System.Windows.Forms.Button buttonEditPlot;
        public System.Windows.Forms.ComboBox comboPlots;
        public System.Windows.Forms.ComboBox comboCurves;

        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.Button buttonEditCurve;
        public System.Windows.Forms.Button buttonDeletePlot;
        public System.Windows.Forms.Button buttonDeleteCurve;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox comboYType;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboXType;
        private System.Windows.Forms.Button buttonAutoScaleX;
        public System.Windows.Forms.GroupBox groupAutoScale;
        private System.Windows.Forms.Button buttonAutoScaleY;
        public System.Windows.Forms.ToolStripStatusLabel labelCommand;
        public System.Windows.Forms.ToolStripProgressBar progressBar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStart = new System.Windows.Forms.ToolStripButton();
            this.toolCmd = new System.Windows.Forms.ToolStripButton();
            this.toolCenter = new System.Windows.Forms.ToolStripButton();
            this.toolSettings = new System.Windows.Forms.ToolStripButton();
            this.toolInfo = new System.Windows.Forms.ToolStripButton();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.labelCommand = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonNewPlot = new System.Windows.Forms.Button();
            this.comboPlots = new System.Windows.Forms.ComboBox();
            this.buttonNewCurve = new System.Windows.Forms.Button();
            this.buttonEditCurve = new System.Windows.Forms.Button();
            this.buttonEditPlot = new System.Windows.Forms.Button();
            this.comboCurves = new System.Windows.Forms.ComboBox();
            this.buttonDeletePlot = new System.Windows.Forms.Button();
            this.buttonDeleteCurve = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupAutoScale = new System.Windows.Forms.GroupBox();
            this.buttonAutoScaleY = new System.Windows.Forms.Button();
            this.buttonAutoScaleX = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboXType = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupAutoScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 46);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolOpen,
            this.toolSave,
            this.toolStripSeparator1,
            this.toolConnect,
            this.toolStart,
            this.toolCmd,
            this.toolCenter,
            this.toolStripSeparator2,
            this.toolSettings,
            this.toolInfo,
            this.toolExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(634, 46);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolNew
            // 
            this.toolNew.Image = ((System.Drawing.Image)(resources.GetObject("toolNew.Image")));
            this.toolNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNew.Name = "toolNew";
            this.toolNew.Size = new System.Drawing.Size(35, 43);
            this.toolNew.Text = "New";
            this.toolNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
            // 
            // toolOpen
            // 
            this.toolOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolOpen.Image")));
            this.toolOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Size = new System.Drawing.Size(40, 43);
            this.toolOpen.Text = "Open";
            this.toolOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(35, 43);
            this.toolSave.Text = "Save";
            this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolConnect
            // 
            this.toolConnect.AutoSize = false;
            this.toolConnect.Image = global::WykresiarkaPC.Properties.Resources.gtk_yes;
            this.toolConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolConnect.Name = "toolConnect";
            this.toolConnect.Size = new System.Drawing.Size(50, 43);
            this.toolConnect.Text = "Connect";
            this.toolConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolConnect.Click += new System.EventHandler(this.toolConnect_Click);
            // 
            // toolStart
            // 
            this.toolStart.Image = global::WykresiarkaPC.Properties.Resources.start;
            this.toolStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStart.Name = "toolStart";
            this.toolStart.Size = new System.Drawing.Size(35, 43);
            this.toolStart.Text = "Start";
            this.toolStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStart.Click += new System.EventHandler(this.toolStart_Click);
            // 
            // toolCmd
            // 
            this.toolCmd.Image = ((System.Drawing.Image)(resources.GetObject("toolCmd.Image")));
            this.toolCmd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCmd.Name = "toolCmd";
            this.toolCmd.Size = new System.Drawing.Size(73, 43);
            this.toolCmd.Text = "Commands";
            this.toolCmd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCmd.Click += new System.EventHandler(this.toolCmd_Click);
            // 
            // toolCenter
            // 
            this.toolCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolCenter.Image")));
            this.toolCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCenter.Name = "toolCenter";
            this.toolCenter.Size = new System.Drawing.Size(46, 43);
            this.toolCenter.Text = "Center";
            this.toolCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCenter.Click += new System.EventHandler(this.toolCenter_Click);
            // 
            // toolSettings
            // 
            this.toolSettings.Image = ((System.Drawing.Image)(resources.GetObject("toolSettings.Image")));
            this.toolSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSettings.Name = "toolSettings";
            this.toolSettings.Size = new System.Drawing.Size(53, 43);
            this.toolSettings.Text = "Settings";
            this.toolSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSettings.Click += new System.EventHandler(this.toolSettings_Click);
            // 
            // toolInfo
            // 
            this.toolInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolInfo.Image")));
            this.toolInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolInfo.Name = "toolInfo";
            this.toolInfo.Size = new System.Drawing.Size(44, 43);
            this.toolInfo.Text = "About";
            this.toolInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolInfo.Click += new System.EventHandler(this.toolInfo_Click);
            // 
            // toolExit
            // 
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(29, 43);
            this.toolExit.Text = "Exit";
            this.toolExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelConnected,
            this.progressBar,
            this.labelCommand});
            this.statusStrip1.Location = new System.Drawing.Point(0, 571);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(634, 24);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // labelConnected
            // 
            this.labelConnected.AutoSize = false;
            this.labelConnected.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.labelConnected.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.labelConnected.Name = "labelConnected";
            this.labelConnected.Size = new System.Drawing.Size(100, 19);
            this.labelConnected.Text = "Disconnected";
            this.labelConnected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(250, 18);
            // 
            // labelCommand
            // 
            this.labelCommand.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.labelCommand.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new System.Drawing.Size(259, 19);
            this.labelCommand.Spring = true;
            this.labelCommand.Text = "(...)";
            this.labelCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNewPlot
            // 
            this.buttonNewPlot.Location = new System.Drawing.Point(112, 18);
            this.buttonNewPlot.Name = "buttonNewPlot";
            this.buttonNewPlot.Size = new System.Drawing.Size(100, 23);
            this.buttonNewPlot.TabIndex = 5;
            this.buttonNewPlot.Text = "New chart";
            this.buttonNewPlot.UseVisualStyleBackColor = true;
            this.buttonNewPlot.Click += new System.EventHandler(this.buttonNewPlot_Click);
            // 
            // comboPlots
            // 
            this.comboPlots.DisplayMember = "0";
            this.comboPlots.FormattingEnabled = true;
            this.comboPlots.Items.AddRange(new object[] {
            "Wykres 1"});
            this.comboPlots.Location = new System.Drawing.Point(6, 19);
            this.comboPlots.Name = "comboPlots";
            this.comboPlots.Size = new System.Drawing.Size(100, 21);
            this.comboPlots.TabIndex = 4;
            this.comboPlots.SelectionChangeCommitted += new System.EventHandler(this.comboPlots_SelectionChangeCommitted);
            // 
            // buttonNewCurve
            // 
            this.buttonNewCurve.Location = new System.Drawing.Point(112, 45);
            this.buttonNewCurve.Name = "buttonNewCurve";
            this.buttonNewCurve.Size = new System.Drawing.Size(100, 23);
            this.buttonNewCurve.TabIndex = 6;
            this.buttonNewCurve.Text = "New curve";
            this.buttonNewCurve.UseVisualStyleBackColor = true;
            this.buttonNewCurve.Click += new System.EventHandler(this.buttonNewCurve_Click);
            // 
            // buttonEditCurve
            // 
            this.buttonEditCurve.Location = new System.Drawing.Point(6, 44);
            this.buttonEditCurve.Name = "buttonEditCurve";
            this.buttonEditCurve.Size = new System.Drawing.Size(100, 23);
            this.buttonEditCurve.TabIndex = 7;
            this.buttonEditCurve.Text = "Curve points";
            this.buttonEditCurve.UseVisualStyleBackColor = true;
            this.buttonEditCurve.Click += new System.EventHandler(this.buttonNewCurve_Click);
            // 
            // buttonEditPlot
            // 
            this.buttonEditPlot.Location = new System.Drawing.Point(6, 18);
            this.buttonEditPlot.Name = "buttonEditPlot";
            this.buttonEditPlot.Size = new System.Drawing.Size(100, 23);
            this.buttonEditPlot.TabIndex = 8;
            this.buttonEditPlot.Text = "Axis and chart";
            this.buttonEditPlot.UseVisualStyleBackColor = true;
            this.buttonEditPlot.Click += new System.EventHandler(this.buttonEditPlot_Click);
            // 
            // comboCurves
            // 
            this.comboCurves.DisplayMember = "0";
            this.comboCurves.FormattingEnabled = true;
            this.comboCurves.Items.AddRange(new object[] {
            "Krzywa 1"});
            this.comboCurves.Location = new System.Drawing.Point(6, 46);
            this.comboCurves.Name = "comboCurves";
            this.comboCurves.Size = new System.Drawing.Size(100, 21);
            this.comboCurves.TabIndex = 10;
            this.comboCurves.SelectionChangeCommitted += new System.EventHandler(this.comboCurves_SelectionChangeCommitted);
            // 
            // buttonDeletePlot
            // 
            this.buttonDeletePlot.Location = new System.Drawing.Point(218, 18);
            this.buttonDeletePlot.Name = "buttonDeletePlot";
            this.buttonDeletePlot.Size = new System.Drawing.Size(50, 23);
            this.buttonDeletePlot.TabIndex = 12;
            this.buttonDeletePlot.Text = "Delete";
            this.buttonDeletePlot.UseVisualStyleBackColor = true;
            this.buttonDeletePlot.Click += new System.EventHandler(this.buttonDeletePlot_Click);
            // 
            // buttonDeleteCurve
            // 
            this.buttonDeleteCurve.Location = new System.Drawing.Point(218, 45);
            this.buttonDeleteCurve.Name = "buttonDeleteCurve";
            this.buttonDeleteCurve.Size = new System.Drawing.Size(50, 23);
            this.buttonDeleteCurve.TabIndex = 11;
            this.buttonDeleteCurve.Text = "Delete";
            this.buttonDeleteCurve.UseVisualStyleBackColor = true;
            this.buttonDeleteCurve.Click += new System.EventHandler(this.buttonDeleteCurve_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboPlots);
            this.groupBox1.Controls.Add(this.comboCurves);
            this.groupBox1.Controls.Add(this.buttonDeleteCurve);
            this.groupBox1.Controls.Add(this.buttonDeletePlot);
            this.groupBox1.Controls.Add(this.buttonNewPlot);
            this.groupBox1.Controls.Add(this.buttonNewCurve);
            this.groupBox1.Location = new System.Drawing.Point(12, 487);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 75);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Active";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonEditCurve);
            this.groupBox2.Controls.Add(this.buttonEditPlot);
            this.groupBox2.Location = new System.Drawing.Point(292, 487);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(112, 75);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Edit";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Wszystkie pliki|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Wszystkie pliki|*.*";
            // 
            // groupAutoScale
            // 
            this.groupAutoScale.Controls.Add(this.buttonAutoScaleY);
            this.groupAutoScale.Controls.Add(this.buttonAutoScaleX);
            this.groupAutoScale.Controls.Add(this.label2);
            this.groupAutoScale.Controls.Add(this.comboYType);
            this.groupAutoScale.Controls.Add(this.label1);
            this.groupAutoScale.Controls.Add(this.comboXType);
            this.groupAutoScale.Location = new System.Drawing.Point(410, 487);
            this.groupAutoScale.Name = "groupAutoScale";
            this.groupAutoScale.Size = new System.Drawing.Size(212, 75);
            this.groupAutoScale.TabIndex = 16;
            this.groupAutoScale.TabStop = false;
            this.groupAutoScale.Text = "Axis autoscale";
            // 
            // buttonAutoScaleY
            // 
            this.buttonAutoScaleY.Location = new System.Drawing.Point(141, 46);
            this.buttonAutoScaleY.Name = "buttonAutoScaleY";
            this.buttonAutoScaleY.Size = new System.Drawing.Size(65, 23);
            this.buttonAutoScaleY.TabIndex = 22;
            this.buttonAutoScaleY.Text = "Calculate";
            this.buttonAutoScaleY.UseVisualStyleBackColor = true;
            this.buttonAutoScaleY.Click += new System.EventHandler(this.buttonAutoScale_Click);
            // 
            // buttonAutoScaleX
            // 
            this.buttonAutoScaleX.Location = new System.Drawing.Point(141, 20);
            this.buttonAutoScaleX.Name = "buttonAutoScaleX";
            this.buttonAutoScaleX.Size = new System.Drawing.Size(65, 23);
            this.buttonAutoScaleX.TabIndex = 21;
            this.buttonAutoScaleX.Text = "Calculate";
            this.buttonAutoScaleX.UseVisualStyleBackColor = true;
            this.buttonAutoScaleX.Click += new System.EventHandler(this.buttonAutoScale_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Y axis:";
            // 
            // comboYType
            // 
            this.comboYType.FormattingEnabled = true;
            this.comboYType.Items.AddRange(new object[] {
            "linear",
            "logarithmic"});
            this.comboYType.Location = new System.Drawing.Point(45, 46);
            this.comboYType.Name = "comboYType";
            this.comboYType.Size = new System.Drawing.Size(90, 21);
            this.comboYType.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "X axis:";
            // 
            // comboXType
            // 
            this.comboXType.FormattingEnabled = true;
            this.comboXType.Items.AddRange(new object[] {
            "linear",
            "logarithmic"});
            this.comboXType.Location = new System.Drawing.Point(45, 20);
            this.comboXType.Name = "comboXType";
            this.comboXType.Size = new System.Drawing.Size(90, 21);
            this.comboXType.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(634, 436);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 595);
            this.Controls.Add(this.groupAutoScale);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wykresiarka - control panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupAutoScale.ResumeLayout(false);
            this.groupAutoScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
