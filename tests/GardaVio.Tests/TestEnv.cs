using System;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GardaVio.Tests
{
    /// <summary>The run's HOME (set by test.runsettings), emptied once at the start, and files made there.</summary>
    public static class TestEnv
    {
        public static readonly string Home = MakeHome();

        private static string MakeHome()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Assert.StartsWith("gardavio-test-home", Path.GetFileName(home));
            if (Directory.Exists(home))
                Directory.Delete(home, true);
            Directory.CreateDirectory(home);
            return home;
        }

        /// <summary>Writes an SRT of the given texts, one cue a second, and returns its path.</summary>
        public static string WriteSrt(string name, Encoding enc, params string[] texts)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < texts.Length; i++)
            {
                sb.Append(i + 1).Append("\r\n");
                sb.Append(string.Format("00:00:{0:00},000 --> 00:00:{0:00},800\r\n", i + 1));
                sb.Append(texts[i]).Append("\r\n\r\n");
            }
            string path = Path.Combine(Home, name);
            File.WriteAllText(path, sb.ToString(), enc);
            return path;
        }
    }
}
