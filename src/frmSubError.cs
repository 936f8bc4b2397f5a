/*
 * Shows a message and, in a read-only left-to-right box, a line of text. Its one button gives OK
 * and is both the Accept and the Cancel button, so Enter and Escape close it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Tells of a subtitle file that cannot be read, with the text of the last cue that was read.
    /// </summary>
    public class frmSubError : Form
    {
        private Label lblMessage;
        private Label lblLastLine;
        private TextBox txtLineText;
        private Button cmdOK;

        public frmSubError(string message, string lineText)
        {
            InitializeComponent();
            lblMessage.Text = message;
            txtLineText.Text = lineText;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblLastLine = new System.Windows.Forms.Label();
            this.txtLineText = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(396, 70);
            this.lblMessage.TabIndex = 0;
            // 
            // lblLastLine
            // 
            this.lblLastLine.AutoSize = true;
            this.lblLastLine.Location = new System.Drawing.Point(12, 88);
            this.lblLastLine.Name = "lblLastLine";
            this.lblLastLine.TabIndex = 1;
            this.lblLastLine.Text = "آخرین خط خوانده شده:";
            // 
            // txtLineText
            // 
            this.txtLineText.Location = new System.Drawing.Point(12, 108);
            this.txtLineText.Name = "txtLineText";
            this.txtLineText.ReadOnly = true;
            this.txtLineText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLineText.Size = new System.Drawing.Size(396, 22);
            this.txtLineText.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(166, 140);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 25);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "تایید";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // frmSubError
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(420, 175);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblLastLine);
            this.Controls.Add(this.txtLineText);
            this.Controls.Add(this.cmdOK);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubError";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خطا در فایل زیرنویس";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
