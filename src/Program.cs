using System;
using System.Windows.Forms;

namespace MG400
{
    static class Program
    {
        /// <summary>
        /// 程序入口：先准备数据文件和链接表，再打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DeviceInfo.InitFile();
            DeviceInfo.LoadLinkList();
            Application.Run(new MainForm());
        }
    }
}
