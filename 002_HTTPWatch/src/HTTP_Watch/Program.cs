using System;
using System.Windows.Forms;

namespace HTTP_Watch
{
    static class Program
    {
        /// <summary>
        /// 模板制作器的入口: 其停靠宿主不在本仓库中, 所以直接显示 F_Capture。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new F_Capture());
        }
    }
}
