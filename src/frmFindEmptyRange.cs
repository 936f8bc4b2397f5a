/*
 * Dialog that searches the main form's current Persian subtitle for the next gap between
 * consecutive lines that is at least the entered number of seconds. When it finds one, it selects
 * the line after the gap through frmMainRef. Search starts at lastindex: the Search button resets
 * it to zero, and the Next button continues from just after the last hit. The form's AcceptButton
 * is swapped so that Enter runs whichever step fits the current state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GardaVio
{
	public class frmFindEmptyRange : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Button cmdSearch;
		public System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.MaskedTextBox txtTime;
		private System.Windows.Forms.Button cmdSearchNext;
		public System.Windows.Forms.Label label1;

		private frmMain frmMainRef;
		/// <summary>
		/// Index of the line after the last gap found. The next search begins its pair scan here.
		/// </summary>
		private int lastindex;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmFindEmptyRange(frmMain frmMainRef)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.frmMainRef = frmMainRef;
		}


		private void cmdSearch_Click(object sender, System.EventArgs e)
		{
			lastindex=0;
			Search();
			this.AcceptButton=cmdSearchNext;

		}

		private void Search()
		{
			if (frmMainRef.CurrentPersian==null)
				return;
			// The mask "00" with prompt '0' always yields two digits, so "10" becomes
			// "00:00:10,000" as the minimum gap.
			Int32 minGap=StaticTools.ConvertStr2MS("00:00:"+txtTime.Text+",000");

			// Stops at Count-1 because each step compares line i with line i+1. With fewer than
			// two lines the loop does not run.
			for(int i=lastindex;i<frmMainRef.CurrentPersian.Lines.Count-1;i++)
			{
				Int32 ms1= StaticTools.ConvertStr2MS(frmMainRef.CurrentPersian.Lines[i].EndTime);

				Int32 ms2=StaticTools.ConvertStr2MS(frmMainRef.CurrentPersian.Lines[i+1].StartTime);

				

				// If line i ends at 5000 and line i+1 starts at 15000 in the converted units, then
				// 15000-5000+1 = 10001 meets a minimum of 10000, and line i+1 is selected.
				if (ms2-ms1+1>=minGap)
				{
					frmMainRef.SelectRowOfGridText(i+1);
					cmdSearchNext.Enabled=true;
					// Storing i+1 lets the next search resume at the line just selected, so each
					// gap is reported once. Running out of lines leaves the selection and
					// lastindex unchanged.
					lastindex=i+1;
					AcceptButton=cmdSearchNext;						
					return;					
				}
			}
		}

		private void frmFindEmptyRange_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void cmdSearchNext_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void frmFindEmptyRange_Load(object sender, System.EventArgs e)
		{
			txtTime.Text="10";
		}

		private void txtTime_TextChanged(object sender, System.EventArgs e)
		{
			// A changed gap value invalidates the current position, so Next stays disabled until a
			// fresh search from the start.
			cmdSearchNext.Enabled=false;
		}

		private void txtTime_Enter(object sender, System.EventArgs e)
		{
			// Returning to the value field makes Enter start a new search rather than continue the
			// old one.
			this.AcceptButton=cmdSearch;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.cmdSearchNext = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdSearch
            // 
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSearch.Location = new System.Drawing.Point(62, 67);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(88, 25);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.Text = "جستجو";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(148, 20);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(99, 14);
            this.lblDesc.TabIndex = 5;
            this.lblDesc.Text = "مقدار بازه موردنظر:";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(62, 17);
            this.txtTime.Mask = "00";
            this.txtTime.Name = "txtTime";
            this.txtTime.PromptChar = '0';
            this.txtTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTime.Size = new System.Drawing.Size(50, 22);
            this.txtTime.TabIndex = 0;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTime.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtTime.Enter += new System.EventHandler(this.txtTime_Enter);
            this.txtTime.TextChanged += new System.EventHandler(this.txtTime_TextChanged);
            // 
            // cmdSearchNext
            // 
            this.cmdSearchNext.Enabled = false;
            this.cmdSearchNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSearchNext.Location = new System.Drawing.Point(166, 67);
            this.cmdSearchNext.Name = "cmdSearchNext";
            this.cmdSearchNext.Size = new System.Drawing.Size(78, 25);
            this.cmdSearchNext.TabIndex = 2;
            this.cmdSearchNext.Text = "<< بعدی";
            this.cmdSearchNext.UseVisualStyleBackColor = true;
            this.cmdSearchNext.Click += new System.EventHandler(this.cmdSearchNext_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "(s)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmFindEmptyRange
            // 
            this.AcceptButton = this.cmdSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 104);
            this.Controls.Add(this.cmdSearchNext);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmFindEmptyRange";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو برای بازه زمانی خالی در بین خطوط زیرنویس جاری...";
            this.Load += new System.EventHandler(this.frmFindEmptyRange_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFindEmptyRange_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
