/*
 * Drives the main window through a test harness and checks that adjustments end up in each photo's
 * sidecar file. Each test does the same three steps: it makes test DNG files, starts the window
 * with them and waits until the first one is rendered. It then changes a control, fires the
 * handler the window would fire, and reads the sidecar back through the window's own sidecar-name
 * lookup. The settings are matched as whole lines of the form tag number, equals sign, value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RAWHide.Tests
{
    public class AdjustmentTests
    {
        /// <summary>
        /// Asks the window for the sidecar path of a raw file, using the same timestamp string the
        /// grid shows for the test photos. A newline is put in front of the text so that the first
        /// line of the file can also match a Line pattern.
        /// </summary>
        static string Sidecar(Harness h, string rawfile)
        {
            return "\n" + File.ReadAllText((string)h.Call("SideCarName", rawfile, "2026:12:14 10:20:30"));
        }

        /// <summary>
        /// Builds the whole-line pattern for a setting. For example, a tag whose enum value is 5
        /// with value 60 gives "\n5=60\n". The newlines on both sides stop tag 5 from matching
        /// inside a tag such as 15.
        /// </summary>
        static string Line(pref tag, object value)
        {
            return "\n" + (int)tag + "=" + value + "\n";
        }

        [Fact]
        public void SliderReleaseWritesTheSidecarAndRerendersBrighter()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                h.Start(a);
                h.Rendered(a);
                // Reads one output value from the current render before the change, so it can be
                // compared with the value after the change.
                float before = Module1.GetOutputVal(16, 12, 3);

                h.Get<TrackBar>("EVSLIDER").Value = 60;
                // Setting Value alone only moves the slider. The sidecar is written and the photo
                // rendered again only in the mouse-up handler, so the test calls it directly.
                h.Call("EVSLIDER_MouseUp", h.Form, null);

                Assert.Contains(Line(pref.PREF_EV, 60), Sidecar(h, a));
                // The test waits until both processing flags are clear and the same output value
                // has gone up, which shows that the new render is brighter.
                Harness.Pump(() => !Module1.process && !Module1.processing && Module1.GetOutputVal(16, 12, 3) > before);
            }
        }

        [Fact]
        public void ValueButtonPutsTheDesignerValueBack()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                h.Start(a);
                h.Rendered(a);
                TrackBar slider = h.Get<TrackBar>("USMRADIUSSLIDER");
                slider.Value = 120;
                h.Call("USMRADIUSSLIDER_MouseUp", h.Form, null);

                // The reset button must put the slider back to 50, show that value on its own
                // label as "0.50" and write 50 to the sidecar.
                h.Raise("USMRADIUSBUTTON_Click");

                Assert.Equal(50, slider.Value);
                Assert.Equal("0.50", h.Text("USMRADIUSBUTTON"));
                Assert.Contains(Line(pref.PREF_USMRADIUS, 50), Sidecar(h, a));
            }
        }

        [Fact]
        public void SettingReachesEverySelectedRowAndComesBackWithThePhoto()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start(a, b);
                h.Rendered(a);

                h.Grid[0, 0].Selected = true;
                h.Grid[0, 1].Selected = true;
                // With two rows selected, a single checkbox change must be written to the sidecar
                // of both photos.
                h.Get<CheckBox>("HOTPIXEL").Checked = true;

                Assert.Contains(Line(pref.PREF_HOTPIXEL, 1), Sidecar(h, a));
                Assert.Contains(Line(pref.PREF_HOTPIXEL, 1), Sidecar(h, b));

                h.Call("Form1_KeyUp", h.Grid, new KeyEventArgs(Keys.Down));
                h.Rendered(b);
                // After moving to b, the selection is cleared so that unchecking the box changes
                // only b. When the test returns to a, the box must show a's saved value of checked
                // again.
                h.Grid.ClearSelection();
                h.Get<CheckBox>("HOTPIXEL").Checked = false;
                h.Call("Form1_KeyUp", h.Grid, new KeyEventArgs(Keys.Up));
                h.Rendered(a);
                Assert.True(h.Get<CheckBox>("HOTPIXEL").Checked);
            }
        }

        [Fact]
        public void WhiteBalanceCopiedFromOnePhotoIsPastedOnAnother()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start(a, b);
                h.Rendered(a);

                h.Get<NumericUpDown>("WBRnum").Value = 2.5m;
                h.Get<RadioButton>("WBMULTIPLIERS").Checked = true;
                // WB_Clicked is the step that turns the multiplier choice into a setting that can
                // be copied. Copy then takes it from photo a.
                h.Call("WB_Clicked", h.Form, EventArgs.Empty);
                h.Raise("copyToolStripButton_Click");

                h.Grid.ClearSelection();
                h.Grid[0, 1].Selected = true;
                h.Raise("pasteToolStripButton_Click");

                string sidecar = Sidecar(h, b);
                // Pasting onto row 1 must write both the white-balance mode (3) and the red value
                // to b's sidecar.
                Assert.Contains(Line(pref.PREF_WBMODE, 3), sidecar);
                Assert.Contains(Line(pref.PREF_WBR, 2.5), sidecar);
            }
        }
    }
}
