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

        /// <summary>
        /// Writes the smallest AVI that TagLib reads: the main header (microseconds per frame, frame
        /// count) with one video stream header, then an empty 'movi' list.
        /// </summary>
        public static string WriteAvi(string name, int microSecPerFrame, int frames)
        {
            byte[] avih = new byte[56];
            BitConverter.GetBytes(microSecPerFrame).CopyTo(avih, 0);
            BitConverter.GetBytes(frames).CopyTo(avih, 16);
            byte[] strh = new byte[56];
            Encoding.ASCII.GetBytes("vids").CopyTo(strh, 0);
            byte[] strf = new byte[40];
            BitConverter.GetBytes(40).CopyTo(strf, 0);
            byte[] strl = Chunk("LIST", Concat(Encoding.ASCII.GetBytes("strl"), Chunk("strh", strh), Chunk("strf", strf)));
            byte[] hdrl = Chunk("LIST", Concat(Encoding.ASCII.GetBytes("hdrl"), Chunk("avih", avih), strl));
            byte[] movi = Chunk("LIST", Encoding.ASCII.GetBytes("movi"));
            return Write(name, Chunk("RIFF", Concat(Encoding.ASCII.GetBytes("AVI "), hdrl, movi)));
        }

        /// <summary>Writes an MP4 of an 'ftyp' box and a 'moov' box holding only its 'mvhd' (time scale, duration).</summary>
        public static string WriteMp4(string name, int timeScale, int duration)
        {
            byte[] mvhd = new byte[100];
            BigEndian(timeScale).CopyTo(mvhd, 12);
            BigEndian(duration).CopyTo(mvhd, 16);
            BigEndian(0x10000).CopyTo(mvhd, 20);
            byte[] ftyp = Chunk("ftyp", Encoding.ASCII.GetBytes("isom\0\0\0\0isommp41"), true);
            return Write(name, Concat(ftyp, Chunk("moov", Chunk("mvhd", mvhd, true), true)));
        }

        private static byte[] BigEndian(int value)
        {
            byte[] b = BitConverter.GetBytes(value);
            Array.Reverse(b);
            return b;
        }

        /// <summary>A RIFF chunk (little-endian size after the name) or an MP4 box (big-endian size before it).</summary>
        private static byte[] Chunk(string id, byte[] data, bool box = false)
        {
            byte[] name = Encoding.ASCII.GetBytes(id);
            return box ? Concat(BigEndian(8 + data.Length), name, data) : Concat(name, BitConverter.GetBytes(data.Length), data);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] part in parts)
                ms.Write(part, 0, part.Length);
            return ms.ToArray();
        }

        private static string Write(string name, byte[] content)
        {
            string path = Path.Combine(Home, name);
            File.WriteAllBytes(path, content);
            return path;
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
