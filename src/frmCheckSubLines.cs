/*
 * Runs one of three checks over frmMain's current Persian subtitle and lists the matching lines in
 * a read-only grid. The constructor only stores the main form and the check type. Load sets the
 * title, tests every line with IsLineFound, and records each match's index in FoundLines next to
 * its grid row. Entering a row maps it back through FoundLines so the main window moves to that
 * line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
	/// <summary>
	/// Lists the lines of the current Persian subtitle that a check finds, and moves the main
	/// window to whichever row is entered.
	/// </summary>
	public class frmCheckSubLines : Form
	{
		public enum eCheckType { ENGLISHWORD, TIMERANGE, LONGLINE }

		private System.Windows.Forms.DataGridView gridLines;
		private System.Windows.Forms.DataGridViewTextBoxColumn Num;
		private System.Windows.Forms.DataGridViewTextBoxColumn TBegin;
		private System.Windows.Forms.DataGridViewTextBoxColumn TEnd;
		private System.Windows.Forms.DataGridViewTextBoxColumn TText;

		private frmMain frmMainRef;
		private eCheckType CheckType;
		/// <summary>
		/// The index of each listed line, by row; a row is entered as it is added, before its cells
		/// hold their values.
		/// </summary>
		private List<int> FoundLines = new List<int>();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmCheckSubLines(frmMain frmM, eCheckType checkType)
		{
			InitializeComponent();

			this.frmMainRef = frmM;
			this.CheckType = checkType;
		}

		private void frmCheckSubLines_Load(object sender, System.EventArgs e)
		{
			switch (CheckType)
			{
				case eCheckType.ENGLISHWORD:
					this.Text = "بررسی خطوط ترجمه نشده احتمالی";
					break;
				case eCheckType.TIMERANGE:
					this.Text = "بررسی بازه های زمانی نادرست";
					break;
				case eCheckType.LONGLINE:
					this.Text = "بررسی خطوط طولانی (نمایش نادرست در پخش کننده ها)";
					break;
			}
			SubtitleFile sf = frmMainRef.CurrentPersian;
			for (int i = 0; i < sf.Lines.Count; i++)
			{
				if (IsLineFound(sf, i))
				{
					// Added before the grid row, because adding a row can raise RowEnter, which
					// reads this list at the new row's index.
					FoundLines.Add(i);
					// The shown number is one-based, while FoundLines keeps the zero-based index
					// that is handed back to the main form.
					gridLines.Rows.Add(i + 1, sf.Lines[i].StartTime, sf.Lines[i].EndTime, sf.Lines[i].Text);
				}
			}
		}

		private bool IsLineFound(SubtitleFile sf, int i)
		{
			// Tags are left out, as in the edit box.
			string text = StaticTools.RemoveTagsFromString(sf.Lines[i].Text);
			switch (CheckType)
			{
				case eCheckType.ENGLISHWORD:
					// Any ASCII Latin letter left after tags are removed marks the line as
					// possibly untranslated; Persian letters and digits never match.
					return text.IndexOfAny("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) >= 0;
				case eCheckType.TIMERANGE:
					// An end not after its start, or a start before the previous line's end.
					return StaticTools.DiffTimes(sf.Lines[i].StartTime, sf.Lines[i].EndTime) <= 0
						|| (i > 0 && StaticTools.DiffTimes(sf.Lines[i - 1].EndTime, sf.Lines[i].StartTime) < 0);
				case eCheckType.LONGLINE:
					// 48 characters a line, as the edit box's counter.
					foreach (string line in text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
					{
						// Each physical line is measured on its own, so two 40-character lines
						// pass while a single 49-character line is listed.
						if (line.Length > 48)
							return true;
					}
					return false;
			}
			return false;
		}

		private void gridLines_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A negative row index names no data row, so FoundLines is not indexed with it.
			if (e.RowIndex < 0)
				return;
			// Grid rows and FoundLines stay one to one, since the grid allows no rows to be added
			// or deleted by the user.
			frmMainRef.SelectRowOfGridText(FoundLines[e.RowIndex]);
		}

		private void frmCheckSubLines_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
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

		private void InitializeComponent()
		{
			this.gridLines = new System.Windows.Forms.DataGridView();
			this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridLines)).BeginInit();
			this.SuspendLayout();
			// 
			// gridLines
			// 
			this.gridLines.AllowUserToAddRows = false;
			this.gridLines.AllowUserToDeleteRows = false;
			this.gridLines.BackgroundColor = System.Drawing.Color.White;
			this.gridLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Num,
			this.TBegin,
			this.TEnd,
			this.TText});
			this.gridLines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridLines.MultiSelect = false;
			this.gridLines.Name = "gridLines";
			this.gridLines.ReadOnly = true;
			this.gridLines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridLines.TabIndex = 0;
			this.gridLines.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLines_RowEnter);
			// 
			// Num
			// 
			this.Num.HeaderText = "ش";
			this.Num.Name = "Num";
			this.Num.ReadOnly = true;
			this.Num.Width = 50;
			// 
			// TBegin
			// 
			this.TBegin.HeaderText = "شروع";
			this.TBegin.Name = "TBegin";
			this.TBegin.ReadOnly = true;
			this.TBegin.Width = 90;
			// 
			// TEnd
			// 
			this.TEnd.HeaderText = "پایان";
			this.TEnd.Name = "TEnd";
			this.TEnd.ReadOnly = true;
			this.TEnd.Width = 90;
			// 
			// TText
			// 
			this.TText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.TText.HeaderText = "متن";
			this.TText.Name = "TText";
			this.TText.ReadOnly = true;
			// 
			// frmCheckSubLines
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 300);
			this.Controls.Add(this.gridLines);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.Name = "frmCheckSubLines";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmCheckSubLines_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCheckSubLines_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.gridLines)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
