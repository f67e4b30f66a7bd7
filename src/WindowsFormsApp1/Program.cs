using GarraZo.Tools;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    static class Program
    {
        /// <summary>
        /// Passed with lpvParam 1 to turn keyboard cues on; fuWinIni 0 sends no WM_SETTINGCHANGE
        /// broadcast, so the flag constant below goes unused here.
        /// </summary>
        const int SPI_SETKEYBOARDCUES = 4107;
        const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll")]
        static extern int SystemParametersInfo(int uAction, int uParam, int lpvParam, int fuWinIni);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first form is created, or WinForms throws when
            // SetCompatibleTextRenderingDefault is called.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //force the application to display keyboard hints (accelerators)
            SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, 1, 0);

            DbTools.FillDictionary();

            Application.Run(new MainForm());
        }
    }
}
