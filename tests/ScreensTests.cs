/*
 * Checks the window's TCP interface on port 13255 and the moving of the window between screens.
 * Each command is sent as a text line and the test checks the reply: "OK" for commands that add
 * photos, "TRUE" or "FALSE" for the session membership query, and the screen index for GETSCREEN.
 * The other tests check that the window is placed in a screen's working area and that the About
 * box can be opened and closed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace RAWHide.Tests
{
    public class ScreensTests
    {
        [Fact]
        public void InterprocessCommandsAnswerAndAddPhotos()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start();

                Assert.Equal("OK", Harness.Send(13255, "LIST:"));
                Assert.Equal("OK", Harness.Send(13255, "FILE:" + a));
                // The photo sent with FILE is added only after DONE, so the test waits for the row
                // only after that command.
                Assert.Equal("OK", Harness.Send(13255, "DONE:"));
                Harness.Pump(() => h.Grid.RowCount == 1);
                Assert.Equal("OK", Harness.Send(13255, "OPEN:" + b));
                Harness.Pump(() => h.Grid.RowCount == 2);

                Assert.Equal("TRUE", Harness.Send(13255, "INSESSION:" + b));
                Assert.Equal("FALSE", Harness.Send(13255, "INSESSION:" + h.Dir + "/c.dng"));

                // A peer that drops its connection ends only that connection.
                Socket peer = new TcpClient("127.0.0.1", 13255).Client;
                // A linger time of zero makes Close abort the connection with a reset instead of
                // closing it normally. The GETSCREEN reply that follows shows the server still
                // answers other connections.
                peer.LingerState = new LingerOption(true, 0);
                peer.Close();
                Assert.Equal("0", Harness.Send(13255, "GETSCREEN:"));
            }
        }

        [Fact]
        public void WindowIsPlacedOnItsScreenAndSwitchingKeepsOneScreen()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // The window is first moved away from the screen's corner, so that the placement
                // check below cannot pass by chance.
                h.Form.Location = new System.Drawing.Point(300, 200);

                Assert.Equal("OK", Harness.Send(13255, "SCREEN:0"));
                Harness.Pump(() => h.Form.Location == Screen.AllScreens[0].WorkingArea.Location);

                h.Raise("switchMonitorToolStripMenuItem_Click");
                h.Raise("moveScreensToolStripMenuItem_Click");
                // Switching and then moving the screens must leave the window on screen 0, at the
                // top-left of that screen's working area.
                Assert.Equal(0, Module1.screen);
                Assert.Equal(Screen.AllScreens[0].WorkingArea.Location, h.Form.Location);

                // A viewer that drops the connection leaves the window where it is.
                TcpListener viewer = new TcpListener(IPAddress.Loopback, 13256);
                viewer.Start();
                Task drop = Task.Run(() =>
                {
                    Socket c = viewer.AcceptSocket();
                    c.LingerState = new LingerOption(true, 0);
                    c.Close();
                });
                h.Raise("swapMonitorsToolStripMenuItem_Click");
                Harness.Pump(() => drop.IsCompleted);
                viewer.Stop();
                // The accept task must have finished without an exception, which shows that the
                // window really connected to the fake viewer.
                Assert.Null(drop.Exception);
                Assert.Equal(Screen.AllScreens[0].WorkingArea.Location, h.Form.Location);
            }
        }

        [Fact]
        public void AboutShowsTheBoxWithItsOkButtonAndOkHidesIt()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<ToolStripMenuItem>("aboutRAWHideToolStripMenuItem").PerformClick();
                Control box = h.Get<Control>("SPLASHBOX");
                Button ok = h.Get<Button>("SPLASHBUTTON");
                Assert.True(box.Visible && ok.Visible);

                ok.PerformClick();
                // Clicking OK hides the About box again.
                Assert.False(box.Visible);
            }
        }
    }
}
