/*
 * Entry point: turns on visual styles, keeps GDI+ text rendering off by default, and runs Form3 as
 * the main form on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form3());
        }
    }
}
