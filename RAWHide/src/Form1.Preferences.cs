/*
 * Manages several of the main form's preference panels: raw file-extension associations under
 * HKEY_CLASSES_ROOT, JPEG and TIFF output options, the preview calculation scale menu, and the
 * value labels of several adjustment sliders. Set methods copy settings from the controls into
 * values under keyName. Get methods read them back, and when a read fails they substitute defaults
 * and write those defaults back. Module1.tiffdiropt and Module1.pcs are static state shared with
 * the rest of the program, and they are updated here together with their registry values. The JPEG
 * panel opens from its menu item, which reloads the stored values. It closes through OK, which
 * saves them, or Cancel, which reloads them, and both toggle the panel and the menu check mark.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Messaging;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows;


namespace RAWHide
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region ASSOCSAVE_Click
        /// <summary>
        /// Handles ten raw extensions in a fixed order (.nef, .arw, .mrw, .crw, .cr2, .raw, .pef,
        /// .dng, .sr2, .dcr), each tied to one checkbox. Each one is either claimed by writing
        /// "RHC.Convert" as the extension's default value, or released. Release happens only when
        /// the default still equals "RHC.Convert", so a handler another program set in the meantime
        /// is left alone. Writes under HKEY_CLASSES_ROOT need enough rights, and when they fail the
        /// catch reports the exception message.
        /// </summary>
        private void ASSOCSAVE_Click(object sender, System.EventArgs e)
        {

            String regKey;
            String noKey = "NoKey";
            // regRoot and regConvert are form fields, assigned again on every click. Every
            // extension block below compares the current default against regConvert.
            regRoot = "HKEY_CLASSES_ROOT";
            regConvert = "RHC.Convert";

            try
            {

                // Worked case: if .nef has the default "Prev.Handler" and NEF is checked, the
                // result is Old = "Prev.Handler" and default = "RHC.Convert". Unchecking later
                // copies "Prev.Handler" back. If no .nef key exists, no Old is written and
                // SetValue creates the key. A later uncheck then finds no Old and blanks the
                // default.
                regKey = regRoot + "\\.nef";
                if (NEF.Checked)
                {
                    // Registry.GetValue returns the supplied default when the key exists but has
                    // no default value, and null when there is no key, so "NoKey" here means there
                    // is no earlier handler. The earlier handler is saved to "Old" only when there
                    // is one and it is not already ours. Otherwise a second save would overwrite
                    // "Old" with RHC.Convert and lose the earlier handler.
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    // Written whether or not it was already set, so saving again with the box
                    // still checked changes nothing.
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    // The unchecked branch undoes only this program's own claim. If any other
                    // default is present, nothing is touched.
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        // "NoKey" means Old was never saved, which is the case where the extension
                        // had no handler before. The default is then set to an empty string, not
                        // deleted, and the key stays in place.
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                // This block and the eight after it repeat the .nef logic exactly and differ only
                // in extension and checkbox. A change to one block must be made to all ten.
                regKey = regRoot + "\\.arw";
                if (ARW.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.mrw";
                if (MRW.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.crw";
                if (CRW.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.cr2";
                if (CR2.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.raw";
                if (RAW.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.pef";
                if (PEF.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.dng";
                if (DNG.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }

                regKey = regRoot + "\\.sr2";
                if (SR2.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }
                regKey = regRoot + "\\.dcr";
                if (DCR.Checked)
                {
                    if (regConvert != (String)Microsoft.Win32.Registry.GetValue(regKey, "", "") && noKey != ((string)Microsoft.Win32.Registry.GetValue(regKey, "", "NoKey") ?? noKey))
                    {
                        Microsoft.Win32.Registry.SetValue(regKey, "Old", (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""));
                    }
                    Microsoft.Win32.Registry.SetValue(regKey, "", "RHC.Convert");
                }
                else
                {
                    if (regConvert == (String)Microsoft.Win32.Registry.GetValue(regKey, "", ""))
                    {
                        if (noKey != (string)Microsoft.Win32.Registry.GetValue(regKey, "Old", "NoKey"))
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", (String)Microsoft.Win32.Registry.GetValue(regKey, "Old", ""));
                        }
                        else
                        {
                            Microsoft.Win32.Registry.SetValue(regKey, "", "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Extensions handled before the failing one keep the values already written,
                // because nothing is rolled back.
                MessageBox.Show("File Associations Could Not Be Saved!\n\n" + ex.Message, "RHC", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs even if the try block threw. Any exception skips the extensions after the
            // failing one, and the panel is still hidden once the user is told.
            ASSOCGROUP.Visible = false;
        }
        #endregion

        /// <summary>
        /// Recomputes the output file name in column 3 for every session row that has any selected
        /// cell. It builds the name from the input path in column 0 through OutputFileName.
        /// </summary>
        private void SetTiffDir_in_Sidecar()
        {
            int Index = 0;
            // The loop bound comes from SESSIONDATAMEMBER while the cells are read from
            // SessionView, so both must hold the same rows in the same order. With zero rows the
            // loop is skipped entirely.
            int iMax = SESSIONDATAMEMBER.Rows.Count;
            if (iMax != 0)
            {
                while (Index < iMax)
                {
                    // A row counts as selected when any of its first four cells is selected, so
                    // selecting a single cell is enough to refresh that row.
                    if (SessionView[0, Index].Selected == true ||
                        SessionView[1, Index].Selected == true ||
                        SessionView[2, Index].Selected == true ||
                        SessionView[3, Index].Selected == true)
                    {
                        // The output column is made writable only around this single write and set
                        // back to read-only right after, which leaves it locked for the user.
                        outputFileDataGridViewTextBoxColumn.ReadOnly = false;
                        String fileName;
                        // Prefixing "" turns a null cell value into an empty string rather than a
                        // null path.
                        String filePath = "" + SessionView[0, Index].Value;
                        fileName = OutputFileName(filePath);
                        SessionView[3, Index].Value = fileName;
                        outputFileDataGridViewTextBoxColumn.ReadOnly = true;
                    }
                    Index++;
                }
            }

        }
        #region SetJPEGSettings
        /// <summary>
        /// Stores the JPEG panel's choices under keyName, copies the directory option into
        /// Module1.tiffdiropt, and then refreshes the output names of the selected session rows.
        /// </summary>
        private void SetJPEGSettings()
        {
            int TiffOption = 0;
            int JpegQual;
            int ResizeJpegEnabled;
            int JpegSize;
            string TiffDirOption;

            // Radio mapping: TIFF only = 0, JPEG and TIFF = 1, JPEG only = 2. If none is checked,
            // TiffOption keeps its initial 0.
            if (TIFFONLY.Checked == true)
            {
                TiffOption = 0;
            }
            else if (JPEGANDTIF.Checked == true)
            {
                TiffOption = 1;
            }
            else if (JPEGONLY.Checked == true)
            {
                TiffOption = 2;
            }

            JpegQual = JPEGQUALITY.Value;
            ResizeJpegEnabled = (JPEGRESIZE.Checked == true) ? 1 : 0;
            // JPEGSIZE.Value is cast to int, which truncates any fractional part before it is
            // stored.
            JpegSize = (int)JPEGSIZE.Value;


            // The shared Module1 field is updated before anything is written, so the in-memory
            // value and the registry agree once this method returns.
            Module1.tiffdiropt = TIFFDIRECTORY.SelectedIndex;
            TiffDirOption = DIRECTORYBOX.Text;

            Microsoft.Win32.Registry.SetValue(keyName, "RHC TiffJpeg", TiffOption);
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Quality", JpegQual);
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Resize", ResizeJpegEnabled);
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Size", JpegSize);
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Option", Module1.tiffdiropt);
            // Only option 1 (relative) and option 2 (absolute) store the directory text. Option 0
            // writes no path, so both previously stored paths survive and GetJPEGSettings can show
            // them again later.
            if (Module1.tiffdiropt == 1)
            {
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Rel Path", TiffDirOption);
            }
            else if (Module1.tiffdiropt == 2)
            {
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Abs Path", TiffDirOption);
            }
            // Runs last, after Module1.tiffdiropt and the registry already hold the new choice, so
            // the selected rows are recalculated with it.
            SetTiffDir_in_Sidecar();
        }
        #endregion

        /// <summary>
        /// Loads the JPEG panel from the values under keyName. Missing values fall back to TIFF
        /// only, quality 100, no resize, size 800, directory option 0, the My Pictures folder as
        /// absolute path, and "Converted" as relative path.
        /// </summary>
        private void GetJPEGSettings()
        {
            int TiffJpegOpt;
            int QualityJpeg;
            int ResizeJpeg;
            int JpegSize;
            string TiffRelPath;
            string TiffAbsPath = null;
            TiffRelPath = null;

            try
            {
                // When the key itself is missing, GetValue returns null, and unboxing null to int
                // throws. A value stored with a type other than int throws on the cast as well.
                // Both cases end in the catch, which rewrites every default.
                TiffJpegOpt = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC TiffJpeg", 0);
                QualityJpeg = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC Jpeg Quality", 100);
                ResizeJpeg = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC Jpeg Resize", 0);
                JpegSize = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC Jpeg Size", 800);
                Module1.tiffdiropt = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC Tiff Directory Option", 0);
                TiffAbsPath = (string)Microsoft.Win32.Registry.GetValue(keyName, "RHC Tiff Directory Abs Path", System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                TiffRelPath = (string)Microsoft.Win32.Registry.GetValue(keyName, "RHC Tiff Directory Rel Path", "Converted");
            }
            catch (Exception )
            {
                TiffJpegOpt = 0;
                QualityJpeg = 100;
                ResizeJpeg = 0;
                JpegSize = 800;
                // The catch leaves TiffAbsPath and TiffRelPath null. That is harmless only because
                // index 0 selects the fixed "." text below.
                Module1.tiffdiropt = 0;
                Microsoft.Win32.Registry.SetValue(keyName, "RHC TiffJpeg", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Quality", 100);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Resize", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Size", 800);
                // Besides the JPEG values, the catch also writes "Monitor CMS Selection" as 0 and
                // stores "." as the relative path, not the "Converted" fallback used above.
                Microsoft.Win32.Registry.SetValue(keyName, "Monitor CMS Selection", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Option", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Abs Path", System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Tiff Directory Rel Path", ".");
            }

            // Index 0 always shows ".", index 1 shows the stored relative path and index 2 the
            // stored absolute path.
            TIFFDIRECTORY.SelectedIndex = Module1.tiffdiropt;
            if (TIFFDIRECTORY.SelectedIndex == 0)
            {
                DIRECTORYBOX.Text = ".";
            }
            else if (TIFFDIRECTORY.SelectedIndex == 1)
            {
                DIRECTORYBOX.Text = TiffRelPath;
            }
            else if (TIFFDIRECTORY.SelectedIndex == 2)
            {
                DIRECTORYBOX.Text = TiffAbsPath;
            }



            // Any stored option other than 1 or 2, for example 3 or -1, is shown as TIFF only, the
            // same as 0.
            if (TiffJpegOpt == 0)
            {
                TIFFONLY.Checked = true;
                JPEGANDTIF.Checked = false;
                JPEGONLY.Checked = false;
            }
            else if (TiffJpegOpt == 1)
            {
                JPEGANDTIF.Checked = true;
                TIFFONLY.Checked = false;
                JPEGONLY.Checked = false;
            }
            else if (TiffJpegOpt == 2)
            {
                JPEGONLY.Checked = true;
                JPEGANDTIF.Checked = false;
                TIFFONLY.Checked = false;
            }
            else
            {
                TIFFONLY.Checked = true;
                JPEGANDTIF.Checked = false;
                JPEGONLY.Checked = false;
            }
            // The stored quality is clamped into the slider's range before it is assigned. For
            // example, 150 with a Maximum of 100 becomes 100, and a value below Minimum becomes
            // Minimum.
            if (QualityJpeg > JPEGQUALITY.Maximum)
            {
                JPEGQUALITY.Value = JPEGQUALITY.Maximum;
            }
            else if (QualityJpeg < JPEGQUALITY.Minimum)
            {
                JPEGQUALITY.Value = JPEGQUALITY.Minimum;
            }
            else
            {
                JPEGQUALITY.Value = QualityJpeg;
            }

            // The text label is set from the clamped slider value, not from the raw stored number.
            JPEGQTEXT.Text = "" + JPEGQUALITY.Value;
            if (ResizeJpeg != 0)
            {
                JPEGRESIZE.Checked = true;
            }
            else
            {
                JPEGRESIZE.Checked = false;
            }

            // The same clamping is applied to the stored size, so an out-of-range registry value
            // can never reach JPEGSIZE.Value.
            if (JpegSize > JPEGSIZE.Maximum)
            {
                JPEGSIZE.Value = JPEGSIZE.Maximum;
            }
            else if (JpegSize < JPEGSIZE.Minimum)
            {
                JPEGSIZE.Value = JPEGSIZE.Minimum;
            }
            else
            {
                JPEGSIZE.Value = JpegSize;
            }

            // Enabling rules: the quality and resize controls are off in TIFF-only mode. The size
            // box additionally needs resize checked. TIFFJPEG_CheckedChanged applies the same
            // rules, and the two places must stay in step.
            JPEGQUALITY.Enabled = !TIFFONLY.Checked;
            JPEGQTEXT.Enabled = !TIFFONLY.Checked;
            JPEGRESIZE.Enabled = !TIFFONLY.Checked;
            JPEGSIZE.Enabled = !TIFFONLY.Checked && JPEGRESIZE.Checked;
        }

        #region JPEGQUALITY_Scroll
        /// <summary>
        /// Keeps the numeric label equal to the slider while the user drags it.
        /// </summary>
        private void JPEGQUALITY_Scroll(object sender, System.EventArgs e)
        {

            JPEGQTEXT.Text = "" + JPEGQUALITY.Value;

        }
        #endregion

        #region TIFFJPEG_CheckedChanged
        /// <summary>
        /// Shared by the output-type radio buttons. It reapplies the enabling rules from the end of
        /// GetJPEGSettings whenever the choice changes.
        /// </summary>
        private void TIFFJPEG_CheckedChanged(object sender, System.EventArgs e)
        {
            JPEGQUALITY.Enabled = !TIFFONLY.Checked;
            JPEGQTEXT.Enabled = !TIFFONLY.Checked;
            JPEGRESIZE.Enabled = !TIFFONLY.Checked;

            JPEGSIZE.Enabled = !TIFFONLY.Checked && JPEGRESIZE.Checked;


        }
        #endregion


        #region jpegFilePreferencesToolStripMenuItem_Click
        /// <summary>
        /// Toggles the JPEG panel. Stored values are reloaded on every toggle, so closing the panel
        /// through the menu drops edits that were not saved. The panel is placed 20 pixels to the
        /// right of CRBOX's width and 10 pixels from the top.
        /// </summary>
        private void jpegFilePreferencesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (GetEncoderInfo("image/jpeg") != null)
            {
                GetJPEGSettings();

                System.Drawing.Point thePoint = new System.Drawing.Point(CRBOX.Width + 20, 10);
                JPEGBOX.Location = thePoint;
                JPEGBOX.Visible = !JPEGBOX.Visible;
                jpegFilePreferencesToolStripMenuItem.Checked = JPEGBOX.Visible;
            }
            else
            {

                // Shown when GetEncoderInfo returns null for "image/jpeg". The panel and the menu
                // check mark are left as they are.
                System.Windows.Forms.MessageBox.Show("This system doe not have a JPEG codec!\nJPEG output " +
                                                "cannot be enabled!", "System Issue", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
        }
        #endregion

        #region JPEGOK_Click
        /// <summary>
        /// Saves first, then toggles the panel, which is open at this point, to hidden, and keeps
        /// the menu check mark matching the panel's visibility.
        /// </summary>
        private void JPEGOK_Click(object sender, System.EventArgs e)
        {
            SetJPEGSettings();
            JPEGBOX.Visible = !JPEGBOX.Visible;
            jpegFilePreferencesToolStripMenuItem.Checked = JPEGBOX.Visible;
        }
        #endregion

        #region JPEGRESIZE_CheckedChanged
        /// <summary>
        /// Looks only at JPEGRESIZE. The TIFF-only condition for the size box is applied by
        /// TIFFJPEG_CheckedChanged and GetJPEGSettings.
        /// </summary>
        private void JPEGRESIZE_CheckedChanged(object sender, System.EventArgs e)
        {
            JPEGSIZE.Enabled = JPEGRESIZE.Checked;
        }
        #endregion

        #region JPEGCANCEL_Click
        /// <summary>
        /// Reloads the stored values to throw away edits made in the panel, then hides the panel.
        /// </summary>
        private void JPEGCANCEL_Click(object sender, System.EventArgs e)
        {
            GetJPEGSettings();
            JPEGBOX.Visible = !JPEGBOX.Visible;
            jpegFilePreferencesToolStripMenuItem.Checked = JPEGBOX.Visible;
        }
        #endregion

        #region resetToolStripMenuItem_Click
        /// <summary>
        /// On Yes, resets preferences in this order: delete the RDF file under DB_PATH, reset the
        /// Module1 values, write the four JPEG defaults, then save. No answers leave everything
        /// unchanged.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            String rdfname = DB_PATH + "RAWHide.RDF";
            DialogResult res = System.Windows.Forms.MessageBox.Show("Select YES to reset RAWHide's Perferences to Factory" +
                                                                    "\nDefaults. Doing so will Require Reentering Items " +
                                                                    "\nsuch as Copyright and Photographer." +
                                                                    "\n\nSelect NO to Canel the Reset.", "RHC Reset",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


            if (res == System.Windows.Forms.DialogResult.Yes)
            {

                SafeDelete(rdfname);
                Module1.ResetAllPrefValues(1);
                // These four values match the fallbacks that GetJPEGSettings uses, so the panel
                // shows them the next time it opens.
                Microsoft.Win32.Registry.SetValue(keyName, "RHC TiffJpeg", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Quality", 100);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Resize", 0);
                Microsoft.Win32.Registry.SetValue(keyName, "RHC Jpeg Size", 800);
                // Called after the reset so the values it saves are the reset ones.
                SAVEPREFS();
            }
        }
        #endregion

        #region ECWSNSDSSlider and ECWSNSDSReset
        /// <summary>
        /// The slider works in hundredths. For example, a slider value of 125 shows "1.25", and 100
        /// shows "1.00".
        /// </summary>
        private void ECWSNSDSSlider_Scroll(object sender, System.EventArgs e)
        {
            float SliderValue = (float)(ECWSNSDSSlider.Value / 100.0);

            ECWSNSDSReset.Text = String.Format("{0:0.00}", SliderValue);
        }

        /// <summary>
        /// The button shows "Reset" while hovered. The numeric label returns on the next slider
        /// scroll.
        /// </summary>
        private void ECWSNSDSReset_MouseHover(object sender, System.EventArgs e)
        {
            ECWSNSDSReset.Text = "Reset";
        }
        #endregion

        #region TRISTIMULUS RED, GREEN, and BLUE Slider
        /// <summary>
        /// Channel indexes passed to TRISTIMULUS_Adjust: 0 is red, 1 is green, 2 is blue.
        /// </summary>
        private void TRIRED_Scroll(object sender, System.EventArgs e)
        {
            TRISTIMULUS_Adjust(0);
        }

        private void TRIGREEN_Scroll(object sender, System.EventArgs e)
        {
            TRISTIMULUS_Adjust(1);
        }

        private void TRIBLUE_Scroll(object sender, System.EventArgs e)
        {
            TRISTIMULUS_Adjust(2);
        }
        #endregion


        #region Monitor CMS Stuff
        private void updateCurrentPhotoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region Thumbnail and Photo Width and Height calching and auto scaling

        /// <summary>
        /// Runs as a BackgroundWorker's DoWork. The histogram is drawn first, then ResetTHUMB runs.
        /// </summary>
        private void HISTOGRAMBW_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DisplayHistogram();
            ResetTHUMB();
        }
        #endregion

        #region PCS Calculation Scaling
        /// <summary>
        /// Refreshes the preview calculation scale submenu. The check mark follows the stored
        /// scale, and each item's colour follows how far the current photo is zoomed out to fit.
        /// </summary>
        private void DrawPCSMenu()
        {
            if (MENU.InvokeRequired)
            {
                // Called from a non-UI thread, the method invokes itself on the menu's thread
                // through MENUCallback and does no work on the calling thread.
                MENU.Invoke(new MENUCallback(this.DrawPCSMenu));
            }
            else
            {
                try
                {
                    // Module1.pcs 0 selects PCS50, 1 selects PCS25 and 2 selects PCS12. A missing
                    // key makes the unboxing throw, and the catch stores 0.
                    Module1.pcs = (int)Microsoft.Win32.Registry.GetValue(keyName, "RHC Preview Calc Scale", 0);
                }
                catch (Exception )
                {
                    Module1.pcs = 0;
                    Microsoft.Win32.Registry.SetValue(keyName, "RHC Preview Calc Scale", 0);
                }

                // For pcs 0 to 2, exactly one item is checked. Any other stored value leaves all
                // three unchecked.
                PCS50.Checked = Module1.pcs == 0;
                PCS25.Checked = Module1.pcs == 1;
                PCS12.Checked = Module1.pcs == 2;


                // Worked colours: a fit zoom of 0.8 shows PCS25 and PCS12 red; 0.4 shows PCS50
                // green and PCS12 red; 0.3 shows PCS50 and PCS25 green; 0.1 shows all three green.
                // A NaN matches no branch and leaves the colours unchanged.
                float ffres = GetFitZoom();
                if (ffres == 0)//I dunno the source image size, so I'm betting it is full size on screen...
                {
                    PCS50.ForeColor = System.Drawing.Color.Green;
                    PCS25.ForeColor = System.Drawing.SystemColors.ControlText;
                    PCS12.ForeColor = System.Drawing.Color.Red;
                }
                else if (ffres > 0.5f)
                {
                    PCS50.ForeColor = System.Drawing.SystemColors.ControlText;
                    PCS25.ForeColor = System.Drawing.Color.Red;
                    PCS12.ForeColor = System.Drawing.Color.Red;
                }
                else if (ffres <= 0.5f && ffres > 0.33)
                {
                    PCS50.ForeColor = System.Drawing.Color.Green;
                    PCS25.ForeColor = System.Drawing.SystemColors.ControlText;
                    PCS12.ForeColor = System.Drawing.Color.Red;
                }
                else if (ffres <= 0.33 && ffres > 0.25f)
                {
                    PCS50.ForeColor = System.Drawing.Color.Green;
                    PCS25.ForeColor = System.Drawing.Color.Green;
                    PCS12.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                else if (ffres <= 0.25f && ffres > 0.13)
                {
                    PCS50.ForeColor = System.Drawing.Color.Green;
                    PCS25.ForeColor = System.Drawing.Color.Green;
                    PCS12.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                else if (ffres <= 0.13)
                {
                    PCS50.ForeColor = System.Drawing.Color.Green;
                    PCS25.ForeColor = System.Drawing.Color.Green;
                    PCS12.ForeColor = System.Drawing.Color.Green;
                }
            }
        }

        private void previewCalculationScaleToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
        {
            DrawPCSMenu();
        }

        /// <summary>
        /// Each click stores the new scale in Module1 and in the registry, then redraws the check
        /// marks so only the clicked item is checked.
        /// </summary>
        private void PCS50_Click(object sender, System.EventArgs e)
        {
            Module1.pcs = 0;
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Preview Calc Scale", 0);

            PCS50.Checked = Module1.pcs == 0;
            PCS25.Checked = Module1.pcs == 1;
            PCS12.Checked = Module1.pcs == 2;
        }

        private void PCS25_Click(object sender, System.EventArgs e)
        {
            Module1.pcs = 1;
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Preview Calc Scale", 1);

            PCS50.Checked = Module1.pcs == 0;
            PCS25.Checked = Module1.pcs == 1;
            PCS12.Checked = Module1.pcs == 2;
        }

        private void PCS12_Click(object sender, System.EventArgs e)
        {
            Module1.pcs = 2;
            Microsoft.Win32.Registry.SetValue(keyName, "RHC Preview Calc Scale", 2);

            PCS50.Checked = Module1.pcs == 0;
            PCS25.Checked = Module1.pcs == 1;
            PCS12.Checked = Module1.pcs == 2;
        }
        #endregion


        #region Chroma Slider Reset Buttons
        /// <summary>
        /// While the mouse hovers, the button shows "Reset" in place of the value.
        /// </summary>
        private void CHROMAST_BUTTON_MouseHover(object sender, System.EventArgs e)
        {
            CHROMAST_BUTTON.Text = "Reset";
        }

        /// <summary>
        /// Restores the value label after hovering, in tenths: 15 shows "1.5" and 0 shows "0.0
        /// (OFF)". Enabled states are not changed here.
        /// </summary>
        private void CHROMAST_BUTTON_MouseLeave(object sender, System.EventArgs e)
        {
            float sc1 = (float)(CHROMAST_SLIDER.Value / 10.0);
            if (sc1 > 0.01f)
                CHROMAST_BUTTON.Text = String.Format("{0:0.0}", sc1);
            else
                CHROMAST_BUTTON.Text = String.Format("{0:0.0} (OFF)", sc1);
        }

        /// <summary>
        /// A strength of zero disables the rate slider, the rate button and this button itself. Any
        /// nonzero value turns all three back on.
        /// </summary>
        private void CHROMAST_SLIDER_Scroll(object sender, System.EventArgs e)
        {
            float sc1 = (float)(CHROMAST_SLIDER.Value / 10.0);
            if (sc1 != 0)
            {

                CHROMAST_BUTTON.Enabled = true;
                CHROMARA_SLIDER.Enabled = true;
                CHROMARA_BUTTON.Enabled = true;
                CHROMAST_BUTTON.Text = String.Format("{0:0.0}", sc1);
            }
            else
            {
                CHROMAST_BUTTON.Text = String.Format("{0:0.0} (OFF)", sc1);
                CHROMAST_BUTTON.Enabled = false;
                CHROMARA_SLIDER.Enabled = false;
                CHROMARA_BUTTON.Enabled = false;
            }
        }

        private void CHROMARA_BUTTON_MouseHover(object sender, System.EventArgs e)
        {
            CHROMARA_BUTTON.Text = "Reset";
        }

        /// <summary>
        /// The rate is an integer, so the label shows the raw slider value, for example 3 shows
        /// "3". The scroll handler below produces the same text.
        /// </summary>
        private void CHROMARA_BUTTON_MouseLeave(object sender, System.EventArgs e)
        {
            int rac = CHROMARA_SLIDER.Value;
            CHROMARA_BUTTON.Text = String.Format("{0}", rac);
        }

        private void CHROMARA_SLIDER_Scroll(object sender, System.EventArgs e)
        {
            int rac = CHROMARA_SLIDER.Value;
            CHROMARA_BUTTON.Text = String.Format("{0:0}", rac);
        }
        #endregion

        private void TIFFDIRECTORY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
