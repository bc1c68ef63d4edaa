/*
 * Sets WinForms visual styles and text rendering, calls Telemetry.Initialize, runs F_Main with the
 * arguments until its window closes, then calls Telemetry.Shutdown.
 */
using lanroVio;

namespace GARRILIA
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Telemetry.Initialize();
            Application.Run(new F_Main(args));
            Telemetry.Shutdown();
        }
    }
}
