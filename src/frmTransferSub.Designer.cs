namespace GardaVio
{
    partial class frmTransferSub
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gProp = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkReport = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkTransferCheckedList = new System.Windows.Forms.CheckBox();
            this.chkTransferSavedWord = new System.Windows.Forms.CheckBox();
            this.txtNewSubName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdSelectEnglishPath = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNewEnglishPath = new System.Windows.Forms.TextBox();
            this.cmdTransfer = new System.Windows.Forms.Button();
            this.gProp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gProp
            // 
            this.gProp.Controls.Add(this.groupBox2);
            this.gProp.Controls.Add(this.groupBox1);
            this.gProp.Controls.Add(this.txtNewSubName);
            this.gProp.Controls.Add(this.label2);
            this.gProp.Controls.Add(this.cmdSelectEnglishPath);
            this.gProp.Controls.Add(this.label1);
            this.gProp.Controls.Add(this.txtNewEnglishPath);
            this.gProp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gProp.Location = new System.Drawing.Point(4, 3);
            this.gProp.Name = "gProp";
            this.gProp.Size = new System.Drawing.Size(505, 377);
            this.gProp.TabIndex = 1;
            this.gProp.TabStop = false;
            this.gProp.Text = "تنظیمات مربوط به زیرنویس جدید";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(5, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(495, 179);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نکات قابل توجه";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(451, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "یعنی خطوطی از زیرنویس فارسی که معادل انگلیسی و برعکس ندارند، منتقل نمی شوند.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(439, 14);
            this.label7.TabIndex = 16;
            this.label7.Text = "* نا همگامی ها در زیرنویس فارسی و انگلیسی جاری به صورت خودکار حذف می شوند";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(26, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(436, 28);
            this.label6.TabIndex = 15;
            this.label6.Text = "** زیرنویس جدید در قالب یک پروژه زیرنویس جدید بارگذاری می شود و هیچ تغییری در زیرنویس جاری ایجاد نمی کند.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(435, 35);
            this.label4.TabIndex = 14;
            this.label4.Text = "* خطوطی که در انتقال آنها قطعیت وجود ندارد، در فهرست بررسی های زیرنویس مقصد قرار خواهند گرفت.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(409, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "* خطوطی که برایشان معادلی در فایل مقصد یافت نمی شود، منتقل نمی شوند.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkReport);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chkTransferCheckedList);
            this.groupBox1.Controls.Add(this.chkTransferSavedWord);
            this.groupBox1.Location = new System.Drawing.Point(5, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(495, 105);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات اضافی";
            // 
            // chkReport
            // 
            this.chkReport.AutoSize = true;
            this.chkReport.Checked = true;
            this.chkReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReport.Location = new System.Drawing.Point(198, 79);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(259, 18);
            this.chkReport.TabIndex = 3;
            this.chkReport.Text = "ارائه گزارش از جزئیات تبدیل بعد از پایان عملیات";
            this.chkReport.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Silver;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(21, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(435, 3);
            this.label5.TabIndex = 2;
            // 
            // chkTransferCheckedList
            // 
            this.chkTransferCheckedList.AutoSize = true;
            this.chkTransferCheckedList.Checked = true;
            this.chkTransferCheckedList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTransferCheckedList.Location = new System.Drawing.Point(110, 45);
            this.chkTransferCheckedList.Name = "chkTransferCheckedList";
            this.chkTransferCheckedList.Size = new System.Drawing.Size(347, 18);
            this.chkTransferCheckedList.TabIndex = 1;
            this.chkTransferCheckedList.Text = "بارگذاری فهرست بررسی های زیرنویس جاری برای زیرنویس جدید";
            this.chkTransferCheckedList.UseVisualStyleBackColor = true;
            // 
            // chkTransferSavedWord
            // 
            this.chkTransferSavedWord.AutoSize = true;
            this.chkTransferSavedWord.Checked = true;
            this.chkTransferSavedWord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTransferSavedWord.Location = new System.Drawing.Point(109, 21);
            this.chkTransferSavedWord.Name = "chkTransferSavedWord";
            this.chkTransferSavedWord.Size = new System.Drawing.Size(348, 18);
            this.chkTransferSavedWord.TabIndex = 0;
            this.chkTransferSavedWord.Text = "بارگذاری کلمات ذخیره شده ی زیرنویس جاری برای زیرنویس جدید";
            this.chkTransferSavedWord.UseVisualStyleBackColor = true;
            // 
            // txtNewSubName
            // 
            this.txtNewSubName.Location = new System.Drawing.Point(43, 55);
            this.txtNewSubName.Name = "txtNewSubName";
            this.txtNewSubName.Size = new System.Drawing.Size(267, 22);
            this.txtNewSubName.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "نام زیرنویس جدید:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdSelectEnglishPath
            // 
            this.cmdSelectEnglishPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSelectEnglishPath.Location = new System.Drawing.Point(14, 26);
            this.cmdSelectEnglishPath.Name = "cmdSelectEnglishPath";
            this.cmdSelectEnglishPath.Size = new System.Drawing.Size(27, 22);
            this.cmdSelectEnglishPath.TabIndex = 8;
            this.cmdSelectEnglishPath.Text = "...";
            this.cmdSelectEnglishPath.UseVisualStyleBackColor = true;
            this.cmdSelectEnglishPath.Click += new System.EventHandler(this.cmdSelectEnglishPath_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "زیرنویس انگلیسی نسخه جدید:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNewEnglishPath
            // 
            this.txtNewEnglishPath.Location = new System.Drawing.Point(43, 25);
            this.txtNewEnglishPath.Name = "txtNewEnglishPath";
            this.txtNewEnglishPath.ReadOnly = true;
            this.txtNewEnglishPath.Size = new System.Drawing.Size(267, 22);
            this.txtNewEnglishPath.TabIndex = 0;
            // 
            // cmdTransfer
            // 
            this.cmdTransfer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdTransfer.Location = new System.Drawing.Point(178, 384);
            this.cmdTransfer.Name = "cmdTransfer";
            this.cmdTransfer.Size = new System.Drawing.Size(147, 31);
            this.cmdTransfer.TabIndex = 6;
            this.cmdTransfer.Text = "انتقال زیرنویس";
            this.cmdTransfer.UseVisualStyleBackColor = true;
            this.cmdTransfer.Click += new System.EventHandler(this.cmdTransfer_Click);
            // 
            // frmTransferSub
            // 
            this.AcceptButton = this.cmdTransfer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 418);
            this.Controls.Add(this.gProp);
            this.Controls.Add(this.cmdTransfer);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTransferSub";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال زیرنویس جاری به نسخه ای دیگر از زیرنویس";
            this.Load += new System.EventHandler(this.frmTransferSub_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTransferSub_KeyUp);
            this.gProp.ResumeLayout(false);
            this.gProp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gProp;
        private System.Windows.Forms.Button cmdSelectEnglishPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNewEnglishPath;
        private System.Windows.Forms.Button cmdTransfer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNewSubName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkTransferSavedWord;
        private System.Windows.Forms.CheckBox chkTransferCheckedList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkReport;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
    }
}
