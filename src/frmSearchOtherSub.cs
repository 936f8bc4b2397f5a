using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
	/// <summary>
	/// Shows the hits of a search over all subtitles of the project, each subtitle's name with its
	/// hits below it. SearchClass fills SFArray before the form is shown.
	/// </summary>
	public class frmSearchOtherSub : Form
	{
		public List<SubtitleFileWithName> SFArray;

		private System.Windows.Forms.TreeView treeResults;

		private frmMain frmMainRef;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSearchOtherSub(frmMain frmM)
		{
			InitializeComponent();

			this.frmMainRef = frmM;
		}

		private void frmSearchOtherSub_Load(object sender, System.EventArgs e)
		{
			treeResults.Nodes.Clear();
			foreach (SubtitleFileWithName sfwn in SFArray)
			{
				TreeNode node = treeResults.Nodes.Add(sfwn.name + " (" + sfwn.SF.Lines.Count + ")");
				node.Tag = sfwn.name;
				foreach (SubtitleLine sl in sfwn.SF.Lines)
				{
					// LineNumber is the 1-based number the line was read with.
					TreeNode hit = node.Nodes.Add(sl.LineNumber + "    " + sl.StartTime + " --> " + sl.EndTime + "    " + sl.Text.Replace("\r\n", " "));
					hit.Tag = sl.LineNumber - 1;
				}
			}
			treeResults.ExpandAll();
		}

		private void treeResults_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Only a hit of the current subtitle has its row in the main window.
			if (e.Node.Parent == null || frmMainRef.CurrentSubtitle == null || (string)e.Node.Parent.Tag != frmMainRef.CurrentSubtitle.Name)
				return;
			frmMainRef.SelectRowOfGridText((int)e.Node.Tag);
		}

		private void frmSearchOtherSub_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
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
			this.treeResults = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// treeResults
			// 
			this.treeResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeResults.HideSelection = false;
			this.treeResults.Name = "treeResults";
			this.treeResults.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.treeResults.TabIndex = 0;
			this.treeResults.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeResults_AfterSelect);
			// 
			// frmSearchOtherSub
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.treeResults);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.Name = "frmSearchOtherSub";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "نتایج جستجو در سایر زیرنویس ها";
			this.Load += new System.EventHandler(this.frmSearchOtherSub_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSearchOtherSub_KeyUp);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
