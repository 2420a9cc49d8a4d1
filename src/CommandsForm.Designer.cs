using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public partial class CommandsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textCommand;
        private Button buttonSend;
        private ListBox listLog;
        private Button buttonHPGL;
        private OpenFileDialog openFileDialog1;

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
            this.textCommand = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.listLog = new System.Windows.Forms.ListBox();
            this.buttonHPGL = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // textCommand
            // 
            this.textCommand.Location = new System.Drawing.Point(12, 12);
            this.textCommand.Name = "textCommand";
            this.textCommand.Size = new System.Drawing.Size(334, 20);
            this.textCommand.TabIndex = 0;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(352, 10);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 1;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // listLog
            // 
            this.listLog.Location = new System.Drawing.Point(12, 39);
            this.listLog.FormattingEnabled = true;
            this.listLog.HorizontalScrollbar = true;
            this.listLog.Name = "listLog";
            this.listLog.Size = new System.Drawing.Size(415, 238);
            this.listLog.TabIndex = 2;
            // 
            // buttonHPGL
            // 
            this.buttonHPGL.Location = new System.Drawing.Point(12, 283);
            this.buttonHPGL.Name = "buttonHPGL";
            this.buttonHPGL.Size = new System.Drawing.Size(128, 23);
            this.buttonHPGL.TabIndex = 3;
            this.buttonHPGL.Text = "Load HPGL file";
            this.buttonHPGL.UseVisualStyleBackColor = true;
            this.buttonHPGL.Click += new System.EventHandler(this.buttonHPGL_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "HPGL|*.plt;*.hpgl;*.hpg|Wszystkie pliki|*.*";
            // 
            // CommandsForm
            // 
            this.AcceptButton = this.buttonSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 318);
            this.Controls.Add(this.buttonHPGL);
            this.Controls.Add(this.listLog);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Commands";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
