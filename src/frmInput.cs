/*
 * Small dialog that collects a single string in one of two modes: a free text box, or a time box
 * masked as "##:##:##,###". The constructor shows only the box for the chosen InputType and fills
 * it with the default text. OK passes that box's text to the Finish subscribers. Escape passes an
 * empty string. Both then close the form, so subscribers must attach before the user can press
 * either.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GardaVio
{
    public enum InputType {Normal,Time};

	public class frmInput : System.Windows.Forms.Form
	{
        public delegate void InputGeted(string Value);
        /// <summary>
        /// Backing delegate for the Finish event. It is invoked directly, so at least one handler
        /// is expected.
        /// </summary>
        private InputGeted finish;

        public event InputGeted Finish
        {
            add { finish += value; }
            remove { finish -= value; }
        }

		private System.Windows.Forms.TextBox txtInput;
		private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.MaskedTextBox txtTime;
        public System.Windows.Forms.Label lblDesc;
        private InputType InputT;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(16, 34);
            this.txtInput.Name = "txtInput";
            this.txtInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInput.Size = new System.Drawing.Size(188, 22);
            this.txtInput.TabIndex = 0;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(24, 14);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(165, 14);
            this.lblDesc.TabIndex = 1;
            this.lblDesc.Text = "نام موردنظر خود را وارد کنید:";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOK.Location = new System.Drawing.Point(60, 62);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 25);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "تایید";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtTime
            // 
            this.txtTime.HidePromptOnLeave = true;
            this.txtTime.Location = new System.Drawing.Point(16, 34);
            this.txtTime.Mask = "##:##:##,###";
            this.txtTime.Name = "txtTime";
            this.txtTime.PromptChar = '?';
            this.txtTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTime.Size = new System.Drawing.Size(188, 22);
            this.txtTime.TabIndex = 1;
            this.txtTime.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtTime.Visible = false;
            // 
            // frmInput
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 95);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.txtTime);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInput";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInput_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        public frmInput(InputType IT, string strDefault)
		{
			InitializeComponent();
			this.InputT = IT;

            switch(InputT)
            {
                case InputType.Normal:
                    txtInput.Visible = true;
                    txtTime.Visible = false;
                    txtInput.Text = strDefault;
                    txtInput.SelectAll();
                    break;
                case InputType.Time:
                    txtInput.Visible = false;
                    txtTime.Visible = true;
                    // In Time mode, the default string is fed through the mask, so it must fit
                    // "##:##:##,###".
                    txtTime.Text = strDefault;
                    txtTime.SelectAll();
                    break;
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            switch (InputT)
            {
                case InputType.Normal:
                    finish(txtInput.Text);
                    break;
                case InputType.Time:
                    // IncludePromptAndLiterals means unfilled positions come back as '?' and the
                    // colons and comma are kept.
                    finish(txtTime.Text);
                    break;
            }
            Close();
        }

        private void frmInput_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
	        // KeyPreview is on, so Escape is caught here even while a text box has focus.
	        if (e.KeyCode == Keys.Escape)
	        {
                finish("");
                Close();
	        }
        }
    }
}
