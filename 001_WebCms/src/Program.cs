using System;
using System.IO;
using System.Windows.Forms;

namespace WebCms
{
    static class Program
    {
        /// <summary>
        /// Web在线发布配置管理的入口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        /// <summary>
        /// 程序所在的文件夹, 带末尾的分隔符
        /// </summary>
        public static string getPrjPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }
    }
}
