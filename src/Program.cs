/*
 * Starts the application only with administrator rights. A non-administrator launch restarts the
 * same executable through the runas verb, which raises the UAC elevation prompt, passes the
 * arguments rejoined, and then ends. An elevated launch takes a named mutex, so a second elevated
 * instance shows an error and quits; otherwise MainForm runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;

namespace WiFiSharing
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {

            WindowsIdentity current = WindowsIdentity.GetCurrent();

            Application.EnableVisualStyles();
            WindowsPrincipal principal = new WindowsPrincipal(current);
            if (!principal.IsInRole(WindowsBuiltInRole.Administrator))//运行的时候是否管理员权限
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.ExecutablePath;
                startInfo.Arguments = string.Join(" ", Args);//直接将传入的参数转化为字符串作为启动UAC的参数进行传递
                startInfo.Verb = "runas";
                try
                {
                    // Only a cancelled prompt is swallowed; any other Win32Exception escapes Main.
                    Process.Start(startInfo);
                }
                catch (Win32Exception ex) when (ex.NativeErrorCode == 1223)//用户取消了UAC提示
                {
                }
                // No message loop has started, so this instance simply ends when Main returns.
                Application.Exit();
            }
            else
            {
                bool ret;
                // ret is false when the named mutex already existed, meaning another process
                // created it first.
                Mutex mutex = new Mutex(true, "线程名称", out ret);//设定不要多次运行程序
                if (!ret)
                {
                    MessageBox.Show("程序已处于运行中，请不要重复运行！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    Application.Exit();
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainForm());
                    GC.KeepAlive(mutex);//窗口关闭前不让回收互斥体
                }
            }
        }
    }
}
