using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public partial class PlotSettings : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupXAxis;
        private Label labelXDivMin;
        private TextBox textXDivMin;
        private Label labelXDivMax;
        private TextBox textXDivMax;
        private Label labelXDivValue;
        private TextBox textXDivValue;
        private Label labelXScale;
        private TextBox textXScale;
        private Label labelXType;
        private ComboBox comboXType;
        private Label labelXMod;
        private ComboBox comboXMod;
        private GroupBox groupYAxis;
        private Label labelYDivMin;
        private TextBox textYDivMin;
        private Label labelYDivMax;
        private TextBox textYDivMax;
        private Label labelYDivValue;
        private TextBox textYDivValue;
        private Label labelYScale;
        private TextBox textYScale;
        private Label labelYType;
        private ComboBox comboYType;
        private Label labelYMod;
        private ComboBox comboYMod;
        private GroupBox groupChart;
        private Label labelXstart;
        private TextBox textXstart;
        private Label labelYstart;
        private TextBox textYstart;
        private Label labelXAxisDist;
        private TextBox textXAxisDist;
        private Label labelXDivDist;
        private TextBox textXDivDist;
        private Label labelYAxisDist;
        private TextBox textYAxisDist;
        private Label labelYDivDist;
        private TextBox textYDivDist;
        private Button OkBtn;
        private Button CancelBtn;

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
            this.groupXAxis = new System.Windows.Forms.GroupBox();
            this.labelXDivMin = new System.Windows.Forms.Label();
            this.textXDivMin = new System.Windows.Forms.TextBox();
            this.labelXDivMax = new System.Windows.Forms.Label();
            this.textXDivMax = new System.Windows.Forms.TextBox();
            this.labelXDivValue = new System.Windows.Forms.Label();
            this.textXDivValue = new System.Windows.Forms.TextBox();
            this.labelXScale = new System.Windows.Forms.Label();
            this.textXScale = new System.Windows.Forms.TextBox();
            this.labelXType = new System.Windows.Forms.Label();
            this.comboXType = new System.Windows.Forms.ComboBox();
            this.labelXMod = new System.Windows.Forms.Label();
            this.comboXMod = new System.Windows.Forms.ComboBox();
            this.groupYAxis = new System.Windows.Forms.GroupBox();
            this.labelYDivMin = new System.Windows.Forms.Label();
            this.textYDivMin = new System.Windows.Forms.TextBox();
            this.labelYDivMax = new System.Windows.Forms.Label();
            this.textYDivMax = new System.Windows.Forms.TextBox();
            this.labelYDivValue = new System.Windows.Forms.Label();
            this.textYDivValue = new System.Windows.Forms.TextBox();
            this.labelYScale = new System.Windows.Forms.Label();
            this.textYScale = new System.Windows.Forms.TextBox();
            this.labelYType = new System.Windows.Forms.Label();
            this.comboYType = new System.Windows.Forms.ComboBox();
            this.labelYMod = new System.Windows.Forms.Label();
            this.comboYMod = new System.Windows.Forms.ComboBox();
            this.groupChart = new System.Windows.Forms.GroupBox();
            this.labelXstart = new System.Windows.Forms.Label();
            this.textXstart = new System.Windows.Forms.TextBox();
            this.labelYstart = new System.Windows.Forms.Label();
            this.textYstart = new System.Windows.Forms.TextBox();
            this.labelXAxisDist = new System.Windows.Forms.Label();
            this.textXAxisDist = new System.Windows.Forms.TextBox();
            this.labelXDivDist = new System.Windows.Forms.Label();
            this.textXDivDist = new System.Windows.Forms.TextBox();
            this.labelYAxisDist = new System.Windows.Forms.Label();
            this.textYAxisDist = new System.Windows.Forms.TextBox();
            this.labelYDivDist = new System.Windows.Forms.Label();
            this.textYDivDist = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupXAxis.SuspendLayout();
            this.groupYAxis.SuspendLayout();
            this.groupChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupXAxis
            // 
            this.groupXAxis.Controls.Add(this.comboXMod);
            this.groupXAxis.Controls.Add(this.labelXMod);
            this.groupXAxis.Controls.Add(this.comboXType);
            this.groupXAxis.Controls.Add(this.labelXType);
            this.groupXAxis.Controls.Add(this.textXScale);
            this.groupXAxis.Controls.Add(this.labelXScale);
            this.groupXAxis.Controls.Add(this.textXDivValue);
            this.groupXAxis.Controls.Add(this.labelXDivValue);
            this.groupXAxis.Controls.Add(this.textXDivMax);
            this.groupXAxis.Controls.Add(this.labelXDivMax);
            this.groupXAxis.Controls.Add(this.textXDivMin);
            this.groupXAxis.Controls.Add(this.labelXDivMin);
            this.groupXAxis.Location = new System.Drawing.Point(12, 12);
            this.groupXAxis.Name = "groupXAxis";
            this.groupXAxis.Size = new System.Drawing.Size(180, 184);
            this.groupXAxis.TabIndex = 0;
            this.groupXAxis.TabStop = false;
            this.groupXAxis.Text = "X axis";
            // 
            // labelXDivMin
            // 
            this.labelXDivMin.AutoSize = true;
            this.labelXDivMin.Location = new System.Drawing.Point(6, 25);
            this.labelXDivMin.Name = "labelXDivMin";
            this.labelXDivMin.Size = new System.Drawing.Size(84, 13);
            this.labelXDivMin.TabIndex = 1;
            this.labelXDivMin.Text = "Minimum:";
            // 
            // textXDivMin
            // 
            this.textXDivMin.Location = new System.Drawing.Point(90, 22);
            this.textXDivMin.Name = "textXDivMin";
            this.textXDivMin.Size = new System.Drawing.Size(84, 20);
            this.textXDivMin.TabIndex = 2;
            // 
            // labelXDivMax
            // 
            this.labelXDivMax.AutoSize = true;
            this.labelXDivMax.Location = new System.Drawing.Point(6, 51);
            this.labelXDivMax.Name = "labelXDivMax";
            this.labelXDivMax.Size = new System.Drawing.Size(84, 13);
            this.labelXDivMax.TabIndex = 3;
            this.labelXDivMax.Text = "Maximum:";
            // 
            // textXDivMax
            // 
            this.textXDivMax.Location = new System.Drawing.Point(90, 48);
            this.textXDivMax.Name = "textXDivMax";
            this.textXDivMax.Size = new System.Drawing.Size(84, 20);
            this.textXDivMax.TabIndex = 4;
            // 
            // labelXDivValue
            // 
            this.labelXDivValue.AutoSize = true;
            this.labelXDivValue.Location = new System.Drawing.Point(6, 77);
            this.labelXDivValue.Name = "labelXDivValue";
            this.labelXDivValue.Size = new System.Drawing.Size(84, 13);
            this.labelXDivValue.TabIndex = 5;
            this.labelXDivValue.Text = "Division value:";
            // 
            // textXDivValue
            // 
            this.textXDivValue.Location = new System.Drawing.Point(90, 74);
            this.textXDivValue.Name = "textXDivValue";
            this.textXDivValue.Size = new System.Drawing.Size(84, 20);
            this.textXDivValue.TabIndex = 6;
            // 
            // labelXScale
            // 
            this.labelXScale.AutoSize = true;
            this.labelXScale.Location = new System.Drawing.Point(6, 103);
            this.labelXScale.Name = "labelXScale";
            this.labelXScale.Size = new System.Drawing.Size(84, 13);
            this.labelXScale.TabIndex = 7;
            this.labelXScale.Text = "Scale (cm):";
            // 
            // textXScale
            // 
            this.textXScale.Location = new System.Drawing.Point(90, 100);
            this.textXScale.Name = "textXScale";
            this.textXScale.Size = new System.Drawing.Size(84, 20);
            this.textXScale.TabIndex = 8;
            // 
            // labelXType
            // 
            this.labelXType.AutoSize = true;
            this.labelXType.Location = new System.Drawing.Point(6, 129);
            this.labelXType.Name = "labelXType";
            this.labelXType.Size = new System.Drawing.Size(84, 13);
            this.labelXType.TabIndex = 9;
            this.labelXType.Text = "Type:";
            // 
            // comboXType
            // 
            this.comboXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboXType.Items.AddRange(new object[] {
            "linear",
            "logarithmic"});
            this.comboXType.Location = new System.Drawing.Point(90, 126);
            this.comboXType.Name = "comboXType";
            this.comboXType.Size = new System.Drawing.Size(84, 21);
            this.comboXType.TabIndex = 10;
            // 
            // labelXMod
            // 
            this.labelXMod.AutoSize = true;
            this.labelXMod.Location = new System.Drawing.Point(6, 155);
            this.labelXMod.Name = "labelXMod";
            this.labelXMod.Size = new System.Drawing.Size(84, 13);
            this.labelXMod.TabIndex = 11;
            this.labelXMod.Text = "Axis:";
            // 
            // comboXMod
            // 
            this.comboXMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboXMod.Items.AddRange(new object[] {
            "shown",
            "hidden"});
            this.comboXMod.Location = new System.Drawing.Point(90, 152);
            this.comboXMod.Name = "comboXMod";
            this.comboXMod.Size = new System.Drawing.Size(84, 21);
            this.comboXMod.TabIndex = 12;
            // 
            // groupYAxis
            // 
            this.groupYAxis.Controls.Add(this.comboYMod);
            this.groupYAxis.Controls.Add(this.labelYMod);
            this.groupYAxis.Controls.Add(this.comboYType);
            this.groupYAxis.Controls.Add(this.labelYType);
            this.groupYAxis.Controls.Add(this.textYScale);
            this.groupYAxis.Controls.Add(this.labelYScale);
            this.groupYAxis.Controls.Add(this.textYDivValue);
            this.groupYAxis.Controls.Add(this.labelYDivValue);
            this.groupYAxis.Controls.Add(this.textYDivMax);
            this.groupYAxis.Controls.Add(this.labelYDivMax);
            this.groupYAxis.Controls.Add(this.textYDivMin);
            this.groupYAxis.Controls.Add(this.labelYDivMin);
            this.groupYAxis.Location = new System.Drawing.Point(198, 12);
            this.groupYAxis.Name = "groupYAxis";
            this.groupYAxis.Size = new System.Drawing.Size(180, 184);
            this.groupYAxis.TabIndex = 13;
            this.groupYAxis.TabStop = false;
            this.groupYAxis.Text = "Y axis";
            // 
            // labelYDivMin
            // 
            this.labelYDivMin.AutoSize = true;
            this.labelYDivMin.Location = new System.Drawing.Point(6, 25);
            this.labelYDivMin.Name = "labelYDivMin";
            this.labelYDivMin.Size = new System.Drawing.Size(84, 13);
            this.labelYDivMin.TabIndex = 14;
            this.labelYDivMin.Text = "Minimum:";
            // 
            // textYDivMin
            // 
            this.textYDivMin.Location = new System.Drawing.Point(90, 22);
            this.textYDivMin.Name = "textYDivMin";
            this.textYDivMin.Size = new System.Drawing.Size(84, 20);
            this.textYDivMin.TabIndex = 15;
            // 
            // labelYDivMax
            // 
            this.labelYDivMax.AutoSize = true;
            this.labelYDivMax.Location = new System.Drawing.Point(6, 51);
            this.labelYDivMax.Name = "labelYDivMax";
            this.labelYDivMax.Size = new System.Drawing.Size(84, 13);
            this.labelYDivMax.TabIndex = 16;
            this.labelYDivMax.Text = "Maximum:";
            // 
            // textYDivMax
            // 
            this.textYDivMax.Location = new System.Drawing.Point(90, 48);
            this.textYDivMax.Name = "textYDivMax";
            this.textYDivMax.Size = new System.Drawing.Size(84, 20);
            this.textYDivMax.TabIndex = 17;
            // 
            // labelYDivValue
            // 
            this.labelYDivValue.AutoSize = true;
            this.labelYDivValue.Location = new System.Drawing.Point(6, 77);
            this.labelYDivValue.Name = "labelYDivValue";
            this.labelYDivValue.Size = new System.Drawing.Size(84, 13);
            this.labelYDivValue.TabIndex = 18;
            this.labelYDivValue.Text = "Division value:";
            // 
            // textYDivValue
            // 
            this.textYDivValue.Location = new System.Drawing.Point(90, 74);
            this.textYDivValue.Name = "textYDivValue";
            this.textYDivValue.Size = new System.Drawing.Size(84, 20);
            this.textYDivValue.TabIndex = 19;
            // 
            // labelYScale
            // 
            this.labelYScale.AutoSize = true;
            this.labelYScale.Location = new System.Drawing.Point(6, 103);
            this.labelYScale.Name = "labelYScale";
            this.labelYScale.Size = new System.Drawing.Size(84, 13);
            this.labelYScale.TabIndex = 20;
            this.labelYScale.Text = "Scale (cm):";
            // 
            // textYScale
            // 
            this.textYScale.Location = new System.Drawing.Point(90, 100);
            this.textYScale.Name = "textYScale";
            this.textYScale.Size = new System.Drawing.Size(84, 20);
            this.textYScale.TabIndex = 21;
            // 
            // labelYType
            // 
            this.labelYType.AutoSize = true;
            this.labelYType.Location = new System.Drawing.Point(6, 129);
            this.labelYType.Name = "labelYType";
            this.labelYType.Size = new System.Drawing.Size(84, 13);
            this.labelYType.TabIndex = 22;
            this.labelYType.Text = "Type:";
            // 
            // comboYType
            // 
            this.comboYType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYType.Items.AddRange(new object[] {
            "linear",
            "logarithmic"});
            this.comboYType.Location = new System.Drawing.Point(90, 126);
            this.comboYType.Name = "comboYType";
            this.comboYType.Size = new System.Drawing.Size(84, 21);
            this.comboYType.TabIndex = 23;
            // 
            // labelYMod
            // 
            this.labelYMod.AutoSize = true;
            this.labelYMod.Location = new System.Drawing.Point(6, 155);
            this.labelYMod.Name = "labelYMod";
            this.labelYMod.Size = new System.Drawing.Size(84, 13);
            this.labelYMod.TabIndex = 24;
            this.labelYMod.Text = "Axis:";
            // 
            // comboYMod
            // 
            this.comboYMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYMod.Items.AddRange(new object[] {
            "shown",
            "hidden"});
            this.comboYMod.Location = new System.Drawing.Point(90, 152);
            this.comboYMod.Name = "comboYMod";
            this.comboYMod.Size = new System.Drawing.Size(84, 21);
            this.comboYMod.TabIndex = 25;
            // 
            // groupChart
            // 
            this.groupChart.Controls.Add(this.textYDivDist);
            this.groupChart.Controls.Add(this.labelYDivDist);
            this.groupChart.Controls.Add(this.textYAxisDist);
            this.groupChart.Controls.Add(this.labelYAxisDist);
            this.groupChart.Controls.Add(this.textXDivDist);
            this.groupChart.Controls.Add(this.labelXDivDist);
            this.groupChart.Controls.Add(this.textXAxisDist);
            this.groupChart.Controls.Add(this.labelXAxisDist);
            this.groupChart.Controls.Add(this.textYstart);
            this.groupChart.Controls.Add(this.labelYstart);
            this.groupChart.Controls.Add(this.textXstart);
            this.groupChart.Controls.Add(this.labelXstart);
            this.groupChart.Location = new System.Drawing.Point(384, 12);
            this.groupChart.Name = "groupChart";
            this.groupChart.Size = new System.Drawing.Size(200, 184);
            this.groupChart.TabIndex = 26;
            this.groupChart.TabStop = false;
            this.groupChart.Text = "Chart (cm)";
            // 
            // labelXstart
            // 
            this.labelXstart.AutoSize = true;
            this.labelXstart.Location = new System.Drawing.Point(6, 25);
            this.labelXstart.Name = "labelXstart";
            this.labelXstart.Size = new System.Drawing.Size(110, 13);
            this.labelXstart.TabIndex = 27;
            this.labelXstart.Text = "Start X:";
            // 
            // textXstart
            // 
            this.textXstart.Location = new System.Drawing.Point(116, 22);
            this.textXstart.Name = "textXstart";
            this.textXstart.Size = new System.Drawing.Size(78, 20);
            this.textXstart.TabIndex = 28;
            // 
            // labelYstart
            // 
            this.labelYstart.AutoSize = true;
            this.labelYstart.Location = new System.Drawing.Point(6, 51);
            this.labelYstart.Name = "labelYstart";
            this.labelYstart.Size = new System.Drawing.Size(110, 13);
            this.labelYstart.TabIndex = 29;
            this.labelYstart.Text = "Start Y:";
            // 
            // textYstart
            // 
            this.textYstart.Location = new System.Drawing.Point(116, 48);
            this.textYstart.Name = "textYstart";
            this.textYstart.Size = new System.Drawing.Size(78, 20);
            this.textYstart.TabIndex = 30;
            // 
            // labelXAxisDist
            // 
            this.labelXAxisDist.AutoSize = true;
            this.labelXAxisDist.Location = new System.Drawing.Point(6, 77);
            this.labelXAxisDist.Name = "labelXAxisDist";
            this.labelXAxisDist.Size = new System.Drawing.Size(110, 13);
            this.labelXAxisDist.TabIndex = 31;
            this.labelXAxisDist.Text = "X axis at Y:";
            // 
            // textXAxisDist
            // 
            this.textXAxisDist.Location = new System.Drawing.Point(116, 74);
            this.textXAxisDist.Name = "textXAxisDist";
            this.textXAxisDist.Size = new System.Drawing.Size(78, 20);
            this.textXAxisDist.TabIndex = 32;
            // 
            // labelXDivDist
            // 
            this.labelXDivDist.AutoSize = true;
            this.labelXDivDist.Location = new System.Drawing.Point(6, 103);
            this.labelXDivDist.Name = "labelXDivDist";
            this.labelXDivDist.Size = new System.Drawing.Size(110, 13);
            this.labelXDivDist.TabIndex = 33;
            this.labelXDivDist.Text = "X divisions from X:";
            // 
            // textXDivDist
            // 
            this.textXDivDist.Location = new System.Drawing.Point(116, 100);
            this.textXDivDist.Name = "textXDivDist";
            this.textXDivDist.Size = new System.Drawing.Size(78, 20);
            this.textXDivDist.TabIndex = 34;
            // 
            // labelYAxisDist
            // 
            this.labelYAxisDist.AutoSize = true;
            this.labelYAxisDist.Location = new System.Drawing.Point(6, 129);
            this.labelYAxisDist.Name = "labelYAxisDist";
            this.labelYAxisDist.Size = new System.Drawing.Size(110, 13);
            this.labelYAxisDist.TabIndex = 35;
            this.labelYAxisDist.Text = "Y axis at X:";
            // 
            // textYAxisDist
            // 
            this.textYAxisDist.Location = new System.Drawing.Point(116, 126);
            this.textYAxisDist.Name = "textYAxisDist";
            this.textYAxisDist.Size = new System.Drawing.Size(78, 20);
            this.textYAxisDist.TabIndex = 36;
            // 
            // labelYDivDist
            // 
            this.labelYDivDist.AutoSize = true;
            this.labelYDivDist.Location = new System.Drawing.Point(6, 155);
            this.labelYDivDist.Name = "labelYDivDist";
            this.labelYDivDist.Size = new System.Drawing.Size(110, 13);
            this.labelYDivDist.TabIndex = 37;
            this.labelYDivDist.Text = "Y divisions from Y:";
            // 
            // textYDivDist
            // 
            this.textYDivDist.Location = new System.Drawing.Point(116, 152);
            this.textYDivDist.Name = "textYDivDist";
            this.textYDivDist.Size = new System.Drawing.Size(78, 20);
            this.textYDivDist.TabIndex = 38;
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(428, 205);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 23);
            this.OkBtn.TabIndex = 39;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(509, 205);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 40;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // PlotSettings
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(596, 240);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.groupChart);
            this.Controls.Add(this.groupYAxis);
            this.Controls.Add(this.groupXAxis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlotSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Axis and chart";
            this.groupXAxis.ResumeLayout(false);
            this.groupXAxis.PerformLayout();
            this.groupYAxis.ResumeLayout(false);
            this.groupYAxis.PerformLayout();
            this.groupChart.ResumeLayout(false);
            this.groupChart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
