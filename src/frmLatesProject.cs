/*
 * Fills a sorted list with the names of the .MBTAP files in the project folder and selects the
 * first one. Opening loads the chosen file into a new Project first. Only when that load succeeds
 * does the new project become frmMain's CurrentProject, after which the main window reloads the
 * subtitle and its status. The dialog closes whether or not the load succeeded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Lists the projects kept in the project folder (NAME.MBTAP) and opens the chosen one.
    /// </summary>
    public class frmLatesProject : Form
    {
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.ListBox lstProjects;
        private System.Windows.Forms.Button cmdOpen;

        private frmMain frmMainRef;

        public frmLatesProject(frmMain frmM)
        {
            InitializeComponent();
            this.frmMainRef = frmM;

            // A missing folder just leaves the list empty, and with nothing selected the open
            // button does nothing.
            if (Directory.Exists(StaticTools.GetProjectFolderPath()))
            {
                string[] files = Directory.GetFiles(StaticTools.GetProjectFolderPath(), "*.MBTAP");
                // Sorted by full path, which within one folder orders the entries by name.
                Array.Sort(files);
                foreach (string f in files)
                    lstProjects.Items.Add(Path.GetFileNameWithoutExtension(f));
            }
            if (lstProjects.Items.Count > 0)
                lstProjects.SelectedIndex = 0;
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            if (lstProjects.SelectedItem == null)
                return;
            // Opened the way itmOpenProject_Click opens a project: the current project and its
            // Persian lines are saved, and it is replaced only after the chosen one loads.
            if (frmMainRef.CurrentProject != null)
                frmMainRef.CurrentProject.SaveProject();
            Project tempProj = new Project();
            // The folder path and the name are joined with no separator added, so the folder path
            // is expected to end with one.
            if (tempProj.LoadProject(StaticTools.GetProjectFolderPath() + lstProjects.SelectedItem.ToString() + ".MBTAP"))
            {
                if (frmMainRef.CurrentProject != null)
                    frmMainRef.CurrentProject.SaveProject();
                if (frmMainRef.CurrentPersian != null)
                {
                    frmMainRef.CurrentProject.SavePersianSubtitle(frmMainRef.CurrentSubtitle.Name, frmMainRef.CurrentPersian);
                }
                frmMainRef.CurrentProject = tempProj;
                frmMainRef.LoadCurrentSubtitle();
                frmMainRef.ShowSubtitlesStatus(true);
            }
            Close();
        }

        private void frmLatesProject_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.lblDesc = new System.Windows.Forms.Label();
            this.lstProjects = new System.Windows.Forms.ListBox();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(12, 9);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(256, 18);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "پروژه موردنظر خود را انتخاب کنید:";
            // 
            // lstProjects
            // 
            this.lstProjects.Location = new System.Drawing.Point(12, 30);
            this.lstProjects.Name = "lstProjects";
            this.lstProjects.Size = new System.Drawing.Size(256, 186);
            this.lstProjects.TabIndex = 1;
            // 
            // cmdOpen
            // 
            this.cmdOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOpen.Location = new System.Drawing.Point(96, 224);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(88, 25);
            this.cmdOpen.TabIndex = 2;
            this.cmdOpen.Text = "باز کردن";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // frmLatesProject
            // 
            this.AcceptButton = this.cmdOpen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 258);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.lstProjects);
            this.Controls.Add(this.lblDesc);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLatesProject";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پروژه های اخیر";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLatesProject_KeyUp);
            this.ResumeLayout(false);
        }
    }
}
