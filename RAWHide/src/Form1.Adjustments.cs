using System;
using System.Windows.Forms;

namespace RAWHide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order matters: wbclipboard holds one text per entry at the same index, so copy and paste
        /// line up entry for entry. A preference added here is included in both.
        /// </summary>
        private static readonly pref[] WBPrefs = { pref.PREF_WBMODE, pref.PREF_KELVIN, pref.PREF_HUE, pref.PREF_WBR,
                                                   pref.PREF_WBG, pref.PREF_WBB, pref.PREF_WBX, pref.PREF_WBY };
        /// <summary>
        /// Null until the first copy. Paste returns early in that case, and copy is what enables
        /// WBPASTE.
        /// </summary>
        private string[] wbclipboard;

        /// <summary>
        /// A new array is built on every read. Its order defines the stored WB mode number, so
        /// WB_Changed, WBEven_Click and SetRadio all depend on it staying AS_SHOT, WBAuto,
        /// WBKELVIN, WBMULTIPLIERS, SELECTEDWB.
        /// </summary>
        private RadioButton[] WBRadios => new[] { AS_SHOT, WBAuto, WBKELVIN, WBMULTIPLIERS, SELECTEDWB };
        /// <summary>
        /// The index in this array is the stored demosaic value. ACC is 0 and FAST is 5, as
        /// DMCHANGED writes it and SetRadio reads it back.
        /// </summary>
        private RadioButton[] DMRadios => new[] { ACC, ECW, SNS, AHD, VNG, FAST };

        // SSCSetPrefText returns 0 with an empty session or while SetControls is changing the
        // controls, so only a real change starts a render.
        private void ApplyPref(pref tag, string text)
        {
            if (SSCSetPrefText((ushort)tag, text) != 0) Module1.process = true;
        }

        /// <summary>
        /// Used by the reset buttons. Setting Value from code raises no Scroll event, so the
        /// slider's Scroll handler is called by hand to refresh its text, and then the value is
        /// stored and may start a render. A default outside the bar's Minimum..Maximum makes the
        /// Value setter throw.
        /// </summary>
        private void ResetSlider(TrackBar bar, int value, EventHandler scroll, pref tag)
        {
            bar.Value = value;
            scroll(bar, EventArgs.Empty);
            ApplyPref(tag, "" + bar.Value);
        }

        #region Slider MouseUp
        /// <summary>
        /// Each handler stores its slider's value on mouse release, so a drag ends in one store and
        /// at most one render rather than one per step.
        /// </summary>
        private void EVSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_EV, "" + EVSLIDER.Value); }
        private void CONTRASTSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_CONTRAST, "" + CONTRASTSLIDER.Value); }
        private void SATURATIONSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_SATURATION, "" + SATURATIONSLIDER.Value); }
        private void HIGHLIGHTBAR_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_HIGHLIGHT, "" + HIGHLIGHTBAR.Value); }
        private void SHADOWBAR_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_SHADOW, "" + SHADOWBAR.Value); }
        private void SHARPSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_USMSTRENGTH, "" + SHARPSLIDER.Value); }
        private void USMRADIUSSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_USMRADIUS, "" + USMRADIUSSLIDER.Value); }
        private void USMTHRESSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_USMTHRESHOLD, "" + USMTHRESSLIDER.Value); }
        private void RAWNRSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_NRSTRENGTH, "" + RAWNRSLIDER.Value); }
        private void NRRADIUSSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_NRRADIUS, "" + NRRADIUSSLIDER.Value); }
        private void NRTHRESHSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_NRTHRESHOLD, "" + NRTHRESHSLIDER.Value); }
        private void CHROMAST_SLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_CHROMASTRENGTH, "" + CHROMAST_SLIDER.Value); }
        private void CHROMARA_SLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_CHROMARADIUS, "" + CHROMARA_SLIDER.Value); }
        private void ACCBIASSLIDER_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_ACCBIAS, "" + ACCBIASSLIDER.Value); }
        private void DSTRACKBAR_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_DSWEIGHT, "" + DSTRACKBAR.Value); }
        private void ECWSNSDSSlider_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_ECWSNSDETAIL, "" + ECWSNSDSSlider.Value); }
        private void BGSTRENGTHBAR_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_BGSTRENGTH, "" + BGSTRENGTHBAR.Value); }
        /// <summary>
        /// Kelvin and hue are also in WBPrefs, so these values travel with the white-balance copy
        /// and paste as well.
        /// </summary>
        private void KelvinBar_MouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_KELVIN, "" + KelvinBAR.Value); }
        private void HUEMouseUp(object sender, MouseEventArgs e) { ApplyPref(pref.PREF_HUE, "" + HUEBAR.Value); }

        // With TRIS_LOCK the other two sliders moved as well, so all three are stored.
        private void TRIS_MouseUp(object sender, MouseEventArgs e)
        {
            SSCSetPrefText((ushort)pref.PREF_TRIRED, "" + TRIRED.Value);
            SSCSetPrefText((ushort)pref.PREF_TRIGREEN, "" + TRIGREEN.Value);
            ApplyPref(pref.PREF_TRIBLUE, "" + TRIBLUE.Value);
        }
        #endregion

        #region Reset buttons (back to the designer values)
        /// <summary>
        /// Each default is passed to ResetSlider, which moves the control and updates the pref
        /// together. For example, EVBUTTON puts EVSLIDER at 40 and stores "40" under PREF_EV.
        /// </summary>
        private void EVBUTTON_Click(object sender, EventArgs e) { ResetSlider(EVSLIDER, 40, EVSLIDER_Scroll, pref.PREF_EV); }
        private void CONTRASTBUTTON_Click(object sender, EventArgs e) { ResetSlider(CONTRASTSLIDER, 40, CONTRASTSLIDER_Scroll, pref.PREF_CONTRAST); }
        private void SATURATIONBUTTON_Click(object sender, EventArgs e) { ResetSlider(SATURATIONSLIDER, 40, SATURATIONSLIDER_Scroll, pref.PREF_SATURATION); }
        private void HIGHLIGHTBUTTON_Click(object sender, EventArgs e) { ResetSlider(HIGHLIGHTBAR, 50, HIGHLIGHTBAR_Scroll, pref.PREF_HIGHLIGHT); }
        private void SHADOWBUTTON_Click(object sender, EventArgs e) { ResetSlider(SHADOWBAR, 0, SHADOWBAR_Scroll, pref.PREF_SHADOW); }
        /// <summary>
        /// SHARPSLIDER's 100 is shown as "1.0" by SHARPSLIDER_Scroll once ResetSlider calls it.
        /// </summary>
        private void SHARPBUTTON_Click(object sender, EventArgs e) { ResetSlider(SHARPSLIDER, 100, SHARPSLIDER_Scroll, pref.PREF_USMSTRENGTH); }
        private void USMRADIUSBUTTON_Click(object sender, EventArgs e) { ResetSlider(USMRADIUSSLIDER, 50, USMRADIUSSLIDER_Scroll, pref.PREF_USMRADIUS); }
        private void USMTHRESBUTTON_Click(object sender, EventArgs e) { ResetSlider(USMTHRESSLIDER, 10, USMTHRESSLIDER_Scroll, pref.PREF_USMTHRESHOLD); }
        private void RAWNRBUTTON_Click(object sender, EventArgs e) { ResetSlider(RAWNRSLIDER, 0, RAWNRSLIDER_Scroll, pref.PREF_NRSTRENGTH); }
        private void NRRADIUSBUTTON_Click(object sender, EventArgs e) { ResetSlider(NRRADIUSSLIDER, 15, NRRADIUSSLIDER_Scroll, pref.PREF_NRRADIUS); }
        private void NRTHRESHBUTTON_Click(object sender, EventArgs e) { ResetSlider(NRTHRESHSLIDER, 0, NRTHRESHSLIDER_Scroll, pref.PREF_NRTHRESHOLD); }
        private void CHROMAST_BUTTON_Click(object sender, EventArgs e) { ResetSlider(CHROMAST_SLIDER, 0, CHROMAST_SLIDER_Scroll, pref.PREF_CHROMASTRENGTH); }
        private void CHROMARA_BUTTON_Click(object sender, EventArgs e) { ResetSlider(CHROMARA_SLIDER, 2, CHROMARA_SLIDER_Scroll, pref.PREF_CHROMARADIUS); }
        private void ACCBIASBUTTON_Click(object sender, EventArgs e) { ResetSlider(ACCBIASSLIDER, 50, ACCBIASSLIDER_Scroll, pref.PREF_ACCBIAS); }
        private void DSRESET_Click(object sender, EventArgs e) { ResetSlider(DSTRACKBAR, 100, DSTRACKBAR_Scroll, pref.PREF_DSWEIGHT); }
        private void ECWSNSDSReset_Click(object sender, EventArgs e) { ResetSlider(ECWSNSDSSlider, 50, ECWSNSDSSlider_Scroll, pref.PREF_ECWSNSDETAIL); }
        private void BGSSUBBUTTON_Click(object sender, EventArgs e) { ResetSlider(BGSTRENGTHBAR, 90, BGSTRENGTHBAR_Scroll, pref.PREF_BGSTRENGTH); }
        private void KELVINBUTTON_click(object sender, EventArgs e) { ResetSlider(KelvinBAR, 55, KELVINBAR_Scroll, pref.PREF_KELVIN); }
        private void HUEBUTTONClick(object sender, EventArgs e) { ResetSlider(HUEBAR, 50, HUEScroll, pref.PREF_HUE); }
        #endregion

        #region Button hover and leave
        // Leaving a button puts back the value text that hovering replaced.
        private void CONTRASTBUTTON_MouseLeave(object sender, EventArgs e) { CONTRASTSLIDER_Scroll(sender, e); }
        private void SATURATIONBUTTON_MouseLeave(object sender, EventArgs e) { SATURATIONSLIDER_Scroll(sender, e); }
        private void HIGHLIGHTBUTTON_MouseLeave(object sender, EventArgs e) { HIGHLIGHTBAR_Scroll(sender, e); }
        private void SHADOWBUTTON_MouseLeave(object sender, EventArgs e) { SHADOWBAR_Scroll(sender, e); }
        private void SHARPBUTTON_MouseLeave(object sender, EventArgs e) { SHARPSLIDER_Scroll(sender, e); }
        private void BGSSUBBUTTON_MouseLeave(object sender, EventArgs e) { BGSTRENGTHBAR_Scroll(sender, e); }
        private void ECWSNSDSReset_MouseLeave(object sender, EventArgs e) { ECWSNSDSSlider_Scroll(sender, e); }
        private void KELVINBUTTON_Leave(object sender, EventArgs e) { KELVINBAR_Scroll(sender, e); }
        private void HUELeave(object sender, EventArgs e) { HUEScroll(sender, e); }

        /// <summary>
        /// Hovering replaces the value text with "Reset"; SHARPBUTTON_MouseLeave puts it back by
        /// running SHARPSLIDER_Scroll.
        /// </summary>
        private void SHARPBUTTON_MouseHover(object sender, EventArgs e)
        {
            SHARPBUTTON.Text = "Reset";
        }

        private void SHARPSLIDER_Scroll(object sender, EventArgs e)
        {
            // The slider holds hundredths, so 100 shows as "1.0".
            float sh = (float)(SHARPSLIDER.Value / 100.0);
            // Zero gets the "(OFF)" suffix; any other value is shown with one decimal, so 150
            // becomes "1.5".
            if (sh != 0) SHARPBUTTON.Text = String.Format("{0:0.0}", sh);
            else SHARPBUTTON.Text = String.Format("{0:0.0} (OFF)", sh);
        }
        #endregion

        #region Check boxes
        /// <summary>
        /// Check boxes store "1" or "0". SetCheck reads this back through PrefInt, which clamps to
        /// 0..1, so any other stored number still maps to checked or unchecked.
        /// </summary>
        private void ASHIGHLIGHTS_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_ASHIGHLIGHTS, ASHIGHLIGHTS.Checked ? "1" : "0"); }
        private void HOTPIXEL_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_HOTPIXEL, HOTPIXEL.Checked ? "1" : "0"); }
        private void DARKPIT_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_DARKPIT, DARKPIT.Checked ? "1" : "0"); }
        private void BGSUB_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_BGSUB, BGSUB.Checked ? "1" : "0"); }
        private void USEDARKFRAME_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_USEDARK, USEDARKFRAME.Checked ? "1" : "0"); }
        private void USEFLATFRAME_CheckedChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_USEFLAT, USEFLATFRAME.Checked ? "1" : "0"); }

        // Output settings: they change the saved file only, so no render is started.
        private void HALFSIZETIFF_CheckedChanged(object sender, EventArgs e) { SSCSetPrefText((ushort)pref.PREF_HALFSIZE, HALFSIZETIFF.Checked ? "1" : "0"); }
        private void R16_CheckedChanged(object sender, EventArgs e) { SSCSetPrefText((ushort)pref.PREF_R16, R16.Checked ? "1" : "0"); }
        private void G16_CheckedChanged(object sender, EventArgs e) { SSCSetPrefText((ushort)pref.PREF_G16, G16.Checked ? "1" : "0"); }
        private void B16_CheckedChanged(object sender, EventArgs e) { SSCSetPrefText((ushort)pref.PREF_B16, B16.Checked ? "1" : "0"); }
        #endregion

        #region Demosaic, geometry and colour management
        // Each change raises CheckedChanged twice, once for the radio that lost the check.
        private void DMCHANGED(object sender, EventArgs e)
        {
            // Only the radio that gained the check stores anything, so one change of method writes
            // one value. That value is its position in DMRadios.
            if (((RadioButton)sender).Checked) ApplyPref(pref.PREF_DEMOSAIC, "" + Array.IndexOf(DMRadios, sender));
        }

        private void ACCPASSES_ValueChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_ACCPASSES, "" + ACCPASSES.Value); }
        private void ROTATION_ValueChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_ROTATION, "" + ROTATION.Value); }
        /// <summary>
        /// The list index is stored, not the item text, and SetList reads it back as an index. The
        /// item order in these lists is therefore part of what is saved.
        /// </summary>
        private void COLORPROFILELIST_SelectedIndexChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_OUTPUTPROFILE, "" + COLORPROFILELIST.SelectedIndex); }
        private void STYLELIST_SelectedIndexChanged(object sender, EventArgs e) { ApplyPref(pref.PREF_STYLE, "" + STYLELIST.SelectedIndex); }
        private void CMSMONITOR_SelectionChangeCommitted(object sender, EventArgs e) { ApplyPref(pref.PREF_MONITORPROFILE, "" + CMSMONITOR.SelectedIndex); }
        #endregion

        #region White balance
        // Mode is the index of the checked radio: 0 as shot, 1 automatic, 2 temperature and hue,
        // 3 RGB multipliers, 4 selected point.
        private void WB_Changed()
        {
            // FindIndex gives -1 when no radio is checked, and then nothing is stored.
            int mode = Array.FindIndex(WBRadios, r => r.Checked);
            if (mode >= 0) ApplyPref(pref.PREF_WBMODE, "" + mode);
        }

        private void WBKELVIN_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void WBnum_ValueChanged(object sender, EventArgs e)
        {
            // Any sender other than WBRnum or WBGnum is taken to be the blue multiplier.
            pref tag = sender == WBRnum ? pref.PREF_WBR : sender == WBGnum ? pref.PREF_WBG : pref.PREF_WBB;
            // The decimal is written as text under the same tag that SetNum later reads back with
            // decimal.TryParse.
            ApplyPref(tag, "" + ((NumericUpDown)sender).Value);
        }

        /// <summary>
        /// Sets all three multipliers to 1 and checks WBMULTIPLIERS, then calls WB_Changed
        /// directly. The mode stored is therefore 3, WBMULTIPLIERS' index in WBRadios.
        /// </summary>
        private void WBEven_Click(object sender, EventArgs e)
        {
            WBRnum.Value = 1;
            WBGnum.Value = 1;
            WBBnum.Value = 1;
            WBMULTIPLIERS.Checked = true;
            WB_Changed();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            // Reads the stored text of every WBPrefs entry in array order, so wbclipboard[i]
            // belongs to WBPrefs[i]. The texts are kept as they are, not parsed.
            wbclipboard = Array.ConvertAll(WBPrefs, p => Module1.GetPrefText((ushort)p));
            WBPASTE.Enabled = true;
        }

        // The settings go to the selected rows (or the current photo), and the controls are set
        // before the render is queued.
        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing has been copied yet, so nothing is stored and no render starts.
            if (wbclipboard == null) return;
            int done = 0;
            // The results are OR-ed, so a non-zero result from any one of the eight stores is
            // enough to start the render. When every call returns 0, done stays 0.
            for (int i = 0; i < WBPrefs.Length; i++) done |= SSCSetPrefText((ushort)WBPrefs[i], wbclipboard[i]);
            SetControls();
            if (done != 0) Module1.process = true;
        }
        #endregion

        #region Tristimulus
        /// <summary>
        /// channel indexes bars, so it must be 0, 1 or 2 for red, green or blue. With the lock on,
        /// every bar takes the value of the bar that moved.
        /// </summary>
        private void TRISTIMULUS_Adjust(int channel)
        {
            TrackBar[] bars = { TRIRED, TRIGREEN, TRIBLUE };
            // SetControls puts each stored value in place, so the lock is not applied then.
            if (TRIS_LOCK.Checked && Module1.changing == 0)
                foreach (TrackBar bar in bars) bar.Value = bars[channel].Value;
            // The labels show hundredths with two decimals; a value of 125 reads "1.25".
            TRIS_RED.Text = String.Format("{0:0.00}", TRIRED.Value / 100.0);
            TRIS_GREEN.Text = String.Format("{0:0.00}", TRIGREEN.Value / 100.0);
            TRIS_BLUE.Text = String.Format("{0:0.00}", TRIBLUE.Value / 100.0);
        }
        #endregion

        #region Rating
        /// <summary>
        /// Stars below the rating are gold and the rest dim. Rating 3 lights STAR1 to STAR3, 0 or
        /// less lights none, and 5 or more lights all five.
        /// </summary>
        private void SetStars(int rating)
        {
            ToolStripButton[] stars = { STAR1, STAR2, STAR3, STAR4, STAR5 };
            for (int i = 0; i < stars.Length; i++) stars[i].Image = ICONLIST1.Images[i < rating ? "StarGold" : "StarDimm"];
        }

        /// <summary>
        /// The stars are drawn first and the rating is then stored through SSCSetPrefText alone, so
        /// rating a photo starts no render.
        /// </summary>
        private void Rate(int rating)
        {
            SetStars(rating);
            SSCSetPrefText((ushort)pref.PREF_RATING, "" + rating);
        }

        private void STAR1_Click(object sender, EventArgs e) { Rate(1); }
        private void STAR2_Click(object sender, EventArgs e) { Rate(2); }
        private void STAR3_Click(object sender, EventArgs e) { Rate(3); }
        private void STAR4_Click(object sender, EventArgs e) { Rate(4); }
        private void STAR5_Click(object sender, EventArgs e) { Rate(5); }
        #endregion

        #region Dark and flat frames
        // OPENRAW allows several files, so a single-file dialog with the same filter is used.
        private string PickRawFile(string title)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = OPENRAW.Filter;
                dialog.Title = title;
                // Null means the dialog was cancelled; both callers return on it and store
                // nothing. The dialog is disposed either way.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private void Load_Darks(object sender, EventArgs e)
        {
            string file = PickRawFile("Select Dark Frame");
            if (file == null) return;
            // The chosen path is shown in the text box and stored as the dark frame; a stored
            // change starts a render.
            DARKFILETEXT.Text = file;
            ApplyPref(pref.PREF_DARKFILE, file);
        }

        private void FLATS_Click(object sender, EventArgs e)
        {
            string file = PickRawFile("Select Flat Frame");
            if (file == null) return;
            // Same flow as Load_Darks, for the flat frame.
            FLATFILETEXT.Text = file;
            ApplyPref(pref.PREF_FLATFILE, file);
        }
        #endregion

        #region Panel collapse
        /// <summary>
        /// Toggles on height alone: a panel taller than its strip collapses to the strip's height,
        /// and otherwise it opens to expanded. The callers compute expanded from a control's Bottom
        /// plus a 6 or 9 pixel margin, so moving that control in the designer also moves the open
        /// height.
        /// </summary>
        private void TogglePanel(Panel panel, ToolStrip strip, ToolStripButton button, int expanded)
        {
            if (panel.Height > strip.Height)
            {
                panel.Height = strip.Height;
                button.Image = ICONLIST1.Images["arrow_collapse"];
                button.Text = "Expand";
            }
            else
            {
                panel.Height = expanded;
                button.Image = ICONLIST1.Images["arrow_down"];
                button.Text = "Collapse";
            }
        }

        private void WBCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(WBPANEL, WBSTRIP, WBCOLLAPSE, WB_GroupBox.Bottom + 6); }
        private void ELCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(ELPANEL, ELSTRIP, ELCOLLAPSE, SATURATIONSLIDER.Bottom + 9); }
        private void ADVANCEDCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(ADVPANEL, ADVANCEDSTRIP, ADVANCEDCOLLAPSE, DEMOSAICGROUP.Bottom + 6); }
        private void DFCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(DFPANEL, DFSTRIP, DFCOLLAPSE, BG_SUBTRACT.Bottom + 6); }
        private void GEOCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(GEOPANEL, GEOSTRIP, GEOCOLLAPSE, ROTATION.Bottom + 9); }
        private void CMSCOLLAPSE_Click(object sender, EventArgs e) { TogglePanel(CMSPANEL, CMSTRIP, CMSCOLLAPSE, COLORPROFILELIST.Bottom + 9); }
        #endregion

        #region Copyright
        /// <summary>
        /// Fills the box from the stored texts every time it opens, so edits dropped with CRCANCEL
        /// are gone the next time. ARTISTOVERRIDE is checked only for the exact text "1".
        /// </summary>
        private void EDITCR(object sender, EventArgs e)
        {
            COPYRIGHT.Text = Module1.GetPrefText((ushort)pref.PREF_COPYRIGHT);
            ARTIST.Text = Module1.GetPrefText((ushort)pref.PREF_ARTIST);
            ARTISTOVERRIDE.Checked = Module1.GetPrefText((ushort)pref.PREF_ARTISTOVERRIDE) == "1";
            CRBOX.Visible = true;
        }

        private void CROK_Click(object sender, EventArgs e)
        {
            SSCSetPrefText((ushort)pref.PREF_COPYRIGHT, COPYRIGHT.Text);
            SSCSetPrefText((ushort)pref.PREF_ARTIST, ARTIST.Text);
            SSCSetPrefText((ushort)pref.PREF_ARTISTOVERRIDE, ARTISTOVERRIDE.Checked ? "1" : "0");
            CRBOX.Visible = false;
        }

        private void CRCANCEL_Click(object sender, EventArgs e)
        {
            CRBOX.Visible = false;
        }
        #endregion

        #region SetControls
        // Stored text that does not parse leaves the control as it is; numbers are clamped to the
        // control's range, because a TrackBar or NumericUpDown throws outside it.
        private static int PrefInt(pref tag, int min, int max, int current)
        {
            int v;
            // Example: for a bar ranging 0..100, a stored "130" gives 100, "-5" gives 0, and "abc"
            // keeps current.
            return int.TryParse(Module1.GetPrefText((ushort)tag), out v) ? Math.Max(min, Math.Min(max, v)) : current;
        }

        private static void SetSlider(TrackBar bar, pref tag, EventHandler scroll)
        {
            // The control's current value is the fallback. The Scroll handler runs afterwards
            // because setting Value from code raises no Scroll, and without it the label would
            // keep the previous photo's text.
            bar.Value = PrefInt(tag, bar.Minimum, bar.Maximum, bar.Value);
            scroll(bar, EventArgs.Empty);
        }

        private static void SetNum(NumericUpDown num, pref tag)
        {
            decimal v;
            // Unparsable text leaves the control untouched. Parsed decimals are clamped to
            // Minimum..Maximum the same way PrefInt clamps integers.
            if (decimal.TryParse(Module1.GetPrefText((ushort)tag), out v)) num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, v));
        }

        private static void SetCheck(CheckBox box, pref tag)
        {
            // A stored number above 1 is clamped to 1, so "7" checks the box and "-3" clears it.
            box.Checked = PrefInt(tag, 0, 1, box.Checked ? 1 : 0) != 0;
        }

        private static void SetRadio(RadioButton[] group, pref tag)
        {
            // The fallback is the currently checked index. If no radio is checked that is -1, and
            // unparsable text then leaves every radio unchecked.
            int index = PrefInt(tag, 0, group.Length - 1, Array.FindIndex(group, r => r.Checked));
            // Every radio in the group is set explicitly, including the ones being cleared.
            for (int i = 0; i < group.Length; i++) group[i].Checked = i == index;
        }

        private static void SetList(ComboBox list, pref tag)
        {
            // The stored index is clamped to the item range, so an index beyond the list selects
            // its last item.
            list.SelectedIndex = PrefInt(tag, 0, list.Items.Count - 1, list.SelectedIndex);
        }

        /// <summary>
        /// Puts the main context's settings into the controls. changing is set meanwhile, so the
        /// change events this raises write no sidecars and start no render.
        /// </summary>
        public void SetControls()
        {
            // Set before any control changes and cleared in finally, so an exception part-way
            // through does not leave storing switched off. TRISTIMULUS_Adjust also reads this flag
            // to skip the lock.
            Module1.changing = 1;
            try
            {
                SetSlider(EVSLIDER, pref.PREF_EV, EVSLIDER_Scroll);
                SetSlider(CONTRASTSLIDER, pref.PREF_CONTRAST, CONTRASTSLIDER_Scroll);
                SetSlider(SATURATIONSLIDER, pref.PREF_SATURATION, SATURATIONSLIDER_Scroll);
                SetSlider(HIGHLIGHTBAR, pref.PREF_HIGHLIGHT, HIGHLIGHTBAR_Scroll);
                SetSlider(SHADOWBAR, pref.PREF_SHADOW, SHADOWBAR_Scroll);
                SetSlider(SHARPSLIDER, pref.PREF_USMSTRENGTH, SHARPSLIDER_Scroll);
                SetSlider(USMRADIUSSLIDER, pref.PREF_USMRADIUS, USMRADIUSSLIDER_Scroll);
                SetSlider(USMTHRESSLIDER, pref.PREF_USMTHRESHOLD, USMTHRESSLIDER_Scroll);
                SetSlider(RAWNRSLIDER, pref.PREF_NRSTRENGTH, RAWNRSLIDER_Scroll);
                SetSlider(NRRADIUSSLIDER, pref.PREF_NRRADIUS, NRRADIUSSLIDER_Scroll);
                SetSlider(NRTHRESHSLIDER, pref.PREF_NRTHRESHOLD, NRTHRESHSLIDER_Scroll);
                SetSlider(CHROMAST_SLIDER, pref.PREF_CHROMASTRENGTH, CHROMAST_SLIDER_Scroll);
                SetSlider(CHROMARA_SLIDER, pref.PREF_CHROMARADIUS, CHROMARA_SLIDER_Scroll);
                SetSlider(ACCBIASSLIDER, pref.PREF_ACCBIAS, ACCBIASSLIDER_Scroll);
                SetSlider(DSTRACKBAR, pref.PREF_DSWEIGHT, DSTRACKBAR_Scroll);
                SetSlider(ECWSNSDSSlider, pref.PREF_ECWSNSDETAIL, ECWSNSDSSlider_Scroll);
                SetSlider(BGSTRENGTHBAR, pref.PREF_BGSTRENGTH, BGSTRENGTHBAR_Scroll);
                SetSlider(KelvinBAR, pref.PREF_KELVIN, KELVINBAR_Scroll);
                SetSlider(HUEBAR, pref.PREF_HUE, HUEScroll);
                SetSlider(TRIRED, pref.PREF_TRIRED, TRIRED_Scroll);
                SetSlider(TRIGREEN, pref.PREF_TRIGREEN, TRIGREEN_Scroll);
                SetSlider(TRIBLUE, pref.PREF_TRIBLUE, TRIBLUE_Scroll);

                SetNum(ACCPASSES, pref.PREF_ACCPASSES);
                SetNum(WBRnum, pref.PREF_WBR);
                SetNum(WBGnum, pref.PREF_WBG);
                SetNum(WBBnum, pref.PREF_WBB);
                SetNum(ROTATION, pref.PREF_ROTATION);

                SetCheck(ASHIGHLIGHTS, pref.PREF_ASHIGHLIGHTS);
                SetCheck(HOTPIXEL, pref.PREF_HOTPIXEL);
                SetCheck(DARKPIT, pref.PREF_DARKPIT);
                SetCheck(BGSUB, pref.PREF_BGSUB);
                SetCheck(USEDARKFRAME, pref.PREF_USEDARK);
                SetCheck(USEFLATFRAME, pref.PREF_USEFLAT);
                SetCheck(ARTISTOVERRIDE, pref.PREF_ARTISTOVERRIDE);
                SetCheck(HALFSIZETIFF, pref.PREF_HALFSIZE);
                SetCheck(R16, pref.PREF_R16);
                SetCheck(G16, pref.PREF_G16);
                SetCheck(B16, pref.PREF_B16);

                SetRadio(WBRadios, pref.PREF_WBMODE);
                SetRadio(DMRadios, pref.PREF_DEMOSAIC);

                SetList(COLORPROFILELIST, pref.PREF_OUTPUTPROFILE);
                SetList(STYLELIST, pref.PREF_STYLE);
                SetList(CMSMONITOR, pref.PREF_MONITORPROFILE);

                int rating;
                // An unparsable rating leaves the stars as they were drawn for the previous photo.
                if (int.TryParse(Module1.GetPrefText((ushort)pref.PREF_RATING), out rating)) SetStars(rating);

                // Text fields are copied as stored, without parsing.
                DARKFILETEXT.Text = Module1.GetPrefText((ushort)pref.PREF_DARKFILE);
                FLATFILETEXT.Text = Module1.GetPrefText((ushort)pref.PREF_FLATFILE);
                COPYRIGHT.Text = Module1.GetPrefText((ushort)pref.PREF_COPYRIGHT);
                ARTIST.Text = Module1.GetPrefText((ushort)pref.PREF_ARTIST);

                // Runs while changing is still 1, so the controls it sets are covered by the same
                // guard.
                GetJPEGSettings();
            }
            finally
            {
                Module1.changing = 0;
            }
        }
        #endregion
    }
}
