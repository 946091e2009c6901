// 版本管理：客户端版本为程序集版本。
// 自动更新（TryToUpdateNewVersion、StartDownLoader）原本驱动另外的更新程序与更新服务器，二者都不在本代码中；
// 这里是简单的替代：总是报告没有更新，不启动更新程序。
using System.Reflection;

namespace CYRIVEX
{
    /// <summary>
    /// 版本管理
    /// </summary>
    public static class VersionManager
    {
        /// <summary>
        /// 客户端版本号，如 3.0.0.0
        /// </summary>
        public static string GetClientVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 尝试启动更新程序（自动更新模式）：没有更新程序与更新服务器，总是返回 false（无需退出）
        /// </summary>
        public static bool TryToUpdateNewVersion()
        {
            return false;
        }

        /// <summary>
        /// 启动更新程序（手动更新模式）：没有更新程序，不做任何事
        /// </summary>
        public static void StartDownLoader()
        {
        }
    }
}
