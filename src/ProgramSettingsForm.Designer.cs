using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public partial class ProgramSettingsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelStartX;
        private TextBox textStartX;
        private Label labelStartY;
        private TextBox textStartY;
        private Label labelGridX;
        private TextBox textGridX;
        private Label labelGridY;
        private TextBox textGridY;
        private Label labelPortname;
        private TextBox textPortname;
        private Label labelPortbaud;
        private TextBox textPortbaud;
        private Label labelScale;
        private TextBox textScale;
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
            this.labelStartX = new System.Windows.Forms.Label();
            this.textStartX = new System.Windows.Forms.TextBox();
            this.labelStartY = new System.Windows.Forms.Label();
            this.textStartY = new System.Windows.Forms.TextBox();
            this.labelGridX = new System.Windows.Forms.Label();
            this.textGridX = new System.Windows.Forms.TextBox();
            this.labelGridY = new System.Windows.Forms.Label();
            this.textGridY = new System.Windows.Forms.TextBox();
            this.labelPortname = new System.Windows.Forms.Label();
            this.textPortname = new System.Windows.Forms.TextBox();
            this.labelPortbaud = new System.Windows.Forms.Label();
            this.textPortbaud = new System.Windows.Forms.TextBox();
            this.labelScale = new System.Windows.Forms.Label();
            this.textScale = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelStartX
            // 
            this.labelStartX.AutoSize = true;
            this.labelStartX.Location = new System.Drawing.Point(12, 25);
            this.labelStartX.Name = "labelStartX";
            this.labelStartX.Size = new System.Drawing.Size(110, 13);
            this.labelStartX.TabIndex = 0;
            this.labelStartX.Text = "Start X (mm):";
            // 
            // textStartX
            // 
            this.textStartX.Location = new System.Drawing.Point(122, 22);
            this.textStartX.Name = "textStartX";
            this.textStartX.Size = new System.Drawing.Size(120, 20);
            this.textStartX.TabIndex = 1;
            // 
            // labelStartY
            // 
            this.labelStartY.AutoSize = true;
            this.labelStartY.Location = new System.Drawing.Point(12, 51);
            this.labelStartY.Name = "labelStartY";
            this.labelStartY.Size = new System.Drawing.Size(110, 13);
            this.labelStartY.TabIndex = 2;
            this.labelStartY.Text = "Start Y (mm):";
            // 
            // textStartY
            // 
            this.textStartY.Location = new System.Drawing.Point(122, 48);
            this.textStartY.Name = "textStartY";
            this.textStartY.Size = new System.Drawing.Size(120, 20);
            this.textStartY.TabIndex = 3;
            // 
            // labelGridX
            // 
            this.labelGridX.AutoSize = true;
            this.labelGridX.Location = new System.Drawing.Point(12, 77);
            this.labelGridX.Name = "labelGridX";
            this.labelGridX.Size = new System.Drawing.Size(110, 13);
            this.labelGridX.TabIndex = 4;
            this.labelGridX.Text = "Grid X (divisions):";
            // 
            // textGridX
            // 
            this.textGridX.Location = new System.Drawing.Point(122, 74);
            this.textGridX.Name = "textGridX";
            this.textGridX.Size = new System.Drawing.Size(120, 20);
            this.textGridX.TabIndex = 5;
            // 
            // labelGridY
            // 
            this.labelGridY.AutoSize = true;
            this.labelGridY.Location = new System.Drawing.Point(12, 103);
            this.labelGridY.Name = "labelGridY";
            this.labelGridY.Size = new System.Drawing.Size(110, 13);
            this.labelGridY.TabIndex = 6;
            this.labelGridY.Text = "Grid Y (divisions):";
            // 
            // textGridY
            // 
            this.textGridY.Location = new System.Drawing.Point(122, 100);
            this.textGridY.Name = "textGridY";
            this.textGridY.Size = new System.Drawing.Size(120, 20);
            this.textGridY.TabIndex = 7;
            // 
            // labelPortname
            // 
            this.labelPortname.AutoSize = true;
            this.labelPortname.Location = new System.Drawing.Point(12, 129);
            this.labelPortname.Name = "labelPortname";
            this.labelPortname.Size = new System.Drawing.Size(110, 13);
            this.labelPortname.TabIndex = 8;
            this.labelPortname.Text = "Port:";
            // 
            // textPortname
            // 
            this.textPortname.Location = new System.Drawing.Point(122, 126);
            this.textPortname.Name = "textPortname";
            this.textPortname.Size = new System.Drawing.Size(120, 20);
            this.textPortname.TabIndex = 9;
            // 
            // labelPortbaud
            // 
            this.labelPortbaud.AutoSize = true;
            this.labelPortbaud.Location = new System.Drawing.Point(12, 155);
            this.labelPortbaud.Name = "labelPortbaud";
            this.labelPortbaud.Size = new System.Drawing.Size(110, 13);
            this.labelPortbaud.TabIndex = 10;
            this.labelPortbaud.Text = "Baud rate:";
            // 
            // textPortbaud
            // 
            this.textPortbaud.Location = new System.Drawing.Point(122, 152);
            this.textPortbaud.Name = "textPortbaud";
            this.textPortbaud.Size = new System.Drawing.Size(120, 20);
            this.textPortbaud.TabIndex = 11;
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new System.Drawing.Point(12, 181);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(110, 13);
            this.labelScale.TabIndex = 12;
            this.labelScale.Text = "Scale (steps/mm):";
            // 
            // textScale
            // 
            this.textScale.Location = new System.Drawing.Point(122, 178);
            this.textScale.Name = "textScale";
            this.textScale.Size = new System.Drawing.Size(120, 20);
            this.textScale.TabIndex = 13;
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(86, 210);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 23);
            this.OkBtn.TabIndex = 14;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(167, 210);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 15;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // ProgramSettingsForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(254, 245);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.textScale);
            this.Controls.Add(this.labelScale);
            this.Controls.Add(this.textPortbaud);
            this.Controls.Add(this.labelPortbaud);
            this.Controls.Add(this.textPortname);
            this.Controls.Add(this.labelPortname);
            this.Controls.Add(this.textGridY);
            this.Controls.Add(this.labelGridY);
            this.Controls.Add(this.textGridX);
            this.Controls.Add(this.labelGridX);
            this.Controls.Add(this.textStartY);
            this.Controls.Add(this.labelStartY);
            this.Controls.Add(this.textStartX);
            this.Controls.Add(this.labelStartX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
