namespace GardaVio
{
    partial class frmSyncSubs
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridPersian = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnuAddRowToEnglish = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmAddRowToEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.gPersian = new System.Windows.Forms.GroupBox();
            this.gEnglish = new System.Windows.Forms.GroupBox();
            this.gridEnglish = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnuAddRowToPersian = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmAddRowToPersian = new System.Windows.Forms.ToolStripMenuItem();
            this.gInstruction = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gFunctions = new System.Windows.Forms.GroupBox();
            this.cmdApplyEnglish = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdCreateNewSubAndApply = new System.Windows.Forms.Button();
            this.cmdApplyPersian = new System.Windows.Forms.Button();
            this.gActiveSub = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblActiveSub = new System.Windows.Forms.Label();
            this.gActiveLine = new System.Windows.Forms.GroupBox();
            this.lblPairReport = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersian)).BeginInit();
            this.cmnuAddRowToEnglish.SuspendLayout();
            this.gPersian.SuspendLayout();
            this.gEnglish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnglish)).BeginInit();
            this.cmnuAddRowToPersian.SuspendLayout();
            this.gInstruction.SuspendLayout();
            this.gFunctions.SuspendLayout();
            this.gActiveSub.SuspendLayout();
            this.gActiveLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPersian
            // 
            this.gridPersian.AllowUserToAddRows = false;
            this.gridPersian.AllowUserToDeleteRows = false;
            this.gridPersian.AllowUserToResizeRows = false;
            this.gridPersian.BackgroundColor = System.Drawing.Color.White;
            this.gridPersian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPersian.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPersian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPersian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.TBegin,
            this.TEnd,
            this.TText});
            this.gridPersian.ContextMenuStrip = this.cmnuAddRowToEnglish;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPersian.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPersian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPersian.Location = new System.Drawing.Point(3, 18);
            this.gridPersian.MultiSelect = false;
            this.gridPersian.Name = "gridPersian";
            this.gridPersian.ReadOnly = true;
            this.gridPersian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPersian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPersian.Size = new System.Drawing.Size(295, 344);
            this.gridPersian.TabIndex = 0;
            this.gridPersian.Enter += new System.EventHandler(this.gridPersian_Enter);
            this.gridPersian.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPersian_RowEnter);
            this.gridPersian.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridPersian_KeyUp);
            // 
            // Num
            // 
            this.Num.HeaderText = "ش";
            this.Num.MinimumWidth = 50;
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.Width = 50;
            // 
            // TBegin
            // 
            this.TBegin.HeaderText = "شروع";
            this.TBegin.MinimumWidth = 90;
            this.TBegin.Name = "TBegin";
            this.TBegin.ReadOnly = true;
            this.TBegin.Width = 90;
            // 
            // TEnd
            // 
            this.TEnd.HeaderText = "پایان";
            this.TEnd.MinimumWidth = 90;
            this.TEnd.Name = "TEnd";
            this.TEnd.ReadOnly = true;
            this.TEnd.Width = 90;
            // 
            // TText
            // 
            this.TText.HeaderText = "متن";
            this.TText.MinimumWidth = 200;
            this.TText.Name = "TText";
            this.TText.ReadOnly = true;
            this.TText.Width = 200;
            // 
            // cmnuAddRowToEnglish
            // 
            this.cmnuAddRowToEnglish.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmnuAddRowToEnglish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAddRowToEnglish});
            this.cmnuAddRowToEnglish.Name = "cmnuAddRowToEnglish";
            this.cmnuAddRowToEnglish.Size = new System.Drawing.Size(335, 26);
            // 
            // itmAddRowToEnglish
            // 
            this.itmAddRowToEnglish.Name = "itmAddRowToEnglish";
            this.itmAddRowToEnglish.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.itmAddRowToEnglish.Size = new System.Drawing.Size(334, 22);
            this.itmAddRowToEnglish.Text = "اضافه کردن سطر معادل در همتای این سطر";
            this.itmAddRowToEnglish.Click += new System.EventHandler(this.itmAddRowToEnglish_Click);
            // 
            // gPersian
            // 
            this.gPersian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gPersian.Controls.Add(this.gridPersian);
            this.gPersian.Location = new System.Drawing.Point(399, 1);
            this.gPersian.Name = "gPersian";
            this.gPersian.Size = new System.Drawing.Size(301, 365);
            this.gPersian.TabIndex = 0;
            this.gPersian.TabStop = false;
            this.gPersian.Text = "زیرنویس فارسی";
            // 
            // gEnglish
            // 
            this.gEnglish.Controls.Add(this.gridEnglish);
            this.gEnglish.Location = new System.Drawing.Point(1, 1);
            this.gEnglish.Name = "gEnglish";
            this.gEnglish.Size = new System.Drawing.Size(301, 365);
            this.gEnglish.TabIndex = 1;
            this.gEnglish.TabStop = false;
            this.gEnglish.Text = "زیرنویس انگلیسی";
            // 
            // gridEnglish
            // 
            this.gridEnglish.AllowUserToAddRows = false;
            this.gridEnglish.AllowUserToDeleteRows = false;
            this.gridEnglish.AllowUserToResizeRows = false;
            this.gridEnglish.BackgroundColor = System.Drawing.Color.White;
            this.gridEnglish.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEnglish.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridEnglish.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEnglish.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.gridEnglish.ContextMenuStrip = this.cmnuAddRowToPersian;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEnglish.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridEnglish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEnglish.Location = new System.Drawing.Point(3, 18);
            this.gridEnglish.MultiSelect = false;
            this.gridEnglish.Name = "gridEnglish";
            this.gridEnglish.ReadOnly = true;
            this.gridEnglish.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gridEnglish.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEnglish.Size = new System.Drawing.Size(295, 344);
            this.gridEnglish.TabIndex = 0;
            this.gridEnglish.Enter += new System.EventHandler(this.gridEnglish_Enter);
            this.gridEnglish.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnglish_RowEnter);
            this.gridEnglish.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridEnglish_KeyUp);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ش";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "شروع";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "پایان";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "متن";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // cmnuAddRowToPersian
            // 
            this.cmnuAddRowToPersian.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmnuAddRowToPersian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAddRowToPersian});
            this.cmnuAddRowToPersian.Name = "cmnuAddRowToPersian";
            this.cmnuAddRowToPersian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmnuAddRowToPersian.Size = new System.Drawing.Size(335, 26);
            // 
            // itmAddRowToPersian
            // 
            this.itmAddRowToPersian.Name = "itmAddRowToPersian";
            this.itmAddRowToPersian.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.itmAddRowToPersian.Size = new System.Drawing.Size(334, 22);
            this.itmAddRowToPersian.Text = "اضافه کردن سطر معادل در همتای این سطر";
            this.itmAddRowToPersian.Click += new System.EventHandler(this.itmAddRowToPersian_Click);
            // 
            // gInstruction
            // 
            this.gInstruction.Controls.Add(this.label5);
            this.gInstruction.Controls.Add(this.label4);
            this.gInstruction.Controls.Add(this.label3);
            this.gInstruction.Controls.Add(this.label1);
            this.gInstruction.Location = new System.Drawing.Point(4, 370);
            this.gInstruction.Name = "gInstruction";
            this.gInstruction.Size = new System.Drawing.Size(282, 116);
            this.gInstruction.TabIndex = 4;
            this.gInstruction.TabStop = false;
            this.gInstruction.Text = "دستورالعمال";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(231, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "Ctrl+A: اضافه کردن سطر جاری در همتای آن";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(222, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ctrl+Delete: حذف سطر جاری و همتای آن";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(83, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Delete: حذف سطر انتخاب شده";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(8, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 3);
            this.label1.TabIndex = 3;
            // 
            // gFunctions
            // 
            this.gFunctions.Controls.Add(this.cmdApplyEnglish);
            this.gFunctions.Controls.Add(this.label2);
            this.gFunctions.Controls.Add(this.cmdCreateNewSubAndApply);
            this.gFunctions.Controls.Add(this.cmdApplyPersian);
            this.gFunctions.Location = new System.Drawing.Point(415, 370);
            this.gFunctions.Name = "gFunctions";
            this.gFunctions.Size = new System.Drawing.Size(282, 116);
            this.gFunctions.TabIndex = 2;
            this.gFunctions.TabStop = false;
            this.gFunctions.Text = "عملیات";
            // 
            // cmdApplyEnglish
            // 
            this.cmdApplyEnglish.Location = new System.Drawing.Point(89, 50);
            this.cmdApplyEnglish.Name = "cmdApplyEnglish";
            this.cmdApplyEnglish.Size = new System.Drawing.Size(187, 23);
            this.cmdApplyEnglish.TabIndex = 1;
            this.cmdApplyEnglish.Text = "اعمال تغییرات زیرنویس انگلیسی";
            this.cmdApplyEnglish.UseVisualStyleBackColor = true;
            this.cmdApplyEnglish.Click += new System.EventHandler(this.cmdApplyEnglish_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(8, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 3);
            this.label2.TabIndex = 3;
            // 
            // cmdCreateNewSubAndApply
            // 
            this.cmdCreateNewSubAndApply.Location = new System.Drawing.Point(7, 87);
            this.cmdCreateNewSubAndApply.Name = "cmdCreateNewSubAndApply";
            this.cmdCreateNewSubAndApply.Size = new System.Drawing.Size(269, 23);
            this.cmdCreateNewSubAndApply.TabIndex = 2;
            this.cmdCreateNewSubAndApply.Text = "ایجاد یک پروژه زیرنویس جدید و اعمال تغییرات در آن";
            this.cmdCreateNewSubAndApply.UseVisualStyleBackColor = true;
            this.cmdCreateNewSubAndApply.Click += new System.EventHandler(this.cmdCreateNewSubAndApply_Click);
            // 
            // cmdApplyPersian
            // 
            this.cmdApplyPersian.Location = new System.Drawing.Point(89, 21);
            this.cmdApplyPersian.Name = "cmdApplyPersian";
            this.cmdApplyPersian.Size = new System.Drawing.Size(187, 23);
            this.cmdApplyPersian.TabIndex = 0;
            this.cmdApplyPersian.Text = "اعمال تغییرات زیرنویس فارسی";
            this.cmdApplyPersian.UseVisualStyleBackColor = true;
            this.cmdApplyPersian.Click += new System.EventHandler(this.cmdApplyPersian_Click);
            // 
            // gActiveSub
            // 
            this.gActiveSub.Controls.Add(this.label6);
            this.gActiveSub.Controls.Add(this.lblActiveSub);
            this.gActiveSub.Location = new System.Drawing.Point(292, 370);
            this.gActiveSub.Name = "gActiveSub";
            this.gActiveSub.Size = new System.Drawing.Size(119, 62);
            this.gActiveSub.TabIndex = 6;
            this.gActiveSub.TabStop = false;
            this.gActiveSub.Text = "زیرنویس فعال";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Green;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(11, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 18);
            this.label6.TabIndex = 7;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblActiveSub
            // 
            this.lblActiveSub.AutoSize = true;
            this.lblActiveSub.Location = new System.Drawing.Point(13, 18);
            this.lblActiveSub.Name = "lblActiveSub";
            this.lblActiveSub.Size = new System.Drawing.Size(87, 14);
            this.lblActiveSub.TabIndex = 6;
            this.lblActiveSub.Text = "زیرنویس فارسی";
            this.lblActiveSub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gActiveLine
            // 
            this.gActiveLine.Controls.Add(this.lblPairReport);
            this.gActiveLine.Location = new System.Drawing.Point(292, 433);
            this.gActiveLine.Name = "gActiveLine";
            this.gActiveLine.Size = new System.Drawing.Size(119, 53);
            this.gActiveLine.TabIndex = 7;
            this.gActiveLine.TabStop = false;
            this.gActiveLine.Text = "خط فعال";
            // 
            // lblPairReport
            // 
            this.lblPairReport.Location = new System.Drawing.Point(5, 20);
            this.lblPairReport.Name = "lblPairReport";
            this.lblPairReport.Size = new System.Drawing.Size(106, 18);
            this.lblPairReport.TabIndex = 7;
            this.lblPairReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSyncSubs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 516);
            this.Controls.Add(this.gActiveLine);
            this.Controls.Add(this.gActiveSub);
            this.Controls.Add(this.gFunctions);
            this.Controls.Add(this.gInstruction);
            this.Controls.Add(this.gEnglish);
            this.Controls.Add(this.gPersian);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "frmSyncSubs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "همگام سازی زیرنویس فارسی و انگلیسی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSyncSubs_Load);
            this.Resize += new System.EventHandler(this.frmSyncSubs_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridPersian)).EndInit();
            this.cmnuAddRowToEnglish.ResumeLayout(false);
            this.gPersian.ResumeLayout(false);
            this.gEnglish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEnglish)).EndInit();
            this.cmnuAddRowToPersian.ResumeLayout(false);
            this.gInstruction.ResumeLayout(false);
            this.gInstruction.PerformLayout();
            this.gFunctions.ResumeLayout(false);
            this.gActiveSub.ResumeLayout(false);
            this.gActiveSub.PerformLayout();
            this.gActiveLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView gridPersian;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn TBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn TText;
        private System.Windows.Forms.GroupBox gPersian;
        private System.Windows.Forms.GroupBox gEnglish;
        public System.Windows.Forms.DataGridView gridEnglish;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.GroupBox gInstruction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gFunctions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdCreateNewSubAndApply;
        private System.Windows.Forms.Button cmdApplyPersian;
        private System.Windows.Forms.Button cmdApplyEnglish;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gActiveSub;
        private System.Windows.Forms.Label lblActiveSub;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip cmnuAddRowToEnglish;
        private System.Windows.Forms.ToolStripMenuItem itmAddRowToEnglish;
        private System.Windows.Forms.ContextMenuStrip cmnuAddRowToPersian;
        private System.Windows.Forms.ToolStripMenuItem itmAddRowToPersian;
        private System.Windows.Forms.GroupBox gActiveLine;
        private System.Windows.Forms.Label lblPairReport;
    }
}
