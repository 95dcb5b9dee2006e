/*
 * Shows a folder's raw and ordinary image files as thumbnails in a list view. A background loader
 * builds each thumbnail, running dcraw for raw files and reading the others directly, then hands
 * each item to the UI thread. A half-second timer watches the preferences form and either reloads
 * every thumbnail or only rewrites the captions. A loopback listener answers TOTOP, GETSCREEN and
 * SCREEN commands, and a double-click sends OPEN with the file path to port 13255, where RAWHide
 * listens. The rotated flag is set by Reload before the loader starts, and the loader's thumbnail
 * code reads it throughout.
 */
namespace Thumbnails
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Thumbnail window on one folder; double-clicking an item opens it in RAWHide.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ListView LISTVIEW;
        public Form2 PREFS = new Form2();
        private System.Windows.Forms.ImageList THUMBS;
        private System.Windows.Forms.MenuStrip MENU;
        private System.Windows.Forms.ToolStripMenuItem PREFERENCES;
        private System.Windows.Forms.Timer TIMER1;
        private BackgroundWorker LOADER;
        private BackgroundWorker LISTEN;
        private TcpListener server;
        private string folder;
        /// <summary>
        /// SHOWROTATED as it was when the thumbnails were loaded.
        /// </summary>
        private bool rotated;

        /// <summary>
        /// Both lists are lower case and are matched against the lowercased extension, so ".NEF"
        /// and ".nef" are treated the same.
        /// </summary>
        private static readonly string[] RAWEXT = { ".dng", ".nef", ".cr2", ".crw", ".arw", ".sr2", ".pef", ".mrw", ".dcr", ".raw", ".orf", ".rw2", ".raf" };
        private static readonly string[] IMGEXT = { ".jpg", ".jpeg", ".tif", ".tiff", ".png", ".bmp" };

        public Form1(string folder_)
        {
            folder = folder_;
            InitializeComponent();
            Text = "Thumbnails - " + folder;
        }

        private void InitializeComponent()
        {
            this.LISTVIEW = new System.Windows.Forms.ListView();
            this.THUMBS = new System.Windows.Forms.ImageList();
            this.MENU = new System.Windows.Forms.MenuStrip();
            this.PREFERENCES = new System.Windows.Forms.ToolStripMenuItem();
            this.TIMER1 = new System.Windows.Forms.Timer();
            this.LOADER = new BackgroundWorker();
            this.LISTEN = new BackgroundWorker();
            //
            // THUMBS
            //
            this.THUMBS.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.THUMBS.ImageSize = new System.Drawing.Size(160, 120);
            //
            // LISTVIEW
            //
            this.LISTVIEW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LISTVIEW.LargeImageList = this.THUMBS;
            this.LISTVIEW.MultiSelect = false;
            this.LISTVIEW.Name = "LISTVIEW";
            this.LISTVIEW.View = System.Windows.Forms.View.LargeIcon;
            this.LISTVIEW.DoubleClick += new System.EventHandler(this.LISTVIEW_DoubleClick);
            //
            // MENU
            //
            this.MENU.Items.Add(this.PREFERENCES);
            this.MENU.Name = "MENU";
            this.PREFERENCES.Name = "PREFERENCES";
            this.PREFERENCES.Text = "Preferences";
            this.PREFERENCES.Click += new System.EventHandler(this.PREFERENCES_Click);
            //
            // TIMER1
            //
            this.TIMER1.Interval = 500;
            this.TIMER1.Tick += new System.EventHandler(this.TIMER1_Tick);
            //
            // LOADER, LISTEN
            //
            this.LOADER.WorkerSupportsCancellation = true;
            this.LOADER.DoWork += new DoWorkEventHandler(this.LOADER_DoWork);
            this.LISTEN.DoWork += new DoWorkEventHandler(this.LISTEN_DoWork);
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.LISTVIEW);
            this.Controls.Add(this.MENU);
            this.MainMenuStrip = this.MENU;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Port 13256 is separate from RAWHide's 13255, so both processes can listen on
                // loopback at once.
                server = new TcpListener(IPAddress.Parse("127.0.0.1"), 13256);
                server.Start();
                LISTEN.RunWorkerAsync();
            }
            catch (SocketException)
            {
                // port taken: the window works without RAWHide
            }
            // The thumbnails load whether or not the listener started.
            Reload();
            TIMER1.Start();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            TIMER1.Stop();
            // The loader checks CancellationPending only between files, so a thumbnail already in
            // progress is finished first.
            LOADER.CancelAsync();
            if (server != null)
                server.Stop();
            PREFS.Dispose();
        }

        private void Reload()
        {
            // The setting is captured before the loader starts, so a whole load uses one rotation
            // setting even if the checkbox changes midway.
            rotated = PREFS.SHOWROTATED.Checked;
            LISTVIEW.Items.Clear();
            THUMBS.Images.Clear();
            // RunWorkerAsync throws while the worker is still busy; TIMER1_Tick checks IsBusy
            // before it calls this method.
            LOADER.RunWorkerAsync();
        }

        private void TIMER1_Tick(object sender, EventArgs e)
        {
            // prefchanged stays set while loading, so the change applies once the loader is done
            if (!PREFS.prefchanged || LOADER.IsBusy)
                return;
            PREFS.prefchanged = false;
            // Only a change in rotation needs new images; other preference changes only need new
            // captions.
            if (rotated != PREFS.SHOWROTATED.Checked)
                Reload();
            // After a Reload this loop finds the list already cleared, and the loader captions the
            // new items itself.
            foreach (ListViewItem item in LISTVIEW.Items)
                item.Text = Caption((metadata) item.Tag);
        }

        private void PREFERENCES_Click(object sender, EventArgs e)
        {
            PREFS.Show();
            PREFS.Activate();
        }

        private void LISTVIEW_DoubleClick(object sender, EventArgs e)
        {
            if (LISTVIEW.SelectedItems.Count > 0)
                SendTCPMsg("OPEN:" + LISTVIEW.SelectedItems[0].Name);
        }

        private string Caption(metadata m)
        {
            // Each optional line is added only when its preference is checked and the value was
            // found, so a file with no metadata shows just its name.
            string text = "" + m.Name;
            if (PREFS.METADATETIME.Checked && m.datetime != null)
                text += "\n" + m.datetime;
            if (PREFS.METACAMERA.Checked && m.Camera != null)
                text += "\n" + m.Camera;
            if (PREFS.METAEXPOSURE.Checked && m.shuttertxt != null)
                text += "\n" + m.shuttertxt + " " + m.aperturetxt;
            if (PREFS.METALENS.Checked && m.Lens != null)
                text += "\n" + m.Lens;
            // The finished caption is also stored on the metadata object itself.
            m.icontext = text;
            return text;
        }

        private void LOADER_DoWork(object sender, DoWorkEventArgs e)
        {
            FileInfo[] files = new DirectoryInfo(folder).GetFiles();
            Array.Sort(files, new FileSorter());
            foreach (FileInfo f in files)
            {
                if (LOADER.CancellationPending)
                    return;
                metadata m = new metadata();
                m.Name = f.Name;
                m.ext = f.Extension.ToLower();
                bool raw = Array.IndexOf(RAWEXT, m.ext) >= 0;
                if (!raw && Array.IndexOf(IMGEXT, m.ext) < 0)
                    continue;
                Image thumb = null;
                try
                {
                    // Any failure, such as a file that cannot be decoded, leaves thumb null, and
                    // the file is still listed.
                    thumb = raw ? RawThumb(f.FullName, m) : ImageThumb(f.FullName);
                }
                catch (Exception)
                {
                    // listed without a thumbnail
                }
                AddThumb(f.FullName, m, thumb);
            }
        }

        private void AddThumb(string path, metadata m, Image thumb)
        {
            if (LISTVIEW.InvokeRequired)
            {
                // Invoke is synchronous, so the loader waits until each item has been added on the
                // UI thread.
                LISTVIEW.Invoke(new Action<string, metadata, Image>(AddThumb), new object[] { path, m, thumb });
            }
            else
            {
                // The full path is both the image key and the item key; an item with no thumbnail
                // points to a key that is missing and shows no image.
                if (thumb != null)
                    THUMBS.Images.Add(path, thumb);
                LISTVIEW.Items.Add(path, Caption(m), path).Tag = m;
            }
        }

        private Image RawThumb(string path, metadata m)
        {
            int flip = 0;
            // The identify output is plain "Key: value" lines; lines without a colon are skipped
            // below.
            m.Exif = System.Text.Encoding.ASCII.GetString(Dcraw("-i -v", path));
            foreach (string line in m.Exif.Split('\n'))
            {
                if (line.IndexOf(':') < 0)
                    continue;
                string key = line.Remove(line.IndexOf(':'));
                string val = line.Substring(line.IndexOf(':') + 1).Trim();
                if (key == "Timestamp")
                    m.datetime = val;
                else if (key == "Camera")
                    m.Camera = val;
                else if (key == "Flip")
                    int.TryParse(val, out flip);
                else if (key == "Shutter")
                {
                    // "1/125.0 sec" or "2.0 sec"; dcraw prints 0.0 when unknown
                    string s = val.Replace("sec", "").Trim();
                    // For example, "1/125.0 sec" becomes "1/125.0" and then 1/125 = 0.008, while
                    // "2.0 sec" becomes 2.0. A value of 0 leaves shuttertxt null, so Caption omits
                    // the exposure line.
                    m.shutter = s.StartsWith("1/") ? 1 / float.Parse(s.Substring(2), CultureInfo.InvariantCulture) : float.Parse(s, CultureInfo.InvariantCulture);
                    if (m.shutter > 0)
                        m.shuttertxt = val;
                }
                else if (key == "Aperture")
                {
                    // Substring(2) drops the first two characters, so a value such as "f/2.8"
                    // gives 2.8.
                    m.aperture = float.Parse(val.Substring(2), CultureInfo.InvariantCulture);
                    if (m.aperture > 0)
                        m.aperturetxt = val;
                }
            }
            byte[] data = Dcraw("-e -c", path);
            // Empty output means no embedded preview was written, so a half-size decode is used
            // instead.
            if (data.Length == 0)
            {
                // dcraw rotates its own decode unless told -t 0
                data = Dcraw(rotated ? "-h -c" : "-h -t 0 -c", path);
                // The decode is already oriented, by dcraw when rotated is set or not at all with
                // -t 0, so the flip read from the metadata must not be applied a second time.
                flip = 0;
            }
            return Fit(Decode(data), flip);
        }

        private Image ImageThumb(string path)
        {
            // The Orientation tag, 0x0112, is read only when the image carries it; otherwise flip
            // stays 0.
            Image img = Image.FromFile(path);    // Mono reads no EXIF from a stream
            int flip = 0;
            if (Array.IndexOf(img.PropertyIdList, 0x0112) >= 0)
                flip = "50132467"[img.GetPropertyItem(0x0112).Value[0] & 7] - '0'; // EXIF orientation to dcraw flip
            return Fit(img, flip);
        }

        private Image Fit(Image img, int flip)
        {
            // Only flips 3, 5 and 6 rotate the image; any other value leaves it unchanged.
            if (rotated)
                img.RotateFlip(flip == 3 ? RotateFlipType.Rotate180FlipNone : flip == 5 ? RotateFlipType.Rotate270FlipNone : flip == 6 ? RotateFlipType.Rotate90FlipNone : RotateFlipType.RotateNoneFlipNone);
            Bitmap thumb = new Bitmap(160, 120);
            // For example, a 3000×2000 image gives scale = min(0.0533, 0.06) = 0.0533, so w = 160,
            // h = 106, and the image is drawn at (0, 7) inside the 160×120 tile.
            float scale = Math.Min(160f / img.Width, 120f / img.Height);
            int w = (int) (img.Width * scale);
            int h = (int) (img.Height * scale);
            using (Graphics g = Graphics.FromImage(thumb))
                g.DrawImage(img, (160 - w) / 2, (120 - h) / 2, w, h);
            // Fit disposes the image it was given, so callers must not use it afterwards.
            img.Dispose();
            return thumb;
        }

        private static Image Decode(byte[] data)
        {
            // Any data that does not start with "P6" is handed to GDI+ as an ordinary image file,
            // such as an embedded JPEG preview.
            if (data.Length < 3 || data[0] != 'P' || data[1] != '6')
                return Image.FromStream(new MemoryStream(data));
            // PPM: "P6", width, height, maxval, one whitespace, then RGB samples (2 bytes, MSB first, above 255)
            int pos = 2;
            int[] v = new int[3];
            // Reads width, height and maxval in that order. For example, "P6\n640 480\n65535\n"
            // gives v = {640, 480, 65535}.
            for (int n = 0; n < 3; n++)
            {
                while (char.IsWhiteSpace((char) data[pos]))
                    pos++;
                while (char.IsDigit((char) data[pos]))
                    v[n] = v[n] * 10 + data[pos++] - '0';
            }
            pos++;
            // With maxval above 255 each sample is two bytes, and only the most significant byte
            // of each is read.
            int bps = v[2] > 255 ? 2 : 1;
            Bitmap bmp = new Bitmap(v[0], v[1], PixelFormat.Format24bppRgb);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, v[0], v[1]), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] row = new byte[bd.Stride];
            for (int y = 0; y < v[1]; y++)
            {
                for (int x = 0; x < v[0] * 3; x++)
                    row[x + 2 - 2 * (x % 3)] = data[pos + (y * v[0] * 3 + x) * bps]; // RGB to BGR
                // A full stride is copied; the padding bytes past width×3 stay zero because the
                // row buffer is reused.
                Marshal.Copy(row, 0, bd.Scan0 + y * bd.Stride, bd.Stride);
            }
            bmp.UnlockBits(bd);
            return bmp;
        }

        private static byte[] Dcraw(string options, string path)
        {
            // The path is quoted so that folders with spaces reach dcraw as a single argument.
            ProcessStartInfo psi = new ProcessStartInfo("dcraw", options + " \"" + path + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;   // only a line or two, never read
            using (Process p = Process.Start(psi))
            {
                MemoryStream ms = new MemoryStream();
                // All of stdout is read before WaitForExit, so dcraw cannot block on a full output
                // pipe while this thread waits for it to exit.
                p.StandardOutput.BaseStream.CopyTo(ms);
                p.WaitForExit();
                return ms.ToArray();
            }
        }

        private string SendTCPMsg(string message)
        {
            string response = null;
            TcpClient client = null;

            try
            {
                // This connects to RAWHide's listener; if RAWHide is not running, the
                // SocketException turns into the "TIMEOUT" reply.
                client = new TcpClient("127.0.0.1", 13255);

                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);
                NetworkStream stream = client.GetStream();
                stream.Write(data, 0, data.Length);

                data = new Byte[1024];
                // A single read of at most 1024 bytes is taken as the whole reply.
                Int32 bytes = stream.Read(data, 0, data.Length);
                response = System.Text.Encoding.ASCII.GetString(data, 0, bytes);
                client.Close();
            }
            catch (SocketException)
            {
                response = "TIMEOUT";
            }
            catch (IOException)
            {
                client.Close();
                response = "TIMEOUT";
            }

            return response;
        }

        private void LISTEN_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    // Clients are served one at a time; a second client waits until the first
                    // disconnects.
                    TcpClient client = server.AcceptTcpClient();
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        Byte[] bytes = new Byte[1024];
                        int i;
                        while ((i = stream.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            // Each read is handled as one complete command, and its reply goes
                            // back on the same stream.
                            Byte[] msg = System.Text.Encoding.ASCII.GetBytes(Command("" + System.Text.Encoding.ASCII.GetString(bytes, 0, i)));
                            stream.Write(msg, 0, msg.Length);
                        }
                    }
                    catch (IOException)
                    {
                        // client went away
                    }
                    client.Close();
                }
            }
            catch (SocketException)
            {
                // server.Stop() on close ends the loop
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private string Command(string data)
        {
            // Keeps the text up to and including the first colon, for example "SCREEN:" from
            // "SCREEN:1". Without a colon, IndexOf returns −1, so command becomes empty and the
            // reply is "OK".
            string command = data.Remove(data.IndexOf(':') + 1);
            data = data.Remove(0, data.IndexOf(':') + 1);

            if (command == "TOTOP:")
                ToTop();
            else if (command == "GETSCREEN:")
                return "" + GetScreen();
            else if (command == "SCREEN:")
            {
                int n;
                if (Int32.TryParse(data, out n))
                    MoveToScreen(n);
            }
            // Unknown commands and a SCREEN with an unparsable number still get the "OK" reply.
            return "OK";
        }

        private void ToTop()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(ToTop));
            }
            else
            {
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                // Turning TopMost on and then off brings the window to the front without leaving
                // it always on top.
                TopMost = true;
                TopMost = false;
                Activate();
            }
        }

        private int GetScreen()
        {
            if (InvokeRequired)
                return (int) Invoke(new Func<int>(GetScreen));
            // Returns the index of the form's screen in AllScreens, or −1 if it is not found.
            return Array.IndexOf(Screen.AllScreens, Screen.FromControl(this));
        }

        private void MoveToScreen(int n)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(MoveToScreen), new object[] { n });
            }
            else if (n >= 0 && n < Screen.AllScreens.Length)
            {
                FormWindowState state = WindowState;
                // A minimized or maximized window does not take a new Location, so it is made
                // Normal first, moved, and then its earlier state is restored on the new screen.
                WindowState = FormWindowState.Normal;
                Location = Screen.AllScreens[n].WorkingArea.Location;
                WindowState = state;
            }
        }
    }
}
