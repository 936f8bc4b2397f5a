namespace GardaVio
{
    partial class frmFind
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabsearch = new System.Windows.Forms.TabPage();
            this.cmdFindNext = new System.Windows.Forms.Button();
            this.cmdFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.tabSeachAndReplace = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReplaceR = new System.Windows.Forms.TextBox();
            this.cmdReplaceAllR = new System.Windows.Forms.Button();
            this.cmdReplaceR = new System.Windows.Forms.Button();
            this.cmdFindNextR = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFindR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSearchRange = new System.Windows.Forms.ComboBox();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabsearch.SuspendLayout();
            this.tabSeachAndReplace.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabsearch);
            this.tabControl1.Controls.Add(this.tabSeachAndReplace);
            this.tabControl1.Location = new System.Drawing.Point(0, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(303, 188);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabsearch
            // 
            this.tabsearch.Controls.Add(this.cmdFindNext);
            this.tabsearch.Controls.Add(this.cmdFind);
            this.tabsearch.Controls.Add(this.label1);
            this.tabsearch.Controls.Add(this.txtFind);
            this.tabsearch.Location = new System.Drawing.Point(4, 23);
            this.tabsearch.Name = "tabsearch";
            this.tabsearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabsearch.Size = new System.Drawing.Size(295, 161);
            this.tabsearch.TabIndex = 0;
            this.tabsearch.Text = "جستجو";
            this.tabsearch.UseVisualStyleBackColor = true;
            // 
            // cmdFindNext
            // 
            this.cmdFindNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFindNext.Location = new System.Drawing.Point(50, 114);
            this.cmdFindNext.Name = "cmdFindNext";
            this.cmdFindNext.Size = new System.Drawing.Size(97, 33);
            this.cmdFindNext.TabIndex = 2;
            this.cmdFindNext.Text = "جستجوی بعدی";
            this.cmdFindNext.UseVisualStyleBackColor = true;
            this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
            // 
            // cmdFind
            // 
            this.cmdFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFind.Location = new System.Drawing.Point(171, 114);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(75, 33);
            this.cmdFind.TabIndex = 1;
            this.cmdFind.Text = "جستجو";
            this.cmdFind.UseVisualStyleBackColor = true;
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "متن مورد جستجو:";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(7, 27);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(183, 22);
            this.txtFind.TabIndex = 0;
            // 
            // tabSeachAndReplace
            // 
            this.tabSeachAndReplace.Controls.Add(this.label3);
            this.tabSeachAndReplace.Controls.Add(this.txtReplaceR);
            this.tabSeachAndReplace.Controls.Add(this.cmdReplaceAllR);
            this.tabSeachAndReplace.Controls.Add(this.cmdReplaceR);
            this.tabSeachAndReplace.Controls.Add(this.cmdFindNextR);
            this.tabSeachAndReplace.Controls.Add(this.label2);
            this.tabSeachAndReplace.Controls.Add(this.txtFindR);
            this.tabSeachAndReplace.Location = new System.Drawing.Point(4, 23);
            this.tabSeachAndReplace.Name = "tabSeachAndReplace";
            this.tabSeachAndReplace.Padding = new System.Windows.Forms.Padding(3);
            this.tabSeachAndReplace.Size = new System.Drawing.Size(295, 161);
            this.tabSeachAndReplace.TabIndex = 1;
            this.tabSeachAndReplace.Text = "جستجو و جایگزینی";
            this.tabSeachAndReplace.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "متن جایگزین:";
            // 
            // txtReplaceR
            // 
            this.txtReplaceR.Location = new System.Drawing.Point(7, 67);
            this.txtReplaceR.Name = "txtReplaceR";
            this.txtReplaceR.Size = new System.Drawing.Size(183, 22);
            this.txtReplaceR.TabIndex = 1;
            // 
            // cmdReplaceAllR
            // 
            this.cmdReplaceAllR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdReplaceAllR.Location = new System.Drawing.Point(11, 114);
            this.cmdReplaceAllR.Name = "cmdReplaceAllR";
            this.cmdReplaceAllR.Size = new System.Drawing.Size(89, 33);
            this.cmdReplaceAllR.TabIndex = 4;
            this.cmdReplaceAllR.Text = "جایگزینی همه";
            this.cmdReplaceAllR.UseVisualStyleBackColor = true;
            this.cmdReplaceAllR.Click += new System.EventHandler(this.cmdReplaceAllR_Click);
            // 
            // cmdReplaceR
            // 
            this.cmdReplaceR.Enabled = false;
            this.cmdReplaceR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdReplaceR.Location = new System.Drawing.Point(106, 114);
            this.cmdReplaceR.Name = "cmdReplaceR";
            this.cmdReplaceR.Size = new System.Drawing.Size(69, 33);
            this.cmdReplaceR.TabIndex = 3;
            this.cmdReplaceR.Text = "جایگزینی";
            this.cmdReplaceR.UseVisualStyleBackColor = true;
            this.cmdReplaceR.Click += new System.EventHandler(this.cmdReplaceR_Click);
            // 
            // cmdFindNextR
            // 
            this.cmdFindNextR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFindNextR.Location = new System.Drawing.Point(188, 114);
            this.cmdFindNextR.Name = "cmdFindNextR";
            this.cmdFindNextR.Size = new System.Drawing.Size(99, 33);
            this.cmdFindNextR.TabIndex = 2;
            this.cmdFindNextR.Text = "جستجوی بعدی";
            this.cmdFindNextR.UseVisualStyleBackColor = true;
            this.cmdFindNextR.Click += new System.EventHandler(this.cmdFindNextR_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "متن مورد جستجو:";
            // 
            // txtFindR
            // 
            this.txtFindR.Location = new System.Drawing.Point(7, 27);
            this.txtFindR.Name = "txtFindR";
            this.txtFindR.Size = new System.Drawing.Size(183, 22);
            this.txtFindR.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(189, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "محدوده جستجو:";
            // 
            // cmbSearchRange
            // 
            this.cmbSearchRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchRange.FormattingEnabled = true;
            this.cmbSearchRange.Items.AddRange(new object[] {
            "زیرنویس جاری",
            "سایر زیرنویس ها"});
            this.cmbSearchRange.Location = new System.Drawing.Point(28, 201);
            this.cmbSearchRange.Name = "cmbSearchRange";
            this.cmbSearchRange.Size = new System.Drawing.Size(155, 22);
            this.cmbSearchRange.TabIndex = 2;
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Items.AddRange(new object[] {
            "فارسی",
            "انگلیسی"});
            this.cmbSearchType.Location = new System.Drawing.Point(28, 229);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(155, 22);
            this.cmbSearchType.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(189, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "نوع زیرنویس:";
            // 
            // frmFind
            // 
            this.AcceptButton = this.cmdFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 260);
            this.Controls.Add(this.cmbSearchType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbSearchRange);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFind";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو";
            this.Load += new System.EventHandler(this.frmFind_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFind_KeyUp);
            this.tabControl1.ResumeLayout(false);
            this.tabsearch.ResumeLayout(false);
            this.tabsearch.PerformLayout();
            this.tabSeachAndReplace.ResumeLayout(false);
            this.tabSeachAndReplace.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabsearch;
        private System.Windows.Forms.TabPage tabSeachAndReplace;
        private System.Windows.Forms.Button cmdFindNext;
        private System.Windows.Forms.Button cmdFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button cmdReplaceAllR;
        private System.Windows.Forms.Button cmdReplaceR;
        private System.Windows.Forms.Button cmdFindNextR;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFindR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtReplaceR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSearchRange;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.Label label5;
    }
}
