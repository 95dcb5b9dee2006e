namespace Thumbnails
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// RAWHide looks for the mutex to know whether the viewer is already running.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createdNew;
            using (Mutex themutex = new Mutex(true, "RAWHide Thumbnailer", out createdNew))
            {
                if (!createdNew)
                    return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1(args.Length > 0 ? args[0] : Directory.GetCurrentDirectory()));
            }
        }
    }
}
