/*
 * Covers the window's session handling from start to finish: photos given on the command line or
 * dropped on the window, saving and reloading sessions, rendering and navigating the current
 * photo, zoom readouts, and default preferences. The grid columns checked here are column 0 for
 * the raw file path, column 2 for the timestamp and column 3 for the output TIFF path.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RAWHide.Tests
{
    public class SessionTests
    {
        [Fact]
        public void StartOpensTheWindowWithTheCommandLinePhotos()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                h.Start(a);

                Assert.True(h.Form.Visible);
                Assert.Equal(1, h.Grid.RowCount);
                Assert.Equal(a, h.Grid[0, 0].Value);
                // The timestamp column holds the same string that the sidecar-name lookup uses in
                // the other test classes.
                Assert.Equal("2026:12:14 10:20:30", h.Grid[2, 0].Value);
                Assert.Equal(Path.Combine(h.Dir, "a.tif"), h.Grid[3, 0].Value);
            }
        }

        [Fact]
        public void DroppedPhotosEnterOnceAndMissingFilesNever()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start();

                // The drop contains a, a file that does not exist, a again, and b. Only two rows
                // must be added, in the order a then b.
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { a, Path.Combine(h.Dir, "missing.dng"), a, b });
                h.Call("Form1_DragDrop", h.Form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                Assert.Equal(2, h.Grid.RowCount);
                Assert.Equal(a, h.Grid[0, 0].Value);
                Assert.Equal(b, h.Grid[0, 1].Value);
                h.Rendered(a);
            }
        }

        [Fact]
        public void SessionSavedRemovedAndBroughtBackThroughNewFilesXml()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                string session = Path.Combine(h.Dir, "s.rvc");
                h.Start(a, b);
                Assert.True(h.Get<ToolStripMenuItem>("SAVESESSIONAS_MenuItem").Enabled);

                // Save Session writes the session last opened or saved as.
                h.Get<SaveFileDialog>("SAVESESSIONFILE").FileName = session;
                h.Raise("SAVESESSION_Click");
                // The session is closed with false and the grid must then be empty, so that the
                // reload below starts from no rows.
                h.Call("CloseSession", false);
                Assert.Equal(0, h.Grid.RowCount);

                // A session file copied into the database folder as NEWFILES.XML must be picked up
                // by itself. The wait ends when both rows are back and the file has been removed.
                File.Copy(session, h.DB + "NEWFILES.XML");
                Harness.Pump(() => h.Grid.RowCount == 2 && !File.Exists(h.DB + "NEWFILES.XML"));

                // Add Session merges without duplicates.
                h.Get<DataSet>("SESSIONDATA").ReadXml(session);
                // Merging the same session again must still leave two rows, because rows already
                // in the grid are not added twice.
                h.Call("CheckSESSIONDATA");
                Assert.Equal(2, h.Grid.RowCount);

                h.Grid.CurrentCell = h.Grid[1, 1];
                // Delete acts on the row of the current cell, here b, so only a remains.
                h.Call("Form1_KeyUp", h.Grid, new KeyEventArgs(Keys.Delete));
                Assert.Equal(1, h.Grid.RowCount);
                Assert.Equal(a, h.Grid[0, 0].Value);
            }
        }

        [Fact]
        public void CurrentPhotoIsRenderedAndArrowKeysSwitchIt()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                // The zoom is set to 0 before starting, so that this test does not depend on a
                // zoom left over from an earlier test.
                Module1.zoom = 0;
                h.Start(a, b);
                h.Rendered(a);

                Assert.Contains("a.dng", h.Form.Text);
                Assert.Contains("Testcam", h.Text("EXIFBOX"));
                Assert.Equal("Testmaker Testcam", h.Text("CAMERATEXT"));
                Harness.Pump(() => h.Get<PictureBox>("HISTOGRAM").Image != null && h.Get<PictureBox>("THUMBNAIL").Image != null);

                h.Call("Form1_KeyUp", h.Grid, new KeyEventArgs(Keys.Down));
                h.Rendered(b);
                // The Down key moves to the next row and renders it, and the shared row index
                // follows it.
                Assert.Equal(1, Module1.rownumber);
            }
        }

        [Fact]
        public void FullSizeDetailAndStopReadoutFollowTheZoom()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                h.Start(a);
                h.Rendered(a);

                h.Get<ComboBox>("ZOOMBOX").SelectedIndex = 4;
                // Combo index 4 maps to zoom level 2, which shows the full-size 64-pixel-wide
                // image.
                Assert.Equal(2, Module1.zoom);
                Harness.Pump(() => h.Get<Bitmap>("BImage32").Width == 64);

                Control port = h.Get<Control>("IMAGEPORT");
                // The cursor is placed at the middle of the image port and then the move handler
                // is called, because the handler reads the cursor position rather than the event's
                // coordinates.
                Cursor.Position = port.PointToScreen(new Point(port.Width / 2, port.Height / 2));
                h.Call("IMAGEPORT_MouseMove", port, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.NotEqual("0.00", h.Text("VSTOPS"));
                // At this zoom the middle of the port maps to pixel 32,24 of the image, and the
                // stops readout there is not zero.
                Assert.Equal("32,24", h.Text("XY_TXT"));
            }
        }

        [Fact]
        public void DefaultPreferencesAreSavedAndReadAtTheNextStartButNotFromAnUnreadableFile()
        {
            using (Harness h = new Harness())
            {
                // RHC_DB points the window at the test database folder. Any trailing slash is
                // removed first.
                Environment.SetEnvironmentVariable("RHC_DB", h.DB.TrimEnd('/'));
                h.Start();
                h.Get<TrackBar>("EVSLIDER").Value = 55;
                h.Call("EVSLIDER_MouseUp", h.Form, null);
                h.Raise("SAVEPREFS_Click");
                // The window is stopped only after the preferences are saved, so the restart below
                // has to read the EV value of 55 from RAWHide.RDF.
                h.Stop();
                Assert.True(File.Exists(h.DB + "RAWHide.RDF"));

                Module1.processloop = Module1.batch = Module1.loops = true;
                h.Start();
                Assert.Equal(55, h.Get<TrackBar>("EVSLIDER").Value);

                File.WriteAllText(h.DB + "bad.rdf", "no settings here");
                // A file with no settings in it must make LoadSideCar return 0.
                Assert.Equal(0, h.Call("LoadSideCar", h.DB + "bad.rdf", ""));
            }
        }
    }
}
