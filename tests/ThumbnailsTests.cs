/*
 * Drives the thumbnail form against a temporary folder. One test checks which files are listed, in
 * what order and with what captions, and how a preference changes the captions. The other checks
 * the replies on a TCP port.
 */
using System;
using System.IO;
using Xunit;

namespace RAWHide.Tests
{
    public class ThumbnailsTests
    {
        [Fact]
        public void ListsRawsInFileSorterOrderWithCaptions()
        {
            using (Harness h = new Harness())
            {
                string a = h.Dng("a.dng");
                string b = TestDng.Write(Path.Combine(h.Dir, "b.dng"), model: "Othercam");
                string txt = Path.Combine(h.Dir, "notes.txt");
                File.WriteAllText(txt, "not a photo");
                // oldest first: notes.txt (skipped), b.dng, a.dng
                File.SetLastWriteTime(txt, DateTime.Now.AddHours(-3));
                File.SetLastWriteTime(b, DateTime.Now.AddHours(-2));
                File.SetLastWriteTime(a, DateTime.Now.AddHours(-1));

                using (Thumbnails.Form1 form = new Thumbnails.Form1(h.Dir))
                {
                    form.Show();
                    // Only the two DNGs are expected, so the text file must be left out; the item
                    // count is handed to Harness.Pump as a condition before anything is asserted.
                    Harness.Pump(() => form.LISTVIEW.Items.Count == 2);
                    // Item names hold full paths, and the older file comes first.
                    Assert.Equal(b, form.LISTVIEW.Items[0].Name);
                    Assert.Equal(a, form.LISTVIEW.Items[1].Name);
                    Assert.Contains("b.dng", form.LISTVIEW.Items[0].Text);
                    // The camera text is the make and model joined by a space, as written into the
                    // DNG.
                    Assert.Contains("Testmaker Othercam", form.LISTVIEW.Items[0].Text);
                    Assert.Contains("Testmaker Testcam", form.LISTVIEW.Items[1].Text);

                    // Clearing this preference must drop the camera text from captions while
                    // keeping the file name.
                    form.PREFS.METACAMERA.Checked = false;
                    Harness.Pump(() => !form.LISTVIEW.Items[1].Text.Contains("Testcam"));
                    Assert.Contains("a.dng", form.LISTVIEW.Items[1].Text);
                    form.Close();
                }
            }
        }

        [Fact]
        public void AnswersRawHideOnPort13256()
        {
            using (Harness h = new Harness())
            using (Thumbnails.Form1 form = new Thumbnails.Form1(h.Dir))
            {
                form.Show();
                // Each command gets a short text reply, and the replies are checked in this order.
                Assert.Equal("OK", Harness.Send(13256, "HELLO:0"));
                Assert.Equal("0", Harness.Send(13256, "GETSCREEN:0"));
                Assert.Equal("OK", Harness.Send(13256, "SCREEN:0"));
                form.Close();
            }
        }
    }
}
