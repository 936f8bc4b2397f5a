/*
 * Offers every SubFormat and ENCOD name in drop-downs, preselecting the first format and the
 * current subtitle's encoding. It then asks for a path and passes the parsed choices, with the
 * right-to-left mark option, to SubtitleFile.SaveAs. The subtitle written is the one passed in,
 * while the suggested file name comes from frmMain's CurrentSubtitle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Writes the given subtitle to a file the user picks, as SRT or SSA, in the chosen encoding,
    /// with or without right-to-left marks before numbers.
    /// </summary>
    public class frmExportSubtitle : Form
    {
        private SubtitleFile SubFile;
        private frmMain frmMainRef;

        private Label lblFormat;
        private ComboBox cmbFormat;
        private Label lblEncoding;
        private ComboBox cmbEncoding;
        private CheckBox chkRTLMark;
        private Button cmdExport;

        public frmExportSubtitle(SubtitleFile sf, frmMain frmM)
        {
            InitializeComponent();
            SubFile = sf;
            frmMainRef = frmM;
            // The items are the names of SubFormat and ENCOD, so the choice is parsed back below.
            cmbFormat.Items.AddRange(Enum.GetNames(typeof(SubFormat)));
            cmbFormat.SelectedIndex = 0;
            cmbEncoding.Items.AddRange(Enum.GetNames(typeof(ENCOD)));
            cmbEncoding.SelectedItem = frmMainRef.CurrentSubtitle.Encod.ToString();
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            if (SubFile == null)
                return;
            // Enum.Parse turns the selected name back into its SubFormat value. The drop-down
            // style is DropDownList, so Text can only be one of the listed names.
            SubFormat format = (SubFormat)Enum.Parse(typeof(SubFormat), cmbFormat.Text);
            SaveFileDialog sfD = new SaveFileDialog();
            sfD.Title = "مسیر موردنظر را برای ذخیره زیرنویس انتخاب کنید";
            // The filter and the added extension follow the chosen format, so choosing SSA
            // suggests a .ssa file.
            sfD.Filter = (format == SubFormat.SRT ? "(SubRip Files)|*.srt" : "(SubStation Alpha Files)|*.ssa");
            sfD.FileName = frmMainRef.CurrentSubtitle.Name;
            sfD.AddExtension = true;
            if (sfD.ShowDialog() == DialogResult.OK)
            {
                SubFile.SaveAs(sfD.FileName, StaticTools.GetEncoding((ENCOD)Enum.Parse(typeof(ENCOD), cmbEncoding.Text)), format, chkRTLMark.Checked);
                MessageBox.Show("زیرنویس با موفقیت ذخیره شد");
                // The form is disposed only after a confirmed save; cancelling the file dialog
                // leaves it open for another choice.
                this.Dispose();
            }
        }

        private void frmExportSubtitle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFormat = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.cmbEncoding = new System.Windows.Forms.ComboBox();
            this.chkRTLMark = new System.Windows.Forms.CheckBox();
            this.cmdExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(190, 17);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.TabIndex = 0;
            this.lblFormat.Text = "قالب زیرنویس:";
            // 
            // cmbFormat
            // 
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.Location = new System.Drawing.Point(16, 14);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbFormat.Size = new System.Drawing.Size(150, 22);
            this.cmbFormat.TabIndex = 1;
            // 
            // lblEncoding
            // 
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point(190, 49);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.TabIndex = 2;
            this.lblEncoding.Text = "کدگذاری:";
            // 
            // cmbEncoding
            // 
            this.cmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncoding.Location = new System.Drawing.Point(16, 46);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEncoding.Size = new System.Drawing.Size(150, 22);
            this.cmbEncoding.TabIndex = 3;
            // 
            // chkRTLMark
            // 
            this.chkRTLMark.AutoSize = true;
            this.chkRTLMark.Location = new System.Drawing.Point(16, 80);
            this.chkRTLMark.Name = "chkRTLMark";
            this.chkRTLMark.TabIndex = 4;
            this.chkRTLMark.Text = "افزودن علامت راست به چپ به اعداد متن فارسی";
            this.chkRTLMark.UseVisualStyleBackColor = true;
            // 
            // cmdExport
            // 
            this.cmdExport.Location = new System.Drawing.Point(96, 112);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(100, 25);
            this.cmdExport.TabIndex = 5;
            this.cmdExport.Text = "انتشار ...";
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // frmExportSubtitle
            // 
            this.AcceptButton = this.cmdExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 148);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lblEncoding);
            this.Controls.Add(this.cmbEncoding);
            this.Controls.Add(this.chkRTLMark);
            this.Controls.Add(this.cmdExport);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportSubtitle";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتشار نهایی زیرنویس";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportSubtitle_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
