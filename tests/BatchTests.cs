/*
 * Runs the batch conversion and the save-current-photo command from the window and then checks the
 * files they leave in the test folder. Each batch test starts the batch from the status menu item
 * and waits until that item is unchecked, which is when the batch has finished. Output names
 * follow the raw file's base name: name.tif, name_RH.jpg, and for resized copies name_32_RH.jpg
 * and name_32.tif.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RAWHide.Tests
{
    public class BatchTests
    {
        [Fact]
        public void BatchWritesTiffJpegAndResizedCopiesThenStops()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start(a, b);
                h.Rendered(a);
                // JPEG plus TIFF output with resizing to 32 is chosen and then confirmed with the
                // OK handler, and only after that is the batch started.
                h.Get<RadioButton>("JPEGANDTIF").Checked = true;
                h.Get<CheckBox>("JPEGRESIZE").Checked = true;
                h.Get<NumericUpDown>("JPEGSIZE").Value = 32;
                h.Raise("JPEGOK_Click");

                h.Raise("BATCHSTATUS_MenuItem_Click");
                ToolStripMenuItem status = h.Get<ToolStripMenuItem>("BATCHSTATUS_MenuItem");
                Harness.Pump(() => !status.Checked);

                foreach (string name in new[] { "a", "b" })
                {
                    using (Image tiff = Image.FromFile(Path.Combine(h.Dir, name + ".tif")))
                        Assert.Equal(64, tiff.Width);
                    Assert.True(File.Exists(Path.Combine(h.Dir, name + "_RH.jpg")));
                    using (Image small = Image.FromFile(Path.Combine(h.Dir, name + "_32_RH.jpg")))
                        Assert.Equal(32, small.Width);
                    Assert.True(File.Exists(Path.Combine(h.Dir, name + "_32.tif")));
                }
                Assert.Equal(100, h.Get<ProgressBar>("BATCHBAR").Value);
                // At the end the batch must show a full progress bar, and row 1's output cell must
                // be bold.
                Assert.True(h.Grid[3, 1].Style.Font.Bold);
            }
        }

        [Fact]
        public void BatchSkipsRowsWhoseOutputsExist()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                // A placeholder a.tif already exists before the batch starts. Its text must still
                // be there afterwards, which shows that row a was skipped and the file was not
                // written again.
                File.WriteAllText(Path.Combine(h.Dir, "a.tif"), "done before");
                h.Start(a, b);

                h.Raise("BATCHSTATUS_MenuItem_Click");
                ToolStripMenuItem status = h.Get<ToolStripMenuItem>("BATCHSTATUS_MenuItem");
                Harness.Pump(() => !status.Checked);

                Assert.Equal("done before", File.ReadAllText(Path.Combine(h.Dir, "a.tif")));
                Assert.True(File.Exists(Path.Combine(h.Dir, "b.tif")));
            }
        }

        [Fact]
        public void SaveCurrentPhotoWritesOnlyItsOutputWhereTheRowSays()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = h.Dng("b.dng");
                h.Start(a, b);
                h.Rendered(a);

                h.Grid[3, 0].Selected = true;
                // With row 0's output cell selected, the relative-folder command moves only that
                // row's target into a Converted subfolder. Row 1 keeps its plain path in the
                // photo's folder.
                h.Raise("TIFFRELATIVEMENU_Click");
                string converted = Path.Combine(h.Dir, "Converted", "a.tif");
                Assert.Equal(converted, h.Grid[3, 0].Value);
                Assert.Equal(Path.Combine(h.Dir, "b.tif"), h.Grid[3, 1].Value);

                h.Raise("SAVECURRENTTIFF_MenuItem_Click_1");
                Assert.True(File.Exists(converted));
                // Saving the current photo must write only a's TIFF, to the new Converted path,
                // and must not write b.
                Assert.False(File.Exists(Path.Combine(h.Dir, "b.tif")));
            }
        }
    }
}
