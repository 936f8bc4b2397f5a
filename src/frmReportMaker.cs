/*
 * Builds a progress report in forum BBCode for the subtitles the user ticks and copies it to the
 * clipboard. Load fills the checked list from the main form's current project, pre-ticking the
 * default subtitle. MakeReport then walks the project's subtitles by index and keeps those whose
 * list index is ticked, so list order and project order must match. The select-all box and the
 * list keep each other in step through the DoNothing flag.
 */
namespace GardaVio
{
    public class frmReportMaker : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set just before the list unticks chkSelectAll, so the CheckedChanged that follows
        /// returns early instead of unticking every item; that handler clears it again.
        /// </summary>
        private bool DoNothing = false;

        private frmMain frmMainRef;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.LinkLabel lblSetting;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Button cmdMakeReport;

        private System.Windows.Forms.CheckedListBox chkSubList;

        private System.Windows.Forms.CheckBox chkSelectAll;

        public frmReportMaker(frmMain frmM)
        {
            this.InitializeComponent();
            this.frmMainRef = frmM;
        }

        private void frmReportMaker_Load(object sender, System.EventArgs e)
        {
            Project currentProject = this.frmMainRef.CurrentProject;
            for (int i = 0; i < currentProject.Subtitles.Count; i++)
            {
                // Matched by name, so every subtitle whose name equals DefaultSub starts ticked.
                bool isDefault = currentProject.DefaultSub == currentProject.Subtitles[i].Name;
                this.chkSubList.Items.Add(currentProject.Subtitles[i].Name, isDefault);
            }
        }

