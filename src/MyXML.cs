/*
 * Reads and writes the program's XML data: the settings file, language tables and keyboard
 * profiles. Settings are reloaded from disk on every ReadSetting and WriteSetting call, and the
 * settings path prefers the DataFolder copy over the program folder's. ReadMouseConfigure fills
 * DeviceInfo.SaveMacroDatalist and myprogramList, and ResetKeyboard writes them back.
 * getProfilePath and loadTheUsingProFileName must run before GetDefaultProfile, which uses the
 * paths they set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MG400
{
    /// <summary>
    /// 数据文件：设置（Setting.xml）、语言文件、配置文件（Profile）的读写
    /// </summary>
    public class MyXML : MyUpdateCommon
    {
        public string DataFilePath = string.Concat(Application.StartupPath.ToString(), "\\DataFile");
        /// <summary>
        /// Per-user data folder under the roaming application-data folder.
        /// </summary>
        public string UserDataFilePath = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver");

        public MyXML()
        {
            // An absent Language entry reads as empty and falls back to DefaultLanName.
            CurrentLan = ReadSetting("Language");
            if (CurrentLan == string.Empty)
            {
                CurrentLan = DefaultLanName;
            }
            fontname = ReadSetting("Font");
        }

        /// <summary>
        /// 正在使用的数据文件夹：高版本系统用用户文件夹
        /// </summary>
        public string DataFolder
        {
            // IsHighSystemVersion comes from the base class; when it is true the per-user folder
            // is used, otherwise the program's own DataFile folder.
            get { return IsHighSystemVersion() ? UserDataFilePath : DataFilePath; }
        }

        public void CopyFolder(string source, string dest)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), true);
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(folder, Path.Combine(dest, Path.GetFileName(folder)));
            }
        }

        /// <summary>
        /// 读当前语言的文字表，第 i 个 String 是第 i 项
        /// </summary>
        public List<string> GetLanguageList(string folder)
        {
            List<string> list = new List<string>();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(folder + "\\" + CurrentLan + ".xml");
            // //String matches String elements at any depth in document order, so the list index
            // follows their order in the file.
            foreach (XmlNode node in xmlDoc.SelectNodes("//String"))
            {
                list.Add(node.InnerText);
            }
            return list;
        }

        #region 设置
        /// <summary>
        /// 设置文件；用户文件夹还没有复制时读程序目录里的
        /// </summary>
        private static string SettingFile
        {
            get
            {
                // Uses the private constructor, which skips reading settings; the public one calls
                // ReadSetting, which reaches this getter, so using it here would recurse without
                // end.
                MyXML paths = new MyXML(false);
                string file = paths.DataFolder + "\\Setting.xml";
                return File.Exists(file) ? file : paths.DataFilePath + "\\Setting.xml";
            }
        }

        private MyXML(bool readSetting)
        {
        }

        public static string ReadSetting(string name)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(SettingFile);
            // The name becomes an XPath query, so the first element with that name anywhere in the
            // file answers; a missing element gives an empty string.
            XmlNode node = xmlDoc.SelectSingleNode("//" + name);
            return node == null ? string.Empty : node.Attributes["value"].Value;
        }

        public static void WriteSetting(string name, string value)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(SettingFile);
            XmlElement node = (XmlElement)xmlDoc.SelectSingleNode("//" + name);
            if (node == null)
            {
                node = xmlDoc.CreateElement(name);
                xmlDoc.DocumentElement.AppendChild(node);
            }
            node.SetAttribute("value", value);
            // SettingFile is resolved again for the save; nothing in between creates a file, so it
            // resolves to the file just loaded.
            xmlDoc.Save(SettingFile);
        }

        public static void loadTheUsingProFileName()
        {
            DeviceInfo.UsingProfile = ReadSetting("UsingProfile");
        }

        public static void getProfilePath()
        {
            DeviceInfo.ProfilePath = new MyXML(false).DataFolder + "\\" + ReadSetting("ProfilePath");
        }

        /// <summary>
        /// 读默认配置名；正在使用的配置不存在时从默认配置复制，再读入它的程序路径
        /// </summary>
        public static void GetDefaultProfile()
        {
            DeviceInfo.defaultProfile = ReadSetting("DefaultProfile");
            string usingProfile = DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile;
            if (!File.Exists(usingProfile))
            {
                // A missing active profile is created once from the default one; this File.Copy
                // call does not overwrite.
                File.Copy(DeviceInfo.ProfilePath + "\\" + DeviceInfo.defaultProfile, usingProfile);
            }
            ArrayList relation = new ArrayList();
            List<ArrayList> macros = new List<ArrayList>();
            string type = string.Empty;
            int count = 0;
            // The ref results are discarded; the call is made for its side effects on
            // DeviceInfo.SaveMacroDatalist and myprogramList.
            ReadMouseConfigure(usingProfile, ref relation, ref macros, ref type, ref count);
        }

        public static void WriteColor(string color)
        {
            WriteSetting("CustomColor", color);
        }

        public static string LoadMycolor()
        {
            // Returns the comma-separated value that LightFrom parses, or an empty string if it
            // was never written.
            return ReadSetting("CustomColor");
        }
        #endregion

        #region 配置文件
        public static void ResetKeyboard(string path, ArrayList list)
        {
            ResetKeyboard(path, list, DeviceInfo.myprogramList);
        }

        /// <summary>
        /// 写配置文件：类型、按键表、程序路径和宏（DeviceInfo.SaveMacroDatalist）
        /// </summary>
        public static void ResetKeyboard(string path, ArrayList list, string[] programs)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement("Profile");
            root.SetAttribute("Type", "Keyboard");
            xmlDoc.AppendChild(root);
            // The document is rebuilt from scratch, so anything else in an existing file at path
            // is lost on save.
            root.AppendChild(xmlDoc.CreateElement("Table")).InnerText = Join(list);
            XmlNode programList = root.AppendChild(xmlDoc.CreateElement("Programs"));
            for (int i = 0; i < programs.Length; i++)
            {
                // Only filled slots are written, each tagged with its index so ReadMouseConfigure
                // can put it back: {null, "a.exe"} writes one Program with Index 1.
                if (!string.IsNullOrEmpty(programs[i]))
                {
                    XmlElement program = xmlDoc.CreateElement("Program");
                    program.SetAttribute("Index", i.ToString());
                    program.InnerText = programs[i];
                    programList.AppendChild(program);
                }
            }
            XmlNode macroList = root.AppendChild(xmlDoc.CreateElement("Macros"));
            // Macros come from DeviceInfo.SaveMacroDatalist, not from a parameter.
            foreach (ArrayList macro in DeviceInfo.SaveMacroDatalist)
            {
                macroList.AppendChild(xmlDoc.CreateElement("Macro")).InnerText = Join(macro);
            }
            xmlDoc.Save(path);
        }

        private static string Join(ArrayList list)
        {
            string[] items = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                items[i] = Convert.ToString(list[i]);
            }
            return string.Join(",", items);
        }

        private static ArrayList Split(string text)
        {
            ArrayList list = new ArrayList();
            // Empty parts are dropped, so "" gives an empty list and "1,,2" gives 1, 2; every item
            // comes back as an Int32.
            foreach (string item in text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(Convert.ToInt32(item));
            }
            return list;
        }

        public static bool ReadIsKeyboardProfile(string path)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                return xmlDoc.DocumentElement.Name == "Profile" && xmlDoc.DocumentElement.GetAttribute("Type") == "Keyboard";
            }
            catch (Exception)
            {
                // Any load or parse error counts as not being a keyboard profile.
                return false;
            }
        }

        /// <summary>
        /// 读配置文件：按键表、宏记录、类型；程序路径读入 DeviceInfo.myprogramList，宏记录也留在 DeviceInfo.SaveMacroDatalist
        /// </summary>
        public static void ReadMouseConfigure(string path, ref ArrayList relation, ref List<ArrayList> macros, ref string type, ref int macroCount)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(path);
            type = xmlDoc.DocumentElement.GetAttribute("Type");
            // relation and macros are appended to, not cleared, so callers pass fresh lists.
            relation.AddRange(Split(xmlDoc.SelectSingleNode("//Table").InnerText));
            foreach (XmlNode macro in xmlDoc.SelectNodes("//Macro"))
            {
                macros.Add(Split(macro.InnerText));
            }
            macroCount = macros.Count;
            DeviceInfo.SaveMacroDatalist = new List<ArrayList>(macros);
            // Program paths are reset to 128 empty slots before the stored indexes refill them.
            DeviceInfo.myprogramList = new string[128];
            foreach (XmlElement program in xmlDoc.SelectNodes("//Program"))
            {
                DeviceInfo.myprogramList[Convert.ToInt32(program.GetAttribute("Index"))] = program.InnerText;
            }
        }
        #endregion
    }
}
