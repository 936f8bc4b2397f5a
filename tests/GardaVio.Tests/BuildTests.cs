/*
 * Two end-to-end checks in the HOME given by TestEnv. One reads an SRT file in Windows-1256,
 * writes it back and reads it again; the other shows the main window and closes it.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    public class BuildTests
    {
        [Fact]
        public void SrtIsReadAndWrittenBackRenumbered()
        {
            Encoding enc = Encoding.GetEncoding(1256);
            // Two cues are written; the assert below shows that the second starts at 00:00:02,000.
            string path = TestEnv.WriteSrt("roundtrip.srt", enc, "سلام", "خداحافظ<br>دوباره");
            SubtitleFile sf = new Subtitle().ReadSubtitle(path, enc, false);
            Assert.Equal(2, sf.Lines.Count);
            Assert.Equal("00:00:02,000", sf.Lines[1].StartTime);

            string outPath = Path.Combine(TestEnv.Home, "roundtrip-out.srt");
            sf.SaveAs(outPath, enc, SubFormat.SRT, false);
            SubtitleFile back = new Subtitle().ReadSubtitle(outPath, enc, false);
            Assert.Equal(sf.Lines.Count, back.Lines.Count);
            Assert.Equal(sf.Lines[1].Text, back.Lines[1].Text);
            // The written file begins with the cue number 1.
            Assert.StartsWith("1", File.ReadAllText(outPath, enc));
        }

        [Fact]
        public void MainWindowOpensAndClosesOnAFreshHome()
        {
            Assert.NotNull(TestEnv.Home);
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                Application.DoEvents();
                Assert.True(frm.Visible);
                frm.Close();
            }
            // Showing and closing the window leaves Settings.txt under ZennoRia_Assistant in that
            // HOME.
            Assert.True(File.Exists(Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Settings.txt")));
        }
    }
}