        private void lblSetting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opened modally with the main form, not this one, as its owner.
            new frmSettings(this.frmMainRef).ShowDialog(this.frmMainRef);
        }

        private void cmdMakeReport_Click(object sender, System.EventArgs e)
        {
            // Retries, a tenth of a second apart, until SetText returns without throwing. An
            // exception from either MakeReport or the clipboard repeats the whole attempt; after
            // ten failed attempts the form says so and stays open.
            int tries = 0;
            while (true)
            {
                try
                {
                    System.Windows.Forms.Clipboard.SetText(this.MakeReport());
                }
                catch (System.Exception)
                {
                    if (++tries < 10)
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    System.Windows.Forms.MessageBox.Show("متن پست پیشرفت کار ایجاد نشد. بعدا دوباره تلاش کنید.", "ایجاد پست", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                break;
            }
            System.Windows.Forms.MessageBox.Show("متن پست پیشرفت کار با موفقیت ایجاد شد. در ادیتور سایت آنرا Paste کنید.", "ایجاد پست", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
            base.Close();
        }

        private string MakeReport()
        {
            PersianDateTools persianDateTools = new PersianDateTools();
            Project currentProject = this.frmMainRef.CurrentProject;
            string text = "";
            // Header line: translator name from the main form, today's Persian date, the project
            // name and how many subtitles are ticked.
            text = string.Concat(new string[]
            {
                text,
                "[size=\"5\"][center]گزارش پیشرفت کار مترجم [color=\"blue\"][b]",
                this.frmMainRef.strTranslatorName,
                "[/b][/color][/size]\n"
            });
            text = string.Concat(new string[]
            {
                text,
                "[size=\"2\"]تاریخ گزارش: [color=\"SeaGreen\"][b]",
                persianDateTools.Get_Today(),
                "[/b][/color] | نام پروژه: [color=\"Red\"][b]",
                currentProject.Name,
                "[/b][/color] | تعداد زیرنویس ها: [color=\"SeaGreen\"][b][u]",
                this.chkSubList.CheckedIndices.Count.ToString(),
                "[/u][/b][/color][/center][/size]\n\n"
            });
            text += "[list=1]\n";
            for (int i = 0; i < currentProject.Subtitles.Count; i++)
            {
                // CheckedIndices holds list positions, which equal project indices because Load
                // added one item per subtitle in project order.
                if (this.chkSubList.CheckedIndices.Contains(i))
                {
                    // Percent is TransCount over LineCount times 100, left at 0 when LineCount is
                    // 0 so nothing is divided by zero. Example: 37 of 120 lines gives 30.83, shown
                    // as 30 because the int cast truncates.
                    double percent = 0.0;
                    if (currentProject.Subtitles[i].LineCount > 0)
                    {
                        percent = (double)currentProject.Subtitles[i].TransCount / currentProject.Subtitles[i].LineCount;
                    }
                    percent *= 100.0;
                    text = string.Concat(new string[]
                    {
                        text,
                        "[*]نام پروژه: [color=\"blue\"][b]",
                        currentProject.Subtitles[i].Name,
                        "[/b][/color]\n"
                    });
                    text = string.Concat(new string[]
                    {
                        text,
                        "تعداد خطوط: [color=\"Red\"][b]",
                        currentProject.Subtitles[i].TransCount.ToString(),
                        "[/b][/color][color=\"DarkSlateGray\"]/[/color][color=\"red\"][b]",
                        currentProject.Subtitles[i].LineCount.ToString(),
                        "[/b][/color]\n"
                    });
                    // One dashed separator follows each ticked subtitle inside the numbered list.
                    text = text + "درصد پیشرفت: [color=\"Red\"][b]" + ((int)percent).ToString() + "[/b][/color] درصد\n";
                    text += "-----------------------------------------------------------------------------------------------------------------------\n";
                }
            }
            text += "[/list]";
            text += "[center]============================================\n";
            // The footer carries the program version from StaticTools.
            text += "[size=\"1\"][b]=====|ایجاد شده توسط نرم افزار اختصاصی سایت نمونه‌نما (" + StaticTools.GetCurrentVersion();
            return text + ")|=====[/b][/size]" + "\n============================================[/center]";
        }

        private void frmReportMaker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void chkSubList_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // When every item is ticked, the select-all box is ticked to match; if it already was,
            // nothing else fires.
            if (this.chkSubList.CheckedItems.Count == this.chkSubList.Items.Count)
            {
                this.chkSelectAll.Checked = true;
                return;
            }
            // With an item selected and not all ticked, select-all is cleared while DoNothing
            // keeps its handler from unticking the rest. When the box is already clear, the flag
            // is not set.
            if (this.chkSubList.SelectedItem != null && this.chkSelectAll.Checked)
            {
                this.DoNothing = true;
                this.chkSelectAll.Checked = false;
            }
        }

        /// <summary>
        /// Repeats the same check after a key press, so toggling an item from the keyboard also
        /// updates the select-all box.
        /// </summary>
        private void chkSubList_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.chkSubList_SelectedValueChanged(sender, new System.EventArgs());
        }

        private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.DoNothing)
            {
                this.DoNothing = false;
                return;
            }
            // Applies the box's new state to every item, ticking all or clearing all.
            for (int i = 0; i < this.chkSubList.Items.Count; i++)
            {
                this.chkSubList.SetItemChecked(i, this.chkSelectAll.Checked);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.chkSubList = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdMakeReport = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblSetting);
            this.groupBox1.Location = new System.Drawing.Point(2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تذکرها";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "بررسی کنید.";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "قبل از ساخت گزارش خودکار،  نام سایت و مترجم را در بخش";
            this.lblSetting.AutoSize = true;
            this.lblSetting.Location = new System.Drawing.Point(82, 23);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(47, 14);
            this.lblSetting.TabIndex = 0;
            this.lblSetting.TabStop = true;
            this.lblSetting.Text = "تنظیمات";
            this.lblSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSetting_LinkClicked);
            this.groupBox2.Controls.Add(this.chkSelectAll);
            this.groupBox2.Controls.Add(this.chkSubList);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(2, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(457, 248);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(18, 14);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(84, 18);
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.Text = "انتخاب همه";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            this.chkSubList.FormattingEnabled = true;
            this.chkSubList.Location = new System.Drawing.Point(15, 36);
            this.chkSubList.Name = "chkSubList";
            this.chkSubList.Size = new System.Drawing.Size(426, 208);
            this.chkSubList.TabIndex = 0;
            this.chkSubList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chkSubList_KeyUp);
            this.chkSubList.SelectedValueChanged += new System.EventHandler(this.chkSubList_SelectedValueChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(150, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(274, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "زیرنویس های موردنظر خود را از لیست زیر انتخاب کنید:";
            this.cmdMakeReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdMakeReport.Location = new System.Drawing.Point(136, 308);
            this.cmdMakeReport.Name = "cmdMakeReport";
            this.cmdMakeReport.Size = new System.Drawing.Size(163, 31);
            this.cmdMakeReport.TabIndex = 1;
            this.cmdMakeReport.Text = "ایجاد گزارش پیشرفت کار";
            this.cmdMakeReport.UseVisualStyleBackColor = true;
            this.cmdMakeReport.Click += new System.EventHandler(this.cmdMakeReport_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(462, 344);
            base.Controls.Add(this.cmdMakeReport);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmReportMaker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساخت پستِ گزارش پیشرفت کار";
            base.Load += new System.EventHandler(this.frmReportMaker_Load);
            base.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmReportMaker_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
