/*
 * Sets up the application's main window and the background services behind it. The constructor
 * records a per-user registry key, resolves the database folder from the RHC_DB environment
 * variable and creates it if needed, and passes that variable to Module1 before starting its
 * library subsystems. It then loads sidecar settings, points a file watcher at NEWFILES.XML and
 * starts four background workers plus a loopback TCP listener with its own worker, then loads
 * session data from the command-line arguments. When Module1.startmsg is true, each stage first
 * shows a message box. ShutDown stops the stopwatch and listener and clears Module1's loop flags.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Data.Sql;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.IO.Compression;
using System.Data.OleDb;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net;
using Microsoft.Win32;

namespace RAWHide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Expanded from RHC_DB and given a trailing separator in the constructor, so file names
        /// can be appended directly.
        /// </summary>
        string DB_PATH;
        string APP_PATH;
        /// <summary>
        /// Created in the constructor but not started there; ShutDown stops it.
        /// </summary>
        Stopwatch STOPWATCH;
        StringCollection filelist;
        /// <summary>
        /// Bound to the loopback address, so only connections from this machine can reach it.
        /// </summary>
        TcpListener server;

        private string userRoot;
        private string subKey;
        private string keyName;

        /// <summary>
        /// Depends on the constructor having assigned STOPWATCH and server. The flags are cleared
        /// before the pauses, and components is disposed only after them.
        /// </summary>
        private void ShutDown()
        {
            STOPWATCH.Stop();

            server.Stop();

            // These three shared Module1 flags are set to false together.
            Module1.processloop = false;
            Module1.batch = false;
            Module1.loops = false;

            // Each pause blocks the calling thread for 200 ms, once before disposing components
            // and once after.
            Thread.Sleep(200);
            if ((components != null))
            {
                components.Dispose();
                Thread.Sleep(200);
            }

        }

        /// <summary>
        /// Assigns the registry names first. InitializeComponent then has to run before any
        /// designer control such as DATABASEDIR or the strips is touched, because those fields are
        /// null until it does.
        /// </summary>
        public Form1(string[] args)
        {
            try
            {
                userRoot = "HKEY_CURRENT_USER";
                subKey = "RAWHide";

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Setting Registry Key", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Builds the per-user key path HKEY_CURRENT_USER\Software\MellaVex
                // Software\RAWHide; Registry.SetValue creates the key if it is absent and writes
                // its default value.
                keyName = userRoot + "\\Software\\MellaVex Software\\" + subKey;

                Microsoft.Win32.Registry.SetValue(keyName, "", "RAWHide by mellavex");

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Initializing Form", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                InitializeComponent();

                filelist = new StringCollection();

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("System Environment Variables", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // environment values

                string RDF_PATH;
                // If RHC_DB is not defined, ExpandEnvironmentVariables returns the text "%RHC_DB%"
                // unchanged. If RHC_DB is "D:\Lib", the next line makes it "D:\Lib\".
                DB_PATH = System.Environment.ExpandEnvironmentVariables("%RHC_DB%");
                if (!DB_PATH.EndsWith("" + Path.DirectorySeparatorChar)) DB_PATH = DB_PATH + Path.DirectorySeparatorChar;
                DATABASEDIR.Text = DB_PATH;

                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(DB_PATH))
                {
                    Directory.CreateDirectory(DB_PATH);
                }

                // These three calls receive the unexpanded variable name, not the expanded
                // DB_PATH.
                RAWHide.Module1.SetDBDirectory("%RHC_DB%");
                Module1.SetDBDirectoryFull("%RHC_DB%");
                Module1.SetDBDirectoryMeta("%RHC_DB%");


                // Unlike DB_PATH, no trailing separator is added here.
                APP_PATH = System.Environment.ExpandEnvironmentVariables("%RHC_DIR%");

                // DB_PATH ends in a separator, added above when RHC_DB has none, so "C:\Lib" and
                // "C:\Lib\" both give "C:\Lib\RAWHide.RDF".
                RDF_PATH = DB_PATH + "RAWHide.RDF";


                // all of these strips are just the same renderer just for visual styling

                WBSTRIP.Renderer = new ToolBoxNB();
                ELSTRIP.Renderer = new ToolBoxNB();
                USMSTRIP.Renderer = new ToolBoxNB();
                ADVANCEDSTRIP.Renderer = new ToolBoxNB();
                DFSTRIP.Renderer = new ToolBoxNB();
                CMSTRIP.Renderer = new ToolBoxNB();
                METADATASTRIP.Renderer = new ToolBoxNB();
                NRSTRIP.Renderer = new ToolBoxNB();

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Starting RAWHide Library System", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The three library subsystems start before LoadSideCar reads the settings file in
                // the database folder.
                Module1.StartRAWHide();
                Module1.StartRAWHideMeta();
                Module1.StartRAWHideFull();

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Loading System Settings (SideCar)", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The second argument is passed as an empty string.
                LoadSideCar(RDF_PATH, string.Empty);

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Setting Controls", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                SetControls();

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Loading Splash", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                SplashText();
                // SplashText runs before the splash box is hidden.
                SPLASHBOX.Visible = false;

                // Direct specific instance of the Filewatcher



                FILEWATCHER1.Filter = "" + "NEWFILES.XML";
                // Together with the filter, this restricts the watcher to the one file name
                // NEWFILES.XML inside the database folder.
                FILEWATCHER1.Path = "" + DB_PATH;

                // Start All Async Threads

                STOPWATCH = new Stopwatch();

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Starting Threads", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // RunWorkerAsync throws if a worker is already busy, so each worker is started
                // exactly once here. They begin before the TCP listener exists.
                BATCH.RunWorkerAsync();
                PROCESS.RunWorkerAsync();
                TIMER.RunWorkerAsync();
                DETAIL.RunWorkerAsync();

                // define TCP server channels


                IPAddress localAddr = IPAddress.Parse("127.0.0.1");

                // Only the loopback interface is used, so the port is not reachable from other
                // hosts.
                server = new TcpListener(localAddr, 13255);

                // start server listening

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Starting RAWHide Interprocess Server", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The listener starts before LISTEN runs, so the worker finds it already
                // listening. If the port is in use, Start throws a SocketException, which reaches
                // the catch below.
                server.Start();
                LISTEN.RunWorkerAsync();


                // give the workers a moment to start

                Thread.Sleep(200);


                // Load Session Data

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Loading Session Data", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The command-line arguments are handled only after every worker and the listener
                // are running.
                LoadSESSIONDATA(args);


                // set the default panel layout


                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Adjust Panels", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // When close is 0, the white-balance and exposure panels are sized to show their
                // content with a small margin. Every other panel shrinks to its toolbar height and
                // shows the collapse icon.
                if (RAWHide.Module1.close == 0)
                {
                    // For example, if the group box bottom is 120, the panel height becomes 126.
                    WBPANEL.Height = WB_GroupBox.Bottom + 6;

                    WBCOLLAPSE.Image = ICONLIST1.Images["arrow_down"];

                    ELPANEL.Height = SATURATIONSLIDER.Bottom + 9;

                    ELCOLLAPSE.Image = ICONLIST1.Images["arrow_down"];

                    ADVPANEL.Height = ADVANCEDSTRIP.Height;

                    ADVANCEDCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];

                    DFPANEL.Height = DFSTRIP.Height;

                    DFCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];

                    GEOPANEL.Height = GEOSTRIP.Height;

                    GEOCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];

                    CMSPANEL.Height = CMSTRIP.Height;

                    CMSCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];

                    USMPANEL.Height = USMSTRIP.Height;

                    USMCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];
                    USMCOLLAPSE.Text = "Expand";

                    NRPANEL.Height = NRSTRIP.Height;

                    NRCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];
                    NRCOLLAPSE.Text = "Expand";

                    // The CR group box is placed 10 pixels in from the top-left of its container.
                    Point nxtloc = new Point(10, 10);

                    CRBOX.Location = nxtloc;

                }

                if (RAWHide.Module1.startmsg == true)
                {
                    MessageBox.Show("Display Form", "RAWHide Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // The form is disposed before the exception is rethrown with "throw;", which keeps
                // its original stack trace for the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Started in the constructor alongside PROCESS, TIMER and DETAIL; LISTEN starts separately
        /// after the listener.
        /// </summary>
        private BackgroundWorker BATCH;
        private BackgroundWorker TIMER;
        private BackgroundWorker PROCESS;
        private System.Windows.Forms.GroupBox SPLASHBOX;
        private BackgroundWorker DETAIL;
        private Panel DFPANEL;
        private Panel WBPANEL;
        private Panel ELPANEL;
        private Panel ADVPANEL;
        private GroupBox WB_GroupBox;
        private ToolStrip WBSTRIP;
        private ToolStripButton WBCOLLAPSE;
        private TrackBar SATURATIONSLIDER;
        private FileSystemWatcher FILEWATCHER1;
        private TextBox DATABASEDIR;
        private ToolStrip METADATASTRIP;
        private Panel CMSPANEL;
        private ToolStrip CMSTRIP;
        private ToolStripButton CMSCOLLAPSE;
        private ToolStrip ADVANCEDSTRIP;
        private ToolStripButton ADVANCEDCOLLAPSE;
        private ToolStrip ELSTRIP;
        private ToolStripButton ELCOLLAPSE;
        private ToolStrip DFSTRIP;
        private ToolStripButton DFCOLLAPSE;
        private ImageList ICONLIST1;
        private BackgroundWorker LISTEN;
        private Panel NRPANEL;
        private ToolStrip NRSTRIP;
        private ToolStripButton NRCOLLAPSE;
        private Panel USMPANEL;
        private ToolStrip USMSTRIP;
        private ToolStripButton USMCOLLAPSE;
        private GroupBox CRBOX;
        private Panel GEOPANEL;
        private ToolStrip GEOSTRIP;
        private ToolStripButton GEOCOLLAPSE;
        /// <summary>
        /// ShutDown disposes this designer container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
