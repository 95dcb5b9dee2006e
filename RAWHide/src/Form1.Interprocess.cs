/*
 * Runs the main window's local TCP link with a companion thumbnail viewer process, along with the
 * editing-panel and menu handlers around it. A background worker runs RecvTCPMsg, which accepts
 * loopback connections, answers a few queries directly and pushes every received message into the
 * INMSG text box. INMSG_TextChanged then parses that text on the UI thread and acts on it, so two
 * dispatchers see each message. SendTCPMsg is the outgoing side; it maps connection failures to
 * the string "TIMEOUT", and the launch and swap code relies on that. Whether the viewer is running
 * is decided by trying to open a named mutex, not by the TCP link.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;
using System.IO;

using Microsoft.Win32;

using System.Threading;
using System.Net.Sockets;

#pragma warning disable 0612,0618

namespace RAWHide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The save-current-TIFF item is only usable when the session grid has at least one row,
        /// and this is re-checked each time the menu opens.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (SessionView.RowCount == 0)
                SAVECURRENTTIFF_MenuItem.Enabled = false;
            else
                SAVECURRENTTIFF_MenuItem.Enabled = true;
        }

        /// <summary>
        /// The button doubles as a reset control, so while hovered it shows "Reset" and MouseLeave
        /// puts the value text back.
        /// </summary>
        private void RAWNRBUTTON_MouseHover(object sender, EventArgs e)
        {
            RAWNRBUTTON.Text = @"Reset";
        }

        /// <summary>
        /// A slider value of 0 turns raw noise reduction off, which greys out the reset button and
        /// the radius and threshold controls. For example, 0 shows "0.0 (OFF)" and 3 shows "3.0"
        /// with everything enabled.
        /// </summary>
        private void RAWNRSLIDER_Scroll(object sender, EventArgs e)
        {
            float rn = RAWNRSLIDER.Value;

            // Only zero counts as off here, while MouseLeave below tests rn > 0, so both handlers
            // agree for any non-negative slider range.
            if (rn != 0)
            {
                RAWNRBUTTON.Enabled = true;
                NRRADIUSSLIDER.Enabled = true;
                NRTHRESHSLIDER.Enabled = true;
                NRRADIUSBUTTON.Enabled = true;
                NRTHRESHBUTTON.Enabled = true;
                RAWNRBUTTON.Text = string.Format("{0:0.0}", rn);
            }
            else
            {
                RAWNRBUTTON.Text = string.Format("{0:0.0} (OFF)", rn);
                RAWNRBUTTON.Enabled = false;
                NRRADIUSSLIDER.Enabled = false;
                NRTHRESHSLIDER.Enabled = false;
                NRRADIUSBUTTON.Enabled = false;
                NRTHRESHBUTTON.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the label that the hover handler replaced with "Reset", using the same on/off
        /// wording as the scroll handler.
        /// </summary>
        private void RAWNRBUTTON_MouseLeave(object sender, EventArgs e)
        {
            float rn = RAWNRSLIDER.Value;

            if (rn > 0)
            {
                RAWNRBUTTON.Text = string.Format("{0:0.0}", rn);
            }
            else
            {
                RAWNRBUTTON.Text = string.Format("{0:0.0} (OFF)", rn);
            }
        }

        /// <summary>
        /// The radius slider stores tenths, so a raw value of 15 is shown as "1.5".
        /// </summary>
        private void NRRADIUSSLIDER_Scroll(object sender, EventArgs e)
        {
            float rn = NRRADIUSSLIDER.Value / 10f;
            NRRADIUSBUTTON.Text = string.Format("{0:0.0}", rn);
        }

        private void NRRADIUSBUTTON_MouseHover(object sender, EventArgs e)
        {
             NRRADIUSBUTTON.Text = "Reset";
        }

        /// <summary>
        /// This handler uses two decimals, so leaving the button after a value of 15 shows "1.50",
        /// while scrolling shows "1.5".
        /// </summary>
        private void NRRADIUSBUTTON_MouseLeave(object sender, EventArgs e)
        {
            float rn = NRRADIUSSLIDER.Value / 10f;
            NRRADIUSBUTTON.Text = string.Format("{0:0.00}", rn);
        }

        /// <summary>
        /// The threshold is shown as a whole number with no scaling, so 12 shows "12".
        /// </summary>
        private void NRTHRESHSLIDER_Scroll(object sender, EventArgs e)
        {
            float rn = NRTHRESHSLIDER.Value;
            NRTHRESHBUTTON.Text = string.Format("{0:0}", rn);
        }

        private void NRTHRESHBUTTON_MouseHover(object sender, EventArgs e)
        {
            NRTHRESHBUTTON.Text = "Reset";
        }

        private void NRTHRESHBUTTON_MouseLeave(object sender, EventArgs e)
        {
            float rn = NRTHRESHSLIDER.Value;
            NRTHRESHBUTTON.Text = string.Format("{0:0}", rn);
        }

        /// <summary>
        /// Server loop that runs on the LISTEN background worker. It accepts one client at a time,
        /// treats each Read of up to 1024 bytes as one complete "COMMAND:payload" message and
        /// always writes exactly one reply per message. It keeps running while the shared
        /// Module1.loops flag is set and until a CLOSE: command clears the local flag.
        /// </summary>
        private void RecvTCPMsg()
        {
            string data;
            string command;

            try
            {
                // One receive buffer is reused for every client and message, and only the first i
                // bytes of each read are decoded.
                Byte[] bytes = new Byte[1024];
                data = null;
                command = null;

                bool loops2 = true;

                while (Module1.loops && loops2)
                {
                    // Blocks until a client connects. The flags are checked again after the accept
                    // returns, so a shutdown requested during the wait drops the new client
                    // without reading from it.
                    TcpClient client = server.AcceptTcpClient();
                    SetINFOTXT("Connected!");
                    if (Module1.loops && loops2)
                    {
                        data = null;
                        command = null;
                        NetworkStream stream = client.GetStream();

                        int i;

                        try
                        {
                            // Read returns 0 when the client closes its end, which ends this
                            // client's loop and leads to client.Close below.
                            while ((i = stream.Read(bytes, 0, bytes.Length)) != 0)
                            {
                                // Translate data bytes to a ASCII string.
                                data = "" + System.Text.Encoding.ASCII.GetString(bytes, 0, i);
                                // The whole message, command included, goes to INMSG, which raises
                                // INMSG_TextChanged on the UI thread. That is how FILE:, LIST:,
                                // DONE: and the other UI commands are carried out, while this loop
                                // only sends them a plain "OK".
                                SetINMSG(data);

                                // IndexOf returns -1 when there is no colon, so the command
                                // becomes empty and the data is left whole. Such a message falls
                                // through to the final "OK" branch. For "INSESSION:a.arw", the
                                // command is "INSESSION:" and the data is "a.arw".
                                command = data.Substring(0, data.IndexOf(':') + 1);
                                data = data.Remove(0, data.IndexOf(':') + 1);

                                // CLOSE: replies before stopping the listener, so the sender's
                                // single Read still gets "OK". Clearing loops2 and breaking also
                                // ends the outer accept loop.
                                if (command == "CLOSE:")    // close
                                {
                                    // Send back a response.
                                    Byte[] msg = System.Text.Encoding.ASCII.GetBytes("OK");
                                    stream.Write(msg, 0, msg.Length);

                                    client.Close();
                                    server.Stop();
                                    loops2 = false;
                                    break;
                                }
                                else if (command == "GETSCREEN:")    // get screen
                                {
                                    // Send back a response.
                                    Byte[] msg = System.Text.Encoding.ASCII.GetBytes("" + Module1.screen);
                                    stream.Write(msg, 0, msg.Length);
                                }
                                else if (command == "INSESSION:")    // is in session
                                {
                                    // SessionView belongs to the UI thread, so the row scan runs
                                    // through Invoke. Invoke waits for the delegate to finish, so
                                    // isin is final before the reply is chosen.
                                    bool isin = false;

                                    Invoke((MethodInvoker)delegate
                                    {
                                        for (int searchrow = 0; searchrow < SessionView.RowCount; searchrow++)
                                        {
                                            // Once a match is found the remaining rows are
                                            // skipped. The name in column 0 must equal the payload
                                            // exactly, including case.
                                            if (isin) continue;

                                            string name = "" + SessionView[0, searchrow].Value;
                                            isin = (data == name ? true : isin);
                                        }
                                    });

                                    if (isin)
                                    {
                                        Byte[] msg = System.Text.Encoding.ASCII.GetBytes("" + "TRUE");
                                        stream.Write(msg, 0, msg.Length);
                                    }
                                    else
                                    {
                                        Byte[] msg = System.Text.Encoding.ASCII.GetBytes("" + "FALSE");
                                        stream.Write(msg, 0, msg.Length);
                                    }
                                }
                                else
                                {
                                    Byte[] msg = System.Text.Encoding.ASCII.GetBytes("OK");
                                    stream.Write(msg, 0, msg.Length);
                                }
                            }
                        }
                        catch (IOException)
                        {
                        }

                        client.Close();
                    }
                }
            }
            catch (SocketException e)
            {
                SetINFOTXT(string.Format("SocketException: {0}", e));
            }
        }

        /// <summary>
        /// Sends one ASCII message to the loopback address on a fixed port and returns the first
        /// reply read, up to 1024 bytes. Failures come back as strings instead of exceptions:
        /// "NULL" for ArgumentNullException and "TIMEOUT" for socket or I/O errors. A refused
        /// connection when nothing is listening therefore also gives "TIMEOUT", which the viewer
        /// launch loop polls on.
        /// </summary>
        private string SendTCPMsg(string message)
        {
            string response = null;
            TcpClient client = null;

            try
            {
                string localAddr = "127.0.0.1";
                Int32 port = 13256;
                client = new TcpClient(localAddr, port);

                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);
                NetworkStream stream = client.GetStream();
                stream.Write(data, 0, data.Length);

                data = new Byte[1024];
                response = string.Empty;

                // Only one Read is done, so the reply is whatever arrives first and can hold no
                // more than 1024 bytes.
                Int32 bytes = stream.Read(data, 0, data.Length);
                response = System.Text.Encoding.ASCII.GetString(data, 0, bytes);
                client.Close();
            }
            catch (ArgumentNullException)
            {
                response = "NULL";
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

        private void TEST_Click(object sender, EventArgs e)
        {
            SendTCPMsg("Hi There from RHC!");
        }

        /// <summary>
        /// Runs the listener on the BackgroundWorker's thread, which is why RecvTCPMsg reaches
        /// controls only through Invoke and the Set* helpers.
        /// </summary>
        private void LISTEN_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            RecvTCPMsg();
        }

        /// <summary>
        /// Checks InvokeRequired on the form rather than on INMSG, which gives the same answer
        /// because the form and its controls are made on the same UI thread. Marshalling matters
        /// here because setting Text raises INMSG_TextChanged, and that handler touches many
        /// controls.
        /// </summary>
        private void SetINMSG(string text_)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (InvokeRequired)
            {
                // Re-enters this same method on the UI thread. Invoke waits for it to finish, so
                // the receive loop does not go on until the message has been dispatched.
                SetTextCallback d = new SetTextCallback(SetINMSG);
                Invoke(d, new object[] { text_ });
            }
            else
            {
                INMSG.Text = text_;
            }
        }

        /// <summary>
        /// Same marshalling pattern as SetINMSG, applied to the INFOTXT status label. Both
        /// connection notices and socket errors from the listener thread come through here.
        /// </summary>
        private void SetINFOTXT(string text_)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (INFOTXT.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetINFOTXT);
                INFOTXT.Invoke(d, new object[] { text_ });
            }
            else
            {
                INFOTXT.Text = text_;
            }
        }

        /// <summary>
        /// Marshals text for the CAMERATEXT control onto its owning thread, in the same way as the
        /// other setters.
        /// </summary>
        private void SetCAMERATEXT(string text_)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (CAMERATEXT.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetCAMERATEXT);
                CAMERATEXT.Invoke(d, new object[] { text_ });
            }
            else
            {
                CAMERATEXT.Text = text_;
            }
        }

        /// <summary>
        /// Marshals stopwatch text onto the UI thread using the same re-entrant Invoke pattern.
        /// </summary>
        private void SetSTOPWATCHTEXT(string text_)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (STOPWATCHTEXT.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetSTOPWATCHTEXT);
                STOPWATCHTEXT.Invoke(d, new object[] { text_ });
            }
            else
            {
                STOPWATCHTEXT.Text = text_;
            }
        }

        /// <summary>
        /// Marshals the current raw file name text onto the UI thread using the same re-entrant
        /// Invoke pattern.
        /// </summary>
        private void SetCURRENTRAW(string text_)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (CURRENTRAW.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetCURRENTRAW);
                CURRENTRAW.Invoke(d, new object[] { text_ });
            }
            else
            {
                CURRENTRAW.Text = text_;
            }
        }

        /// <summary>
        /// UI-thread dispatcher for messages that SetINMSG writes into INMSG, using the same split
        /// at the first colon as the listener. Multi-file opens use the sequence LIST:, then
        /// FILE:path once per file, then DONE:. The list is kept in filelist between messages, so
        /// these three have to arrive in that order.
        /// </summary>
        private void INMSG_TextChanged(object sender, EventArgs e)
        {
            string fullcommand = INMSG.Text;

            string command = fullcommand.Substring(0, fullcommand.IndexOf(':') + 1);
            string data = fullcommand.Remove(0, fullcommand.IndexOf(':') + 1);

            if (command == "FILE:")    //file to open
            {
                filelist.Add(data);
            }
            else if (command == "LIST:")    //start file list
            {
                filelist.Clear();
            }
            else if (command == "DONE:")    //stop file list
            {
                // Setting TopMost on and then off raises the window above others without leaving
                // it pinned on top. Focus then gives it keyboard input.
                TopMost = true;
                TopMost = false;
                this.Focus();

                // The collected paths are copied into an array because LoadSESSIONDATA takes a
                // string array. Loading happens only once, on DONE:.
                string[] fl = new string[filelist.Count];

                filelist.CopyTo(fl, 0);
                LoadSESSIONDATA(fl);
            }
            else if (command == "OPEN:")    //open file in session?
            {
                // A single path is wrapped in a one-element array so it goes through the same
                // loader as a batch.
                string[] f = { data };
                LoadSESSIONDATA(f);
            }
            else if (command == "SCREEN:")    //move to screen
            {
                int dataInt;
                // A payload that does not parse as an integer is ignored, so the window stays
                // where it is.
                if (Int32.TryParse(data, out dataInt))
                {
                    MoveTo_Screen(dataInt);
                }
            }
            else if (command == "TOTOP:")    //Thumbnailer to top
            {
                TopMost = true;
                TopMost = false;
            }
            else if (command == "PASTE:")    //Clipboard paste
            {
                int howmany;
                if (Int32.TryParse(data, out howmany))
                {
                    Thread.Sleep(250);
                }
            }
        }

        /// <summary>
        /// Opens the thumbnail viewer, or brings it forward if it is already running, using the
        /// named mutex as the running test. Only WaitHandleCannotBeOpenedException means "not
        /// running". If access is denied, the mutex exists, notrunning stays false, and the code
        /// takes the bring-to-top path with themutex still null.
        /// </summary>
        private void thumbnailViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;

            bool notrunning = false;

            const string mutexname = "RAWHide Thumbnailer";
            Mutex themutex = null;

            try
            {
                themutex = Mutex.OpenExisting(mutexname);
            }
            catch (System.Threading.WaitHandleCannotBeOpenedException)
            {
                notrunning = true;
            }
            catch (System.UnauthorizedAccessException)
            {

            }

            // The mutex was opened only to test that it exists, so it is released straight away.
            if (themutex != null) themutex.Close();

            if (notrunning) //File not running
            {
                Thread.Sleep(100);
                string processStart = string.Format("{0}{1}", APP_PATH, "Thumbnails.exe");
                string arguments = string.Empty;

                try
                {
                    System.Diagnostics.Process.Start(processStart, arguments);
                    // Polls the viewer until it answers, with the attempt number in each HELLO
                    // message. Because i++ compares the old value, the loop breaks after the
                    // attempt with i = 101, which is 102 tries and about 10 seconds of 100 ms
                    // sleeps. Set_Screens runs whether or not the viewer answered.
                    while (SendTCPMsg("HELLO:" + i) == "TIMEOUT")
                    {
                        if (i++ > 100)
                            break;
                        Thread.Sleep(100);
                    }
                    Set_Screens();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Error Starting Thumnail Viewer...\n{0}\n{1}", ex.ToString(), processStart), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // This window goes behind others before the viewer is told TOTOP:, so the viewer
                // ends up in front.
                this.SendToBack();
                SendTCPMsg("TOTOP:0");
            }
        }

        private void moveScreensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_Screens();
        }

        private void switchMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Switch_Screen();
        }

        /// <summary>
        /// Swaps monitors with the viewer. GETSCREEN: returns the viewer's screen index, this
        /// window moves there, and the viewer is sent SCREEN: with this window's earlier index.
        /// thisscreen is read before the move so the old value is sent even if the move changes
        /// Module1.screen. A non-numeric reply such as "TIMEOUT" leaves both windows where they
        /// are.
        /// </summary>
        private void swapMonitorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int thisscreen = Module1.screen;
            
            string data = "GETSCREEN:" + Module1.screen;
            int curThumb;

            string screenresult = SendTCPMsg(data);
            if (Int32.TryParse(screenresult, out curThumb))
            {
                MoveTo_Screen(curThumb);
                SendTCPMsg("SCREEN:" + thisscreen);
            }
        }

        /// <summary>
        /// Sets the screen-related menu items each time the menu opens, based on whether the viewer
        /// mutex exists and how many monitors there are. Swap and move need both a running viewer
        /// and more than one monitor. Switch needs only more than one monitor.
        /// </summary>
        private void ProcessInfoMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            int monitors = SystemInformation.MonitorCount;

            const string mutexname = "RAWHide Thumbnailer";
            bool notrunning = false;
            
            try
            {
                // The mutex is opened only as a test that it exists and is closed at once. An
                // access-denied error counts as running, the same as in the launch handler.
                Mutex themutex = Mutex.OpenExisting(mutexname);
                themutex.Close();
            }
            catch (System.Threading.WaitHandleCannotBeOpenedException)
            {
                notrunning = true;
            }
            catch (System.UnauthorizedAccessException)
            {

            }

            if (notrunning) //File not running
            {
                swapMonitorsToolStripMenuItem.Enabled = false;
                moveScreensToolStripMenuItem.Enabled = false;

                if (monitors > 1)
                {
                    switchMonitorToolStripMenuItem.Enabled = true;
                }
                else
                {
                    switchMonitorToolStripMenuItem.Enabled = false;
                }

                thumbnailViewerToolStripMenuItem.Text = "Open Thumbnail Viewer";
            }
            else
            {
                if (monitors > 1)
                {
                    swapMonitorsToolStripMenuItem.Enabled = true;
                    moveScreensToolStripMenuItem.Enabled = true;
                    switchMonitorToolStripMenuItem.Enabled = true;
                    thumbnailViewerToolStripMenuItem.Text = "Thumbnail Viewer To Top";
                }
                else
                {
                    swapMonitorsToolStripMenuItem.Enabled = false;
                    moveScreensToolStripMenuItem.Enabled = false;
                    switchMonitorToolStripMenuItem.Enabled = false;
                    thumbnailViewerToolStripMenuItem.Text = "Thumbnail Viewer To Top";
                }
            }
        }

        /// <summary>
        /// Up and Down move the current row, which is kept in Module1.rownumber, within the grid's
        /// bounds. Each move reads the new row's timestamp from column 2, stops any preview or full
        /// processing still running on the old row with a 1000 timeout, and then sets
        /// Module1.process with processcrop cleared. Delete removes the selected rows.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            int rowmax;
            
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Row 0 is the top, so Up does nothing there. Down likewise stops at
                    // Rows.Count - 1, and an empty grid gives -1, so it never moves.
                    if (Module1.rownumber != 0)
                    {
                        Module1.rownumber--;
                        CurrentTimeStamp = "" + SessionView[2, Module1.rownumber].Value;

                        // Busy work is stopped before the flags are changed, so processing started
                        // for the new row does not overlap the old row's run.
                        if (Module1.RPLBusy() != 0)
                        {
                            Module1.StopProcessing(1000);
                        }

                        if (Module1.FullRPLBusy() != 0)
                        {
                            Module1.StopProcessingFull(1000);
                        }

                        Module1.processcrop = false;
                        Module1.process = true;
                    }
                    break;
                case Keys.Down:
                    rowmax = SessionView.Rows.Count - 1;
                    if (Module1.rownumber < rowmax)
                    {
                        Module1.rownumber++;
                        CurrentTimeStamp = "" + SessionView[2, Module1.rownumber].Value;

                        if (Module1.RPLBusy() != 0)
                        {
                            Module1.StopProcessing(1000);
                        }

                        if (Module1.FullRPLBusy() != 0)
                        {
                            Module1.StopProcessingFull(1000);
                        }

                        Module1.processcrop = false;
                        Module1.process = true;
                    }
                    break;
                case Keys.Delete:   //remove row
                    RemoveSelected();
                    break;
            }
        }

        /// <summary>
        /// Loads files from a clipboard file-drop list into the session and enables Save Session
        /// As. It returns false and changes nothing when the clipboard holds no file list, such as
        /// plain text.
        /// </summary>
        private bool PasteFiles()
        {
            if (Clipboard.ContainsFileDropList())
            {
                System.Collections.Specialized.StringCollection pasteFiles = Clipboard.GetFileDropList();

                string[] pf = new string[pasteFiles.Count];
                pasteFiles.CopyTo(pf, 0);
                LoadSESSIONDATA(pf);
                SAVESESSIONAS_MenuItem.Enabled = true;

                return true;
            }
            else
            {
                return false;
            }
        }

        private void pasteFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteFiles();
        }

        /// <summary>
        /// Saves the first visible row, forces both scroll bars on, and then puts the saved row
        /// back so the grid stays on the same row. The bound check matters because DataGridView
        /// throws if FirstDisplayedScrollingRowIndex is set outside its rows.
        /// </summary>
        private void SessionView_Enter(object sender, EventArgs e)
        {
            if (SessionView.RowCount != 0)
            {
                Module1.showrow = SessionView.FirstDisplayedScrollingRowIndex;
            }

            SessionView.ScrollBars = ScrollBars.Both;
            if (SessionView.RowCount != 0 && Module1.showrow < SessionView.RowCount)
                SessionView.FirstDisplayedScrollingRowIndex = Module1.showrow;
        }

        /// <summary>
        /// Saves and re-applies the first displayed row using the same bound check as the Enter
        /// handler.
        /// </summary>
        private void SessionView_MouseLeave(object sender, EventArgs e)
        {
            if (SessionView.RowCount != 0)
            {
                Module1.showrow = SessionView.FirstDisplayedScrollingRowIndex;
            }

            if (SessionView.RowCount != 0 && Module1.showrow < SessionView.RowCount)
                SessionView.FirstDisplayedScrollingRowIndex = Module1.showrow;
        }

        /// <summary>
        /// A panel taller than its header strip counts as expanded. Collapsing shrinks it to the
        /// strip height. Expanding sizes it to just below its last slider with a 12-pixel margin,
        /// so the layout follows where that slider is placed.
        /// </summary>
        private void USMCOLLAPSE_Click(object sender, EventArgs e)
        {
            if (USMPANEL.Height > USMSTRIP.Height)
            {
                USMPANEL.Height = USMSTRIP.Height;
                USMCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];
                USMCOLLAPSE.Text = "Expand";
            }
            else
            {
                USMPANEL.Height = USMTHRESSLIDER.Bottom + 12;
                USMCOLLAPSE.Image = ICONLIST1.Images["arrow_down"];
                USMCOLLAPSE.Text = "Collapse";
            }
        }

        /// <summary>
        /// Works like the USM toggle, but when expanding the panel ends 12 pixels below
        /// CHROMARA_SLIDER, which is taken to be its lowest control.
        /// </summary>
        private void NRCOLLAPSE_Click(object sender, EventArgs e)
        {
            if (NRPANEL.Height > NRSTRIP.Height)
            {
                NRPANEL.Height = NRSTRIP.Height;
                NRCOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];
                NRCOLLAPSE.Text = "Expand";
            }
            else
            {
                NRPANEL.Height = CHROMARA_SLIDER.Bottom + 12;
                NRCOLLAPSE.Image = ICONLIST1.Images["arrow_down"];
                NRCOLLAPSE.Text = "Collapse";
            }
        }

        /// <summary>
        /// The USM radius slider stores hundredths, so a raw value of 150 is shown as "1.50". The
        /// scroll and MouseLeave handlers use the same two-decimal format.
        /// </summary>
        private void USMRADIUSSLIDER_Scroll(object sender, EventArgs e)
        {
            float rn = (float)(USMRADIUSSLIDER.Value / 100.0);
            USMRADIUSBUTTON.Text = string.Format("{0:0.00}", rn);
        }

        /// <summary>
        /// The threshold value is shown unscaled. The hover and leave handlers swap it with "Reset"
        /// in the same way as the other slider buttons.
        /// </summary>
        private void USMTHRESSLIDER_Scroll(object sender, EventArgs e)
        {
            int rn = USMTHRESSLIDER.Value;
            USMTHRESBUTTON.Text = string.Format("{0}", rn);
        }

        private void USMTHRESBUTTON_MouseHover(object sender, EventArgs e)
        {
            USMTHRESBUTTON.Text = "Reset";
        }
        private void USMRADIUSBUTTON_MouseHover(object sender, EventArgs e)
        {
            USMRADIUSBUTTON.Text = "Reset";
        }

        private void USMRADIUSBUTTON_MouseLeave(object sender, EventArgs e)
        {
            float rn = (float)(USMRADIUSSLIDER.Value / 100.0);
            USMRADIUSBUTTON.Text = string.Format("{0:0.00}", rn);
        }

        private void USMTHRESBUTTON_MouseLeave(object sender, EventArgs e)
        {
            int rn = USMTHRESSLIDER.Value;
            USMTHRESBUTTON.Text = string.Format("{0}", rn);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unlike the USM and NR panels, the metadata panel expands to a fixed height of 300
        /// instead of a height taken from a child control.
        /// </summary>
        private void METACOLLAPSE_Click(object sender, EventArgs e)
        {
            if (METADATAPANEL.Height > METADATASTRIP.Height)
            {
                METADATAPANEL.Height = METADATASTRIP.Height;
                METACOLLAPSE.Image = ICONLIST1.Images["arrow_collapse"];
                METACOLLAPSE.Text = "Expand";
            }
            else
            {
                METADATAPANEL.Height = 300;
                METACOLLAPSE.Image = ICONLIST1.Images["arrow_down"];
                METACOLLAPSE.Text = "Collapse";
            }
        }

        private void ARTISTOVERRIDE_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticks each raw extension's box when its HKEY_CLASSES_ROOT key has a default value equal
        /// to regConvert, then shows the association group. Registry.GetValue returns null for a
        /// missing key, and the "" default covers a missing value, so either case leaves the box
        /// unticked.
        /// </summary>
        private void associationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            regRoot = @"HKEY_CLASSES_ROOT";
            regConvert = @"RHC.Convert";

            ARW.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.arw", "", "");
            MRW.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.mrw", "", "");
            CRW.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.crw", "", "");
            PEF.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.pef", "", "");
            NEF.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.nef", "", "");
            RAW.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.raw", "", "");
            SR2.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.sr2", "", "");
            DCR.Checked = regConvert == (string)Registry.GetValue(regRoot + @"\.dcr", "", "");

            ASSOCGROUP.Visible = true;
        }

        /// <summary>
        /// Hides the association group without writing anything to the registry.
        /// </summary>
        private void ASSOCCANCEL_Click(object sender, EventArgs e)
        {
            ASSOCGROUP.Visible = false;
        }
    }
}
