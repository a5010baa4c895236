using System;
using System.Windows.Forms;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new INLINE6DataLinkTraceViewer());
        }
    }
}
