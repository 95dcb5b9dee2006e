/*
 * Runs batch conversion and the form's output, screen and help commands. BATCH_DoWork loops on a
 * BackgroundWorker: it scans SessionView for the first row whose output is missing, writes that
 * TIFF through SaveOutputs under a lock on DETAIL, waits for any JPEG workers it started, and
 * reports progress, which BATCH_ProgressChanged shows before calling FormatList.
 * BATCHSTATUS_MenuItem's check is the start/stop switch the loop reads on every pass, while
 * Module1.batch keeps the loop alive. The rest picks output folders for rows, moves the window
 * between screens, and opens help addresses and files through the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RAWHide
{
    public partial class Form1 : Form
    {
        #region "Batch"

        /// <summary>
        /// Checking only flips the switch, and BATCH_DoWork picks it up on its next pass.
        /// Unchecking also calls StopProcessingFull when FullRPLBusy reports work in progress.
        /// </summary>
        private void BATCHSTATUS_MenuItem_Click(object sender, EventArgs e)
        {
            BATCHSTATUS_MenuItem.Checked = !BATCHSTATUS_MenuItem.Checked;
            if (!BATCHSTATUS_MenuItem.Checked && Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
        }

        /// <summary>
        /// Both texts are rebuilt each time the drop-down opens, from the switch and from
        /// BATCHBAR's current percentage.
        /// </summary>
        private void BATCHQUEUE_MenuItem3_DropDownOpening(object sender, EventArgs e)
        {
            BATCHSTATUS_MenuItem.Text = BATCHSTATUS_MenuItem.Checked ? "Stop" : "Start";
            BATCHTXT.Text = "Status: " + (BATCHSTATUS_MenuItem.Checked ? "Running" : "Stopped") + " (" + BATCHBAR.Value + "% Done)";
        }

        private void AUTOPROCESS_CheckedChanged(object sender, EventArgs e)
        {
            INFOTXT.Visible = AUTOPROCESS.Checked;
            STOPWATCHTEXT.Visible = AUTOPROCESS.Checked;
        }

        /// <summary>
        /// While started, converts the first row whose outputs are missing, with that row's own
        /// settings; once every row is done FormatList stops the batch.
        /// </summary>
        private void BATCH_DoWork(object sender, DoWorkEventArgs e)
        {
            // Module1.batch keeps the worker alive. With the switch off, the row scan is skipped,
            // rawfile stays null, and each pass just sleeps 250 ms.
            while (Module1.batch)
            {
                string rawfile = null;
                string timestamp = null;
                string fileout = null;
                int done = 0;

                // Counts rows whose output already exists and remembers the first row without one.
                // Column 0 is the raw file, 2 the timestamp and 3 the output path.
                for (int r = 0; BATCHSTATUS_MenuItem.Checked && r < SessionView.RowCount; r++)
                {
                    string output = "" + SessionView[3, r].Value;
                    if (OutputExists(output)) done++;
                    else if (rawfile == null)
                    {
                        rawfile = "" + SessionView[0, r].Value;
                        timestamp = "" + SessionView[2, r].Value;
                        fileout = output;
                    }
                }

                // This branch also covers an empty session, so the percentages below are only
                // computed when RowCount is above 0.
                if (rawfile == null)
                {
                    if (BATCHSTATUS_MenuItem.Checked) BATCH.ReportProgress(100, "All Photos Done");
                    Thread.Sleep(250);
                    continue;
                }

                // BatchFile0 names the raw file in work until both JPEG workers have finished.
                BatchFile0 = rawfile;
                // Example: with 10 rows and 4 done, this reports 40%, and the report after the
                // conversion gives 50%.
                BATCH.ReportProgress(100 * done / SessionView.RowCount, "Converting " + Path.GetFileName(rawfile));
                SaveOutputs(rawfile, timestamp, fileout);
                while (CONVERTJPEG.IsBusy || CONVERTJPEGRESIZE.IsBusy) Thread.Sleep(50);
                BatchFile0 = String.Empty;
                BATCH.ReportProgress(100 * (done + 1) / SessionView.RowCount, "Converted " + Path.GetFileName(rawfile));
            }
        }

        /// <summary>
        /// Raised by ReportProgress. It shows the status text, moves the bar, and calls FormatList
        /// so finished rows are redrawn.
        /// </summary>
        private void BATCH_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BATCHTXT.Text = "Status: " + e.UserState;
            SetBATCHBAR(e.ProgressPercentage);
            FormatList();
        }

        private void BATCH_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the worker ends, the switch is cleared so the menu offers Start again.
            BATCHSTATUS_MenuItem.Checked = false;
        }

        /// <summary>
        /// Writes the TIFF of a raw file through the Full context with its own sidecar, then
        /// starts the JPEG conversions the output preferences ask for.
        /// </summary>
        private void SaveOutputs(string rawfile, string timestamp, string fileout)
        {
            int written;
            // The lock on DETAIL makes loading the sidecar, processing and writing one step for
            // one file.
            lock (DETAIL)
            {
                LoadSideCar_Full(rawfile, timestamp);
                // OutPutFull runs only when ProcessRAWFull returns non-zero; a zero from either
                // call leaves written at 0.
                written = Module1.ProcessRAWFull(rawfile, 1) != 0 ? Module1.OutPutFull(fileout) : 0;
            }
            if (written == 0)
            {
                SetINFOTXT("Could Not Convert " + Path.GetFileName(rawfile));
                return;
            }
            // Touch is given the raw file's last write time in UTC for the new TIFF.
            Touch(fileout, File.GetLastWriteTimeUtc(rawfile));

            // Each worker is started only when it is idle. TIFFONLY turns off both, and the
            // resized copy also needs JPEGRESIZE.
            if (!TIFFONLY.Checked && !CONVERTJPEG.IsBusy) CONVERTJPEG.RunWorkerAsync(fileout);
            if (!TIFFONLY.Checked && JPEGRESIZE.Checked && !CONVERTJPEGRESIZE.IsBusy) CONVERTJPEGRESIZE.RunWorkerAsync(fileout);
        }

        private void SaveJPEG(Image image, string fileout)
        {
            EncoderParameters quality = new EncoderParameters(1);
            // Quality is JPEGQUALITY's value cast to long, the type the Quality encoder parameter
            // takes.
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)JPEGQUALITY.Value);
            image.Save(fileout, GetEncoderInfo("image/jpeg"), quality);
        }

        private void CONVERTJPEG_DoWork(object sender, DoWorkEventArgs e)
        {
            string fileout = (string)e.Argument;
            // The TIFF is read from disk and disposed after saving, which releases the file.
            using (Image image = Image.FromFile(fileout))
            {
                SaveJPEG(image, JPEGName(fileout));
            }
        }

        private void CONVERTJPEG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error and is shown in the info text.
            // The list is redrawn either way.
            if (e.Error != null) SetINFOTXT(e.Error.Message);
            FormatList();
        }

        /// <summary>
        /// The resized copy: the largest side at JPEGSIZE pixels, as TIFF and as JPEG.
        /// </summary>
        private void CONVERTJPEGRESIZE_DoWork(object sender, DoWorkEventArgs e)
        {
            string fileout = (string)e.Argument;
            int size = (int)JPEGSIZE.Value;
            string resized = ResizeName(fileout, size);

            using (Image image = Image.FromFile(fileout))
            {
                // Example: a 6000×4000 TIFF with JPEGSIZE 1500 gives scale 0.25 and a 1500×1000
                // copy. Math.Max keeps either side from reaching 0 for very thin images.
                float scale = (float)size / Math.Max(image.Width, image.Height);
                using (Bitmap small = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
                {
                    // The resized TIFF is saved under ResizeName, and its JPEG under that name's
                    // JPEGName.
                    small.Save(resized, ImageFormat.Tiff);
                    SaveJPEG(small, JPEGName(resized));
                }
            }
        }

        private void CONVERTJPEGRESIZE_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shares the error display and list refresh with the full-size conversion.
            CONVERTJPEG_RunWorkerCompleted(sender, e);
        }

        private void SAVECURRENTTIFF_MenuItem_Click_1(object sender, EventArgs e)
        {
            if (SessionView.RowCount == 0) return;
            // Converts the current row at once, on the UI thread, with the same row values the
            // batch uses.
            SaveOutputs("" + SessionView[0, Module1.rownumber].Value, "" + SessionView[2, Module1.rownumber].Value, "" + SessionView[3, Module1.rownumber].Value);
            FormatList();
        }

        #endregion

        #region "Output Directory"

        private void TIFFDIRECTORY_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 writes "." for the photo's own folder, 1 reads a relative folder from the
            // registry with "Converted" as the default, and any other index goes to the folder
            // dialog.
            if (TIFFDIRECTORY.SelectedIndex == 0) DIRECTORYBOX.Text = ".";
            else if (TIFFDIRECTORY.SelectedIndex == 1) DIRECTORYBOX.Text = (string)Microsoft.Win32.Registry.GetValue(keyName, "RHC Tiff Directory Rel Path", "Converted");
            else DIRECTORYBOX_Enter(sender, e);
        }

        private void DIRECTORYBOX_Enter(object sender, EventArgs e)
        {
            // The dialog opens only for option 2. Focus then moves to JPEGOK so that entering
            // DIRECTORYBOX again raises Enter again.
            if (TIFFDIRECTORY.SelectedIndex == 2 && DIRDIALOG.ShowDialog() == DialogResult.OK)
            {
                DIRECTORYBOX.Text = DIRDIALOG.SelectedPath;
            }
            JPEGOK.Focus();
        }

        private void TIFFOUTMENU_Opening(object sender, CancelEventArgs e)
        {
            // An empty session cancels the menu, so its row commands never run without rows.
            e.Cancel = SessionView.RowCount == 0;
        }

        /// <summary>
        /// The output column's menu gives the selected rows another output folder; the stored
        /// preference stays as it was.
        /// </summary>
        private void SetRowsTiffDir(int option, string directory)
        {
            Module1.tiffdiropt = option;
            DIRECTORYBOX.Text = directory;
            // tiffdiropt and DIRECTORYBOX carry the choice into SetTiffDir_in_Sidecar;
            // GetJPEGSettings and FormatList then refresh the display.
            SetTiffDir_in_Sidecar();
            GetJPEGSettings();
            FormatList();
        }

        private void TIFFSAMEPICK_Click(object sender, EventArgs e)
        {
            SetRowsTiffDir(0, ".");
        }

        private void TIFFRELATIVEMENU_Click(object sender, EventArgs e)
        {
            SetRowsTiffDir(1, (string)Microsoft.Win32.Registry.GetValue(keyName, "RHC Tiff Directory Rel Path", "Converted"));
        }

        private void TIFFABSMENU_Click(object sender, EventArgs e)
        {
            if (DIRDIALOG.ShowDialog() == DialogResult.OK) SetRowsTiffDir(2, DIRDIALOG.SelectedPath);
        }

        private void openCurrentInEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SessionView.RowCount == 0) return;
            string fileout = "" + SessionView[3, Module1.rownumber].Value;
            // Falls back to the JPEG name when the TIFF does not exist. OpenAddress reports a
            // failure to open in a message box.
            OpenAddress(File.Exists(fileout) ? fileout : JPEGName(fileout));
        }

        private void currentPhotoToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openCurrentInEditorToolStripMenuItem.Enabled = SessionView.RowCount != 0;
            MENUSAVESETTINGS.Enabled = SessionView.RowCount != 0;
            MENULOADSETTINGS.Enabled = SessionView.RowCount != 0;
        }

        #endregion

        #region "Screens"

        private void MoveTo_Screen(int screen)
        {
            Screen[] screens = Screen.AllScreens;
            // A screen index that is out of range for the current screens is ignored.
            if (screen < 0 || screen >= screens.Length) return;

            Module1.screen = screen;
            FormWindowState state = WindowState;
            // The window is made normal so it can be moved, and its previous state is restored
            // once it is on the new screen.
            WindowState = FormWindowState.Normal;
            Location = screens[screen].WorkingArea.Location;
            WindowState = state;
        }

        /// <summary>
        /// RAWHide on its own screen; with a second screen the thumbnail viewer goes to the other.
        /// </summary>
        private void Set_Screens()
        {
            MoveTo_Screen(Module1.screen);
            if (Screen.AllScreens.Length > 1)
            {
                // With two or more screens, the viewer is sent to screen 1 when RAWHide is on
                // screen 0, and to screen 0 otherwise.
                SendTCPMsg("SCREEN:" + (Module1.screen == 0 ? 1 : 0));
            }
        }

        private void Switch_Screen()
        {
            // Cycles through the screens; with three screens, 2 wraps to 0.
            Module1.screen = (Module1.screen + 1) % Screen.AllScreens.Length;
            Set_Screens();
        }

        #endregion

        #region "Help"

        private void OpenAddress(string address)
        {
            try
            {
                // Process.Start hands the text to the shell, so both files and web addresses open
                // in their default program.
                Process.Start(address);
            }
            catch (Exception x)
            {
                // Failures are shown together with the address instead of being thrown.
                MessageBox.Show(x.Message + "\n" + address, "RAWHide", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress(RHCLink.Text + "manual/");
        }

        private void rAWHideWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress(RHCLink.Text);
        }

        private void rAWHideSupportForumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress(RHCLink.Text + "forum/");
        }

        private void lookupLensOnDyxumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress("http://www.dyxum.com/lenses/");
        }

        private void editLensDataBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string lensdb = DB_PATH + "LensDB.txt";
            // An empty database file is created on first use so the editor has something to open.
            if (!File.Exists(lensdb)) File.WriteAllText(lensdb, String.Empty);
            OpenAddress(lensdb);
        }

        private void aboutRAWHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplashText();
            // The splash box is reused as the about box, with its close button shown and pinned
            // near the corner.
            SPLASHBOX.Location = new Point(10, 10);
            SPLASHBUTTON.Visible = true;
            SPLASHBOX.Visible = true;
            SPLASHBOX.BringToFront();
        }

        private void SPLASHBUTTON_Click(object sender, EventArgs e)
        {
            SPLASHBOX.Visible = false;
        }

        private void RHCLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAddress(RHCLink.Text);
        }

        private void EXIFBOX_TextChanged(object sender, EventArgs e)
        {
        }

        private void EXIFBOX_Resize(object sender, EventArgs e)
        {
        }

        private void toolStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        #endregion
    }
}
