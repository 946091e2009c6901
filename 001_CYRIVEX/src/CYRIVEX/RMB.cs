/*
 * Starts the program: it sets up visual styles, loads the system configuration and quits quietly
 * if that throws, creates the main form in the static newForm_Main, passes the first argument on
 * as the file to open, and runs the message loop.
 */
using System;
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class RMB
    {
        /// <summary>
        /// 当前运行的主窗体
        /// </summary>
        public static Form_Main newForm_Main;

        /// <summary>
        /// 应用程序的主入口点：读取系统配置后打开主窗体，参数1=要打开的任免表文件路径
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Common.InitConfigInfo();
            }
            catch (Exception)
            {
                return;//读取系统配置信息出错，已提示
            }
            newForm_Main = new Form_Main();
            if (args.Length > 0)
            {
                newForm_Main.rmbpath = args[0];
            }
            Application.Run(newForm_Main);
        }
    }
}
