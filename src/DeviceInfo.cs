/*
 * Keeps process-wide UI and settings state in static fields, and loads two XML-backed lists at
 * startup. InitFile picks the language folder and caches the language list, font name and current
 * language. When the OS major version is 6 or higher, InitFile also copies the bundled data folder
 * into the per-user folder on first run. LoadLinkList reads the Link entries from the Http XML
 * file, taking it from the install path or the per-user path by the same OS check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MG400.Properties;

namespace MG400
{
    /// <summary>
    /// 取得HTTPManager里面的某ID的地址
    /// </summary>
    public class LinkStruct
    {
        /// <summary>
        /// LoadLinkList fills these from the Name, Address and ID child elements of each Link node.
        /// </summary>
        public string Name;
        public string Address;
        public int ID;
    }
    /// <summary>
    /// 存储主界面的信息
    /// </summary>
    public class DeviceInfo
    {
        public static int MainX;
        public static int MainY;
        public static ArrayList MyKeyTable;

        public static MG400BLL.FindHIDBLL _findHidBll = new MG400BLL.FindHIDBLL();
        /// <summary>
        /// 各种自定义类对象存储
        /// </summary>
        /// 
        public static List<string> liCurrentLan = new List<string>();
        /// <summary>
        /// Set by InitFile, and empty until InitFile has run.
        /// </summary>
        public static string m_sLanFolderDir = string.Empty;

        public static bool IsGetthePDILevel = true;
        public static string _fontname = string.Empty;
        public static string _CurrentLan = string.Empty;
        public static List<LinkStruct> LinkList = new List<LinkStruct>();
        /// <summary>
        /// LoadLinkList uses this install-folder copy when IsHighSystemVersion is false, and
        /// UserHTTPDir under the roaming application data folder otherwise.
        /// </summary>
        public static string HTTPDir = Application.StartupPath.ToString() + "\\DataFile\\MyHTTP.xml";
        public static string UserHTTPDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SM681Driver\\MyHTTP.xml";
        public static void InitFile()
        {
            MyXML mx = new MyXML();
            StringBuilder nativeFileDir = new StringBuilder(mx.DataFilePath);
            if (mx.IsHighSystemVersion())
            {
                //语言文件
                string Lpath = mx.UserLanFolderDir;
                string FileSavePath = mx.UserDataFilePath;
                // The copy runs only when the folder does not exist yet, so this method never
                // refreshes files already in the per-user folder from the install folder.
                if (!System.IO.Directory.Exists(FileSavePath))
                {
                    System.IO.Directory.CreateDirectory(FileSavePath);
                    mx.CopyFolder(nativeFileDir.ToString(), FileSavePath);
                }
                // Both branches assign the same LanFolderDir, so the OS check only affects the
                // first-run copy.
                m_sLanFolderDir = mx.LanFolderDir;
            }
            else
            {
                m_sLanFolderDir = mx.LanFolderDir;

            }
            liCurrentLan.Clear();
            // The list cleared above is then replaced by the list returned for the chosen folder.
            liCurrentLan = mx.GetLanguageList(m_sLanFolderDir);
            _fontname = mx.fontname;
            _CurrentLan = mx.CurrentLan;
          
        }
        public static List<LinkStruct> LoadLinkList()
        {
            MyXML mxml = new MyXML();
            string oldWorkDir = string.Empty;
            if (mxml.IsHighSystemVersion())
            {
                oldWorkDir = UserHTTPDir;
            }
            else
            {
                oldWorkDir = HTTPDir;
            }
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Load throws if the file is absent. The root element must be named Http, or Session
            // is null and the loop below throws.
            xmlDoc.Load(oldWorkDir);
            System.Xml.XmlNode Session = xmlDoc.SelectSingleNode("Http");
            LinkStruct link = new LinkStruct();
            foreach (System.Xml.XmlNode cNode in Session)
            {
                // Only Link children are read and all other nodes are skipped. Each Link needs ID,
                // Name and Address children, and ID must parse as an integer.
                if (cNode.LocalName == "Link")
                {
                    link = new LinkStruct();
                    link.ID = Convert.ToInt32(cNode.SelectSingleNode("ID").InnerText);
                    link.Name = cNode.SelectSingleNode("Name").InnerText;
                    link.Address = cNode.SelectSingleNode("Address").InnerText;
                    // Entries go onto the shared static LinkList, and that same object is
                    // returned, not a copy.
                    LinkList.Add(link);
                }
            }
            return LinkList;
        }
        public static string UsingProfile=string.Empty;
        public static string ProfilePath = string.Empty;
        public static string defaultProfile = string.Empty;
        public static List<ArrayList> SaveMacroDatalist = new List<ArrayList>();
        public static ArrayList KeyboardRelationDataList = new ArrayList();
        public static bool IsKeydownOnMain = false;

        /// <summary>
        /// Fixed at 128 slots, and each entry stays null until something assigns it.
        /// </summary>
        public static string[] myprogramList = new string[128];

        public static byte[] profilebytelist = new byte[30];


        public static bool IsApply = true;
        public static bool IsSelectFromMain = true;

        public static bool IsInupdateMode = false;
    }
}
