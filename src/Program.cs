/*
 * Starts the app: routes unhandled UI-thread exceptions to Application.ThreadException instead of
 * ending the process, enables visual styles, and runs the Denglu form's message loop.
 */
using System;
using System.Windows.Forms;

namespace demo1 {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);//不崩溃
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Denglu());
        }
    }
}
