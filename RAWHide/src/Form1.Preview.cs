using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RAWHide
{
    public partial class Form1 : Form
    {
        // The histogram runs over stops relative to Module1.GetGamI(), from HISTOMIN up to
        // the white point of the 16-bit scale.
        private const float HISTOMIN = -10f;
        private static readonly float HISTOMAX = (float)Math.Log(65535.0 / Module1.GetGamI(), 2.0);

        // Full-size pixels per pixel of the render on show.
        private int shownscale = 1;

        #region "Session"

        /// <summary>
        /// Adds a row for every existing raw file that is not listed yet. When no photo is
        /// current, the first new row becomes current and is rendered.
        /// </summary>
        private void LoadSESSIONDATA(string[] files)
        {
            string firstnew = null;

            foreach (string name in files)
            {
                if (!File.Exists(name)) continue;
                string rawfile = Path.GetFullPath(name);
                if (RowOf(rawfile) >= 0) continue;

                SESSIONDATAMEMBER.Rows.Add(rawfile, String.Empty, Module1.GetTimeStamp(rawfile), OutputFileName(rawfile));
                if (firstnew == null) firstnew = rawfile;
            }
            if (firstnew != null) SAVESESSIONAS_MenuItem.Enabled = true;

            FormatList();
            FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;

            if (firstnew != null && CURRENTRAW.Text.Length == 0 && !Module1.process)
            {
                Module1.rownumber = RowOf(firstnew);
                CurrentTimeStamp = "" + SessionView[2, Module1.rownumber].Value;
                Module1.process = true;
            }
        }

        /// <summary>
        /// Takes a row out of the session table; the grid follows the table.
        /// </summary>
        private void RemoveRow(int row)
        {
            ((DataRowView)SessionView.Rows[row].DataBoundItem).Row.Delete();
            SESSIONDATAMEMBER.AcceptChanges();
        }

        private int RowOf(string rawfile)
        {
            for (int r = 0; r < SessionView.RowCount; r++)
            {
                if ("" + SessionView[0, r].Value == rawfile) return r;
            }
            return -1;
        }

        /// <summary>
        /// The TIFF output of a raw file: beside it, in a folder relative to it, or in the chosen
        /// folder, as Module1.tiffdiropt and DIRECTORYBOX say.
        /// </summary>
        private string OutputFileName(string rawfile)
        {
            string dir = Path.GetDirectoryName(rawfile);

            if (Module1.tiffdiropt == 1) dir = Path.Combine(dir, DIRECTORYBOX.Text);
            else if (Module1.tiffdiropt == 2) dir = DIRECTORYBOX.Text;

            return Path.Combine(dir, Path.GetFileNameWithoutExtension(rawfile) + ".tif");
        }

        private void RemoveSelected()
        {
            // The rows are taken first: a removal makes the next row selected.
            List<int> rows = new List<int>();
            for (int r = SessionView.RowCount - 1; r >= 0; r--)
            {
                bool selected = SessionView.Rows[r].Selected;
                foreach (DataGridViewCell cell in SessionView.Rows[r].Cells) selected |= cell.Selected;
                if (selected) rows.Add(r);
            }
            foreach (int r in rows) RemoveRow(r);

            // The current photo keeps its place in the list; when it went, the preview is cleared.
            int current = RowOf(CURRENTRAW.Text);
            if (current >= 0)
            {
                Module1.rownumber = current;
            }
            else
            {
                if (Module1.RPLBusy() != 0) Module1.StopProcessing(1000);
                if (BImage32 != null) BImage32.Dispose();
                BImage32 = null;
                Module1.rownumber = 0;
                CURRENTRAW.Text = String.Empty;
                EXIFBOX.Text = String.Empty;
                lastfile = String.Empty;
                this.Text = " " + "RawHide ";
                IMAGEPORT.Invalidate();
            }
            FormatList();
            FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
        }

        private void REMOVESELECTEDMENUITEM_Click(object sender, EventArgs e)
        {
            RemoveSelected();
        }

        private void addPhotosToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            pasteFilesToolStripMenuItem.Enabled = Clipboard.ContainsFileDropList();
            REMOVESELECTEDMENUITEM.Enabled = SessionView.RowCount != 0;
            REMOVEALL_MenuItem.Enabled = SessionView.RowCount != 0;
        }

        private void SAVEPREFS()
        {
            if (Module1.WriteSideCar(DB_PATH + "RAWHide.RDF") == 0)
                MessageBox.Show("Preferences Could Not Be Saved!", "RAWHide", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SplashText()
        {
            SPLASH_LABEL.Text = "RAWHide Image Converter\nVersion " + Application.ProductVersion +
                                "\n\nDatabase Directory: " + DB_PATH;
            MEMBOX.Text = "Memory: " + (Environment.WorkingSet >> 20) + " MB";
            BATMEMBOX.Text = "Managed: " + (GC.GetTotalMemory(false) >> 20) + " MB";
        }

        #endregion

        #region "Preview"

        private void PROCESS_DoWork(object sender, DoWorkEventArgs e)
        {
            while (Module1.processloop)
            {
                if (!Module1.process || SessionView.RowCount == 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                try
                {
                    Module1.process = false;
                    Module1.processing = true;
                    STOPWATCH.Restart();

                    string rawfile = "" + SessionView[0, Module1.rownumber].Value;
                    CurrentTimeStamp = "" + SessionView[2, Module1.rownumber].Value;

                    // A new photo brings its own settings; the controls follow them.
                    if (rawfile != lastfile)
                    {
                        LoadSideCar(rawfile, CurrentTimeStamp);
                        Invoke(new MENUCallback(SetControls));
                    }

                    if (Module1.ProcessRAW(rawfile, 2 << Module1.pcs) != 0 && !Module1.process)
                    {
                        BufBmp = Module1.GetBitmap();
                        lastfile = rawfile;
                        SetCURRENTRAW(rawfile);
                        SetCAMERATEXT(Module1.GetCamera(rawfile));
                        Invoke(new MENUCallback(ShowPreview));
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(50);
                }
                STOPWATCH.Stop();
                Module1.processing = false;
            }
        }

        private void PROCESS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Module1.CloseRawFile();
        }

        /// <summary>
        /// Puts the new render in place of the old one: title, EXIF, zoom, histogram, thumbnail.
        /// </summary>
        private void ShowPreview()
        {
            SwapImage(2 << Module1.pcs);
            this.Text = " RawHide - " + Path.GetFileName(lastfile);
            EXIFBOX.Text = Module1.GetEXIF(lastfile);

            if (ZOOMBOX.SelectedIndex <= 0)
            {
                FitZoom();
                SetZOOMBOX(0);
            }
            ReDrawIP();
            if (!HISTOGRAMBW.IsBusy) HISTOGRAMBW.RunWorkerAsync();
            FormatList();
            Module1.displayed = 1;
            if (Module1.zoom >= 1) Module1.processcrop = true;
        }

        private void SwapImage(int scale)
        {
            shownscale = scale;
            Module1.bmpbusy = true;
            if (BImage32 != null) BImage32.Dispose();
            BImage32 = BufBmp;
            BufBmp = null;
            Module1.bmpbusy = false;
        }

        private void DETAIL_DoWork(object sender, DoWorkEventArgs e)
        {
            while (Module1.processloop)
            {
                if (!Module1.processcrop || Module1.zoom < 1 || Module1.process || Module1.processing || lastfile.Length == 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                try
                {
                    Module1.processcrop = false;
                    string rawfile = lastfile;
                    lock (DETAIL)
                    {
                        LoadSideCar_Full(rawfile, CurrentTimeStamp);
                        if (Module1.ProcessRAWFull(rawfile, 1) == 0 || rawfile != lastfile || Module1.process) continue;
                        BufBmp = Module1.GetBitmapFull();
                    }
                    Invoke(new MENUCallback(ShowDetail));
                }
                catch (Exception)
                {
                    Thread.Sleep(50);
                }
            }
        }

        private void DETAIL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Module1.CloseRawFileFull();
        }

        /// <summary>
        /// Shows the full-size render in place of the preview, keeping the same part in view.
        /// </summary>
        private void ShowDetail()
        {
            float scale = (float)BufBmp.Width / (BImage32 == null ? BufBmp.Width : BImage32.Width);
            int hv = (int)(HSCROLL.Value * scale);
            int vv = (int)(VSCROLL.Value * scale);

            SwapImage(1);
            ReDrawIP();
            HSCROLL.Value = Math.Max(0, Math.Min(hv, HSCROLL.Maximum - HSCROLL.LargeChange));
            VSCROLL.Value = Math.Max(0, Math.Min(vv, VSCROLL.Maximum - VSCROLL.LargeChange));
            IMAGEPORT.Invalidate();
        }

        private void TIMER_DoWork(object sender, DoWorkEventArgs e)
        {
            while (Module1.processloop)
            {
                DisplayTimer();
                Thread.Sleep(100);
            }
        }

        private void HSCROLL_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (Module1.zoom >= 1)
            {
                if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
                Module1.processcrop = true;
            }
        }

        private void VSCROLL_MouseCaptureChanged(object sender, EventArgs e)
        {
            HSCROLL_MouseCaptureChanged(sender, e);
        }

        /// <summary>
        /// With "Selected Point" white balance, the point under the cursor becomes the grey point,
        /// in full-size pixels.
        /// </summary>
        private void IMAGEPORT_DoubleClick(object sender, EventArgs e)
        {
            if (!SELECTEDWB.Checked || BImage32 == null) return;

            Point mousepos = IMAGEPORT.PointToClient(Control.MousePosition);
            int IMX = Module1.vpcX + (int)((mousepos.X - IMAGEPORT.Width / 2) / Module1.zoom);
            int IMY = Module1.vpcY + (int)((mousepos.Y - IMAGEPORT.Height / 2) / Module1.zoom);

            SSCSetPrefText((ushort)pref.PREF_WBX, "" + (IMX * shownscale));
            SSCSetPrefText((ushort)pref.PREF_WBY, "" + (IMY * shownscale));
            WB_Changed();
            Module1.process = true;
        }

        #endregion

        #region "Histogram and Thumbnail"

        private float HistogramX(float stops)
        {
            return (stops - HISTOMIN) / (HISTOMAX - HISTOMIN) * HISTOGRAM.Width;
        }

        /// <summary>
        /// Draws the red, green and blue histograms of the rendered image over stops, and keeps a
        /// clean copy in HISTOCOPY for the cursor lines.
        /// </summary>
        private void DisplayHistogram()
        {
            if (HISTOGRAM.InvokeRequired)
            {
                HISTOGRAM.Invoke(new MENUCallback(DisplayHistogram));
                return;
            }
            if (BImage32 == null || Module1.bmpbusy || HISTOGRAM.Width < 2 || HISTOGRAM.Height < 2) return;

            int width = HISTOGRAM.Width;
            int[,] counts = new int[3, width];
            int most = 1;

            // The bin of each 8-bit value, -1 where it falls outside the histogram.
            int[] bins = new int[256];
            for (int v = 0; v < 256; v++)
            {
                int bin = v == 0 ? -1 : (int)HistogramX((float)Math.Log(v / 255.0 * 65535.0 / Module1.GetGamI(), 2.0));
                bins[v] = (bin < 0 || bin >= width) ? -1 : bin;
            }

            BitmapData data = BImage32.LockBits(new Rectangle(0, 0, BImage32.Width, BImage32.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            BImage32.UnlockBits(data);

            for (int y = 0; y < data.Height; y++)
            {
                for (int x = 0; x < data.Width; x++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        int bin = bins[pixels[y * data.Stride + x * 3 + 2 - c]];
                        if (bin < 0) continue;
                        most = Math.Max(most, ++counts[c, bin]);
                    }
                }
            }

            Bitmap histo = new Bitmap(width, HISTOGRAM.Height);
            Color[] colors = { Color.FromArgb(160, Color.Red), Color.FromArgb(160, Color.Lime), Color.FromArgb(160, Color.DodgerBlue) };
            using (Graphics g = Graphics.FromImage(histo))
            {
                g.Clear(HISTOGRAM.BackColor);
                for (int c = 0; c < 3; c++)
                {
                    using (Pen pen = new Pen(colors[c]))
                    {
                        for (int x = 0; x < width; x++)
                        {
                            if (counts[c, x] > 0)
                                g.DrawLine(pen, x, histo.Height - 1, x, histo.Height - 1 - counts[c, x] * (histo.Height - 1) / most);
                        }
                    }
                }
            }

            if (HISTOCOPY.Image != null) HISTOCOPY.Image.Dispose();
            if (HISTOGRAM.Image != null) HISTOGRAM.Image.Dispose();
            HISTOCOPY.Image = histo;
            HISTOGRAM.Image = new Bitmap(histo);
        }

        /// <summary>
        /// The histogram with two cursor lines: the input value (white) and the output value
        /// (yellow) of the pixel under the mouse, both in stops.
        /// </summary>
        private void DrawHistogramLines(float vstops, float ostops)
        {
            if (HISTOCOPY.Image == null) return;

            Bitmap histo = new Bitmap(HISTOCOPY.Image);
            using (Graphics g = Graphics.FromImage(histo))
            {
                g.DrawLine(Pens.White, HistogramX(vstops), 0, HistogramX(vstops), histo.Height);
                g.DrawLine(Pens.Yellow, HistogramX(ostops), 0, HistogramX(ostops), histo.Height);
            }
            if (HISTOGRAM.Image != null) HISTOGRAM.Image.Dispose();
            HISTOGRAM.Image = histo;
        }

        private void HISTOGRAM_MouseMove(object sender, MouseEventArgs e)
        {
            float stops = HISTOMIN + (float)e.X / HISTOGRAM.Width * (HISTOMAX - HISTOMIN);
            STOPCURSOR.Text = "" + String.Format("{0:0.0}", stops);
        }

        /// <summary>
        /// Shows the thumbnail of a photo; only the current photo has a render to show, so the
        /// others leave the thumbnail as it is.
        /// </summary>
        private void DisplayThumbnail(string rawfile, int row)
        {
            if (rawfile == null || rawfile != lastfile || BImage32 == null || Module1.bmpbusy) return;

            float fit = Math.Min((float)THUMBNAIL.Width / BImage32.Width, (float)THUMBNAIL.Height / BImage32.Height);
            Bitmap thumb = new Bitmap(BImage32, Math.Max(1, (int)(BImage32.Width * fit)), Math.Max(1, (int)(BImage32.Height * fit)));
            if (THUMBNAIL.Image != null) THUMBNAIL.Image.Dispose();
            THUMBNAIL.Image = thumb;
        }

        private void ResetTHUMB()
        {
            if (THUMBNAIL.InvokeRequired)
            {
                THUMBNAIL.Invoke(new MENUCallback(ResetTHUMB));
                return;
            }
            DisplayThumbnail(lastfile, Module1.rownumber);
        }

        #endregion
    }
}
