/*
 * Checks that the settings dialog writes Settings.txt and that a new frmMain reads every value
 * back when it is shown. The test then cuts the file's last two lines to show that an older,
 * shorter file still loads. Throughout, the dialog's private controls are set and its save handler
 * is invoked through reflection.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    public class SettingsTests
    {
        private static T Field<T>(object o, string name)
        {
            // Only non-public instance fields are searched, so a public field of the same name
            // would not be found.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void SettingsComeBackAfterARestartAndAFileWithoutTheLastTwoLinesLoads()
        {
            string file = Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Settings.txt");
            // Deleting the file makes the first window start from defaults, not from values left
            // behind by another test.
            if (File.Exists(file))
                File.Delete(file);
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                frmSettings dlg = new frmSettings(frm);
                // EngFont is set directly because the dialog keeps the chosen font in that field
                // instead of in a control.
                dlg.GetType().GetField("EngFont", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(dlg, new Font(frm.txtSubtitle.Font.FontFamily, 13f, FontStyle.Bold));
                Field<TextBox>(dlg, "txtTranslatorName").Text = "مترجم";
                Field<TextBox>(dlg, "txtSiteName").Text = "سایت";
                Field<TextBox>(dlg, "txtSiteTitleBegin").Text = "خط اول\r\nخط دوم";
                Field<RadioButton>(dlg, "optRow_JumpPlayStop").Checked = true;
                Field<RadioButton>(dlg, "optShowSub_Persian").Checked = true;
                dlg.GetType().GetMethod("cmdSaveSettings_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(dlg, new object[] { null, null });
                // Closing the window ends the first run before a new frmMain reads the file on
                // Load.
                frm.Close();
            }

            using (frmMain frm = new frmMain())
            {
                frm.Show();
                Assert.Equal("مترجم", frm.strTranslatorName);
                Assert.Equal("سایت", frm.strSiteName);
                // A multi-line value comes back joined with "\n" alone, not "\r\n".
                Assert.Equal("خط اول\nخط دوم", frm.btnSiteTitles.DropDownItems[0].Tag);
                // optRow_JumpPlayStop is stored as row-select action 2.
                Assert.Equal(2, frm.RowSelectAction);
                Assert.Equal(SubOnMovie.ShowPersian, frm.CurrShowSub);
                Assert.Equal(13f, frm.txtSubtitle.Font.Size);
                Assert.True(frm.txtSubtitle.Font.Bold);
                frm.Close();
            }

            // A file written before the row-select action and the subtitle on the movie were kept:
            // both keep the values the window already had.
            string[] lines = File.ReadAllLines(file);
            File.WriteAllLines(file, lines.Take(lines.Length - 2));
            using (frmMain frm = new frmMain())
            {
                // These values are set before Show because Load reads the file during Show. The
                // missing last two lines must leave them as they are.
                frm.RowSelectAction = 1;
                frm.CurrShowSub = SubOnMovie.ShowPersian;
                frm.Show();
                Assert.Equal("سایت", frm.strSiteName);
                Assert.Equal(1, frm.RowSelectAction);
                Assert.Equal(SubOnMovie.ShowPersian, frm.CurrShowSub);
            }
        }
    }
}
