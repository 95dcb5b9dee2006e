/*
 * Sets the look, layout, starting values and event wiring of controls that already exist: the
 * exposure and levels sliders with their value buttons, the white balance panel with its strip and
 * group box, the histogram panel, and the session area in the top half of splitContainer2. Every
 * control gets its range before its value and its event handlers last, so the starting values
 * assigned here never reach the handlers through Scroll or CheckedChanged. The session grid uses
 * no generated columns and is tied to the SESSIONDATA table only by matching column names. One
 * resource manager supplies all images and one tooltip text, and RAWHidetoolTip holds every
 * tooltip set here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace RAWHide
{
    public partial class Form1
    {
        /// <summary>
        /// Lays out the editing, white balance, histogram and session controls; each must already
        /// be constructed.
        /// </summary>
        private void InitializeLevelsAndSession()
        {
            // Every image and the ASHIGHLIGHTS tooltip text below is looked up by a string key
            // such as "ELPASTE.Image" in Form1's resources through this one manager, so renaming a
            // control here does not rename its resource entry, and the two must be kept in step by
            // hand.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(102, 22);
            // A doubled ampersand is how a literal "&" is written in tool strip and label text,
            // since a single one marks the next letter as a mnemonic; the strip shows "Exposure &
            // Levels".
            this.toolStripLabel3.Text = "Exposure && Levels";
            //
            // ELPASTE
            //
            this.ELPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ELPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // ELPASTE starts disabled while ELCOPY starts enabled, so paste stays unavailable
            // until other code enables it; nothing in this method does.
            this.ELPASTE.Enabled = false;
            this.ELPASTE.Image = ((System.Drawing.Image)(resources.GetObject("ELPASTE.Image")));
            this.ELPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ELPASTE.Name = "ELPASTE";
            this.ELPASTE.Size = new System.Drawing.Size(23, 22);
            // The single ampersand in "&EL Paste" marks E as the mnemonic letter and is not shown
            // as a character; the same holds for "&EL Copy", "&WB Paste" and "&WB Copy".
            this.ELPASTE.Text = "&EL Paste";
            //
            // ELCOPY
            //
            this.ELCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ELCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ELCOPY.Image = ((System.Drawing.Image)(resources.GetObject("ELCOPY.Image")));
            this.ELCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ELCOPY.Name = "ELCOPY";
            this.ELCOPY.Size = new System.Drawing.Size(23, 22);
            this.ELCOPY.Text = "&EL Copy";
            //
            // EVLABEL
            //
            this.EVLABEL.AutoSize = true;
            // The exposure rows stack down the panel in a fixed pattern of label, value button and
            // slider: EV at 57 to 78, highlights at 97 to 119, shadows at 138 to 160, contrast at
            // 180 to 202 and saturation at 223 to 244, so moving one row means shifting its three
            // controls together.
            this.EVLABEL.Location = new System.Drawing.Point(12, 60);
            this.EVLABEL.Name = "EVLABEL";
            this.EVLABEL.Size = new System.Drawing.Size(100, 12);
            this.EVLABEL.TabIndex = 28;
            this.EVLABEL.Text = "Exposure Comp (EV)";
            //
            // ASHIGHLIGHTS
            //
            this.ASHIGHLIGHTS.AutoSize = true;
            // ASHIGHLIGHTS starts checked but disabled, with Checked and CheckState set to the
            // same state. CheckedChanged is subscribed only after these assignments, so the
            // starting state does not run ASHIGHLIGHTS_CheckedChanged; moving the subscription
            // above them would call the handler during layout.
            this.ASHIGHLIGHTS.Checked = true;
            this.ASHIGHLIGHTS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ASHIGHLIGHTS.Enabled = false;
            this.ASHIGHLIGHTS.Location = new System.Drawing.Point(11, 34);
            this.ASHIGHLIGHTS.Name = "ASHIGHLIGHTS";
            this.ASHIGHLIGHTS.Size = new System.Drawing.Size(159, 16);
            this.ASHIGHLIGHTS.TabIndex = 25;
            this.ASHIGHLIGHTS.Text = "Use Camera -EV for Highlights";
            // This tooltip text comes from the resource string "ASHIGHLIGHTS.ToolTip", not from a
            // literal like the other tooltips, so changing it means editing the resources.
            this.RAWHidetoolTip.SetToolTip(this.ASHIGHLIGHTS, resources.GetString("ASHIGHLIGHTS.ToolTip"));
            this.ASHIGHLIGHTS.UseVisualStyleBackColor = false;
            this.ASHIGHLIGHTS.CheckedChanged += new System.EventHandler(this.ASHIGHLIGHTS_CheckedChanged);
            //
            // SHADOWTXT
            //
            this.SHADOWTXT.AutoSize = true;
            this.SHADOWTXT.Location = new System.Drawing.Point(9, 142);
            this.SHADOWTXT.Name = "SHADOWTXT";
            this.SHADOWTXT.Size = new System.Drawing.Size(70, 12);
            this.SHADOWTXT.TabIndex = 12;
            this.SHADOWTXT.Text = "Shadow Boost";
            //
            // CONTRASTBUTTON
            //
            this.CONTRASTBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CONTRASTBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            // With FlatStyle.System the operating system draws the button, so the ControlDarkDark
            // BackColor assigned here does not show.
            this.CONTRASTBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CONTRASTBUTTON.Location = new System.Drawing.Point(157, 180);
            this.CONTRASTBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.CONTRASTBUTTON.Name = "CONTRASTBUTTON";
            this.CONTRASTBUTTON.Size = new System.Drawing.Size(67, 20);
            this.CONTRASTBUTTON.TabIndex = 20;
            // "0.0" is only the text shown until a handler changes it; this method does not tie it
            // to CONTRASTSLIDER's starting Value of 40, and each is set on its own.
            this.CONTRASTBUTTON.Text = "0.0";
            this.CONTRASTBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CONTRASTBUTTON.UseVisualStyleBackColor = false;
            // Each value button wires Click, MouseHover and MouseLeave. MouseHover comes only
            // after the pointer has rested over the button for the system hover time, and
            // MouseLeave when it exits, so whatever the hover handler changes can be undone by the
            // leave handler.
            this.CONTRASTBUTTON.Click += new System.EventHandler(this.CONTRASTBUTTON_Click);
            this.CONTRASTBUTTON.MouseLeave += new System.EventHandler(this.CONTRASTBUTTON_MouseLeave);
            this.CONTRASTBUTTON.MouseHover += new System.EventHandler(this.CONTRASTBUTTON_MouseHover);
            //
            // SATURATIONBUTTON
            //
            this.SATURATIONBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SATURATIONBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SATURATIONBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SATURATIONBUTTON.Location = new System.Drawing.Point(157, 223);
            this.SATURATIONBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.SATURATIONBUTTON.Name = "SATURATIONBUTTON";
            this.SATURATIONBUTTON.Size = new System.Drawing.Size(67, 20);
            this.SATURATIONBUTTON.TabIndex = 23;
            this.SATURATIONBUTTON.Text = "0.0";
            this.SATURATIONBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.SATURATIONBUTTON.UseVisualStyleBackColor = false;
            this.SATURATIONBUTTON.Click += new System.EventHandler(this.SATURATIONBUTTON_Click);
            this.SATURATIONBUTTON.MouseLeave += new System.EventHandler(this.SATURATIONBUTTON_MouseLeave);
            this.SATURATIONBUTTON.MouseHover += new System.EventHandler(this.SATURATIONBUTTON_MouseHover);
            //
            // EVBUTTON
            //
            this.EVBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EVBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.EVBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.EVBUTTON.Location = new System.Drawing.Point(157, 57);
            this.EVBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.EVBUTTON.Name = "EVBUTTON";
            this.EVBUTTON.Size = new System.Drawing.Size(67, 20);
            this.EVBUTTON.TabIndex = 27;
            this.EVBUTTON.Text = "0.0";
            this.EVBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.EVBUTTON.UseVisualStyleBackColor = false;
            this.EVBUTTON.Click += new System.EventHandler(this.EVBUTTON_Click);
            this.EVBUTTON.MouseLeave += new System.EventHandler(this.EVBUTTON_MouseLeave);
            this.EVBUTTON.MouseHover += new System.EventHandler(this.EVBUTTON_MouseHover);
            //
            // SATURATIONLABEL
            //
            this.SATURATIONLABEL.AutoSize = true;
            this.SATURATIONLABEL.Location = new System.Drawing.Point(12, 226);
            this.SATURATIONLABEL.Name = "SATURATIONLABEL";
            this.SATURATIONLABEL.Size = new System.Drawing.Size(51, 12);
            this.SATURATIONLABEL.TabIndex = 24;
            this.SATURATIONLABEL.Text = "Saturation";
            //
            // CONTRASTSLIDER
            //
            this.CONTRASTSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // With AutoSize off the track bar keeps the 16-pixel height given below; a horizontal
            // TrackBar with AutoSize on sets its own, taller height.
            this.CONTRASTSLIDER.AutoSize = false;
            this.CONTRASTSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.CONTRASTSLIDER.Location = new System.Drawing.Point(2, 202);
            // Maximum is set before Value because a TrackBar's Value must lie between Minimum and
            // Maximum. Under the default range of 0 to 10, assigning 40 first would throw. With
            // Minimum left at 0, the 40 is the midpoint of 0 to 80.
            this.CONTRASTSLIDER.Maximum = 80;
            this.CONTRASTSLIDER.Name = "CONTRASTSLIDER";
            this.CONTRASTSLIDER.Size = new System.Drawing.Size(229, 16);
            this.CONTRASTSLIDER.TabIndex = 19;
            this.CONTRASTSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.CONTRASTSLIDER, "Increases or Decreases the Image Contrast");
            this.CONTRASTSLIDER.Value = 40;
            // Scroll is raised when the user moves the thumb by mouse or keyboard, not when code
            // assigns Value, so the starting 40 never reaches CONTRASTSLIDER_Scroll. MouseUp
            // follows only a mouse release, which means a change made with the arrow keys raises
            // Scroll but no MouseUp.
            this.CONTRASTSLIDER.Scroll += new System.EventHandler(this.CONTRASTSLIDER_Scroll);
            this.CONTRASTSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CONTRASTSLIDER_MouseUp);
            //
            // SHADOWBAR
            //
            this.SHADOWBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SHADOWBAR.AutoSize = false;
            this.SHADOWBAR.BackColor = System.Drawing.Color.DimGray;
            this.SHADOWBAR.Location = new System.Drawing.Point(2, 160);
            // SHADOWBAR gets a range of 0 to 50 but no Value, so it starts at 0, the left end;
            // SHADOWBUTTON's "0.00" is set on its own.
            this.SHADOWBAR.Maximum = 50;
            this.SHADOWBAR.Name = "SHADOWBAR";
            this.SHADOWBAR.Size = new System.Drawing.Size(229, 16);
            this.SHADOWBAR.TabIndex = 13;
            this.SHADOWBAR.TickStyle = System.Windows.Forms.TickStyle.None;
            // RAWHidetoolTip is one shared ToolTip component, and each SetToolTip call registers
            // text for a single control in it.
            this.RAWHidetoolTip.SetToolTip(this.SHADOWBAR, "Amount of compression (boost) to apply to shadows.");
            this.SHADOWBAR.Scroll += new System.EventHandler(this.SHADOWBAR_Scroll);
            this.SHADOWBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SHADOWBAR_MouseUp);
            //
            // HIGHLIGHTTXT
            //
            this.HIGHLIGHTTXT.AutoSize = true;
            this.HIGHLIGHTTXT.Location = new System.Drawing.Point(9, 101);
            this.HIGHLIGHTTXT.Name = "HIGHLIGHTTXT";
            this.HIGHLIGHTTXT.Size = new System.Drawing.Size(106, 12);
            this.HIGHLIGHTTXT.TabIndex = 9;
            this.HIGHLIGHTTXT.Text = "Highlight Compression";
            //
            // HIGHLIGHTBUTTON
            //
            this.HIGHLIGHTBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HIGHLIGHTBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.HIGHLIGHTBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.HIGHLIGHTBUTTON.Location = new System.Drawing.Point(157, 97);
            this.HIGHLIGHTBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.HIGHLIGHTBUTTON.Name = "HIGHLIGHTBUTTON";
            this.HIGHLIGHTBUTTON.Size = new System.Drawing.Size(67, 20);
            this.HIGHLIGHTBUTTON.TabIndex = 11;
            // HIGHLIGHTBUTTON starts as "0.50" with two decimals, unlike the "0.0" of the EV,
            // contrast and saturation buttons; only this text sets what is shown before a handler
            // changes it.
            this.HIGHLIGHTBUTTON.Text = "0.50";
            this.HIGHLIGHTBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.HIGHLIGHTBUTTON.UseVisualStyleBackColor = false;
            this.HIGHLIGHTBUTTON.Click += new System.EventHandler(this.HIGHLIGHTBUTTON_Click);
            this.HIGHLIGHTBUTTON.MouseLeave += new System.EventHandler(this.HIGHLIGHTBUTTON_MouseLeave);
            this.HIGHLIGHTBUTTON.MouseHover += new System.EventHandler(this.HIGHLIGHTBUTTON_MouseHover);
            //
            // CONTRASTLABEL
            //
            this.CONTRASTLABEL.AutoSize = true;
            this.CONTRASTLABEL.Location = new System.Drawing.Point(12, 184);
            this.CONTRASTLABEL.Name = "CONTRASTLABEL";
            this.CONTRASTLABEL.Size = new System.Drawing.Size(43, 12);
            this.CONTRASTLABEL.TabIndex = 21;
            this.CONTRASTLABEL.Text = "Contrast";
            //
            // SATURATIONSLIDER
            //
            this.SATURATIONSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SATURATIONSLIDER.AutoSize = false;
            this.SATURATIONSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.SATURATIONSLIDER.Location = new System.Drawing.Point(2, 244);
            this.SATURATIONSLIDER.Maximum = 80;
            this.SATURATIONSLIDER.Name = "SATURATIONSLIDER";
            this.SATURATIONSLIDER.Size = new System.Drawing.Size(229, 16);
            this.SATURATIONSLIDER.TabIndex = 22;
            this.SATURATIONSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.SATURATIONSLIDER, "Adjusts the Saturation of the Image.");
            this.SATURATIONSLIDER.Value = 40;
            this.SATURATIONSLIDER.Scroll += new System.EventHandler(this.SATURATIONSLIDER_Scroll);
            this.SATURATIONSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SATURATIONSLIDER_MouseUp);
            //
            // EVSLIDER
            //
            this.EVSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EVSLIDER.AutoSize = false;
            this.EVSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.EVSLIDER.Location = new System.Drawing.Point(2, 78);
            this.EVSLIDER.Maximum = 80;
            this.EVSLIDER.Name = "EVSLIDER";
            this.EVSLIDER.Size = new System.Drawing.Size(229, 16);
            this.EVSLIDER.TabIndex = 26;
            this.EVSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.EVSLIDER, "Adjusts the Exposure Compensation (Brightness) ");
            this.EVSLIDER.Value = 40;
            this.EVSLIDER.Scroll += new System.EventHandler(this.EVSLIDER_Scroll);
            this.EVSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EVSLIDER_MouseUp);
            //
            // HIGHLIGHTBAR
            //
            this.HIGHLIGHTBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HIGHLIGHTBAR.AutoSize = false;
            this.HIGHLIGHTBAR.BackColor = System.Drawing.Color.DimGray;
            this.HIGHLIGHTBAR.Location = new System.Drawing.Point(2, 119);
            // Maximum 99 is assigned before Minimum 5 and Value 50. Raising Minimum to 5 while
            // Value is still at its default 0 pulls Value up to 5 instead of failing, and 50 then
            // falls inside 5 to 99, a range of 95 positions.
            this.HIGHLIGHTBAR.Maximum = 99;
            this.HIGHLIGHTBAR.Minimum = 5;
            this.HIGHLIGHTBAR.Name = "HIGHLIGHTBAR";
            this.HIGHLIGHTBAR.Size = new System.Drawing.Size(229, 16);
            this.HIGHLIGHTBAR.TabIndex = 10;
            this.HIGHLIGHTBAR.TickStyle = System.Windows.Forms.TickStyle.None;
            // The tooltip breaks its text into lines with explicit "\r\n" pairs, because the
            // tooltip does not wrap long text by itself.
            this.RAWHidetoolTip.SetToolTip(this.HIGHLIGHTBAR, "Compession value of highlights. A \r\nvalue of 0.05 increases the appearent\r\ndetail" +
                    " in the highlights. A value of 1.00\r\nmakes the highlights more \"linear\" and " +
                    "\r\neffectively \"clips\" highlights.");
            this.HIGHLIGHTBAR.Value = 50;
            this.HIGHLIGHTBAR.Scroll += new System.EventHandler(this.HIGHLIGHTBAR_Scroll);
            this.HIGHLIGHTBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HIGHLIGHTBAR_MouseUp);
            //
            // SHADOWBUTTON
            //
            this.SHADOWBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SHADOWBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SHADOWBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SHADOWBUTTON.Location = new System.Drawing.Point(157, 138);
            this.SHADOWBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.SHADOWBUTTON.Name = "SHADOWBUTTON";
            this.SHADOWBUTTON.Size = new System.Drawing.Size(67, 20);
            this.SHADOWBUTTON.TabIndex = 14;
            this.SHADOWBUTTON.Text = "0.00";
            this.SHADOWBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.SHADOWBUTTON.UseVisualStyleBackColor = false;
            this.SHADOWBUTTON.Click += new System.EventHandler(this.SHADOWBUTTON_Click);
            this.SHADOWBUTTON.MouseLeave += new System.EventHandler(this.SHADOWBUTTON_MouseLeave);
            this.SHADOWBUTTON.MouseHover += new System.EventHandler(this.SHADOWBUTTON_MouseHover);
            //
            // WBPANEL
            //
            this.WBPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Controls added first sit at the front of the z-order, so WBSTRIP is drawn above
            // WB_GroupBox wherever they overlap.
            this.WBPANEL.Controls.Add(this.WBSTRIP);
            this.WBPANEL.Controls.Add(this.WB_GroupBox);
            // Docked to the top, WBPANEL follows its parent's width but keeps its height of 207;
            // WB_GroupBox at y 28 starts just below the 25-pixel WBSTRIP.
            this.WBPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.WBPANEL.Location = new System.Drawing.Point(0, 0);
            this.WBPANEL.Name = "WBPANEL";
            this.WBPANEL.Size = new System.Drawing.Size(239, 207);
            this.WBPANEL.TabIndex = 9;
            //
            // WBSTRIP
            //
            this.WBSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.WBSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("WBSTRIP.BackgroundImage")));
            this.WBSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The collection order sets the layout: WBCOLLAPSE and the "White Balance" label run
            // from the left, while the right-aligned WBPASTE and WBCOPY run from the right edge,
            // which puts WBPASTE rightmost and WBCOPY to its left.
            this.WBSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WBCOLLAPSE,
            this.toolStripLabel4,
            this.WBPASTE,
            this.WBCOPY});
            this.WBSTRIP.Location = new System.Drawing.Point(0, 0);
            this.WBSTRIP.Name = "WBSTRIP";
            this.WBSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.WBSTRIP.Size = new System.Drawing.Size(235, 25);
            this.WBSTRIP.TabIndex = 31;
            this.WBSTRIP.Text = "toolStrip3";
            // ItemClicked is raised on the strip for a click on any of its items, in addition to
            // that item's own Click handler, so a click on WBCOLLAPSE, WBPASTE or WBCOPY reaches
            // two handlers.
            this.WBSTRIP.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip3_ItemClicked);
            //
            // WBCOLLAPSE
            //
            this.WBCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
            this.WBCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WBCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("WBCOLLAPSE.Image")));
            this.WBCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WBCOLLAPSE.Name = "WBCOLLAPSE";
            this.WBCOLLAPSE.Size = new System.Drawing.Size(23, 22);
            this.WBCOLLAPSE.Text = "Collapse";
            // WBCOLLAPSE is the only left-aligned item with its own Click handler; the label
            // beside it has none.
            this.WBCOLLAPSE.Click += new System.EventHandler(this.WBCOLLAPSE_Click);
            //
            // toolStripLabel4
            //
            this.toolStripLabel4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(82, 22);
            this.toolStripLabel4.Text = "White Balance";
            //
            // WBPASTE
            //
            this.WBPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WBPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // WBPASTE starts disabled and WBCOPY enabled, the same starting pattern as ELPASTE and
            // ELCOPY.
            this.WBPASTE.Enabled = false;
            this.WBPASTE.Image = ((System.Drawing.Image)(resources.GetObject("WBPASTE.Image")));
            this.WBPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WBPASTE.Name = "WBPASTE";
            this.WBPASTE.Size = new System.Drawing.Size(23, 22);
            this.WBPASTE.Text = "&WB Paste";
            // Paste and copy use handlers with the general names pasteToolStripButton_Click and
            // copyToolStripButton_Click, not names tied to white balance.
            this.WBPASTE.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            //
            // WBCOPY
            //
            this.WBCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WBCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WBCOPY.Image = ((System.Drawing.Image)(resources.GetObject("WBCOPY.Image")));
            this.WBCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WBCOPY.Name = "WBCOPY";
            this.WBCOPY.Size = new System.Drawing.Size(23, 22);
            this.WBCOPY.Text = "&WB Copy";
            this.WBCOPY.Click += new System.EventHandler(this.copyToolStripButton_Click);
            //
            // WB_GroupBox
            //
            this.WB_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The sixteen children are added in this order, which puts WBBnum at the front of the
            // z-order and KELVINLABEL at the back; the order only matters where controls overlap.
            this.WB_GroupBox.Controls.Add(this.WBBnum);
            this.WB_GroupBox.Controls.Add(this.WBGnum);
            this.WB_GroupBox.Controls.Add(this.WBRnum);
            this.WB_GroupBox.Controls.Add(this.WBEven);
            this.WB_GroupBox.Controls.Add(this.WBMULTIPLIERS);
            this.WB_GroupBox.Controls.Add(this.WB_TXT);
            this.WB_GroupBox.Controls.Add(this.HUEBUTTON);
            this.WB_GroupBox.Controls.Add(this.SELECTEDWB);
            this.WB_GroupBox.Controls.Add(this.HUEBAR);
            this.WB_GroupBox.Controls.Add(this.WBKELVIN);
            this.WB_GroupBox.Controls.Add(this.HueLabel);
            this.WB_GroupBox.Controls.Add(this.WBAuto);
            this.WB_GroupBox.Controls.Add(this.KELVINBUTTON);
            this.WB_GroupBox.Controls.Add(this.KelvinBAR);
            this.WB_GroupBox.Controls.Add(this.AS_SHOT);
            this.WB_GroupBox.Controls.Add(this.KELVINLABEL);
            this.WB_GroupBox.Location = new System.Drawing.Point(3, 28);
            this.WB_GroupBox.Name = "WB_GroupBox";
            this.WB_GroupBox.Size = new System.Drawing.Size(228, 166);
            this.WB_GroupBox.TabIndex = 8;
            // With TabStop off, the group box itself is skipped by the Tab key, and focus moves
            // straight to its children.
            this.WB_GroupBox.TabStop = false;
            this.WB_GroupBox.Text = "White Balance";
            //
            // WBBnum
            //
            this.WBBnum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(224)))));
            this.WBBnum.DecimalPlaces = 2;
            // This is the decimal constructor that takes the raw bits: three 32-bit parts of a
            // 96-bit integer, low part first, and a fourth int whose bits 16 to 23 hold the scale.
            // 131072 is 2 shifted left 16 times, so the value is 1 divided by 10 squared, an
            // Increment of 0.01.
            this.WBBnum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.WBBnum.Location = new System.Drawing.Point(108, 139);
            // All parts but the first are zero and the scale is 0, so Maximum is plain 20.
            this.WBBnum.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 196608 is 3 shifted left 16 times, a scale of 3, so Minimum is 1 divided by 1000, or
            // 0.001; the lower limit sits above zero, so 0 cannot be entered.
            this.WBBnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.WBBnum.Name = "WBBnum";
            this.WBBnum.Size = new System.Drawing.Size(46, 19);
            this.WBBnum.TabIndex = 14;
            this.WBBnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value is assigned after Minimum and Maximum because a NumericUpDown throws when
            // given a Value outside its range. Setting Minimum to 0.001 has already lifted Value
            // from its default 0 to 0.001, and this step then makes it 1.
            this.WBBnum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // All three boxes share WBnum_ValueChanged, which gets the changed box as sender.
            // Unlike TrackBar.Scroll, ValueChanged is also raised when code assigns Value, so any
            // code that later sets these boxes runs this handler once for each box it changes.
            this.WBBnum.ValueChanged += new System.EventHandler(this.WBnum_ValueChanged);
            //
            // WBGnum
            //
            this.WBGnum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(192)))), ((int)(((byte)(64)))));
            this.WBGnum.DecimalPlaces = 2;
            this.WBGnum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.WBGnum.Location = new System.Drawing.Point(56, 139);
            this.WBGnum.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.WBGnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.WBGnum.Name = "WBGnum";
            this.WBGnum.Size = new System.Drawing.Size(46, 19);
            // All three multiplier boxes have TabIndex 14. Among equal tab indexes the Tab key
            // follows the z-order, which here is the order of the Controls.Add calls.
            this.WBGnum.TabIndex = 14;
            this.WBGnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WBGnum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WBGnum.ValueChanged += new System.EventHandler(this.WBnum_ValueChanged);
            //
            // WBRnum
            //
            this.WBRnum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.WBRnum.DecimalPlaces = 2;
            this.WBRnum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.WBRnum.Location = new System.Drawing.Point(5, 139);
            this.WBRnum.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.WBRnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.WBRnum.Name = "WBRnum";
            this.WBRnum.Size = new System.Drawing.Size(46, 19);
            this.WBRnum.TabIndex = 14;
            this.WBRnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WBRnum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WBRnum.ValueChanged += new System.EventHandler(this.WBnum_ValueChanged);
            //
            // WBEven
            //
            this.WBEven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WBEven.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.WBEven.FlatStyle = System.Windows.Forms.FlatStyle.System;
            // WBEven sits on the same row as the three multiplier boxes (y 138 against 139), to
            // the right of WBBnum, which ends at x 154.
            this.WBEven.Location = new System.Drawing.Point(157, 138);
            this.WBEven.Margin = new System.Windows.Forms.Padding(0);
            this.WBEven.Name = "WBEven";
            this.WBEven.Size = new System.Drawing.Size(67, 20);
            this.WBEven.TabIndex = 13;
            this.WBEven.Text = "No Multipliers";
            this.RAWHidetoolTip.SetToolTip(this.WBEven, "Sets all of the multipliers to 1.0");
            this.WBEven.UseVisualStyleBackColor = false;
            this.WBEven.Click += new System.EventHandler(this.WBEven_Click);
            //
            // WBMULTIPLIERS
            //
            this.WBMULTIPLIERS.AutoSize = true;
            this.WBMULTIPLIERS.Location = new System.Drawing.Point(5, 116);
            this.WBMULTIPLIERS.Name = "WBMULTIPLIERS";
            this.WBMULTIPLIERS.Size = new System.Drawing.Size(89, 16);
            this.WBMULTIPLIERS.TabIndex = 9;
            this.WBMULTIPLIERS.TabStop = true;
            this.WBMULTIPLIERS.Text = "RGB Multipliers";
            this.WBMULTIPLIERS.UseVisualStyleBackColor = true;
            // WBMULTIPLIERS, SELECTEDWB, WBKELVIN, WBAuto and AS_SHOT all send Click to the one
            // WB_Clicked handler, which tells them apart by sender. Only WBKELVIN also handles
            // CheckedChanged, which, unlike Click, is raised when code changes Checked as well.
            this.WBMULTIPLIERS.Click += new System.EventHandler(this.WB_Clicked);
            //
            // WB_TXT
            //
            this.WB_TXT.AutoSize = true;
            this.WB_TXT.Location = new System.Drawing.Point(155, 28);
            this.WB_TXT.Name = "WB_TXT";
            this.WB_TXT.Size = new System.Drawing.Size(26, 12);
            this.WB_TXT.TabIndex = 8;
            // "X , Y" is only the starting text of WB_TXT, placed at x 155 beside the Selected
            // Point choice; nothing in this method updates it.
            this.WB_TXT.Text = "X , Y";
            //
            // HUEBUTTON
            //
            this.HUEBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HUEBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.HUEBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.HUEBUTTON.Location = new System.Drawing.Point(157, 93);
            this.HUEBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.HUEBUTTON.Name = "HUEBUTTON";
            this.HUEBUTTON.Size = new System.Drawing.Size(67, 20);
            this.HUEBUTTON.TabIndex = 7;
            this.HUEBUTTON.Text = "0";
            this.HUEBUTTON.UseVisualStyleBackColor = false;
            this.HUEBUTTON.Click += new System.EventHandler(this.HUEBUTTONClick);
            this.HUEBUTTON.MouseLeave += new System.EventHandler(this.HUELeave);
            this.HUEBUTTON.MouseHover += new System.EventHandler(this.HUEHover);
            //
            // SELECTEDWB
            //
            this.SELECTEDWB.AutoSize = true;
            this.SELECTEDWB.Location = new System.Drawing.Point(136, 12);
            this.SELECTEDWB.Name = "SELECTEDWB";
            this.SELECTEDWB.Size = new System.Drawing.Size(86, 16);
            this.SELECTEDWB.TabIndex = 3;
            this.SELECTEDWB.TabStop = true;
            this.SELECTEDWB.Text = "Selected Point";
            // The tooltip describes a Control+double-click on the image as the way to pick a gray
            // point; that gesture is not wired in this method.
            this.RAWHidetoolTip.SetToolTip(this.SELECTEDWB, "Control Double-Click on Image in an Area that should be Gray");
            this.SELECTEDWB.UseVisualStyleBackColor = true;
            this.SELECTEDWB.Click += new System.EventHandler(this.WB_Clicked);
            //
            // HUEBAR
            //
            this.HUEBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HUEBAR.AutoSize = false;
            this.HUEBAR.BackColor = System.Drawing.Color.DimGray;
            this.HUEBAR.Location = new System.Drawing.Point(5, 97);
            // HUEBAR runs from the default Minimum 0 to 60 and starts at 50, five sixths of the
            // way along, while HUEBUTTON starts as "0"; nothing here links the two.
            this.HUEBAR.Maximum = 60;
            this.HUEBAR.Name = "HUEBAR";
            // The hue and Kelvin bars are 150 wide from x 5, so they end at 155, just left of
            // their value buttons at 157. The exposure sliders are 229 wide and run under their
            // buttons instead.
            this.HUEBAR.Size = new System.Drawing.Size(150, 16);
            this.HUEBAR.TabIndex = 6;
            this.HUEBAR.TickStyle = System.Windows.Forms.TickStyle.None;
            this.HUEBAR.Value = 50;
            this.HUEBAR.Scroll += new System.EventHandler(this.HUEScroll);
            this.HUEBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HUEMouseUp);
            //
            // WBKELVIN
            //
            this.WBKELVIN.AutoSize = true;
            this.WBKELVIN.Location = new System.Drawing.Point(5, 30);
            this.WBKELVIN.Name = "WBKELVIN";
            this.WBKELVIN.Size = new System.Drawing.Size(107, 16);
            this.WBKELVIN.TabIndex = 2;
            this.WBKELVIN.TabStop = true;
            // The doubled ampersand shows one "&" in "Color Temp & Hue".
            this.WBKELVIN.Text = "Color Temp && Hue";
            this.WBKELVIN.UseVisualStyleBackColor = true;
            this.WBKELVIN.CheckedChanged += new System.EventHandler(this.WBKELVIN_CheckedChanged);
            this.WBKELVIN.Click += new System.EventHandler(this.WB_Clicked);
            //
            // HueLabel
            //
            this.HueLabel.AutoSize = true;
            this.HueLabel.Location = new System.Drawing.Point(5, 79);
            this.HueLabel.Name = "HueLabel";
            this.HueLabel.Size = new System.Drawing.Size(23, 12);
            this.HueLabel.TabIndex = 5;
            this.HueLabel.Text = "Hue";
            //
            // WBAuto
            //
            this.WBAuto.AutoSize = true;
            this.WBAuto.Location = new System.Drawing.Point(64, 12);
            this.WBAuto.Name = "WBAuto";
            this.WBAuto.Size = new System.Drawing.Size(68, 16);
            this.WBAuto.TabIndex = 1;
            this.WBAuto.TabStop = true;
            this.WBAuto.Text = "Automatic";
            this.WBAuto.UseVisualStyleBackColor = true;
            this.WBAuto.Click += new System.EventHandler(this.WB_Clicked);
            //
            // KELVINBUTTON
            //
            this.KELVINBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KELVINBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.KELVINBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.KELVINBUTTON.Location = new System.Drawing.Point(157, 62);
            this.KELVINBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.KELVINBUTTON.Name = "KELVINBUTTON";
            this.KELVINBUTTON.Size = new System.Drawing.Size(67, 20);
            this.KELVINBUTTON.TabIndex = 4;
            this.KELVINBUTTON.Text = "5500K";
            this.KELVINBUTTON.UseVisualStyleBackColor = false;
            this.KELVINBUTTON.Click += new System.EventHandler(this.KELVINBUTTON_click);
            this.KELVINBUTTON.MouseLeave += new System.EventHandler(this.KELVINBUTTON_Leave);
            this.KELVINBUTTON.MouseHover += new System.EventHandler(this.KELVINBUTTON_Hover);
            //
            // KelvinBAR
            //
            this.KelvinBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KelvinBAR.AutoSize = false;
            this.KelvinBAR.BackColor = System.Drawing.Color.DimGray;
            this.KelvinBAR.Location = new System.Drawing.Point(5, 66);
            // The order is Maximum 100, then Minimum 15, then Value 55. Raising Minimum lifts the
            // default Value of 0 to 15, and 55 then fits; assigning 55 before Maximum would fall
            // outside the default range of 0 to 10 and throw. KELVINBUTTON's "5500K" is set on its
            // own.
            this.KelvinBAR.Maximum = 100;
            this.KelvinBAR.Minimum = 15;
            this.KelvinBAR.Name = "KelvinBAR";
            this.KelvinBAR.Size = new System.Drawing.Size(150, 16);
            this.KelvinBAR.TabIndex = 3;
            this.KelvinBAR.TickStyle = System.Windows.Forms.TickStyle.None;
            this.KelvinBAR.Value = 55;
            this.KelvinBAR.Scroll += new System.EventHandler(this.KELVINBAR_Scroll);
            this.KelvinBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KelvinBar_MouseUp);
            //
            // AS_SHOT
            //
            this.AS_SHOT.AutoSize = true;
            this.AS_SHOT.Location = new System.Drawing.Point(5, 12);
            this.AS_SHOT.Name = "AS_SHOT";
            this.AS_SHOT.Size = new System.Drawing.Size(58, 16);
            this.AS_SHOT.TabIndex = 0;
            this.AS_SHOT.TabStop = true;
            this.AS_SHOT.Text = "As Shot";
            this.AS_SHOT.UseVisualStyleBackColor = true;
            this.AS_SHOT.Click += new System.EventHandler(this.WB_Clicked);
            //
            // KELVINLABEL
            //
            this.KELVINLABEL.AutoSize = true;
            this.KELVINLABEL.Location = new System.Drawing.Point(5, 49);
            this.KELVINLABEL.Name = "KELVINLABEL";
            this.KELVINLABEL.Size = new System.Drawing.Size(128, 12);
            this.KELVINLABEL.TabIndex = 1;
            this.KELVINLABEL.Text = "Color Temperature (Kelvin)";
            //
            // HISTOPANEL
            //
            this.HISTOPANEL.Controls.Add(this.HISTOCOPY);
            this.HISTOPANEL.Controls.Add(this.STOPCURSOR);
            this.HISTOPANEL.Controls.Add(this.HISTOGRAM);
            this.HISTOPANEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HISTOPANEL.Location = new System.Drawing.Point(0, 0);
            this.HISTOPANEL.Name = "HISTOPANEL";
            this.HISTOPANEL.Size = new System.Drawing.Size(256, 112);
            this.HISTOPANEL.TabIndex = 12;
            //
            // HISTOCOPY
            //
            this.HISTOCOPY.Location = new System.Drawing.Point(3, 3);
            this.HISTOCOPY.Name = "HISTOCOPY";
            this.HISTOCOPY.Size = new System.Drawing.Size(100, 50);
            this.HISTOCOPY.TabIndex = 11;
            this.HISTOCOPY.TabStop = false;
            this.HISTOCOPY.Visible = false;
            //
            // STOPCURSOR
            //
            this.STOPCURSOR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // With AutoSize on, the zero-width starting size grows to fit whatever text is
            // assigned later. The dark (50, 50, 50) background matches HISTOGRAM, so the label
            // blends in as an overlay in the top-right corner.
            this.STOPCURSOR.AutoSize = true;
            this.STOPCURSOR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.STOPCURSOR.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.STOPCURSOR.Location = new System.Drawing.Point(229, 1);
            this.STOPCURSOR.Name = "STOPCURSOR";
            this.STOPCURSOR.Size = new System.Drawing.Size(0, 12);
            this.STOPCURSOR.TabIndex = 10;
            this.STOPCURSOR.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.STOPCURSOR.Visible = false;
            //
            // HISTOGRAM
            //
            this.HISTOGRAM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.HISTOGRAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HISTOGRAM.Location = new System.Drawing.Point(0, 0);
            this.HISTOGRAM.Name = "HISTOGRAM";
            this.HISTOGRAM.Size = new System.Drawing.Size(256, 112);
            this.HISTOGRAM.TabIndex = 9;
            this.HISTOGRAM.TabStop = false;
            // SizeChanged is raised whenever docking resizes HISTOGRAM, including every time
            // HISTOPANEL or the form is resized. The three mouse events report entering, moving
            // over and leaving the histogram area.
            this.HISTOGRAM.SizeChanged += new System.EventHandler(this.HISTOGRAM_SizeChanged);
            this.HISTOGRAM.MouseEnter += new System.EventHandler(this.HISTOGRAM_MouseEnter);
            this.HISTOGRAM.MouseLeave += new System.EventHandler(this.HISTOGRAM_MouseLeave);
            this.HISTOGRAM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HISTOGRAM_MouseMove);
            //
            // splitContainer2
            //
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            // Horizontal orientation stacks Panel1 above Panel2 with a horizontal splitter.
            // FixedPanel Panel1 keeps the top panel's height when the container resizes, so any
            // change in height goes to Panel2.
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.DimGray;
            this.splitContainer2.Panel1.Controls.Add(this.LOADRAWS_button);
            this.splitContainer2.Panel1.Controls.Add(this.SENDTOEDITORbutton);
            this.splitContainer2.Panel1.Controls.Add(this.BATCHSTART_button);
            this.splitContainer2.Panel1.Controls.Add(this.SWAPMONITORS_button);
            this.splitContainer2.Panel1.Controls.Add(this.THUMBNAILVIEWER_button);
            this.splitContainer2.Panel1.Controls.Add(this.LOADSESSION_button);
            this.splitContainer2.Panel1.Controls.Add(this.BATCHBAR);
            this.splitContainer2.Panel1.Controls.Add(this.SessionView);
            this.splitContainer2.Panel1.Controls.Add(this.FILESINSESSION);
            this.splitContainer2.Panel1.Controls.Add(this.CURRENTRAW);
            this.splitContainer2.Panel1.Controls.Add(this.COMMENTEXIF);
            this.splitContainer2.Panel1.Controls.Add(this.MENU);
            this.splitContainer2.Panel1.Controls.Add(this.THUMBNAIL);
            // Panel1MinSize 180 equals the SplitterDistance given below, so the splitter can be
            // dragged down but never above 180.
            this.splitContainer2.Panel1MinSize = 180;
            //
            // splitContainer2.Panel2
            //
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Black;
            this.splitContainer2.Panel2.Controls.Add(this.MyNoScrollPanel);
            this.splitContainer2.Panel2.Margin = new System.Windows.Forms.Padding(5);
            this.splitContainer2.Panel2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.splitContainer2_Panel2_MouseWheel);
            // Size is assigned before SplitterDistance so the distance is checked against the
            // final height. With the default 4-pixel splitter, Panel2 gets 806 - 180 - 4 = 622
            // pixels.
            this.splitContainer2.Size = new System.Drawing.Size(767, 806);
            this.splitContainer2.SplitterDistance = 180;
            this.splitContainer2.TabIndex = 2;
            //
            // LOADRAWS_button
            //
            this.LOADRAWS_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LOADRAWS_button.BackgroundImage")));
            this.LOADRAWS_button.FlatAppearance.BorderSize = 0;
            this.LOADRAWS_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LOADRAWS_button.Location = new System.Drawing.Point(43, 23);
            this.LOADRAWS_button.Margin = new System.Windows.Forms.Padding(1);
            this.LOADRAWS_button.Name = "LOADRAWS_button";
            this.LOADRAWS_button.Size = new System.Drawing.Size(32, 32);
            this.LOADRAWS_button.TabIndex = 21;
            this.RAWHidetoolTip.SetToolTip(this.LOADRAWS_button, "Open Photos");
            this.LOADRAWS_button.UseVisualStyleBackColor = true;
            this.LOADRAWS_button.Visible = false;
            // Each image button reuses the click handler of an existing command, for example
            // DISPLAY_Click here and openCurrentInEditorToolStripMenuItem_Click for
            // SENDTOEDITORbutton, so the button and that command run the same code.
            this.LOADRAWS_button.Click += new System.EventHandler(this.DISPLAY_Click);
            //
            // SENDTOEDITORbutton
            //
            this.SENDTOEDITORbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SENDTOEDITORbutton.BackgroundImage")));
            this.SENDTOEDITORbutton.FlatAppearance.BorderSize = 0;
            this.SENDTOEDITORbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SENDTOEDITORbutton.Location = new System.Drawing.Point(168, 23);
            this.SENDTOEDITORbutton.Margin = new System.Windows.Forms.Padding(1);
            this.SENDTOEDITORbutton.Name = "SENDTOEDITORbutton";
            this.SENDTOEDITORbutton.Size = new System.Drawing.Size(32, 32);
            this.SENDTOEDITORbutton.TabIndex = 21;
            this.SENDTOEDITORbutton.UseVisualStyleBackColor = true;
            // SENDTOEDITORbutton and BATCHSTART_button get no tooltip, unlike the other four image
            // buttons.
            this.SENDTOEDITORbutton.Visible = false;
            this.SENDTOEDITORbutton.Click += new System.EventHandler(this.openCurrentInEditorToolStripMenuItem_Click);
            //
            // BATCHSTART_button
            //
            this.BATCHSTART_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BATCHSTART_button.BackgroundImage")));
            this.BATCHSTART_button.FlatAppearance.BorderSize = 0;
            this.BATCHSTART_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BATCHSTART_button.Location = new System.Drawing.Point(136, 23);
            this.BATCHSTART_button.Margin = new System.Windows.Forms.Padding(1);
            this.BATCHSTART_button.Name = "BATCHSTART_button";
            this.BATCHSTART_button.Size = new System.Drawing.Size(32, 32);
            this.BATCHSTART_button.TabIndex = 21;
            this.BATCHSTART_button.UseVisualStyleBackColor = true;
            this.BATCHSTART_button.Visible = false;
            this.BATCHSTART_button.Click += new System.EventHandler(this.BATCHSTATUS_MenuItem_Click);
            //
            // SWAPMONITORS_button
            //
            this.SWAPMONITORS_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SWAPMONITORS_button.BackgroundImage")));
            this.SWAPMONITORS_button.FlatAppearance.BorderSize = 0;
            this.SWAPMONITORS_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SWAPMONITORS_button.Location = new System.Drawing.Point(105, 23);
            this.SWAPMONITORS_button.Margin = new System.Windows.Forms.Padding(1);
            this.SWAPMONITORS_button.Name = "SWAPMONITORS_button";
            this.SWAPMONITORS_button.Size = new System.Drawing.Size(32, 32);
            this.SWAPMONITORS_button.TabIndex = 21;
            this.RAWHidetoolTip.SetToolTip(this.SWAPMONITORS_button, "Swap Monitors");
            this.SWAPMONITORS_button.UseVisualStyleBackColor = true;
            this.SWAPMONITORS_button.Visible = false;
            this.SWAPMONITORS_button.Click += new System.EventHandler(this.swapMonitorsToolStripMenuItem_Click);
            //
            // THUMBNAILVIEWER_button
            //
            this.THUMBNAILVIEWER_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("THUMBNAILVIEWER_button.BackgroundImage")));
            this.THUMBNAILVIEWER_button.FlatAppearance.BorderSize = 0;
            this.THUMBNAILVIEWER_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.THUMBNAILVIEWER_button.Location = new System.Drawing.Point(74, 23);
            this.THUMBNAILVIEWER_button.Margin = new System.Windows.Forms.Padding(1);
            this.THUMBNAILVIEWER_button.Name = "THUMBNAILVIEWER_button";
            this.THUMBNAILVIEWER_button.Size = new System.Drawing.Size(32, 32);
            this.THUMBNAILVIEWER_button.TabIndex = 21;
            this.RAWHidetoolTip.SetToolTip(this.THUMBNAILVIEWER_button, "Thumbnail Viewer");
            this.THUMBNAILVIEWER_button.UseVisualStyleBackColor = true;
            this.THUMBNAILVIEWER_button.Visible = false;
            this.THUMBNAILVIEWER_button.Click += new System.EventHandler(this.thumbnailViewerToolStripMenuItem_Click);
            //
            // LOADSESSION_button
            //
            this.LOADSESSION_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LOADSESSION_button.BackgroundImage")));
            this.LOADSESSION_button.FlatAppearance.BorderSize = 0;
            this.LOADSESSION_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LOADSESSION_button.Location = new System.Drawing.Point(12, 23);
            this.LOADSESSION_button.Name = "LOADSESSION_button";
            this.LOADSESSION_button.Size = new System.Drawing.Size(32, 32);
            this.LOADSESSION_button.TabIndex = 21;
            this.RAWHidetoolTip.SetToolTip(this.LOADSESSION_button, "Open Session");
            this.LOADSESSION_button.UseVisualStyleBackColor = true;
            this.LOADSESSION_button.Visible = false;
            this.LOADSESSION_button.Click += new System.EventHandler(this.LOADSESSION_Click);
            //
            // BATCHBAR
            //
            this.BATCHBAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BATCHBAR.BackColor = System.Drawing.SystemColors.Control;
            this.BATCHBAR.ForeColor = System.Drawing.Color.Red;
            this.BATCHBAR.Location = new System.Drawing.Point(482, 160);
            this.BATCHBAR.Name = "BATCHBAR";
            this.BATCHBAR.Size = new System.Drawing.Size(100, 17);
            this.BATCHBAR.Step = 1;
            this.BATCHBAR.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.BATCHBAR.TabIndex = 18;
            //
            // SessionView
            //
            this.SessionView.AllowUserToAddRows = false;
            this.SessionView.AllowUserToDeleteRows = false;
            this.SessionView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // With AutoGenerateColumns off, only the four columns added below appear when the grid
            // is bound. Each one finds its data by a DataPropertyName equal to a SESSIONDATAMEMBER
            // column name, so renaming either side leaves that column empty without any error.
            this.SessionView.AutoGenerateColumns = false;
            // In Fill mode the columns share the width left over in proportion to FillWeight. The
            // file name, comment and output columns weigh 62.36, 83.15 and 41.57, a ratio of 3 to
            // 4 to 2, so 450 free pixels would split into 150, 200 and 100.
            this.SessionView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SessionView.BackgroundColor = System.Drawing.Color.Silver;
            this.SessionView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SessionView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SessionView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rawFileNameDataGridViewTextBoxColumn2,
            this.imageCommentDataGridViewTextBoxColumn,
            this.dateTimeDataGridViewTextBoxColumn,
            this.outputFileDataGridViewTextBoxColumn});
            this.SessionView.Location = new System.Drawing.Point(0, 30);
            this.SessionView.Name = "SessionView";
            // RowTemplate.Height sets the 17-pixel height for rows created after this point, which
            // covers every row the binding adds.
            this.SessionView.RowHeadersWidth = 25;
            this.SessionView.RowTemplate.Height = 17;
            this.SessionView.ShowCellToolTips = false;
            this.SessionView.ShowEditingIcon = false;
            this.SessionView.Size = new System.Drawing.Size(582, 122);
            this.SessionView.TabIndex = 13;
            this.RAWHidetoolTip.SetToolTip(this.SessionView, "List of all RAW Photos in the current session.");
            // CellEndEdit fires after the user finishes editing a cell, and with every other
            // column read-only that can only be an Image Comment cell. RowsRemoved fires for any
            // removal, including rows removed by code or by changing the bound data, and
            // SelectionChanged also fires when selection changes during binding.
            this.SessionView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.SessionView_CellEndEdit);
            this.SessionView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SessionView_RowHeaderMouseClick);
            this.SessionView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.SessionViewRowsRemoved);
            this.SessionView.SelectionChanged += new System.EventHandler(this.SessionView_SelectionChanged);
            this.SessionView.Sorted += new System.EventHandler(this.SessionView_Sorted);
            this.SessionView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.SessionViewRowsDeleted);
            // Both Enter, which comes with keyboard focus, and MouseEnter, which comes with the
            // pointer, are routed to SessionView_Enter, so that handler runs on either path,
            // sometimes twice in a row.
            this.SessionView.Enter += new System.EventHandler(this.SessionView_Enter);
            // Keys released while the grid has focus are passed to Form1_KeyUp, the handler whose
            // name ties it to the form, not to one made for the grid.
            this.SessionView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.SessionView.MouseEnter += new System.EventHandler(this.SessionView_Enter);
            this.SessionView.MouseLeave += new System.EventHandler(this.SessionView_MouseLeave);
            //
            // rawFileNameDataGridViewTextBoxColumn2
            //
            this.rawFileNameDataGridViewTextBoxColumn2.DataPropertyName = "Raw File Name";
            // These FillWeight values set the 3 to 4 to 2 width split worked out for the grid's
            // Fill mode.
            this.rawFileNameDataGridViewTextBoxColumn2.FillWeight = 62.3604F;
            this.rawFileNameDataGridViewTextBoxColumn2.HeaderText = "Raw File Name";
            this.rawFileNameDataGridViewTextBoxColumn2.Name = "rawFileNameDataGridViewTextBoxColumn2";
            // The file name, date and output columns are read-only in the grid, which leaves Image
            // Comment as the only column a user can edit.
            this.rawFileNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.rawFileNameDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // imageCommentDataGridViewTextBoxColumn
            //
            this.imageCommentDataGridViewTextBoxColumn.DataPropertyName = "Image Comment";
            this.imageCommentDataGridViewTextBoxColumn.FillWeight = 83.14721F;
            this.imageCommentDataGridViewTextBoxColumn.HeaderText = "Image Comment";
            this.imageCommentDataGridViewTextBoxColumn.Name = "imageCommentDataGridViewTextBoxColumn";
            this.imageCommentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dateTimeDataGridViewTextBoxColumn
            //
            this.dateTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName = "Date/Time";
            this.dateTimeDataGridViewTextBoxColumn.FillWeight = 80F;
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = "Date/Time";
            this.dateTimeDataGridViewTextBoxColumn.MinimumWidth = 30;
            this.dateTimeDataGridViewTextBoxColumn.Name = "dateTimeDataGridViewTextBoxColumn";
            this.dateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dateTimeDataGridViewTextBoxColumn.Width = 30;
            //
            // outputFileDataGridViewTextBoxColumn
            //
            this.outputFileDataGridViewTextBoxColumn.ContextMenuStrip = this.TIFFOUTMENU;
            this.outputFileDataGridViewTextBoxColumn.DataPropertyName = "Output File";
            this.outputFileDataGridViewTextBoxColumn.FillWeight = 41.5736F;
            this.outputFileDataGridViewTextBoxColumn.HeaderText = "Output File";
            this.outputFileDataGridViewTextBoxColumn.Name = "outputFileDataGridViewTextBoxColumn";
            // The grid column is read-only, but the FILEOUT DataColumn is not, so the user cannot
            // type an output path while code, such as the TIFFOUTMENU handlers, can still write
            // one into the row.
            this.outputFileDataGridViewTextBoxColumn.ReadOnly = true;
            this.outputFileDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // TIFFOUTMENU
            //
            this.TIFFOUTMENU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TIFFSAMEPICK,
            this.TIFFRELATIVEMENU,
            this.TIFFABSMENU});
            // The menu's Name is "contextMenuStrip1", not the field name TIFFOUTMENU, so any
            // lookup by Name has to use the former.
            this.TIFFOUTMENU.Name = "contextMenuStrip1";
            this.TIFFOUTMENU.Size = new System.Drawing.Size(170, 70);
            // Opening takes a CancelEventArgs, so setting Cancel in TIFFOUTMENU_Opening stops the
            // menu from appearing for that right-click.
            this.TIFFOUTMENU.Opening += new System.ComponentModel.CancelEventHandler(this.TIFFOUTMENU_Opening);
            //
            // TIFFSAMEPICK
            //
            this.TIFFSAMEPICK.Name = "TIFFSAMEPICK";
            this.TIFFSAMEPICK.Size = new System.Drawing.Size(169, 22);
            this.TIFFSAMEPICK.Text = "Same as RAW File";
            // Each of the three output-location items has its own Click handler; none of them
            // share one.
            this.TIFFSAMEPICK.Click += new System.EventHandler(this.TIFFSAMEPICK_Click);
            //
            // TIFFRELATIVEMENU
            //
            this.TIFFRELATIVEMENU.Name = "TIFFRELATIVEMENU";
            this.TIFFRELATIVEMENU.Size = new System.Drawing.Size(169, 22);
            this.TIFFRELATIVEMENU.Text = "Relative to RAW";
            this.TIFFRELATIVEMENU.Click += new System.EventHandler(this.TIFFRELATIVEMENU_Click);
            //
            // TIFFABSMENU
            //
            this.TIFFABSMENU.Name = "TIFFABSMENU";
            this.TIFFABSMENU.Size = new System.Drawing.Size(169, 22);
            this.TIFFABSMENU.Text = "Selected Directory";
            this.TIFFABSMENU.Click += new System.EventHandler(this.TIFFABSMENU_Click);
            //
            // SESSIONDATA
            //
            this.SESSIONDATA.DataSetName = "SessionData";
            this.SESSIONDATA.Tables.AddRange(new System.Data.DataTable[] {
            this.SESSIONDATAMEMBER});
            //
            // SESSIONDATAMEMBER
            //
            this.SESSIONDATAMEMBER.Columns.AddRange(new System.Data.DataColumn[] {
            this.RAWFILENAME,
            this.IMAGECOMMENTS,
            this.IMAGEDATETIME,
            this.FILEOUT});
            this.SESSIONDATAMEMBER.TableName = "SessionData";
            //
            // RAWFILENAME
            //
            this.RAWFILENAME.Caption = "Raw File Name";
            // A read-only DataColumn takes its value when the row is added, but changing that
            // value later throws ReadOnlyException. A row's raw file name is therefore fixed once
            // the row exists.
            this.RAWFILENAME.ColumnName = "Raw File Name";
            this.RAWFILENAME.ReadOnly = true;
            //
            // IMAGECOMMENTS
            //
            this.IMAGECOMMENTS.Caption = "Image Comment";
            this.IMAGECOMMENTS.ColumnName = "Image Comment";
            //
            // IMAGEDATETIME
            //
            this.IMAGEDATETIME.Caption = "Date/Time";
            this.IMAGEDATETIME.ColumnName = "Date/Time";
            // The date and time is fixed the same way once its row is added.
            this.IMAGEDATETIME.ReadOnly = true;
            //
            // FILEOUT
            //
            this.FILEOUT.Caption = "Output File";
            // FILEOUT and IMAGECOMMENTS stay writable at the table level, which lets comments and
            // output paths change after their row is added.
            this.FILEOUT.ColumnName = "Output File";
            //
            // FILESINSESSION
            //
            this.FILESINSESSION.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The count label starts at "Files in Session: 0" and is anchored Top and Right, so it
            // stays at the top-right of Panel1 as the form widens.
            this.FILESINSESSION.Location = new System.Drawing.Point(491, 14);
            this.FILESINSESSION.Name = "FILESINSESSION";
            this.FILESINSESSION.Size = new System.Drawing.Size(97, 13);
            this.FILESINSESSION.TabIndex = 14;
            this.FILESINSESSION.Text = "Files in Session: 0";
            //
            // CURRENTRAW
            //
            this.CURRENTRAW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CURRENTRAW.BackColor = System.Drawing.SystemColors.Control;
            this.CURRENTRAW.Location = new System.Drawing.Point(3, 159);
            // MaxLength limits only what a user types, not Text assigned in code, and since the
            // box is read-only all of its text comes from code anyway.
            this.CURRENTRAW.MaxLength = 256;
            this.CURRENTRAW.Name = "CURRENTRAW";
            this.CURRENTRAW.ReadOnly = true;
            this.CURRENTRAW.Size = new System.Drawing.Size(218, 19);
            this.CURRENTRAW.TabIndex = 7;
            //
            // COMMENTEXIF
            //
            this.COMMENTEXIF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.COMMENTEXIF.BackColor = System.Drawing.SystemColors.Control;
            this.COMMENTEXIF.Location = new System.Drawing.Point(227, 159);
            this.COMMENTEXIF.Name = "COMMENTEXIF";
            this.COMMENTEXIF.ReadOnly = true;
            this.COMMENTEXIF.Size = new System.Drawing.Size(249, 19);
            this.COMMENTEXIF.TabIndex = 1;
            this.RAWHidetoolTip.SetToolTip(this.COMMENTEXIF, "Enter EXIF Comment");
            // TextChanged fires for code-assigned text as well as typed text, so loading a comment
            // into COMMENTEXIF runs COMMENTEXIF_TextChanged. Leave fires when focus moves
            // elsewhere.
            this.COMMENTEXIF.TextChanged += new System.EventHandler(this.COMMENTEXIF_TextChanged);
            this.COMMENTEXIF.Leave += new System.EventHandler(this.COMMENTEXIF_Leave);
            //
            // MENU
            //
            this.MENU.BackColor = System.Drawing.Color.Transparent;
            // With Dock None the menu keeps its fixed position at (2, 4) inside Panel1 instead of
            // stretching across the top, which leaves the right side for FILESINSESSION.
            this.MENU.Dock = System.Windows.Forms.DockStyle.None;
            // The menus appear left to right in this order, starting with fileToolStripMenuItem
            // and ending with helpToolStripMenuItem.
            this.MENU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.addPhotosToolStripMenuItem,
            this.ProcessInfoMenuItem,
            this.BATCHQUEUE_MenuItem3,
            this.currentPhotoToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MENU.Location = new System.Drawing.Point(2, 4);
            this.MENU.Name = "MENU";
            // The menu uses the Professional renderer while WBSTRIP uses the System renderer, so
            // the two strips are drawn in different styles.
            this.MENU.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MENU.Size = new System.Drawing.Size(353, 24);
            this.MENU.TabIndex = 17;
            this.MENU.Text = "Menu";
        }
    }
}
