namespace GardaVio
{
    partial class frmSubtitleProperties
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

        private void InitializeComponent()
        {
            this.gProp = new System.Windows.Forms.GroupBox();
            this.cmdDelMoviePath = new System.Windows.Forms.Button();
            this.cmdDelEnglishPath = new System.Windows.Forms.Button();
            this.cmdSelectEnglishPath = new System.Windows.Forms.Button();
            this.cmdSelectMoviePath = new System.Windows.Forms.Button();
            this.cmdSaveChanges = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbEncoding = new System.Windows.Forms.ComboBox();
            this.txtMoviePath = new System.Windows.Forms.TextBox();
            this.txtEnglishPath = new System.Windows.Forms.TextBox();
            this.gProp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gProp
            // 
            this.gProp.Controls.Add(this.cmdDelMoviePath);
            this.gProp.Controls.Add(this.cmdDelEnglishPath);
            this.gProp.Controls.Add(this.cmdSelectEnglishPath);
            this.gProp.Controls.Add(this.cmdSelectMoviePath);
            this.gProp.Controls.Add(this.cmdSaveChanges);
            this.gProp.Controls.Add(this.label3);
            this.gProp.Controls.Add(this.label2);
            this.gProp.Controls.Add(this.label1);
            this.gProp.Controls.Add(this.cmbEncoding);
            this.gProp.Controls.Add(this.txtMoviePath);
            this.gProp.Controls.Add(this.txtEnglishPath);
            this.gProp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gProp.Location = new System.Drawing.Point(1, -1);
            this.gProp.Name = "gProp";
            this.gProp.Size = new System.Drawing.Size(416, 161);
            this.gProp.TabIndex = 0;
            this.gProp.TabStop = false;
            // 
            // cmdDelMoviePath
            // 
            this.cmdDelMoviePath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelMoviePath.Location = new System.Drawing.Point(31, 56);
            this.cmdDelMoviePath.Name = "cmdDelMoviePath";
            this.cmdDelMoviePath.Size = new System.Drawing.Size(32, 21);
            this.cmdDelMoviePath.TabIndex = 10;
            this.cmdDelMoviePath.Text = "Del";
            this.cmdDelMoviePath.UseVisualStyleBackColor = true;
            this.cmdDelMoviePath.Click += new System.EventHandler(this.cmdDelMoviePath_Click);
            // 
            // cmdDelEnglishPath
            // 
            this.cmdDelEnglishPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelEnglishPath.Location = new System.Drawing.Point(31, 28);
            this.cmdDelEnglishPath.Name = "cmdDelEnglishPath";
            this.cmdDelEnglishPath.Size = new System.Drawing.Size(32, 21);
            this.cmdDelEnglishPath.TabIndex = 9;
            this.cmdDelEnglishPath.Text = "Del";
            this.cmdDelEnglishPath.UseVisualStyleBackColor = true;
            this.cmdDelEnglishPath.Click += new System.EventHandler(this.cmdDelEnglishPath_Click);
            // 
            // cmdSelectEnglishPath
            // 
            this.cmdSelectEnglishPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSelectEnglishPath.Location = new System.Drawing.Point(3, 28);
            this.cmdSelectEnglishPath.Name = "cmdSelectEnglishPath";
            this.cmdSelectEnglishPath.Size = new System.Drawing.Size(27, 20);
            this.cmdSelectEnglishPath.TabIndex = 8;
            this.cmdSelectEnglishPath.Text = "...";
            this.cmdSelectEnglishPath.UseVisualStyleBackColor = true;
            this.cmdSelectEnglishPath.Click += new System.EventHandler(this.cmdSelectEnglishPath_Click);
            // 
            // cmdSelectMoviePath
            // 
            this.cmdSelectMoviePath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSelectMoviePath.Location = new System.Drawing.Point(3, 56);
            this.cmdSelectMoviePath.Name = "cmdSelectMoviePath";
            this.cmdSelectMoviePath.Size = new System.Drawing.Size(27, 21);
            this.cmdSelectMoviePath.TabIndex = 7;
            this.cmdSelectMoviePath.Text = "...";
            this.cmdSelectMoviePath.UseVisualStyleBackColor = true;
            this.cmdSelectMoviePath.Click += new System.EventHandler(this.cmdSelectMoviePath_Click);
            // 
            // cmdSaveChanges
            // 
            this.cmdSaveChanges.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSaveChanges.Location = new System.Drawing.Point(144, 122);
            this.cmdSaveChanges.Name = "cmdSaveChanges";
            this.cmdSaveChanges.Size = new System.Drawing.Size(122, 28);
            this.cmdSaveChanges.TabIndex = 6;
            this.cmdSaveChanges.Text = "ذخیره تغییرات";
            this.cmdSaveChanges.UseVisualStyleBackColor = true;
            this.cmdSaveChanges.Click += new System.EventHandler(this.cmdSaveChanges_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(295, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "نوع رمزنگاری:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "مسیر فیلم:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "زیرنویس انگلیسی:";
            // 
            // cmbEncoding
            // 
            this.cmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncoding.FormattingEnabled = true;
            this.cmbEncoding.Items.AddRange(new object[] {
            "Arabic",
            "UTF8"});
            this.cmbEncoding.Location = new System.Drawing.Point(206, 84);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.Size = new System.Drawing.Size(88, 22);
            this.cmbEncoding.TabIndex = 2;
            // 
            // txtMoviePath
            // 
            this.txtMoviePath.Location = new System.Drawing.Point(64, 56);
            this.txtMoviePath.Name = "txtMoviePath";
            this.txtMoviePath.ReadOnly = true;
            this.txtMoviePath.Size = new System.Drawing.Size(230, 22);
            this.txtMoviePath.TabIndex = 1;
            // 
            // txtEnglishPath
            // 
            this.txtEnglishPath.Location = new System.Drawing.Point(64, 28);
            this.txtEnglishPath.Name = "txtEnglishPath";
            this.txtEnglishPath.ReadOnly = true;
            this.txtEnglishPath.Size = new System.Drawing.Size(230, 22);
            this.txtEnglishPath.TabIndex = 0;
            // 
            // frmSubtitleProperties
            // 
            this.AcceptButton = this.cmdSaveChanges;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 160);
            this.Controls.Add(this.gProp);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubtitleProperties";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات زیرنویس";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSubtitleProperties_KeyUp);
            this.gProp.ResumeLayout(false);
            this.gProp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gProp;
        private System.Windows.Forms.TextBox txtEnglishPath;
        private System.Windows.Forms.Button cmdSaveChanges;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbEncoding;
        private System.Windows.Forms.TextBox txtMoviePath;
        private System.Windows.Forms.Button cmdSelectMoviePath;
        private System.Windows.Forms.Button cmdSelectEnglishPath;
        private System.Windows.Forms.Button cmdDelMoviePath;
        private System.Windows.Forms.Button cmdDelEnglishPath;
    }
}
