/*
 * Edits one subtitle's English subtitle file, movie path and encoding, writing the changes
 * straight into the Subtitle object passed in. The constructor fills the boxes from that object.
 * In the English box, the text "دارد" ("has") or "ندارد" ("has not") is a marker, and any other
 * text is a newly picked file path. The save handler reads these three states to decide whether to
 * copy a file, delete it or leave it alone, and then closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GardaVio
{
    public partial class frmSubtitleProperties : Form
    {
        /// <summary>
        /// Both references are shared with the caller, so the saved changes show up on its objects
        /// without any return value.
        /// </summary>
        private Project CurrProject;
        private Subtitle CurrSubtitle;

        public frmSubtitleProperties(Project CurrProj, Subtitle CurrSub)
        {
            InitializeComponent();
            this.CurrSubtitle = CurrSub;
            this.CurrProject = CurrProj;

            this.gProp.Text = "تنظیمات مربوط به زیرنویس " + this.CurrSubtitle.Name;
            // The stored English file name is never shown here. A "has" marker on save therefore
            // leaves the existing file untouched.
            if (this.CurrSubtitle.EnglishName != "") this.txtEnglishPath.Text = "دارد";
            else this.txtEnglishPath.Text = "ندارد";
            if (this.CurrSubtitle.MoviePath != "") this.txtMoviePath.Text = this.CurrSubtitle.MoviePath;
            else this.txtMoviePath.Text = "ندارد";
            // Selects the list item whose text matches the ENCOD name.
            this.cmbEncoding.Text = this.CurrSubtitle.Encod.ToString();
        }

        private void cmdSelectEnglishPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Title = "زیرنویس انگلیسی موردنظر را انتخاب کنید";
            o.Filter = "(SubRip Files)|*.srt";
            // Cancelling keeps the earlier text, so the saved state does not change.
            if (o.ShowDialog() == DialogResult.OK) this.txtEnglishPath.Text = o.FileName;
            o.Dispose();
        }

        private void cmdSelectMoviePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Title = "فیلم موردنظر را انتخاب کنید";
            o.Filter = StaticTools.GetMovieFilters();
            if (o.ShowDialog() == DialogResult.OK) this.txtMoviePath.Text = o.FileName;
            o.Dispose();
        }

        private void cmdSaveChanges_Click(object sender, EventArgs e)
        {
            //انجام تغییرات - مقدار دهی به متغیر های زیرنویس
            if (this.txtEnglishPath.Text != "دارد" && this.txtEnglishPath.Text != "ندارد")
            {
                if (StaticTools.CheckSubtitleValidated(this.txtEnglishPath.Text, StaticTools.GetEncoding(ENCOD.Arabic)))
                {
                    // The picked file is read where it is, before any copy, so a file that passed
                    // the structure test but yields no lines leaves the earlier English file and
                    // its name as they were.
                    SubtitleFile sub = new Subtitle().ReadSubtitle(this.txtEnglishPath.Text, Encoding.Default, true);
                    if (sub.Lines == null || sub.Lines.Count == 0)
                    {
                        MessageBox.Show("زیر انگلیسی انتخاب شده مناسب نیست. بعدا دوباره تلاش کنید.");
                    }
                    else
                    {
                        // A subtitle named Ep1 gives Ep1_English.srt inside the project's folder;
                        // passing true overwrites any earlier copy.
                        CurrSubtitle.EnglishName = CurrSubtitle.Name + "_English.srt";
                        File.Copy(this.txtEnglishPath.Text, StaticTools.GetProjectFolderPath() + CurrProject.Name + "\\" + CurrSubtitle.EnglishName, true);
                    }
                }
                else
                {
                    MessageBox.Show("ساختار زیرنویس انتخاب شده صحیح نمی باشد. بعدا دوباره تلاش کنید.");
                }
            }
            else if (this.txtEnglishPath.Text == "ندارد")
            {
                //پاک کردن فایل زیر از دیسک
                if (CurrSubtitle.EnglishName != "") File.Delete(StaticTools.GetProjectFolderPath() + CurrProject.Name + "\\" + CurrSubtitle.EnglishName);
                // The file is deleted only when a name was stored, so a subtitle that never had an
                // English file needs no disk access.
                CurrSubtitle.EnglishName = ""; //تنظیم نام فایل زیر نویس به مقدار خالی
            }
            // The movie is only referenced by its path, not copied.
            if (this.txtMoviePath.Text != "ندارد") CurrSubtitle.MoviePath = this.txtMoviePath.Text;
            else CurrSubtitle.MoviePath = "";
            CurrSubtitle.Encod = (ENCOD)Enum.Parse(typeof(ENCOD), this.cmbEncoding.SelectedItem.ToString()); 

            // Also reached after a failed English check, so the movie path and encoding are still
            // saved.
            MessageBox.Show("تغییرات با موفقیت ذخیره شد");
            this.Close();
        }

        private void cmdDelEnglishPath_Click(object sender, EventArgs e)
        {
            // Only marks the removal; the file is deleted when the changes are saved.
            this.txtEnglishPath.Text = "ندارد";
        }

        private void cmdDelMoviePath_Click(object sender, EventArgs e)
        {
            this.txtMoviePath.Text = "ندارد";
        }

        private void frmSubtitleProperties_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes without saving anything.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

    }
}
