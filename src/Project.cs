/*
 * Keeps a named subtitle project in memory and mirrors it on disk as a text file Name.MBTAP plus a
 * folder of the same name, both under StaticTools.GetProjectFolderPath(), which holds each
 * subtitle's Persian and English files. Nearly every method looks a subtitle up by exact name
 * through GetSubtitleByName, so names must stay unique, and AddNewSubtitle and RenameSubtitle
 * enforce this. DefaultSub stores only a name, and GetDefaultSub repairs it when that name no
 * longer matches a subtitle. SaveProject and SaveProjectAS write the same marker-delimited text
 * that LoadProject parses. The save-as and load paths also copy the project folder's files.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GardaVio
{
    public class Project
    {
        public string Name;
        public List<Subtitle> Subtitles;
        /// <summary>
        /// Name of the default subtitle. It can go stale after RemoveSubtitle, so read it through
        /// GetDefaultSub.
        /// </summary>
        public string DefaultSub;

        public Project()
        {
            Name = "";
            Subtitles = new List<Subtitle>();
            DefaultSub = "";
        }

        /// <summary>
        /// Finds the subtitle by name and hands it this project's Name together with sf.
        /// </summary>
        public void SavePersianSubtitle(string SubName, SubtitleFile sf)
        {
            Subtitle sub = GetSubtitleByName(SubName);
            sub.SavePersianSubtitle(this.Name, sf);
            
        }

        public void SaveEnglishSubtitle(string SubName, SubtitleFile sf)
        {
            Subtitle sub = GetSubtitleByName(SubName);
            sub.SaveEnglishSubtitle(this.Name, sf);
        }

        public void SaveProject()
        {
            // The layout is a "[ProjectStart]" line, then the project name, then the default
            // subtitle name, then one save string per subtitle, then "[ProjectEnd]". LoadProject
            // reads the lines back in this order.
            string DataToWrite = "[ProjectStart]\r\n";
            DataToWrite += this.Name + "\r\n";
            DataToWrite += this.DefaultSub + "\r\n";
            
            foreach (Subtitle sub in Subtitles)
            {
                DataToWrite += sub.GetSaveString() + "\r\n";
            }

            DataToWrite += "[ProjectEnd]";


            StreamWriter sw;
            // The target path is built by plain concatenation, so GetProjectFolderPath() must
            // already end with a separator. StreamWriter replaces any existing file at that path.
            sw = new StreamWriter(StaticTools.GetProjectFolderPath() + this.Name + ".MBTAP");
            sw.Write(DataToWrite);
            sw.Close();
        }

        /// <summary>
        /// ذخیره کردن پروژه با فرمت .MBTAP در مسیر مشخص شده
        /// </summary> 
        public bool SaveProjectAS(string path)
        {
            // Keeps the directory part of path, including its trailing separator. For
            // "D:\Work\Movie.MBTAP" this gives "D:\Work\". A bare file name with no separator
            // gives an empty string.
            string NewPath = path.Substring(0, path.LastIndexOfAny(new char[] { '\\', '/' }) + 1); 
            

            // Refuses the save when a folder named after the project already exists next to the
            // target file. The copy below would otherwise replace that folder.
            DirectoryInfo di = new DirectoryInfo(NewPath + this.Name);
            if (di.Exists)
            {
                MessageBox.Show("نام وارد شده، مناسب نمی باشد. لطفا نامی دیگر انتخاب کنید");
                return false;
            }            

            string DataToWrite = "[ProjectStart]\r\n";
            DataToWrite += this.Name + "\r\n";
            DataToWrite += this.DefaultSub + "\r\n";

            foreach (Subtitle sub in Subtitles)
            {
                DataToWrite += sub.GetSaveString() + "\r\n";
            }

            DataToWrite += "[ProjectEnd]";


            StreamWriter sw;
            // The file is written under whatever name the caller chose, but it stores this.Name.
            // LoadProject later expects a folder named this.Name beside the file, not one named
            // after the file.
            sw = new StreamWriter(path);
            sw.Write(DataToWrite);
            sw.Close();
            
                      
            // di now points at the source, the project's own folder inside the project folder
            // path.
            di = new DirectoryInfo(StaticTools.GetProjectFolderPath() + this.Name);

            DirectoryInfo dir = new DirectoryInfo(NewPath + this.Name);
            if (dir.Exists)
            {
                dir.Delete(true);
            }
            dir.Create();

            // GetFiles lists only top-level files, so subfolders are not copied.
            FileInfo[] fArr = di.GetFiles();
            foreach (FileInfo f in fArr)
            {
                f.CopyTo(NewPath + this.Name + "\\" + f.Name);
            }
            return true;
        }

        /// <summary>
        /// ذخیره کردن زیرنویس انتخاب شده به فرمت استاندارد در مسیر مشخص شده
        /// </summary>
        public bool SaveSubtitleAs(string SubName, string SubPath)
        {
            StreamWriter sw;
            // The writer is opened before the lookup, so the file at SubPath is created or emptied
            // even when false is returned.
            sw = new StreamWriter(SubPath);
            
            Subtitle s = GetSubtitleByName(SubName);
            if (s == null) 
            {
                sw.Close();
                return false;
            }
            // Unlike SaveProjectAS, this directory part has no trailing separator, so "\\" is
            // added before each file name.
            string OriPath = SubPath.Substring(0, SubPath.LastIndexOfAny(new char[] { '\\', '/' }));
            sw.Write(s.GetSaveString());
            sw.Close();

            // The Persian file is always copied. The English file is copied only when EnglishName
            // is set. Both overwrite existing files at the destination.
            File.Copy(StaticTools.GetProjectFolderPath() + this.Name + "\\" + s.PersianName,
                    OriPath + "\\" + s.PersianName, true);

            if (s.EnglishName != "")
            {
                File.Copy(StaticTools.GetProjectFolderPath() + this.Name + "\\" + s.EnglishName,
                    OriPath + "\\" + s.EnglishName, true);
            }      
            return true;
        }


        /// <summary>
        /// باز کردن پروژه با فرمت .MBTAP در مسیر مشخص شده
        /// </summary> 
        public bool LoadProject(string ProjectPath)
        {
            // Invalid structure shows a message box and returns false, and the reader is closed on
            // every exit path. Parsed subtitles are added to the existing Subtitles list.
            if (File.Exists(ProjectPath)==false)
            {
                return false;
            }

            StreamReader sr = new StreamReader(ProjectPath);
            string line = "";
            string line2 = "";
            
            line = sr.ReadLine();
            if (line != "[ProjectStart]")
            {
                MessageBox.Show("ساختار پروژه نامعتبر است");
                sr.Close();
                return false;
            }


            line=sr.ReadLine();
            // The name line becomes a file name and a folder name under the project folder path,
            // so it is checked before anything is copied.
            if (!IsPlainName(line))
            {
                MessageBox.Show("ساختار پروژه نامعتبر است");
                sr.Close();
                return false;
            }
            
            Subtitle s;
            
            // Any project file outside the project folder path is imported. Its file and sibling
            // folder are copied in after parsing. When a project of the same name already exists
            // there, the user must confirm the replacement first.
            string NewPath=ProjectPath.Substring(0,ProjectPath.LastIndexOfAny(new char[] { '\\', '/' })+1);
            bool IsFilesMoved = false;
            if (NewPath != StaticTools.GetProjectFolderPath())
            {
                if (File.Exists(StaticTools.GetProjectFolderPath() + line + ".MBTAP"))
                {
                    if (MessageBox.Show("هم اکنون پروژه ای با نام مشابه وجود دارد. آیا مایل به جایگزینی هستید؟", "خطا در بارگذاری پروژه",MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        sr.Close();
                        return false;
                    }
                    IsFilesMoved = true;
                    
                }else{
                
                    IsFilesMoved = true;
                
                }
            }
            this.Name = line;
            this.DefaultSub = sr.ReadLine();
            line = sr.ReadLine();
            while (line != "[ProjectEnd]")
            {
                // EndOfStream is checked after a line has been read. A file is accepted only when
                // its last line is "[ProjectEnd]" and each "[SubtitleStart]" block has its
                // "[SubtitleEnd]" before that line.
                if ( sr.EndOfStream )
                {
                    MessageBox.Show("ساختار پروژه نامعتبر است");
                    sr.Close();
                    return false;
                }
                
                // Lines outside a subtitle block are skipped. The lines inside a block, each
                // ending in "\r\n", are given whole to Subtitle.SetSaveString.
                if (line == "[SubtitleStart]")
                {
                    line2 = "";
                    line = sr.ReadLine();
                    while (line != "[SubtitleEnd]")
                    {
                        if (sr.EndOfStream)
                        {
                            MessageBox.Show("ساختار پروژه نامعتبر است");
                            sr.Close();
                            return false;
                        }
                        line2 += line + "\r\n";
                        line = sr.ReadLine();
                    }
                    
                    s = new Subtitle();
                    s.SetSaveString(line2);
                    this.Subtitles.Add(s);
                }
                line = sr.ReadLine();
            }
            sr.Close();

            if (IsFilesMoved)
            {
            
                if (!Directory.Exists(StaticTools.GetProjectFolderPath()))
                {
                    Directory.CreateDirectory(StaticTools.GetProjectFolderPath());
                }
                File.Copy(ProjectPath, StaticTools.GetProjectFolderPath() + Name + ".MBTAP", true);
                

                // The existing copy of the project folder is deleted and rebuilt. Only the
                // top-level files from the folder next to the loaded file are copied into it.
                DirectoryInfo DdstDir = new DirectoryInfo(StaticTools.GetProjectFolderPath() + Name);
                DirectoryInfo DsrcDir = new DirectoryInfo(NewPath+Name);
                if (DdstDir.Exists)
                {
                    DdstDir.Delete(true);
                }
                DdstDir.Create();

                FileInfo[] fArr = DsrcDir.GetFiles();
                foreach (FileInfo f in fArr)
                {
                    f.CopyTo(StaticTools.GetProjectFolderPath() + Name + "\\" + f.Name,true);
                }
            
            
            }
            return true;
        }

        /// <summary>
        /// Rejects null, empty, ".", "..", and any name with characters invalid in file names,
        /// which include the path separators. This keeps the name a single path segment.
        /// </summary>
        private static bool IsPlainName(string name)
        {
            return !string.IsNullOrEmpty(name) && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        public Subtitle GetDefaultSub()
        {          
            // When DefaultSub no longer names a subtitle, it falls back to the first subtitle and
            // stores that name. With an empty list it returns null and leaves DefaultSub
            // unchanged.
            Subtitle s = GetSubtitleByName(this.DefaultSub);
            if (s != null)
            {
                return s;
            }

            if (Subtitles.Count == 0)
            {
                return null;
            }
            this.DefaultSub = Subtitles[0].Name;
            return Subtitles[0];
        }

        public void SetDefaultSub(string SubName)
        {
            Subtitle s = GetSubtitleByName(SubName);
            // Unknown names are ignored, so DefaultSub only changes to a name that exists in
            // Subtitles.
            if (s != null && s.Name != DefaultSub)
            {
                DefaultSub = SubName;
                
            }
        }

        public bool ChangeEncod(string SubName,ENCOD newEnc)
        {
            Subtitle s = GetSubtitleByName(SubName);
            if (s == null)
                return false;
            s.Encod = newEnc;

            return true;
        }

        public bool RenameSubtitle(string SubOldName, string SubNewName)
        {

            // The new name is checked first, so renaming to a taken name (including the old name
            // itself) fails before anything on disk changes.
            Subtitle s = GetSubtitleByName(SubNewName);
            if (s != null)
            {
                MessageBox.Show("نام انتخاب شده هم اکنون وجود دارد. دوباره تلاش کنید");
                return false;
            }

            s = GetSubtitleByName(SubOldName);
            if (s == null)
                return false;




            Boolean IsAsDefault = false;

            if (DefaultSub == SubOldName)
            {
                IsAsDefault = true;
            }
 
            // Files follow the new name. For example, renaming "Ep1" to "Ep2" moves the Persian
            // file to "Ep2_Persian.srt". A stored file name is changed only when its file existed
            // and was moved.
            string PersianName = SubNewName + "_Persian.srt";
            string EnglishName = SubNewName + "_English.srt";
            if (File.Exists(StaticTools.GetProjectFolderPath() + Name + "\\" + s.PersianName))
            {
                File.Move(StaticTools.GetProjectFolderPath() + Name + "\\" + s.PersianName,
                StaticTools.GetProjectFolderPath() + Name + "\\" + PersianName);
                s.PersianName = PersianName;
            }

            // When EnglishName is empty, the path tested is the project folder itself, which
            // File.Exists does not report as a file, so this step is skipped.
            if (File.Exists(StaticTools.GetProjectFolderPath() + Name + "\\" + s.EnglishName))
            {
                File.Move(StaticTools.GetProjectFolderPath() + Name + "\\" + s.EnglishName,
                StaticTools.GetProjectFolderPath() + Name + "\\" + EnglishName);
                s.EnglishName = EnglishName;
            }

            s.Name = SubNewName;


            // Keeps DefaultSub pointing at the same subtitle after the rename.
            if (IsAsDefault)
                this.DefaultSub = SubNewName;
            
            return true;
        }

        public bool RemoveSubtitle(string SubName)
        {
            Subtitle s = GetSubtitleByName(SubName);
            if (s == null)
                return false;

            // The subtitle's files are deleted before the entry is removed. DefaultSub is left
            // alone, and GetDefaultSub later falls back to the first subtitle if needed.
            File.Delete(StaticTools.GetProjectFolderPath() + Name + "\\" + s.PersianName);
            if (s.EnglishName != "")
            {
                File.Delete(StaticTools.GetProjectFolderPath() + Name + "\\" + s.EnglishName);
            }

            Subtitles.Remove(s);

            return true;   
        }

        public Subtitle GetSubtitleByName(string SubName)
        {
            // Linear scan using exact, case-sensitive string comparison. It returns the first
            // match, or null when there is none.
            foreach (Subtitle s in Subtitles)
            {
                if (s.Name == SubName)
                {
                    return s;
                }
            }
            return null;
        }

        public bool AddNewSubtitle(Subtitle sub)
        {
            Subtitle s = GetSubtitleByName(sub.Name);
            if (s != null)
            {
                MessageBox.Show("زیرنویسی همنام با زیرنویس موردنظر شما وجود دارد");
                return false;
            }

            // A newly added subtitle always becomes the default.
            Subtitles.Add(sub);
            this.DefaultSub = sub.Name;
            return true;
        }

        public void RemoveProject()
        {
            // Removes the project file and, recursively, the project's folder. A missing file or
            // folder is not an error.
            if (File.Exists(StaticTools.GetProjectFolderPath() + Name + ".MBTAP"))
            {
                File.Delete(StaticTools.GetProjectFolderPath() + Name + ".MBTAP");
            }

            DirectoryInfo dir = new DirectoryInfo(StaticTools.GetProjectFolderPath()+Name);

            if (dir.Exists)
            {
                dir.Delete(true);
            }
        }
    }


}
