/*
 * Manages the RAW-file session behind the main form and the image viewport that shows it. The
 * session is the SESSIONDATA data set: it is read from and written to XML and shown in the
 * SessionView grid, where column 0 holds the file name, column 1 the caption, column 2 the
 * timestamp and column 3 an output path. Selecting or loading a row sets Module1.rownumber and
 * CurrentTimeStamp, then raises Module1.process. Handlers that change rows, pan or close stop the
 * background pipelines first. The viewport code keeps the scroll bars, Module1.zoom and the pixel
 * readout in image-pixel units. Progress bars are updated through Invoke so worker threads can
 * report progress.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Messaging;
using System.Threading;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;

namespace RAWHide
{
    public partial class Form1 : Form
    {
       
        #region "Basics"

        /// <summary>
        /// When Module1.close is already set, clears the loop flags and waits 500 ms before closing
        /// the form. Otherwise it marks the form as displayed and, if the session has rows, selects
        /// row 0 and raises Module1.process.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (Module1.close != 0)
            {
                Module1.processloop = false;
                Module1.batch = false;
                System.Threading.Thread.Sleep(500);
                this.Close();
            }
            
            Module1.busy = 0;
            Module1.formdisplayed = true;
            if (SESSIONDATAMEMBER.Rows.Count > 0)
            {
                FormatList();
                Module1.rownumber = 0;
                // Column 2 holds the timestamp; the row-click handler and SSCSetPrefText read the
                // same column.
                CurrentTimeStamp = "" + SessionView[2, Module1.rownumber].Value;
                Module1.process = true;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        
        #endregion

        #region "Buttons"

        private void KELVINBAR_Scroll(object sender, EventArgs e)
        {
            // The bar counts in hundreds of kelvin, so a value of 55 is shown as "5500K".
            KELVINBUTTON.Text = "" + KelvinBAR.Value * 100 + "K";
        }

        private void KELVINBUTTON_Hover(object sender, EventArgs e)
        {
            KELVINBUTTON.Text = "" + "Reset";
        }

        private void HUEHover(object sender, EventArgs e)
        {
            HUEBUTTON.Text = "" + "Reset";
        }

        private void HUEScroll(object sender, EventArgs e)
        {
            // Subtracting 29.999 and truncating shows the bar as an offset from 30, so a value of
            // 60 shows 30 and a value of 30 shows 0.
            HUEBUTTON.Text = "" + (int)(HUEBAR.Value - 29.999f);
        }

//
//  WB CHECKBOX AND BUTTON
//
        private void WB_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void WB_Clicked(object sender, EventArgs e)
        {
            WB_Changed();
        }

        #endregion

        //  
        //
        //  SESSION and  DISPLAY OPEN AND SAVE
        //
        //


        #region "Data Session Control"
        //     
        //     
        //      OPEN RAW FILES
        //      
        //
        private void DISPLAY_Click(object sender, EventArgs e)
        {
            
            // Every file picked in the multi-select dialog is passed to LoadSESSIONDATA in a
            // single call.
            if (OPENRAW.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                String[] filepath = OPENRAW.FileNames;
                LoadSESSIONDATA(filepath);
            }
        }

        //
        //
        //  SAVE SESSION WITH OR WITHOUT NEW NAME AND PATH
        //
        //
        private void SAVESESSION_Click(object sender, EventArgs e)
        {
            // No dialog is shown here: the session is written to the path last placed in
            // SAVESESSIONFILE, which is set by loading a session or by Save As.
            SESSIONDATA.WriteXml(SAVESESSIONFILE.FileName);
            SAVESESSIONAS_MenuItem.Enabled = true;
        }

        //
        //
        //  LOAD SESSION FROM SAVED FILE
        //
        //
        private void LOADSESSION_Click(object sender, EventArgs e)
        {
            // A non-empty session is about to be replaced without being saved, so the user gets a
            // chance to cancel.
            if (SESSIONDATAMEMBER.Rows.Count > 0)
            {
                DialogResult DIALOG = MessageBox.Show("The Current Session is not Empty!!!\n\nClicking OK will Reload a New Session\nwithout Saving the Current One.", "RAWHide WARNING", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (DIALOG == DialogResult.Cancel) return;
            }
            if (OPENSESSION.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Every path that replaces the grid contents clears listformatted before the data
                // changes.
                Module1.listformatted = false;
                SESSIONDATA.Clear();

                // The old bitmap is disposed before the reference is dropped, so its GDI resources
                // are released now and not left for the finalizer.
                if (IMAGEPORT.Image != null) IMAGEPORT.Image.Dispose();
                IMAGEPORT.Image = null;
                SESSIONDATA.ReadXml(OPENSESSION.FileName);
                // The path is remembered so that a plain Save writes back to the file that was
                // opened.
                SAVESESSIONFILE.FileName = OPENSESSION.FileName;
                
                int filesinsession = SESSIONDATAMEMBER.Rows.Count;
                FILESINSESSION.Text = "Files in Session: " + filesinsession;

                // Only a session that actually has rows selects row 0, loads that file's sidecar
                // by name and timestamp, sets the controls and enables the save menus. An empty
                // file leaves the menu state as it was.
                if (SessionView.RowCount != 0)
                {
                    Module1.rownumber = 0;
                    FormatList();
                    string filename = "" + SessionView[0, 0].Value;
                    string timestamp = "" + SessionView[2, 0].Value;
                    CurrentTimeStamp = timestamp;
                    LoadSideCar(filename, timestamp);
                    SetControls();
                    Module1.process = true;
                    SAVESESSION_MenuItem.Enabled = true;
                    SAVESESSIONAS_MenuItem.Enabled = true;
                }
            }
        }
        
        //
        //
        //  ADD A SERIES OF RAW FILES TO THE CURRENT LIST
        //
        //
        private void ADDSESSION_Click(object sender, EventArgs e)
        {

            // ReadXml merges the file's rows into the existing data set rather than replacing it.
            // CheckSESSIONDATA then drops duplicate names and names that no longer exist on disk.
            if (OPENSESSION.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Module1.listformatted = false;
                SESSIONDATA.ReadXml(OPENSESSION.FileName);
                CheckSESSIONDATA();
                FormatList();
                SAVESESSIONAS_MenuItem.Enabled = true;
                FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
            }
        }
        
        //
        //
        //  SAVE CURRENT SESSION LIST TO FILE
        //
        //
        private void SAVESESSIONAS_Click(object sender, EventArgs e)
        {

            // After the first successful Save As, SAVESESSIONFILE holds a path, so plain Save is
            // enabled from then on.
            if (SAVESESSIONFILE.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SESSIONDATA.WriteXml(SAVESESSIONFILE.FileName);
                SAVESESSION_MenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// With close set, the method stops both processing pipelines (allowing up to 1000 ms each)
        /// and closes all three raw-file handles. Without it, as CLEARSESSION calls it, only the
        /// view and the session data are reset and the raw-file state is left alone.
        /// </summary>
        private void CloseSession(Boolean close)
        {
            if (close)
            {
                Module1.listformatted = false;
                Module1.processloop = false;
                Module1.batch = false;
                Module1.loops = false;

                if (Module1.RPLBusy() != 0) Module1.StopProcessing(1000);
                if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
                Module1.CloseRawFileMeta();
                Module1.CloseRawFileFull();
                Module1.CloseRawFile();
            }
            EXIFBOX.Text = String.Empty;

            lastfile = String.Empty;

            //
            //      HOLD ON TO FILES UNITL N U L L   - ON C L O S E
            //

            if (IMAGEPORT.Image != null) IMAGEPORT.Image.Dispose();
            // Each image is disposed before its PictureBox reference is set to null further down,
            // so no control keeps a reference to a disposed bitmap while this runs.
            if (THUMBNAIL.Image != null) THUMBNAIL.Image.Dispose();
            if (HISTOCOPY.Image != null) HISTOCOPY.Image.Dispose();
            if (HISTOGRAM.Image != null) HISTOGRAM.Image.Dispose();
            if (BImage32 != null) BImage32.Dispose();
            if (BufBmp != null) BufBmp.Dispose(); 

            IMAGEPORT.Image = null;
            THUMBNAIL.Image = null;
            HISTOCOPY.Image = null;
            HISTOGRAM.Image = null;

            BImage32 = null;
            BufBmp = null;
            // After Clear the row count is 0, so the label that follows reads "Files in Session:
            // 0".
            SESSIONDATA.Clear();
            FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
            this.Text = " " + "RawHide ";
            Module1.displayed = 0;
            SAVESESSION_MenuItem.Enabled = false;
            SAVESESSIONAS_MenuItem.Enabled = false;
        }

        //
        //
        //  CLEAR DATA SESSION -NEW BLANK SESSION
        //
        //

        private void CLEARSESSION_Click(object sender, EventArgs e)
        {
            //
            //   allow this to clear everything
            //
            if (MessageBox.Show("Do You Really Want to Clear this Session?", "RAWHide", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Passing false clears the list and the images but leaves any running processing
                // and open raw files untouched.
                CloseSession(false);
            }
        }
        #endregion

        /// <summary>
        /// Both row-removal events refresh the count label, so it stays correct however rows leave
        /// the grid.
        /// </summary>
        private void SessionViewRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
        }

        private void SessionViewRowsDeleted(object sender, DataGridViewRowEventArgs e)
        {
            FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
        }

        private void CURRENTFILE_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The timestamp is always refreshed. Processing restarts only when a different row is
        /// clicked, and both pipelines are stopped first so the old file's work does not continue
        /// against the new selection.
        /// </summary>
        private void SessionView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int lastselection = Module1.rownumber;
            CurrentTimeStamp = "" + SessionView[2, e.RowIndex].Value;
            Module1.rownumber = e.RowIndex;
            if (lastselection != Module1.rownumber)
            {
                if (Module1.RPLBusy() != 0) Module1.StopProcessing(1000);
                if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
                Module1.processcrop = false;
                Module1.process = true;
            }
        }
        #region "Save and Load Settings"

        //
        //          
        //          SAVE AND LOAD SETTINGS
        //
        //
        private void SAVESETTINGS_Click(object sender, EventArgs e)
        {
            // WriteSideCar returns 0 on failure, and that is the only case that shows an error.
            SAVESIDECAR.InitialDirectory = DB_PATH;
            if (SAVESIDECAR.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Module1.WriteSideCar(SAVESIDECAR.FileName) == 0)
                    MessageBox.Show("Settings File Could Not Be Saved!", "RAWHide", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void LOADSETTINGS_Click(object sender, EventArgs e)
        {
            if (LOADSIDECAR.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The settings file is loaded with an empty timestamp. A return of 0 means it
                // failed and nothing else is changed.
                if (LoadSideCar(LOADSIDECAR.FileName,String.Empty) == 0)
                {
                    MessageBox.Show("Settings File Could Not Be Loaded!", "RAWHide", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // With a session open, the loaded settings are given the current row's file
                    // name and its column 3 value, then saved as the current file's sidecar so
                    // that reprocessing uses them.
                    if (this.SESSIONDATAMEMBER.Rows.Count > 0)
                    {
                        string filename = "" + this.SessionView[0, Module1.rownumber].Value;
                        string timestamp = "" + this.SessionView[3, Module1.rownumber].Value;
                        Module1.SetPrefText((ushort)pref.PREF_FILENAME, filename);
                        Module1.SetPrefText((ushort)pref.PREF_TIMESTAMP, timestamp);
                        SaveSideCar(this.CURRENTRAW.Text, this.CurrentTimeStamp);
                        Module1.process = true;

                    }
                }
            }
        }
        #endregion

//
//          DRAG AROUND THE IMAGE
////

#region "Image Pan and Crop"

private void IMAGEPORT_Click(object sender, EventArgs e)
{
}

/// <summary>
/// Records the click point (Dp) and the scroll position at that moment (Sp); MouseMove measures the
/// drag from both. At zoom 1 or more, full-resolution work stops and cropped processing is paused
/// until MouseUp.
/// </summary>
private void IMAGEPORT_MouseDown(object sender, MouseEventArgs e)
{
    IMAGEPORT.Cursor = Cursors.SizeAll;
    System.Drawing.Point p = Control.MousePosition;
    System.Drawing.Point clientPos = IMAGEPORT.PointToClient(p);
    Dp = clientPos;
    Sp.X = HSCROLL.Value;
    Sp.Y = VSCROLL.Value;
    if (Module1.zoom >= 1)
    {
        if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
        Module1.processcrop = false;
    }
}


/// <summary>
/// Cropped full-resolution processing is turned back on once the drag ends, but only at zoom 1 or
/// more, matching MouseDown.
/// </summary>
private void IMAGEPORT_MouseUp(object sender, MouseEventArgs e)
{
    IMAGEPORT.Cursor = Cursors.Cross;
    if (Module1.zoom >= 1)
    {
        if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);
        Module1.processcrop = true;
    }
}

/// <summary>
/// With the left button down this pans the image. Otherwise it maps the cursor to an image pixel
/// and shows that pixel's input and output levels in stops.
/// </summary>
private void IMAGEPORT_MouseMove(object sender, MouseEventArgs e)
{
    int IMX;
    int IMY;
    float redstops;
    float greenstops;
    float bluestops;
    float vstops;
    float ostops;

    System.Drawing.Point p = Control.MousePosition;
    System.Drawing.Point clientPos = IMAGEPORT.PointToClient(p);
    if (e.Button == System.Windows.Forms.MouseButtons.Left)
    {
        // grabbing stays at 1 only while the scroll values are being changed.
        Module1.grabbing = 1;
        int dx = Dp.X - clientPos.X;
        // Dividing by zoom turns screen pixels into image pixels. For example, at zoom 2 a drag of
        // 40 px to the left gives dx = 40, fx = 20, and the view scrolls 20 image pixels to the
        // right.
        float fx = (float)dx / Module1.zoom;
        IMX = (int)(Sp.X + fx);
        int dy = Dp.Y - clientPos.Y;
        float fy = (float)dy / Module1.zoom;
        IMY = (int)(Sp.Y + fy);
        IMX = (IMX >= 0) ? IMX : 0;
        // Both axes are limited to the range 0 to Maximum − LargeChange − 1, so a page of image
        // always stays in view.
        if (IMX > HSCROLL.Maximum - HSCROLL.LargeChange) IMX = HSCROLL.Maximum + -(1 + HSCROLL.LargeChange);
        if ((IMX >= 0) && (IMX < (HSCROLL.Maximum - HSCROLL.LargeChange))) HSCROLL.Value = IMX;
        IMY = (IMY >= 0) ? IMY : 0;
        if (IMY > VSCROLL.Maximum - VSCROLL.LargeChange) IMY = VSCROLL.Maximum + -(1 + VSCROLL.LargeChange);
        if ((IMY >= 0) && (IMY < (VSCROLL.Maximum - VSCROLL.LargeChange))) VSCROLL.Value = IMY;
        Module1.grabbing = 0;
        IMAGEPORT.Invalidate();
    }
    else
    {
        System.Drawing.Point m = Control.MousePosition;
        System.Drawing.Point mousepos = IMAGEPORT.PointToClient(m);
        int wd = (IMAGEPORT.Width / 2);
        // The cursor's offset from the viewport centre, divided by zoom, is added to the centre
        // pixel (vpcX, vpcY). For a port 800 px wide at zoom 0.5, a cursor at x = 500 gives 100 /
        // 0.5 = 200, so IMX = vpcX + 200.
        float fx = (float)(mousepos.X - wd);
        int ztx = (int)(fx / Module1.zoom);
        IMX = Module1.vpcX + ztx;
        int hh = (IMAGEPORT.Height / 2);
        float fy = (float)(mousepos.Y - hh);
        int zty = (int)(fy / Module1.zoom);
        IMY = Module1.vpcY + zty;
        // The upper bounds are inclusive, so a pixel equal to the width or height also passes this
        // check.
        if (IMX >= 0 && IMX <= Module1.GetImageWidth() && IMY >= 0 && IMY <= Module1.GetImageHeight())
        {
            XY_TXT.Text = "" + IMX + "," + IMY;
            //  routine callled when point over point for processed image
            splitContainer2.Panel2.Focus();
            
            // Pixel values are read only while no processing is running or pending.
            if (Module1.RPLBusy() == 0 && !Module1.processing  && !Module1.process)
            {
                
                try
                {
                    redstops = Module1.GetInputVal(IMX, IMY, 0);
                    greenstops = Module1.GetInputVal(IMX, IMY, 1);
                    bluestops = Module1.GetInputVal(IMX, IMY, 2);
                    vstops = Module1.GetInputVal(IMX, IMY, 3);
                    ostops = Module1.GetOutputVal(IMX, IMY, 3);
                    // A return of −1 from any of the five reads means no value, and the readout is
                    // left unchanged.
                    if (vstops != -1 && ostops != -1 && redstops != -1 && greenstops != -1 && bluestops != -1)
                    {
                        // Stops are log2 of the value divided by GetGamI(). A value four times
                        // GetGamI() shows as 2.00, and a value equal to it shows as 0.00.
                        vstops = (float)Math.Log((double)vstops / (double)Module1.GetGamI(), 2.0);
                        ostops = (float)Math.Log((double)ostops / (double)Module1.GetGamI(), 2.0);
                        redstops = (float)Math.Log((double)redstops / (double)Module1.GetGamI(), 2.0);
                        greenstops = (float)Math.Log((double)greenstops / (double)Module1.GetGamI(), 2.0);
                        bluestops = (float)Math.Log((double)bluestops / (double)Module1.GetGamI(), 2.0);
                        DrawHistogramLines(vstops, ostops);
                        REDSTOPS.Text = "" + String.Format("{0:0.00}", redstops);
                        GREENSTOPS.Text = "" + String.Format("{0:0.00}", greenstops);
                        BLUESTOPS.Text = "" + String.Format("{0:0.00}", bluestops);
                        VSTOPS.Text = "" + String.Format("{0:0.00}", vstops);
                        OSTOPS.Text = "" + String.Format("{0:0.00}", ostops);
                    }
                }
                catch (Exception) { OSTOPS.Text = "" + "Err"; }
            }
        }
    }
}

//
//  Return the Zoom value equal to the smallest zoom that fits the image into the image port
//
private float GetFitZoom()
{
    // Returns 0 when there is no bitmap or it is busy, so callers must treat 0 as "not available".
    // Otherwise it returns 1 if the image is smaller than the port on both axes, and the smaller
    // of the two fit ratios if not. For example, a 4000×2000 image in an 800×600 port gives
    // min(0.2, 0.3) = 0.2.
    if (BImage32 == null || Module1.bmpbusy) return (0);
    try
    {
        if ((IMAGEPORT.Width > BImage32.Width) && (IMAGEPORT.Height > BImage32.Height))
            return (1);
        else
        {
            float xfit = (float)IMAGEPORT.Width / (float)BImage32.Width;
            float yfit = (float)IMAGEPORT.Height / (float)BImage32.Height;
            if (xfit <= yfit) return (xfit);
            else return (yfit);
        }
    }
    catch (Exception)
    {
        return (0);
    }
}
//
//  Set the Zoom value equal to the smallest zoom that fits the image into the image port
//
private void FitZoom()
{
    // Applies the same fit rule as GetFitZoom, but writes the result to Module1.zoom. If an
    // exception occurs, the zoom keeps its old value.
    if (BImage32 == null || Module1.bmpbusy) return;
    try
    {
        if ((IMAGEPORT.Width > BImage32.Width) && (IMAGEPORT.Height > BImage32.Height))
            Module1.zoom = 1;
        else
        {
            float xfit = (float)IMAGEPORT.Width / (float)BImage32.Width;
            float yfit = (float)IMAGEPORT.Height / (float)BImage32.Height;
            if (xfit <= yfit) Module1.zoom = xfit;
            else Module1.zoom = yfit;
        }
    } 
    catch (Exception)
    {
        System.Threading.Thread.Sleep(50);
    }
  }

    //
    //          REDRAW IP
    //
    private void ReDrawIP()
    {
        // Sets up the scroll bars for the current bitmap and zoom, then repaints. The bars run
        // over image pixels from 0 to width − 1 and height − 1.
        if (BImage32 == null || Module1.bmpbusy) return;
        int dw;
        int dh;
        int largewidth;
        int largeheight;
        try
        {
            VSCROLL.Minimum = 0;
            HSCROLL.Minimum = 0;
            HSCROLL.Maximum = BImage32.Width - 1;
            VSCROLL.Maximum = BImage32.Height - 1;

            largewidth = HSCROLL.LargeChange;
            largeheight = VSCROLL.LargeChange;

            float sheight = Module1.zoom * BImage32.Size.Height;
            float swidth = Module1.zoom * BImage32.Size.Width;
            // When the scaled image is wider than the port, a page equals the image pixels that
            // fit on screen. For example, an 800 px port at zoom 0.5 gives 1600. Otherwise a page
            // covers the whole image.
            if (swidth - IMAGEPORT.Width > 0)
            {
                HSCROLL.LargeChange = (int)(IMAGEPORT.Width / Module1.zoom);
            }
            else
            {
                // swidth is less than the width of the View Port Window
                HSCROLL.LargeChange = (BImage32.Width - 1);
            }

            if (sheight - IMAGEPORT.ClientSize.Height > 0)
            {
                VSCROLL.LargeChange = (int)(IMAGEPORT.Height / Module1.zoom);
            }
            else
            {
                // sheight is less than the height of the View Port Window
                VSCROLL.LargeChange = (BImage32.Height - 1);
            }
            // vpNN is 1 only at zoom 1 or more. vpRP is only ever set to 1 here, never cleared.
            if (Module1.zoom >= 1)
            {
                Module1.vpNN = 1;
                Module1.vpRP = 1;
            }
            else
            {
                Module1.vpNN = 0;
            }
            // When the page size changes, the value moves by half the difference so the same
            // centre stays in view. For example, going from a page of 1600 to 800 with a value of
            // 1000 gives dw = 400 and a new value of 1400, clamped to Minimum through Maximum −
            // LargeChange.
            if (largewidth != HSCROLL.LargeChange)
            {
                dw = (largewidth - HSCROLL.LargeChange) / 2;
                largewidth = HSCROLL.Value + dw;
                if (largewidth < HSCROLL.Minimum) HSCROLL.Value = HSCROLL.Minimum;
                else if (largewidth > HSCROLL.Maximum - HSCROLL.LargeChange)
                    HSCROLL.Value = HSCROLL.Maximum - HSCROLL.LargeChange;
                else HSCROLL.Value = largewidth;
            }
            if (largeheight != VSCROLL.LargeChange)
            {
                dh = (largeheight - VSCROLL.LargeChange) / 2;
                largeheight = VSCROLL.Value + dh;
                if (largeheight < VSCROLL.Minimum) VSCROLL.Value = VSCROLL.Minimum;
                else if (largeheight > VSCROLL.Maximum - VSCROLL.LargeChange)
                    VSCROLL.Value = VSCROLL.Maximum - VSCROLL.LargeChange;
                else VSCROLL.Value = largeheight;
            }

            IMAGEPORT.Invalidate();
        }
        catch (Exception)
        {
           System.Threading.Thread.Sleep(50);
        }
    }
#endregion

private void MyNoScrollPanel_Scroll(object sender, ScrollEventArgs e)
{

}

//
//
//          MOUSE WHEEEL DIPSLAY ZOOM OPERATION
//
//

private void splitContainer2_Panel2_MouseWheel(object sender, MouseEventArgs e)
{

    int SBnewindex;
    int SBdelta = e.Delta;

    // lastzoom keeps the zoom from before this wheel step.
    Module1.lastzoom = Module1.zoom;

    SBnewindex = ZOOMBOX.SelectedIndex;
    // A negative delta moves to the next ZOOMBOX entry and a positive delta to the previous one. A
    // zero delta keeps the current index. The result is clamped to the list bounds, so an
    // unselected box (−1) ends up at 0.
    if (SBdelta < 0) SBnewindex = SBnewindex + 1;
    else if (SBdelta > 0) SBnewindex = SBnewindex - 1;

    if (SBnewindex >= ZOOMBOX.Items.Count) SBnewindex = (ZOOMBOX.Items.Count - 1);     
    SBnewindex = (SBnewindex >= 0) ? SBnewindex : 0;
    Module1.vpNN = 1;
    Module1.vpRP = 1;
    SetZOOMBOX(SBnewindex);
}

    //
    //
    //          HIHG LIGHTS AND SHADOWS BARS
    //
    //

private void HIGHLIGHTBAR_Scroll(object sender, EventArgs e)
{
    // The bar counts in hundredths, so a value of 150 is shown as "1.50".
    float hhb = (float)(HIGHLIGHTBAR.Value / 100.0);
    HIGHLIGHTBUTTON.Text = String.Format("{0:0.00}", hhb);
}

private void HIGHLIGHTBUTTON_MouseHover(object sender, EventArgs e)
{
    HIGHLIGHTBUTTON.Text = "Reset";
}

    private void SHADOWBAR_Scroll(object sender, EventArgs e)
    {
        // Uses the same hundredths scale as the highlight bar.
        float shwb = (float)(SHADOWBAR.Value / 100.0);
        SHADOWBUTTON.Text = String.Format("{0:0.00}", shwb);
    }

    private void SHADOWBUTTON_MouseHover(object sender, EventArgs e)
    {
        SHADOWBUTTON.Text = "Reset";
    }

    private void HQPREVIEW_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void MONITORPROFILELIST_SelectedIndexChanged(object sender, EventArgs e)
    {
    }    

    private void CONTRASTBUTTON_MouseHover(object sender, EventArgs e)
    {
        // While the cursor hovers, the label shows the camera's own contrast value in place of the
        // slider value.
        CONTRASTBUTTON.Text = "CAM " + String.Format("{0:0.0}", Module1.GetCameraContrast());
    }

    private void CONTRASTSLIDER_Scroll(object sender, EventArgs e)
    {
        // The slider is centred on Maximum / 2 and each step is 0.1. With a maximum of 100, a
        // value of 65 gives (65 − 50) / 10 = 1.5, shown as "1.50".
        int maxval = CONTRASTSLIDER.Maximum / 2;
        float con = (float)((CONTRASTSLIDER.Value - maxval) / 10.0);
        CONTRASTBUTTON.Text = String.Format("{0:0.00}", con);
    }
    
    private void SATURATIONBUTTON_MouseHover(object sender, EventArgs e)
    {
        // While the cursor hovers, the label shows the camera's own saturation value.
        SATURATIONBUTTON.Text = "CAM " + String.Format("{0:0.0}", Module1.GetCameraSaturation());
    }

    private void EVBUTTON_MouseHover(object sender, EventArgs e)
    {
        EVBUTTON.Text = "Reset";
    }

    private void EVBUTTON_MouseLeave(object sender, EventArgs e)
    {
        // Puts back the slider-based label after hovering replaced it with "Reset". Negative
        // values read "Pull" and positive values "Push", so with a maximum of 60 a value of 20
        // shows "Pull -1.0".
        int maxval = EVSLIDER.Maximum / 2;
        float ev = (float)((EVSLIDER.Value - maxval)/10.0);
        if (ev < 0) EVBUTTON.Text = String.Format("Pull {0:0.0}", ev);
        else
            if (ev > 0) EVBUTTON.Text = String.Format("Push {0:0.0}", ev);
        else EVBUTTON.Text = String.Format("{0:0.0}", ev);
    }
    
    private void SATURATIONSLIDER_Scroll(object sender, EventArgs e)
    {
        // Uses the same centred mapping as contrast, but shows one decimal.
        int maxval = SATURATIONSLIDER.Maximum / 2;
        float con = (float)((SATURATIONSLIDER.Value - maxval)/10.0);
        SATURATIONBUTTON.Text = String.Format("{0:0.0}", con);
    }
    
    private void EVSLIDER_Scroll(object sender, EventArgs e)
    {
        // Uses the same mapping and wording as EVBUTTON_MouseLeave, so the label matches whichever
        // of the two ran last.
        int maxval = EVSLIDER.Maximum / 2;
        float ev = (float)((EVSLIDER.Value - maxval) / 10.0);
        if (ev < 0) EVBUTTON.Text = String.Format("Pull {0:0.0}", ev);
        else
            if (ev > 0) EVBUTTON.Text = String.Format("Push {0:0.0}", ev);
        else EVBUTTON.Text = String.Format("{0:0.0}", ev);
    }


        /// <summary>
        /// Reacts only to creation of NEWFILES.XML in DB_PATH, and only while the form is not
        /// closing. It waits 250 ms, merges the file's rows into the session, formats the grid and
        /// deletes the file, so a later creation fires this handler again.
        /// </summary>
        private void FILEWATCHER1_Created(object sender, FileSystemEventArgs e)
        {
            if (Module1.close == 0)
            {
                string fn = DB_PATH + "NEWFILES.XML";
                if(e.FullPath == fn)
                {
                    System.Threading.Thread.Sleep(250);
                    if (File.Exists(fn))
                    {
                        this.SESSIONDATA.ReadXml(fn);
                        System.Threading.Thread.Sleep(100);
                        FormatList();
                        SafeDelete(fn);
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Any exception from File.Delete is reported as false instead of being thrown.
        /// </summary>
        private bool TryDelete(String filename)
        {
            try
            {
                File.Delete(filename);
                return (true);
            }
            catch (Exception)
            {
                return (false);
            }
        }
        private bool SafeDelete(String filename)
        {
            // Retries every 100 ms for up to two seconds, so a file that stays locked is left in
            // place. The return value is true only on first-try success, even though the file
            // may be gone after a retry.
            if (TryDelete(filename)) return (true);
            // Counting the two calls before the loop, a file that stays locked is tried 22 times,
            // with 20 pauses of 100 ms between tries.
            int tries = 0;
            if (!TryDelete(filename))
            {
                do
                {
                    System.Threading.Thread.Sleep(100);
                } while (!TryDelete(filename) && ++tries < 20);
            }
            return (false);
        }

        /// <summary>
        /// Applies one preference text to the sidecar of every selected session row, then deletes
        /// that row's derived output files so they will be regenerated. If the session is empty or
        /// Module1.changing is set, the text goes only to the current preferences and 0 is
        /// returned. Otherwise it returns 1.
        /// </summary>
        private int SSCSetPrefText(ushort tag, string text)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            
            if (Module1.RPLBusy() != 0) Module1.StopProcessing(1000);
            if (Module1.FullRPLBusy() != 0) Module1.StopProcessingFull(1000);

            
            string currentcomment = COMMENTEXIF.Text;
            
            if (SESSIONDATAMEMBER.Rows.Count < 1 || Module1.changing != 0)
            {
                Module1.SetPrefText(tag, text);
                return (0);
            }

            // This regular font is later applied to column 3 of each row that is updated.
            style.Font = new Font(SessionView.Font, FontStyle.Regular);

            // The current file's sidecar is saved first, because the loop reloads sidecars through
            // the meta calls and would otherwise work from stale settings.
            SaveSideCar(this.CURRENTRAW.Text, this.CurrentTimeStamp);
            int totalrows = this.SessionView.RowCount;

            BUSYBAR.ForeColor = System.Drawing.Color.Green;
 
            int selectedrows = 0;
            int donerows = 0;

            for (int g = 0; g < totalrows; ++g)
            {
                // && binds tighter than ||, so a selected column 0 or 1 cell always counts its
                // row, while a selected column 3 cell counts only for PREF_TIMESTAMP.
                if (this.SessionView.Rows[g].Cells[1].Selected ||
                    this.SessionView.Rows[g].Cells[0].Selected ||
                    this.SessionView.Rows[g].Cells[3].Selected && tag == (ushort)pref.PREF_TIMESTAMP)
                {
                    selectedrows += 1;
                }
            }
            // With nothing selected, the rows whose name matches the current file are selected
            // instead. If none match, selectedrows stays 0, the loop below finds no rows and no
            // division happens.
            if(selectedrows == 0)
            {
                string currentfile = CURRENTRAW.Text;
                for (int g = 0; g < totalrows; ++g)
                {
                    string listfile = "" + SessionView[0, g].Value;
                    if (currentfile == listfile)
                    {
                        SessionView[0, g].Selected = true;
                        selectedrows += 1;
                    }
                }
            }
            for (int s = 0; s < totalrows; ++s)
            {
                if (this.SessionView.Rows[s].Cells[1].Selected ||
                    this.SessionView.Rows[s].Cells[0].Selected ||
                    this.SessionView.Rows[s].Cells[3].Selected && tag == (ushort)pref.PREF_TIMESTAMP)
                {
                    donerows += 1;

                    // The percentage counts finished rows, so four selected rows report 25, 50, 75
                    // and 100.
                    int progress = (int)((double)(donerows)/(double)(selectedrows)*100);
                    SetBUSYBAR(progress);
                    
                    string newfile = "" + SessionView[0, s].Value;
                    string ntimestamp = "" + SessionView[2, s].Value;
                    LoadSideCarMeta(newfile, ntimestamp);

                    string oldoutput = "" + SessionView[3, s].Value;
                    string newcaption = "" + SessionView[1, s].Value;
                    // The row's own cells set the meta caption, flags, file name and timestamp
                    // before the new value is applied.
                    Module1.SetPrefTextMeta((ushort)pref.PREF_CAPTION, newcaption);
                    Module1.SetPrefTextMeta((ushort)pref.PREF_FLAGS, newcaption);
                    Module1.SetPrefTextMeta((ushort)pref.PREF_FILENAME, newfile);
                    Module1.SetPrefTextMeta((ushort)pref.PREF_TIMESTAMP, oldoutput);
                    // The caption and flags tags are skipped here because their values were
                    // already set from the grid row just above.
                    switch (tag)
                    {
                        case (ushort)pref.PREF_CAPTION:
                            break;
                        case (ushort)pref.PREF_FLAGS:
                            break;

                        default:
                            Module1.SetPrefTextMeta(tag, text);
                            break;
                    }

                    SaveSideCarMeta(newfile, ntimestamp);

                    SessionView.Rows[s].Cells[3].Style.Font = style.Font;
                    // Column 3 is taken as the output path. The output, its JPEG name, the resized
                    // name at the current JPEGSIZE width and that name's JPEG are each deleted if
                    // present.
                    if (File.Exists(oldoutput))
                    {
                        SafeDelete(oldoutput);
                    }
                    int reswidth = (int)(this.JPEGSIZE.Value);
                    String jpegformat = JPEGName(oldoutput);
                    if(File.Exists(jpegformat))
                    {
                        SafeDelete(jpegformat);
                    }
                    String resizable = ResizeName(oldoutput, reswidth);
                    if (File.Exists(resizable))
                    {
                        SafeDelete(resizable);
                    }

                    String resizejpeg = JPEGName(resizable);
                    if (File.Exists(resizejpeg))
                    {
                        SafeDelete(resizejpeg);
                    }

                }
            }
            // The current file's settings are reloaded because the loop left the meta preferences
            // holding the last row that was processed.
            LoadSideCar(this.CURRENTRAW.Text, this.CurrentTimeStamp);
            SetBUSYBAR(0);
            BUSYBAR.ForeColor = System.Drawing.Color.Red;
            return (1);
        }

        /// <summary>
        /// For each row x, scans every other row from the bottom up and calls RemoveRow on any row
        /// that repeats x's file name or whose file no longer exists. Scanning downward keeps the
        /// indices of rows still to be checked in the inner loop valid. A row is only examined
        /// against a different row, so a session of one row is never changed. Returns true if
        /// anything was removed.
        /// </summary>
        private bool CheckSESSIONDATA()
        {
            string xn;
            int col;
            int x;
            Boolean retVal = false;

            for (x = 0; x < SessionView.RowCount; x++)
            {
                string fn = "" + SessionView[0, x].Value;
                for (col = (SessionView.RowCount - 1); col >= 0; col--)
                {
                    xn = "" + SessionView[0, col].Value;
                    if (x != col)
                    {
                        if (fn == xn || !File.Exists(xn))
                        {
                            RemoveRow(col);
                            retVal = true;
                        }
                    }
                }
            }
            return (retVal);
        }
        
        //
        //          ADD A TIMER TO TELL HOW LONG PROCESSING TAKES
        //
        private void DisplayTimer()
        {
            // Only the minutes component is shown, with no hours. An elapsed time of 1:05.437
            // appears as "01:05.43".
            if (STOPWATCH.IsRunning)
            {
                TimeSpan ts = STOPWATCH.Elapsed;
                SetSTOPWATCHTEXT(String.Format("{0:00}:{1:00}.{2:00}", ts.Minutes, ts.Seconds, ts.Milliseconds / 10));
            }
        }

        private void SetBATCHBAR(int bar)
        {
            // When called from a worker thread, the call is re-run on the UI thread through a
            // synchronous Invoke. The value is then clamped to the bar's range, so out-of-range
            // progress is never thrown.
            if (BATCHBAR.InvokeRequired)
            {
                BATCHBAR.Invoke(new BARCallback(SetBATCHBAR), new object[] { bar });
            }
            else
            {
                BATCHBAR.ForeColor = System.Drawing.Color.Blue;
                if (bar < BATCHBAR.Minimum) bar = BATCHBAR.Minimum;
                if (bar > BATCHBAR.Maximum) bar = BATCHBAR.Maximum;
                BATCHBAR.Value = bar;
                return;
            }
        }

        /// <summary>
        /// Uses the same marshal-and-clamp pattern as SetBATCHBAR, but leaves the bar colour to the
        /// caller, as SSCSetPrefText does.
        /// </summary>
        private void SetBUSYBAR(int bar)
        {
            if (BUSYBAR.InvokeRequired)
            {
                BUSYBAR.Invoke(new BARCallback(SetBUSYBAR), new object[] { bar });
            }
            else
            {
                if (bar < BUSYBAR.Minimum) bar = BUSYBAR.Minimum;
                if (bar > BUSYBAR.Maximum) bar = BUSYBAR.Maximum;
                BUSYBAR.Value = bar;
                return;
            }
        }

    }
}
