/*
 * Holds a small button-binding record and a helper class for borderless windows, update checks and
 * news tasks. MyUpdateCommon keeps paired install-folder and per-user paths and chooses between
 * them with IsHighSystemVersion, which is true for OS major version 6 or later. The network
 * methods share one pattern: CheckUrlIsExists probes a URL with a HEAD request, then
 * OpenReadWithHttp posts a UTF-8 body and reads the reply. LoadNowDriverInfro must run before
 * CheckNewSoftVersion, since it fills driverInfroList and _driverInfro, which the check posts and
 * compares. CheckNews and GetCustomInfro read TaskNews.xml and post to URLs stored there;
 * CheckNews also writes the received task back and shows it on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Common;

namespace MG400
{
    /// <summary>
    /// Pairs a function name with the button that triggers it. TempTag starts at 0.
    /// </summary>
    public class FuctionEntity
    {
        public string TempFuctionName;
        public ImageButton btnClick;
        public int TempTag = 0;         //为音标准模式下macro键提供的数
    }
   
    
    /// <summary>
    /// 升级控件用,标题移动，绘制边缘圆角
    /// </summary>
    public class MyUpdateCommon
    {
        #region 常量
        /// <summary>
        /// Window style bit values. Several names are aliases with the same value (WS_TILED and
        /// WS_OVERLAPPED are both 0, WS_MAXIMIZEBOX and WS_TABSTOP share a value), so turning a
        /// value back into a name yields only one of them.
        /// </summary>
        public enum WindowStyle : int
        {
            WS_TILED = 0x00000000,
            WS_OVERLAPPED = 0x00000000,
            WS_MAXIMIZEBOX = 0x00010000,
            WS_TABSTOP = 0x00010000,
            WS_MINIMIZEBOX = 0x00020000,
            WS_GROUP = 0x00020000,
            WS_THICKFRAME = 0x00040000,
            WS_SIZEBOX = 0x00040000,
            WS_SYSMENU = 0x00080000,
            WS_HSCROLL = 0x00100000,
            WS_VSCROLL = 0x00200000,
            WS_DLGFRAME = 0x00400000,
            WS_BORDER = 0x00800000,
            WS_CAPTION = 0x00C00000,
            WS_TILEDWINDOW = 0x00CF0000,
            WS_OVERLAPPEDWINDOW = 0x00CF0000,
            WS_MAXIMIZE = 0x01000000,
            WS_CLIPCHILDREN = 0x02000000,
            WS_CLIPSIBLINGS = 0x04000000,
            WS_DISABLED = 0x08000000,
            WS_VISIBLE = 0x10000000,
            WS_ICONIC = 0x20000000,
            WS_MINIMIZE = 0x20000000,
            WS_CHILD = 0x40000000,
            WS_CHILDWINDOW = 0x40000000,
        }
        #endregion
        #region 属性
        /// <summary>
        /// LoadNowDriverInfro fills this in a fixed order: [0] update service URL, [1] driver name,
        /// [2] local driver version, [3] IsHit. CheckNewSoftVersion reads [0] and [2], so it relies
        /// on this order and on the list having been filled first.
        /// </summary>
        public List<string> driverInfroList = new List<string>();
        //文件路径变量
        public string XMLFolderDir=string.Concat(Application.StartupPath.ToString(), "\\DataFile\\XMLFile");
        public string UserXMLFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\XMLFile");
        public string HtmlFolderDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\HTMLFile");
        public string UserHtmlFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\HTMLFile");
        public string LanFolderDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\LanguageFile");
        public string UserLanFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\LanguageFile");
        public string HelpFolderDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\HelpFile");
        public string UserHelpFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\HelpFile");
        public string DoubleClkFolderDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\DoubleClkFile");
        public string UserDoubleClkFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\DoubleClkFile");
        public string DataBaseFileDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\XMLFile\\DataBase.xml");
        public string UserDataBaseFileDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\XMLFile\\DataBase.xml");

        public string UpdateFolderDir = string.Concat(Application.StartupPath.ToString(), "\\DataFile\\UpdateFile");
        public string UserUpdateFolderDir = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\SM681Driver\\UpdateFile");

        public string[] KeyCommand = new string[] { "0", "1", "2", "9", "10", "4", "5", "8", "8" };
        //language%
        public string CurrentLan = string.Empty;
        public List<string> liCurrentLan = new List<string>();
        public string DefaultLanName = "Chinese";//Chinese

        //你正在使用字体的一些属性
        public float fontsize = 9;
        public string fontname = string.Empty;
        /// <summary>
        /// Whole text of the local update-info XML. LoadNowDriverInfro stores it, and
        /// CheckNewSoftVersion sends it as the POST body. It stays empty until a load succeeds.
        /// </summary>
        private string _driverInfro = string.Empty;
        /// <summary>
        /// Each CheckNewSoftVersion call that gets a reply replaces this with the parsed server
        /// record.
        /// </summary>
        public Common.DriverEntity ServerDriver = new Common.DriverEntity();
        #endregion

        #region 自定义接口
        /// <summary>
        /// 关闭按钮提示值
        /// </summary>
        public static List<int> limit = new List<int> { 0, 20, 40, 60, 80, 100, 200, 300, 400 };

        public static List<int> addcommandmode = new List<int> { 0, 1, 2 };
  
        #endregion
        #region 导入自定义DLL接口
        /// <summary>
        /// The CreateRoundRectRgn function creates a rectangular region
        /// with rounded corners.
        /// </summary>
        /// <param name="x1">Specifies the x-coordinate of the upper-left corner
        /// of the region.</param>
        /// <param name="y1">Specifies the y-coordinate of the upper-left corner
        /// of the region.</param>
        /// <param name="x2">Specifies the x-coordinate of the lower-right corner
        /// of the region.</param>
        /// <param name="y2">Specifies the y-coordinate of the lower-right corner
        /// of the region.</param>
        /// <param name="x3">Specifies the width of the ellipse used to create
        /// the rounded corners.</param>
        /// <param name="y3">Specifies the height of the ellipse used to create
        /// the rounded corners.</param>
        /// <returns>If the function succeeds, the return value is the
        /// handle of the new region.
        /// If the function fails, the return value is zero.</returns>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern int CreateRoundRectRgn(
            int x1,    // x-coordinate of upper-left corner
            int y1,    // y-coordinate of upper-left corner
            int x2,    // x-coordinate of lower-right corner
            int y2,    // y-coordinate of lower-right corner
            int x3,    // height of ellipse
            int y3     // width of ellipse
        );

        /// <summary> 
        /// The SetWindowRgn function sets the window region of a window.
        /// The window region determines the area within the window where the 
        /// system permits drawing.The system does not display any portion 
        /// of a window that lies outside of the window region.
        /// </summary> 
        /// <param name="hwnd">Identifies the window whose window region is to be
        /// set.</param>
        /// <param name="hRgn">Identifies the region. If hRgn is NULL, the 
        /// function sets the window region to NULL.</param>
        /// <param name="bRedraw">Specifies whether the system redraws the
        /// window after setting the window region.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero</returns>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SetWindowRgn(
            IntPtr hwnd,		// handle to window
            int hRgn,           // handle to region
            bool bRedraw        // window redraw flag
        );

        /// <summary>
        /// ReleaseCapture and SendMessage are used together by MoveForm.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(
            IntPtr hWnd,
            int Msg,
            int wParam,
            int lParam
            );

          /// <summary>
          /// ClearMemory calls this with -1 for both sizes.
          /// </summary>
          [System.Runtime.InteropServices.DllImport("kernel32.dll")]
          public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

          public const int SetHookFrm = 0;
          public const int SetTextFrm = 1;
          public const int SetOpenFrm = 2;
          #endregion

        #region 自定义方法
        /// <summary>
        /// 移动无标题窗体，需在对应的移动方法加入此方法（鼠标按下移动方法MouseDown）
        /// </summary>
        /// <param name="handle"></param>
          public void MoveForm(IntPtr handle)
        {
            ReleaseCapture();  //释放当前的Mouse Capture句柄 
            // Capture is released first so the control that received MouseDown no longer holds the
            // mouse. The message then goes straight to the window given by handle.
            SendMessage(handle, 0x0112, 0xF011, 0);
        }

        public void ClearMemory()
        {
            // The collector runs and finalizers are awaited first, so objects freed by finalizers
            // are gone before the trim. Passing -1 for both sizes asks Windows to trim the working
            // set as far as it can, and this only runs on NT-family platforms.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        public bool IsUrl(string str_url)
        {
            bool blnResult = false;

            // The first pattern needs an http or https scheme, and the second accepts a bare
            // dotted host such as abc.def/x. Both are anchored only at the start, so trailing text
            // after a valid prefix still matches. A single word with no dot, such as abc, matches
            // neither, and the method returns false.
            blnResult = System.Text.RegularExpressions.Regex.IsMatch(str_url, @"^http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
            if (blnResult)
                return blnResult;

            blnResult = System.Text.RegularExpressions.Regex.IsMatch(str_url, @"^([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
            if (blnResult)
                return blnResult;

            return blnResult;
        
        }

        public bool IsHighSystemVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;
            // Major version 6 or later returns true. Every path choice in this class follows this
            // result.
            if (vs.Major < 6)
                return false;
            return true;
        }

      
       

        public void GetCustomInfro()
        {
            //读取站点URI

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // This file always comes from the startup folder, unlike in CheckNews, which uses a
            // per-user copy on newer systems. The GetIpUrl and postIP1 nodes must exist with a
            // value attribute, or the lookups throw.
            xmlDoc.Load(Application.StartupPath+"//DataFile//UpdateFile//TaskNews.xml");
            string uriAdd = xmlDoc.SelectSingleNode("//GetIpUrl").Attributes["value"].Value.ToString();
            string contentPath = xmlDoc.SelectSingleNode("//postIP1").Attributes["value"].Value.ToString();


            //系统信息

            Common.CustomEntity customEntity = new Common.CustomEntity();


            //访问Ip地址的接口（可以获取客户的公网IP）
            if (!CheckUrlIsExists(uriAdd))
            {
                // If the lookup URL is unreachable, the method ends silently before anything is
                // built or sent.
                return;
            }
            Uri url = new Uri(uriAdd);
            System.Net.WebRequest req = System.Net.WebRequest.Create(url);
            req.ContentType = "text/html";
            // The reply is decoded with the system default code page, not UTF-8.
            System.IO.Stream stream = req.GetResponse().GetResponseStream();
            System.IO.StreamReader sr = new System.IO.StreamReader(stream, Encoding.Default);
            //读取网站的返回值
            string strRegion = sr.ReadToEnd();
            sr.Close();

            string myIp = "";

            //定位ip字符串
            int indexBegin = strRegion.IndexOf("<body>", StringComparison.OrdinalIgnoreCase);
            int indexEnd = strRegion.IndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            // The reply is first cut to the span from the body start tag to the body end tag,
            // matched case-insensitively. Both tags must be present or Substring throws.
            strRegion = strRegion.Substring(indexBegin, indexEnd - indexBegin);


            //定位公网Ip地址
            indexBegin = strRegion.IndexOf("[") + 1;
            indexEnd = strRegion.IndexOf("]");
            // The IP is the text between the first [ and the next ]; a body containing [abc] gives
            // abc.
            myIp = strRegion.Substring(indexBegin, indexEnd - indexBegin);


            // The +3 skips the three-character marker, and the place name runs up to the next
            // space after it.
            indexBegin = strRegion.IndexOf("来自：") + 3;
            indexEnd = strRegion.IndexOf(" ", indexBegin) ;

            string CityName = strRegion.Substring(indexBegin, indexEnd - indexBegin);



            // When the character is missing, IndexOf gives -1, so the length is 0 and the
            // substring is empty, which triggers the fallbacks. For a name X省Y, the province is X省
            // and CityName becomes Y. When the 区 or 市 fallback matches instead, CityName keeps its
            // full text.
            string provinceName = CityName.Substring(0, CityName.IndexOf("省") + 1);
          
            if (string.IsNullOrEmpty(provinceName))
            {
                provinceName = CityName.Substring(0, CityName.IndexOf("区") + 1);
                if (string.IsNullOrEmpty(provinceName))
                    provinceName = CityName.Substring(0, CityName.IndexOf("市") + 1);
            }
            else
            {
                CityName = CityName.Substring(provinceName.Length);
            }
            customEntity.ipAddress = myIp;
            customEntity.macAddress = getLocalMac();
            customEntity.driverName = "SM681Driver";
            customEntity.systemVersion = GetSystem().ToString();
            //省市信息

            HIDClass.Entity.ProvinceCode provinceCode;
            HIDClass.Entity.CityCode cCode;
            try
            {
                // Both names must match enum member names exactly. A failed parse is swallowed and
                // leaves the later codes unset, so if only the city fails, provinceCode is still
                // filled.
                provinceCode = (HIDClass.Entity.ProvinceCode)Enum.Parse(typeof(HIDClass.Entity.ProvinceCode), provinceName.ToString());
                customEntity.provinceCode = ((int)provinceCode).ToString();
                cCode = (HIDClass.Entity.CityCode)Enum.Parse(typeof(HIDClass.Entity.CityCode), CityName.ToString());
                customEntity.cityCode = ((int)cCode).ToString();
            }
            catch (Exception)
            { }

            // The entity goes out as XML from BuildXml, and only if the target URL answers. The
            // server's reply is discarded.
            string sb = BuildXml(customEntity);
            if (!CheckUrlIsExists(contentPath))
            {
                return;
            }
            OpenReadWithHttp(contentPath, sb, "utf-8");

        }


        public bool CheckUrlIsExists(String url)
        {

            // lock(this) serializes concurrent probes made through the same instance.
            lock (this)
            {
                Uri ErrorURL = null;
                try
                {
                    ErrorURL = new Uri(url);
                }
                catch
                {
                    // A string that is not an absolute URI returns false without sending any
                    // request.
                    return false;
                }
                //判断URL是否为Uri 
                bool result = false;
                System.Net.HttpWebRequest req = System.Net.WebRequest.Create(ErrorURL) as System.Net.HttpWebRequest;
                // A HEAD request fetches headers only, and the 5-second timeout bounds the wait.
                req.Method = "HEAD";
                req.Timeout = 5 * 1000;
                //设置网络请求的超时值为5秒，超过5秒 则认为URL为无效URL(否则无效//URL可能会需要很久的等待时间) 
                try
                {
                    System.Net.HttpWebResponse res = req.GetResponse() as System.Net.HttpWebResponse;
                    res.Close();
                    // With no exception, only an OK status counts as reachable, and any other
                    // status returns false.
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        result = true;
                        //认为URL为有效URL 
                    }
                }
                catch (System.Net.WebException ex)
                {
                    try
                    {
                        // An HTTP error reply counts as reachable unless it is 404 Not Found, so a
                        // 500 returns true. With no response at all, such as a timeout, the cast
                        // gives null and the access throws. The inner catch then returns true only
                        // if the status is Success. Exceptions other than WebException are not
                        // caught here.
                        result = !((ex.Response as System.Net.HttpWebResponse).StatusCode == System.Net.HttpStatusCode.NotFound);
                        ex.Response.Close();
                    }
                    catch
                    {
                        result = ex.Status == System.Net.WebExceptionStatus.Success;

                        //认为URL为无效URL 
                    }
                }
                return result;//返回URL有效性的判断结果 
            }
        }

        #region 获取MAC
        /// <summary>
        /// 获取本机的MAC地址 
        /// </summary>
        /// <returns></returns>
        public string getLocalMac()
        {
            string mac = null;
            // Returns the MAC of the first adapter, in query order, whose IPEnabled is True, or
            // null if none qualifies.
            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection queryCollection = query.Get();
            foreach (System.Management.ManagementObject mo in queryCollection)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    mac = mo["MacAddress"].ToString();
                    break;
                }
            }
            queryCollection.Dispose();
            query.Dispose();
            return mac;
        }
        #endregion
        /// <summary>
        /// 获取系统版本
        /// </summary>
        /// <returns></returns>
        #region  获取系统版本
        public static int GetSystem()
        {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;
            // Any major above 6, or 6 with minor above 1, gives 3; exactly 6.1 gives 1; everything
            // else, including 6.0 and 5.x, gives 0. For 10.0 the major is above 6, so the result
            // is 3.
            if (vs.Major > 6 || vs.Major == 6 && vs.Minor > 1)
                return 3;//win7以上
            else if (vs.Major >= 6 && vs.Minor == 1 )
                return 1;//win7
            else return 0;//其他
        }
        #endregion

        #region 组织信息
        /// <summary>
        /// 组织信息
        /// </summary>
        /// <returns></returns>
        public string BuildXml(Common.CustomEntity entity)
        {
            StringBuilder posDataBuilder = new StringBuilder();

            posDataBuilder.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n");
            posDataBuilder.Append("<Root>\r\n");

            try
            {
                // Every instance property of CustomEntity, public or not, becomes one element
                // named after the property, in the order GetProperties returns them.
                System.Reflection.PropertyInfo[] propinfoAry = typeof(Common.CustomEntity).GetProperties(System.Reflection.BindingFlags.Instance |
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty);
                foreach (System.Reflection.PropertyInfo propinfo in propinfoAry)
                {
                    object val = typeof(Common.CustomEntity).InvokeMember(propinfo.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty, null, entity, null);
                    posDataBuilder.Append("<" + propinfo.Name + ">");
                    posDataBuilder.Append(FixXml(ConvertToString(val)));
                    posDataBuilder.Append("</" + propinfo.Name + ">\r\n");
                }
            }
            catch (Exception) { }

            posDataBuilder.Append("</Root>\r\n");
            return posDataBuilder.ToString();

        }

        private static string FixXml(string s)
        {
            // & is replaced first so the ampersands added by the later entities are not escaped
            // again; a<b becomes a&lt;b.
            return s.Replace("&", "&amp;").Replace(">", "&gt;").Replace("<", "&lt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }
        /// <summary>
        /// A DateTime gets a fixed format with milliseconds, an enum its numeric value, and a bool
        /// 1 or 0. Anything else goes through Convert.ToString, which yields an empty string for
        /// null, so FixXml never receives null.
        /// </summary>
        private static string ConvertToString(object val)
        {
            if (val is DateTime)
            {
                return ((DateTime)val).ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
            else if (val is Enum)
            {
                return Enum.Format(val.GetType(), val, "d");
            }
            else if (val is bool)
            {
                return ((bool)val) ? "1" : "0";
            }
            else
            {
                return Convert.ToString(val);
            }
        }
        #endregion

        #region HTTP POST请求（没有返回，进行获取公网IP）
        /// <summary>
        /// HTTP POST请求（没有返回，进行获取公网IP）
        /// </summary>
        /// <param name="URL">请求的URL</param>
        /// <param name="strPostdata"></param>
        /// <param name="strEncoding"></param>
        /// <returns></returns>
        /// <exception cref="Exception">Extra Exception</exception>
        public string OpenReadWithHttp(String URL, String strPostdata, String strEncoding)
        {
            //编码方式，UTF-8.(防止乱码.必须与提交的网页字符集一致，或者扩大范围)           
            Encoding encoding = Encoding.UTF8;

            //创建提交HTTP请求的对象.
            var myWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
            // The body is always encoded as UTF-8, and strEncoding is used only to decode the
            // reply. The 30-second timeout covers the request and the response.
            myWebRequest.Timeout = 30 * 1000;
            //请求方式设置为“POST”
            myWebRequest.Method = "post";

            //申明请求的内容为窗体类型
            myWebRequest.ContentType = "application/x-www-form-urlencoded";

            //将POST的数据转换成字节数组
            var postData = encoding.GetBytes(strPostdata);
            //设置请求内容的长度.
            myWebRequest.ContentLength = postData.Length;
            //获得请求
            var myData = myWebRequest.GetRequestStream();
            // The whole body is written and the stream closed before GetResponse, which sends the
            // request and waits for the reply.
            myData.Write(postData, 0, postData.Length);
            myData.Close();
            //创建用于接收返回的对象
            var myWebResponse = (System.Net.HttpWebResponse)myWebRequest.GetResponse();

            //从请求获得返回值对象.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(myWebResponse.GetResponseStream(), Encoding.GetEncoding(strEncoding)))
            {
                // Returns the full reply text. Network and HTTP errors surface as exceptions from
                // this method.
                return sr.ReadToEnd();
            }
        }
        #endregion

        public string LoadNowDriverInfro()
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            string updateFilePath = string.Empty;
             // The file comes from the per-user UpdateFile folder on newer systems and from the
             // install folder otherwise. A missing file returns an empty string and leaves
             // driverInfroList and _driverInfro untouched.
             if (IsHighSystemVersion())
             {
                 updateFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SM681Driver\\UpdateFile\\UpdateInfro.xml";
             }
             else
                 updateFilePath = AppDomain.CurrentDomain.BaseDirectory + "DataFile\\UpdateFile\\UpdateInfro.xml";
             if (!System.IO.File.Exists(updateFilePath))
             {
                 return "";
             }
            xmlDoc.Load(updateFilePath);

            // Entries are appended, not replaced, so the index layout that CheckNewSoftVersion
            // reads holds when the list starts empty.
            driverInfroList.Add(xmlDoc.SelectSingleNode("//HttpURLAddress").Attributes["URL"].Value);

            System.Xml.XmlNode Session = xmlDoc.SelectSingleNode("//DriverLocalInfro");
            driverInfroList.Add(Session.Attributes["DriverName"].Value);
            driverInfroList.Add(Session.Attributes["DriverVersion"].Value);
            driverInfroList.Add(Session.Attributes["IsHit"].Value);
            _driverInfro = xmlDoc.InnerXml;
            return xmlDoc.InnerXml;
        }


        public bool CheckNewSoftVersion()
        {
            // Needs driverInfroList filled by LoadNowDriverInfro. An unreachable URL or an empty
            // reply returns false before any parsing.
            if (!CheckUrlIsExists(driverInfroList[0]))
            {
                return false;
            }
            string result = OpenReadWithHttp(driverInfroList[0], _driverInfro, "utf-8");
            if (string.IsNullOrEmpty(result))
                return false;
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(result);
            // The server reply uses a default namespace, so every lookup goes through the v prefix
            // bound to it.
            System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(new System.Xml.XmlDocument().NameTable);

            nsmgr.AddNamespace("v", "http://schemas.datacontract.org/2004/07/CommonEntity");
            ServerDriver = new Common.DriverEntity();

            ServerDriver.driver_id = int.Parse(xmlDoc.SelectSingleNode("//v:driver_id", nsmgr).InnerText);
            ServerDriver.driver_name = xmlDoc.SelectSingleNode("//v:driver_name", nsmgr).InnerText;
            ServerDriver.driver_version = xmlDoc.SelectSingleNode("//v:driver_version", nsmgr).InnerText;
            ServerDriver.down_Url = xmlDoc.SelectSingleNode("//v:down_Url", nsmgr).InnerText;
            ServerDriver.creat_Time = xmlDoc.SelectSingleNode("//v:creat_Time", nsmgr).InnerText;
            ServerDriver.driver_Memo = xmlDoc.SelectSingleNode("//v:driver_Memo", nsmgr).InnerText;

           

            // The namespace is then stripped: the xmlns:i attribute is removed, and each xmlns in
            // the text is renamed to xmlns1 so the default namespace becomes a plain attribute.
            // The reloaded root then drops that attribute. Elements are left without a namespace,
            // which lets the unprefixed //ArrayOfDriverEntity lookup below match.
            xmlDoc.DocumentElement.RemoveAttribute("xmlns:i");
            string xmlNameString = xmlDoc.InnerXml.Replace("xmlns", "xmlns1");
            xmlDoc.LoadXml(xmlNameString);       
            xmlDoc.DocumentElement.RemoveAttribute("xmlns1");


            System.Xml.XmlDocument xmlDoc2 = new System.Xml.XmlDocument();
            string updateFilePath = string.Empty;
            if (IsHighSystemVersion())
            {
                updateFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SM681Driver\\UpdateFile\\UpdateInfro.xml";
            }
            else
                updateFilePath = AppDomain.CurrentDomain.BaseDirectory + "DataFile\\UpdateFile\\UpdateInfro.xml";
            xmlDoc2.Load(updateFilePath);
            System.Xml.XmlNode toSave = xmlDoc2.SelectSingleNode("//ArrayOfDriverEntity");
            
            
            // RemoveAll clears the local node's children and attributes, then each child of the
            // server's ArrayOfDriverEntity is deep-imported into the local document. The save
            // happens before the version comparison, so the file is rewritten even when no newer
            // version exists.
            toSave.RemoveAll();
            foreach (System.Xml.XmlNode notice in xmlDoc.SelectSingleNode("//ArrayOfDriverEntity", nsmgr))
            {
                var nnotice = xmlDoc2.ImportNode(notice, true);
                toSave.AppendChild(nnotice);

            }

            xmlDoc2.Save(updateFilePath);


            // Both strings must be valid version strings or Version throws. Server 1.0.3 against
            // local 1.0.2 compares positive and returns true, while an equal or older server
            // version returns false.
            Version newVersion = new Version(ServerDriver.driver_version);
            if (newVersion.CompareTo(new Version(driverInfroList[2])) > 0)
            {
                return true;

            }
            else
            {
                return false;
            }

        }

        public bool CheckNews(Control obj)
        {
            string handleHttpDatFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SM681Driver\\UpdateFile";
            string handleImgDir = string.Empty;
            string taskFilePath = string.Empty;
            if (IsHighSystemVersion())
            {
                // On newer systems the task file and image folder sit under the per-user
                // UpdateFile folder. Otherwise the file is in the install folder and images go to
                // an image folder beside the executable.
                taskFilePath = handleHttpDatFilePath + "\\TaskNews.xml";
                handleImgDir = handleHttpDatFilePath + "\\image\\";
            }
            else
            {
                taskFilePath = AppDomain.CurrentDomain.BaseDirectory + "DataFile\\UpdateFile\\TaskNews.xml";
                handleImgDir = AppDomain.CurrentDomain.BaseDirectory + "image\\";
            }

              string lastTaskId = string.Empty;

              System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

              xmlDoc.Load(taskFilePath);
              System.Xml.XmlNode Session = null;


              Session = xmlDoc.SelectSingleNode("//NewsTaskList");
              // The loop leaves lastTaskId holding the TaskID of the last child of NewsTaskList.
              // At least one child with a numeric TaskID is needed, because the value is later
              // parsed with int.Parse.
              foreach (System.Xml.XmlNode notice in Session.ChildNodes)
              {
                  lastTaskId = notice.Attributes["TaskID"].Value;
              }




              string uriString = xmlDoc.SelectSingleNode("//HttpURLAddress").Attributes["URL"].Value;

              if (!CheckUrlIsExists(uriString))
              {
                  return false;
              }
              // The request body is a fixed command string, not XML. A reply that is empty or does
              // not start with <TaskEntity returns false.
              string result = OpenReadWithHttp(uriString, "getNewTask,SM681Driver", "utf-8");
              if (string.IsNullOrEmpty(result) || !result.StartsWith("<TaskEntity"))
                  return false;
              xmlDoc = new System.Xml.XmlDocument();
              xmlDoc.LoadXml(result);

              System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(new System.Xml.XmlDocument().NameTable);

              nsmgr.AddNamespace("v", "http://schemas.datacontract.org/2004/07/CommonEntity");
              Common.TaskEntity ServerDriver = new Common.TaskEntity();

              ServerDriver.TaskID = int.Parse(xmlDoc.SelectSingleNode("//v:TaskID", nsmgr).InnerText);
              ServerDriver.title = xmlDoc.SelectSingleNode("//v:title", nsmgr).InnerText;
              ServerDriver.content = xmlDoc.SelectSingleNode("//v:content", nsmgr).InnerText;
              ServerDriver.linkUrl = xmlDoc.SelectSingleNode("//v:linkUrl", nsmgr).InnerText;
              ServerDriver.Base64Img = xmlDoc.SelectSingleNode("//v:Base64Img", nsmgr).InnerText;
              // The MemoryStream is left open because an image from Image.FromStream keeps reading
              // its stream for its whole lifetime.
              if (!string.IsNullOrEmpty(ServerDriver.Base64Img))
              {
                  byte[] byteIMG = Convert.FromBase64String(ServerDriver.Base64Img);
                  System.IO.MemoryStream MyMStream = new System.IO.MemoryStream(byteIMG);
                  ServerDriver.img = System.Drawing.Image.FromStream(MyMStream);
              }

              ServerDriver.TaskType = xmlDoc.SelectSingleNode("//v:TaskType", nsmgr).InnerText;
              ServerDriver.creatTime = xmlDoc.SelectSingleNode("//v:creatTime", nsmgr).InnerText;
              ServerDriver.MactchDriver = xmlDoc.SelectSingleNode("//v:MactchDriver", nsmgr).InnerText;
              // A task is handled only when its ID differs from the stored one and MactchDriver
              // equals one of the two accepted literals. Otherwise nothing changes, and the method
              // still returns true.
              if (int.Parse(lastTaskId) != ServerDriver.TaskID && (ServerDriver.MactchDriver == "全部" || ServerDriver.MactchDriver == "SM681Driver"))
              {
                  xmlDoc = new System.Xml.XmlDocument();
                  xmlDoc.Load(taskFilePath);
                  Session = xmlDoc.SelectSingleNode("//NewsTaskList");
                  foreach (System.Xml.XmlNode notice in Session.ChildNodes)
                  {
                      // Every child of NewsTaskList takes the new ID, so the next call compares
                      // against it and the same task is not handled twice.
                      notice.Attributes["TaskID"].Value = ServerDriver.TaskID.ToString();
                  }

                  System.Xml.XmlElement node = xmlDoc.CreateElement("NewsHistory");
                  System.Xml.XmlElement nelement = xmlDoc.CreateElement("MessageID");
                  nelement.InnerText = ServerDriver.TaskID.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("MessageType");
                  nelement.InnerText = ServerDriver.TaskType.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("MessageTitle");
                  nelement.InnerText = ServerDriver.title.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("ReceviceTime");
                  nelement.InnerText = DateTime.Now.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("MessageContent");
                  nelement.InnerText = ServerDriver.content.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("MessageUrl");
                  nelement.InnerText = ServerDriver.linkUrl.ToString();
                  node.AppendChild(nelement);
                  nelement = xmlDoc.CreateElement("MessageBase64Img");
                  if (ServerDriver.img != null)
                  {
                      if (!System.IO.Directory.Exists(handleImgDir))
                          System.IO.Directory.CreateDirectory(handleImgDir);
                      // The image file is named from the current tick count, and the saved path,
                      // not Base64 data, goes into MessageBase64Img. Without an image that element
                      // stays empty.
                      string FilePath =System.IO.Path.Combine(handleImgDir, DateTime.Now.Ticks+".png");
                      ServerDriver.img.Save(FilePath);
                      
                      nelement.InnerText = FilePath;

                  }
                  node.AppendChild(nelement);
                  Session = xmlDoc.SelectSingleNode("//NewsHistoryList");
                  Session.AppendChild(node);
                  // The history entry is saved to disk before any form appears.
                  xmlDoc.Save(taskFilePath);


                  // obj.Invoke runs the form creation on the thread that owns obj, so this method
                  // can run off the UI thread. TaskType 1 shows TaskForm, and any other value
                  // shows TaskFormPic.
                  obj.Invoke(new MethodInvoker(delegate
                  {

                      if (ServerDriver.TaskType == "1")
                      {
                          new TaskForm() { taskEntity = ServerDriver }.Show();
                      }
                      else
                      {
                          new TaskFormPic() { taskEntity = ServerDriver }.Show();
                      }

                  }));
              }

            // True means the server reply was read and parsed, whether or not a new task was
            // shown.
            return true;

        }


        #endregion
    }

}
