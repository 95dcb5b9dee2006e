/*
 * Sets up the image-adjustment side panels: background subtraction, the demosaic algorithm picker
 * with its ACC and ECW/SNS settings, noise reduction, unsharp-mask sharpening, and the top of the
 * exposure panel. For each slider it sets the range and starting value, and for each value button
 * beside it the caption that shows that starting value. Each panel has a strip with a collapse
 * button and copy and paste buttons. Each slider has Scroll and MouseUp wired, and each value
 * button has Click, MouseHover and MouseLeave. The method only assigns properties and subscribes
 * handlers, so every field it touches must already hold an instance. Handlers are attached after
 * the starting values are set, so setting up the panels does not run them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RAWHide
{
    public partial class Form1
    {
        /// <summary>
        /// Configures controls that must already be constructed; it sets properties and wires
        /// handlers.
        /// </summary>
        private void InitializeAdjustmentPanels()
        {
            // Reads the form's embedded resources, keyed by the type Form1. The images for the
            // strip backgrounds and the strip buttons below all come from this one manager, looked
            // up by string keys such as "ADCOPY.Image". Renaming a control does not rename its
            // key, so the key strings and the resource entries must stay in step.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // DARKPIT's CheckedChanged is wired after the control's other properties are set.
            // Checked is never assigned here, so the control starts in its default unchecked state
            // and the handler is not called during setup.
            this.DARKPIT.Name = "DARKPIT";
            this.DARKPIT.Size = new System.Drawing.Size(85, 16);
            this.DARKPIT.TabIndex = 20;
            this.DARKPIT.Text = "Dark Pit Filter";
            this.DARKPIT.UseVisualStyleBackColor = true;
            // CheckedChanged fires on every change of Checked, whether the user clicks it or code
            // assigns it. Any code elsewhere that sets Checked will run DARKPIT_CheckedChanged as
            // well.
            this.DARKPIT.CheckedChanged += new System.EventHandler(this.DARKPIT_CheckedChanged);
            // 
            // FLATS
            // 
            this.FLATS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            // With FlatStyle.System the operating system draws the button. The Location is
            // relative to the container that holds FLATS, and the Size is fixed because AutoSize
            // is not turned on.
            this.FLATS.Location = new System.Drawing.Point(137, 96);
            this.FLATS.Name = "FLATS";
            this.FLATS.Size = new System.Drawing.Size(95, 23);
            this.FLATS.TabIndex = 23;
            this.FLATS.Text = "Load FlatFrame";
            this.FLATS.UseVisualStyleBackColor = true;
            // Clicking FLATS runs FLATS_Click. Nothing else in this method sets it off.
            this.FLATS.Click += new System.EventHandler(this.FLATS_Click);
            // 
            // BG_SUBTRACT
            // 
            this.BG_SUBTRACT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The group box holds three children: the checkbox, the value button and the strength
            // slider. Their order in Controls sets their z-order, with the first one added in
            // front. Their Locations are relative to the group box's client area.
            this.BG_SUBTRACT.Controls.Add(this.BGSUB);
            this.BG_SUBTRACT.Controls.Add(this.BGSSUBBUTTON);
            this.BG_SUBTRACT.Controls.Add(this.BGSTRENGTHBAR);
            // Anchored Top, Left and Right, the group keeps its distances to its container's left
            // and right edges, so it grows wider with the container. Its children anchored Left
            // and Right grow with it in turn.
            this.BG_SUBTRACT.Location = new System.Drawing.Point(4, 175);
            this.BG_SUBTRACT.Name = "BG_SUBTRACT";
            this.BG_SUBTRACT.Size = new System.Drawing.Size(227, 69);
            this.BG_SUBTRACT.TabIndex = 22;
            // A GroupBox cannot take focus itself, so TabStop false only keeps it out of the tab
            // order. Tab still moves into its child controls.
            this.BG_SUBTRACT.TabStop = false;
            this.BG_SUBTRACT.Text = "Background Subtraction";
            // 
            // BGSUB
            // 
            this.BGSUB.AutoSize = true;
            // BGSUB sits in the top-left of the group, and the value button sits on the same row.
            // AutoSize lets the checkbox resize to its text, so the given Size is only a starting
            // value.
            this.BGSUB.Location = new System.Drawing.Point(9, 19);
            this.BGSUB.Name = "BGSUB";
            this.BGSUB.Size = new System.Drawing.Size(95, 16);
            this.BGSUB.TabIndex = 22;
            this.BGSUB.Text = "Use Subtraction";
            this.BGSUB.UseVisualStyleBackColor = true;
            // BGSUB_CheckedChanged runs whenever the checkbox flips, including when code sets
            // Checked.
            this.BGSUB.CheckedChanged += new System.EventHandler(this.BGSUB_CheckedChanged);
            // 
            // BGSSUBBUTTON
            // 
            this.BGSSUBBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The value button is anchored Top and Right, so it stays at the group's right edge
            // while the slider below it stretches. With FlatStyle.System the OS paints it, and
            // Margin 0 takes out extra spacing in layouts that respect margins.
            this.BGSSUBBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BGSSUBBUTTON.Location = new System.Drawing.Point(138, 16);
            this.BGSSUBBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.BGSSUBBUTTON.Name = "BGSSUBBUTTON";
            this.BGSSUBBUTTON.Size = new System.Drawing.Size(67, 20);
            this.BGSSUBBUTTON.TabIndex = 12;
            // The caption "0.90" matches the slider's starting Value of 90 on a 0–100 scale, read
            // as 90 / 100. The caption is set here separately from the slider's Value, so changing
            // one default means changing the other to match.
            this.BGSSUBBUTTON.Text = "0.90";
            this.BGSSUBBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BGSSUBBUTTON.UseVisualStyleBackColor = true;
            // The value buttons in this method all subscribe to the same three events: Click,
            // MouseLeave and MouseHover. MouseHover fires only after the pointer has rested on the
            // control for the system hover time. So a quick pass over the button raises MouseLeave
            // without any MouseHover first, and the leave handler has to cope with being called
            // alone.
            this.BGSSUBBUTTON.Click += new System.EventHandler(this.BGSSUBBUTTON_Click);
            this.BGSSUBBUTTON.MouseLeave += new System.EventHandler(this.BGSSUBBUTTON_MouseLeave);
            this.BGSSUBBUTTON.MouseHover += new System.EventHandler(this.BGSSUBBUTTON_MouseHover);
            // 
            // BGSTRENGTHBAR
            // 
            this.BGSTRENGTHBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // A TrackBar with AutoSize true fixes its own height from the system metrics. Turning
            // AutoSize off lets the 20-pixel height below take effect, which is what lets the
            // slider fit under the row of checkbox and button.
            this.BGSTRENGTHBAR.AutoSize = false;
            this.BGSTRENGTHBAR.BackColor = System.Drawing.Color.DimGray;
            this.BGSTRENGTHBAR.Location = new System.Drawing.Point(4, 39);
            // Maximum is set to 100, and the default Minimum of 0 stays. This gives 0–100 before
            // Value is set to 90. Value must lie within Minimum–Maximum when it is assigned, or
            // TrackBar throws, so the range must be set before the value.
            this.BGSTRENGTHBAR.Maximum = 100;
            this.BGSTRENGTHBAR.Name = "BGSTRENGTHBAR";
            this.BGSTRENGTHBAR.Size = new System.Drawing.Size(201, 20);
            this.BGSTRENGTHBAR.TabIndex = 11;
            // TickStyle.Both draws tick marks above and below the track. TickFrequency is left at
            // its default of 1, so a range of 0–100 has a tick at every step, 101 marks in all.
            this.BGSTRENGTHBAR.TickStyle = System.Windows.Forms.TickStyle.Both;
            // SetToolTip registers this hover text with the shared RAWHidetoolTip component for
            // this slider only. Calling SetToolTip again for the same control replaces the earlier
            // text.
            this.RAWHidetoolTip.SetToolTip(this.BGSTRENGTHBAR, "Strength of Background Subtraction");
            // The starting Value of 90 is the default strength that the button caption "0.90"
            // shows.
            this.BGSTRENGTHBAR.Value = 90;
            // Scroll fires as the user moves the thumb by mouse or keyboard. MouseUp fires only
            // when a mouse button is released over the slider. A change made with the arrow keys
            // therefore raises Scroll but never MouseUp, so anything done only in the MouseUp
            // handler is skipped for keyboard changes.
            this.BGSTRENGTHBAR.Scroll += new System.EventHandler(this.BGSTRENGTHBAR_Scroll);
            this.BGSTRENGTHBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BGSTRENGTHBAR_MouseUp);
            // 
            // DARKFILETEXT
            // 
            this.DARKFILETEXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The text box sits below FLATS and spans the width of the container, anchored Left
            // and Right so it stretches with it.
            this.DARKFILETEXT.Location = new System.Drawing.Point(4, 65);
            // MaxLength limits only what the user can type. Text assigned from code is not cut to
            // 256 characters.
            this.DARKFILETEXT.MaxLength = 256;
            this.DARKFILETEXT.Name = "DARKFILETEXT";
            // ReadOnly stops the user from editing, but code can still set Text. The box can
            // therefore show a value filled in by the program while the user can only select and
            // copy it.
            this.DARKFILETEXT.ReadOnly = true;
            this.DARKFILETEXT.Size = new System.Drawing.Size(227, 19);
            this.DARKFILETEXT.TabIndex = 8;
            // 
            // ADVPANEL
            // 
            this.ADVPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The panel holds the demosaic group and the strip. The strip is a ToolStrip, whose
            // Dock defaults to Top. Docking is laid out from the back of the z-order toward the
            // front, so the strip, added second and further back, takes the top 25 pixels. The
            // group is placed by its own Location below that.
            this.ADVPANEL.Controls.Add(this.DEMOSAICGROUP);
            this.ADVPANEL.Controls.Add(this.ADVANCEDSTRIP);
            // Docked Top, the panel stretches to the full width of its container and stacks under
            // any sibling panels docked Top before it. The Location below is then replaced by the
            // docking layout.
            this.ADVPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            // The Y values of the four docked panels match their heights stacked in turn. ELPANEL
            // at 207 plus 114 gives USMPANEL at 321. Plus 84 gives NRPANEL at 405. Plus 45 gives
            // this panel at 450.
            this.ADVPANEL.Location = new System.Drawing.Point(0, 450);
            this.ADVPANEL.Name = "ADVPANEL";
            // At 114 pixels tall, the panel shows the 25-pixel strip and the top of the group box.
            // The group box starts at y 28 and is 219 pixels tall, ending at 247, so most of it
            // lies outside the panel and is clipped until the panel's Height is raised.
            this.ADVPANEL.Size = new System.Drawing.Size(239, 114);
            this.ADVPANEL.TabIndex = 6;
            // 
            // DEMOSAICGROUP
            // 
            this.DEMOSAICGROUP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The group holds the ECW/SNS sub-group, the ACC settings group and six radio buttons.
            // Radio buttons in the same container uncheck each other on their own, so putting all
            // six in this one group makes them a single choice.
            this.DEMOSAICGROUP.Controls.Add(this.ECWSNSGroup);
            this.DEMOSAICGROUP.Controls.Add(this.ACCGROUP);
            this.DEMOSAICGROUP.Controls.Add(this.FAST);
            this.DEMOSAICGROUP.Controls.Add(this.VNG);
            this.DEMOSAICGROUP.Controls.Add(this.AHD);
            this.DEMOSAICGROUP.Controls.Add(this.SNS);
            this.DEMOSAICGROUP.Controls.Add(this.ECW);
            this.DEMOSAICGROUP.Controls.Add(this.ACC);
            this.DEMOSAICGROUP.Location = new System.Drawing.Point(4, 28);
            this.DEMOSAICGROUP.Name = "DEMOSAICGROUP";
            // At 227 by 219 the group has room for the radio column on the left, ACCGROUP to its
            // right (from x 57, 165 wide), and ECWSNSGroup along the bottom (from y 161, 48 tall).
            this.DEMOSAICGROUP.Size = new System.Drawing.Size(227, 219);
            this.DEMOSAICGROUP.TabIndex = 0;
            this.DEMOSAICGROUP.TabStop = false;
            this.DEMOSAICGROUP.Text = "Demosaic Algorithm";
            // 
            // ECWSNSGroup
            // 
            this.ECWSNSGroup.Controls.Add(this.ECWSNSDSSlider);
            // The sub-group holds the detail-strength slider and its value button. Unlike its
            // siblings it has no Anchor set, so it keeps the default Top|Left and does not stretch
            // with DEMOSAICGROUP.
            this.ECWSNSGroup.Controls.Add(this.ECWSNSDSReset);
            this.ECWSNSGroup.Location = new System.Drawing.Point(7, 161);
            this.ECWSNSGroup.Name = "ECWSNSGroup";
            this.ECWSNSGroup.Size = new System.Drawing.Size(215, 48);
            this.ECWSNSGroup.TabIndex = 37;
            this.ECWSNSGroup.TabStop = false;
            // GroupBox text treats a single ampersand as an access-key marker, so "&&" shows one
            // literal "&" and the caption reads "ECW & SNS Detail Strength".
            this.ECWSNSGroup.Text = "ECW && SNS Detail Strength";
            // 
            // ECWSNSDSSlider
            // 
            this.ECWSNSDSSlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize off again lets the slider keep the 20-pixel height given below.
            this.ECWSNSDSSlider.AutoSize = false;
            this.ECWSNSDSSlider.BackColor = System.Drawing.Color.DimGray;
            this.ECWSNSDSSlider.Location = new System.Drawing.Point(6, 15);
            // Maximum 100 is set first, then Minimum 5. When Minimum rises to 5 above the default
            // Value of 0, TrackBar raises Value to 5, and then the assignment below moves it to
            // 50. The range is 5–100.
            this.ECWSNSDSSlider.Maximum = 100;
            this.ECWSNSDSSlider.Minimum = 5;
            this.ECWSNSDSSlider.Name = "ECWSNSDSSlider";
            this.ECWSNSDSSlider.Size = new System.Drawing.Size(146, 20);
            // SmallChange 5 makes each arrow-key press move the thumb by 5. On the scale shown by
            // the "0.50" caption, that is 0.05 per step.
            this.ECWSNSDSSlider.SmallChange = 5;
            this.ECWSNSDSSlider.TabIndex = 35;
            // With TickFrequency 5 over 5–100 there are 95 / 5 = 19 intervals, so 20 tick marks.
            this.ECWSNSDSSlider.TickFrequency = 5;
            this.ECWSNSDSSlider.TickStyle = System.Windows.Forms.TickStyle.Both;
            // The ends given in the tooltip, 0.05 and 1.00, are the slider's Minimum 5 and Maximum
            // 100 divided by 100. The "\r\n" sequences break the tooltip over several lines.
            this.RAWHidetoolTip.SetToolTip(this.ECWSNSDSSlider, "Compession value of highlights. A \r\nvalue of 0.05 increases the appearent\r\ndetail" +
        " in the highlights. A value of 1.00\r\nmakes the highlights more \"linear\" and \r\n" +
        "effectively \"clips\" highlights.");
            // Value 50 is the default that the button caption "0.50" shows (50 / 100). The range
            // above must already be set, because 50 must lie within Minimum–Maximum when assigned.
            this.ECWSNSDSSlider.Value = 50;
            this.ECWSNSDSSlider.Scroll += new System.EventHandler(this.ECWSNSDSSlider_Scroll);
            this.ECWSNSDSSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ECWSNSDSSlider_MouseUp);
            // 
            // ECWSNSDSReset
            // 
            this.ECWSNSDSReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The button is given a dark BackColor and UseVisualStyleBackColor false. With
            // FlatStyle.System the operating system draws the button face, so these colour
            // settings may not show.
            this.ECWSNSDSReset.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ECWSNSDSReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ECWSNSDSReset.Location = new System.Drawing.Point(155, 18);
            this.ECWSNSDSReset.Margin = new System.Windows.Forms.Padding(0);
            this.ECWSNSDSReset.Name = "ECWSNSDSReset";
            this.ECWSNSDSReset.Size = new System.Drawing.Size(57, 20);
            this.ECWSNSDSReset.TabIndex = 36;
            // The caption "0.50" matches the slider's starting Value of 50 read as hundredths.
            // Like every value caption here, it is plain text that must be kept in step with the
            // slider default by hand.
            this.ECWSNSDSReset.Text = "0.50";
            this.ECWSNSDSReset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ECWSNSDSReset.UseVisualStyleBackColor = false;
            this.ECWSNSDSReset.Click += new System.EventHandler(this.ECWSNSDSReset_Click);
            this.ECWSNSDSReset.MouseLeave += new System.EventHandler(this.ECWSNSDSReset_MouseLeave);
            this.ECWSNSDSReset.MouseHover += new System.EventHandler(this.ECWSNSDSReset_MouseHover);
            // 
            // ACCGROUP
            // 
            this.ACCGROUP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The ACC group holds three rows. At the top is the passes spinner with its label. In
            // the middle is the red/blue bias slider with its label and value button, at y 44–81.
            // At the bottom is the D/S weighting slider with its label and reset button, at y
            // 93–130.
            this.ACCGROUP.Controls.Add(this.DSTRACKBAR);
            this.ACCGROUP.Controls.Add(this.DSLABEL);
            this.ACCGROUP.Controls.Add(this.DSRESET);
            this.ACCGROUP.Controls.Add(this.ACCBIASSLIDER);
            this.ACCGROUP.Controls.Add(this.ACCBIASLABEL);
            this.ACCGROUP.Controls.Add(this.ACCPASSESLABEL);
            this.ACCGROUP.Controls.Add(this.ACCBIASBUTTON);
            this.ACCGROUP.Controls.Add(this.ACCPASSES);
            // Placed at x 57 so it clears the radio button column, whose widest item (ECW) is 46
            // pixels wide starting at x 7. Anchored on all four sides, it grows in both directions
            // with DEMOSAICGROUP.
            this.ACCGROUP.Location = new System.Drawing.Point(57, 15);
            this.ACCGROUP.Name = "ACCGROUP";
            this.ACCGROUP.Size = new System.Drawing.Size(165, 142);
            this.ACCGROUP.TabIndex = 6;
            this.ACCGROUP.TabStop = false;
            this.ACCGROUP.Text = "ACC Controls";
            // 
            // DSTRACKBAR
            // 
            this.DSTRACKBAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DSTRACKBAR.AutoSize = false;
            this.DSTRACKBAR.BackColor = System.Drawing.Color.DimGray;
            this.DSTRACKBAR.Location = new System.Drawing.Point(3, 110);
            // A range of 0–200 with a starting Value of 100 puts the thumb in the middle of the
            // track.
            this.DSTRACKBAR.Maximum = 200;
            this.DSTRACKBAR.Name = "DSTRACKBAR";
            this.DSTRACKBAR.Size = new System.Drawing.Size(142, 20);
            this.DSTRACKBAR.TabIndex = 28;
            // TickFrequency 4 over 0–200 gives 200 / 4 = 50 intervals, so 51 tick marks on each
            // side.
            this.DSTRACKBAR.TickFrequency = 4;
            this.DSTRACKBAR.TickStyle = System.Windows.Forms.TickStyle.Both;
            // Value 100 is only valid because Maximum was raised to 200 first. TrackBar's default
            // Maximum of 10 would make this assignment throw.
            this.DSTRACKBAR.Value = 100;
            this.DSTRACKBAR.Scroll += new System.EventHandler(this.DSTRACKBAR_Scroll);
            this.DSTRACKBAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DSTRACKBAR_MouseUp);
            // 
            // DSLABEL
            // 
            this.DSLABEL.AutoSize = true;
            // The label sits just above the D/S slider, and its reset button is on the same row to
            // the right. AutoSize sizes the label from its text, so the Size given is only a
            // starting value.
            this.DSLABEL.Location = new System.Drawing.Point(4, 93);
            this.DSLABEL.Name = "DSLABEL";
            this.DSLABEL.Size = new System.Drawing.Size(71, 12);
            this.DSLABEL.TabIndex = 30;
            this.DSLABEL.Text = "D/S Weighting";
            // 
            // DSRESET
            // 
            this.DSRESET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DSRESET.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DSRESET.Location = new System.Drawing.Point(87, 89);
            this.DSRESET.Margin = new System.Windows.Forms.Padding(0);
            this.DSRESET.Name = "DSRESET";
            this.DSRESET.Size = new System.Drawing.Size(59, 20);
            this.DSRESET.TabIndex = 29;
            // The caption "0" sits beside a slider that starts at 100, the middle of 0–200. This
            // caption does not show the raw Value the way "0.90" and "0.50" do, so any change to
            // the slider's default or range must be matched here by hand.
            this.DSRESET.Text = "0";
            this.DSRESET.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DSRESET.UseVisualStyleBackColor = true;
            this.DSRESET.Click += new System.EventHandler(this.DSRESET_Click);
            this.DSRESET.MouseLeave += new System.EventHandler(this.DSRESET_MouseLeave);
            this.DSRESET.MouseHover += new System.EventHandler(this.DSRESET_MouseHover);
            // 
            // ACCBIASSLIDER
            // 
            this.ACCBIASSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ACCBIASSLIDER.AutoSize = false;
            this.ACCBIASSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.ACCBIASSLIDER.Location = new System.Drawing.Point(3, 61);
            // A range of 0–100 with the starting Value 50 set below puts this thumb at the
            // midpoint as well.
            this.ACCBIASSLIDER.Maximum = 100;
            this.ACCBIASSLIDER.Name = "ACCBIASSLIDER";
            this.ACCBIASSLIDER.Size = new System.Drawing.Size(142, 20);
            this.ACCBIASSLIDER.TabIndex = 25;
            // TickFrequency 2 over 0–100 gives 50 intervals, so 51 tick marks.
            this.ACCBIASSLIDER.TickFrequency = 2;
            this.ACCBIASSLIDER.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.ACCBIASSLIDER.Value = 50;
            this.ACCBIASSLIDER.Scroll += new System.EventHandler(this.ACCBIASSLIDER_Scroll);
            // Scroll and MouseUp are wired here in the same pattern as the other sliders: Scroll
            // fires for keyboard and mouse moves, while MouseUp fires only on a mouse release.
            this.ACCBIASSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ACCBIASSLIDER_MouseUp);
            // 
            // ACCBIASLABEL
            // 
            this.ACCBIASLABEL.AutoSize = true;
            // The bias label sits just above the slider at y 61. The value button at x 87 shares
            // its row.
            this.ACCBIASLABEL.Location = new System.Drawing.Point(4, 44);
            this.ACCBIASLABEL.Name = "ACCBIASLABEL";
            this.ACCBIASLABEL.Size = new System.Drawing.Size(65, 12);
            this.ACCBIASLABEL.TabIndex = 27;
            this.ACCBIASLABEL.Text = "Red/Blue Bias";
            // 
            // ACCPASSESLABEL
            // 
            this.ACCPASSESLABEL.AutoSize = true;
            this.ACCPASSESLABEL.Location = new System.Drawing.Point(48, 16);
            this.ACCPASSESLABEL.Name = "ACCPASSESLABEL";
            this.ACCPASSESLABEL.Size = new System.Drawing.Size(86, 12);
            this.ACCPASSESLABEL.TabIndex = 2;
            // The label sits to the right of the spinner at x 6, on the same row.
            this.ACCPASSESLABEL.Text = "Number Of Passes";
            // 
            // ACCBIASBUTTON
            // 
            this.ACCBIASBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ACCBIASBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ACCBIASBUTTON.Location = new System.Drawing.Point(87, 40);
            this.ACCBIASBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.ACCBIASBUTTON.Name = "ACCBIASBUTTON";
            this.ACCBIASBUTTON.Size = new System.Drawing.Size(59, 20);
            this.ACCBIASBUTTON.TabIndex = 26;
            // The caption "0" sits beside a slider that starts at its midpoint, 50 of 0–100. As
            // with DSRESET, the caption is not the raw Value and is kept in step with the slider
            // by hand.
            this.ACCBIASBUTTON.Text = "0";
            this.ACCBIASBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ACCBIASBUTTON.UseVisualStyleBackColor = true;
            this.ACCBIASBUTTON.Click += new System.EventHandler(this.ACCBIASBUTTON_Click);
            this.ACCBIASBUTTON.MouseLeave += new System.EventHandler(this.ACCBIASBUTTON_MouseLeave);
            this.ACCBIASBUTTON.MouseHover += new System.EventHandler(this.ACCBIASBUTTON_MouseHover);
            // 
            // ACCPASSES
            // 
            this.ACCPASSES.Location = new System.Drawing.Point(6, 13);
            // This decimal constructor takes the four 32-bit parts of a decimal: low, middle and
            // high bits of the whole-number part, then a flags word holding the sign and scale.
            // {4, 0, 0, 0} is therefore exactly 4.
            this.ACCPASSES.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // Maximum 4 is set first, then Minimum 2. NumericUpDown starts at Value 0, so raising
            // Minimum to 2 also raises Value to 2 before the explicit assignment. The spinner then
            // only allows 2, 3 or 4.
            this.ACCPASSES.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ACCPASSES.Name = "ACCPASSES";
            this.ACCPASSES.Size = new System.Drawing.Size(36, 19);
            this.ACCPASSES.TabIndex = 1;
            this.ACCPASSES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value 2 is already the minimum, so this assignment leaves the value at 2. It would
            // throw if it were outside 2–4.
            this.ACCPASSES.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // ValueChanged is subscribed only after Minimum and Value have been set, so the value
            // changes made during setup do not run ACCPASSES_ValueChanged. Later changes by the
            // user or by code do run it.
            this.ACCPASSES.ValueChanged += new System.EventHandler(this.ACCPASSES_ValueChanged);
            // 
            // FAST
            // 
            this.FAST.AutoSize = true;
            // The six radio buttons are stacked 24 pixels apart: ACC at 15, ECW at 38, SNS at 62,
            // AHD at 86, VNG at 110 and FAST at 134. Their TabIndex values 0–5 follow the same
            // top-to-bottom order.
            this.FAST.Location = new System.Drawing.Point(7, 134);
            this.FAST.Name = "FAST";
            this.FAST.Size = new System.Drawing.Size(41, 16);
            this.FAST.TabIndex = 5;
            // TabStop true lets the arrow and tab keys reach the radio button.
            this.FAST.TabStop = true;
            this.FAST.Text = "Fast";
            this.FAST.UseVisualStyleBackColor = true;
            // All six radio buttons share DMCHANGED. CheckedChanged fires both on the button being
            // unchecked and on the one being checked, so one change of algorithm calls DMCHANGED
            // twice. The sender and its Checked state tell the two calls apart.
            this.FAST.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // VNG
            // 
            this.VNG.AutoSize = true;
            this.VNG.Location = new System.Drawing.Point(7, 110);
            this.VNG.Name = "VNG";
            this.VNG.Size = new System.Drawing.Size(43, 16);
            this.VNG.TabIndex = 4;
            this.VNG.TabStop = true;
            this.VNG.Text = "VNG";
            this.VNG.UseVisualStyleBackColor = true;
            this.VNG.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // AHD
            // 
            this.AHD.AutoSize = true;
            this.AHD.Location = new System.Drawing.Point(7, 86);
            this.AHD.Name = "AHD";
            this.AHD.Size = new System.Drawing.Size(44, 16);
            this.AHD.TabIndex = 3;
            this.AHD.TabStop = true;
            this.AHD.Text = "AHD";
            this.AHD.UseVisualStyleBackColor = true;
            this.AHD.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // SNS
            // 
            this.SNS.AutoSize = true;
            this.SNS.Location = new System.Drawing.Point(7, 62);
            this.SNS.Name = "SNS";
            this.SNS.Size = new System.Drawing.Size(42, 16);
            this.SNS.TabIndex = 2;
            this.SNS.TabStop = true;
            this.SNS.Text = "SNS";
            this.SNS.UseVisualStyleBackColor = true;
            this.SNS.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // ECW
            // 
            this.ECW.AutoSize = true;
            this.ECW.Location = new System.Drawing.Point(7, 38);
            this.ECW.Name = "ECW";
            this.ECW.Size = new System.Drawing.Size(46, 16);
            this.ECW.TabIndex = 1;
            this.ECW.TabStop = true;
            this.ECW.Text = "ECW";
            this.ECW.UseVisualStyleBackColor = true;
            // No radio button is given Checked true in this method, so none of the six is selected
            // by this setup.
            this.ECW.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // ACC
            // 
            this.ACC.AutoSize = true;
            this.ACC.Location = new System.Drawing.Point(7, 15);
            this.ACC.Name = "ACC";
            this.ACC.Size = new System.Drawing.Size(44, 16);
            // ACC has TabIndex 0, so it is the first of the six reached by keyboard within
            // DEMOSAICGROUP.
            this.ACC.TabIndex = 0;
            this.ACC.TabStop = true;
            this.ACC.Text = "ACC";
            this.ACC.UseVisualStyleBackColor = true;
            this.ACC.CheckedChanged += new System.EventHandler(this.DMCHANGED);
            // 
            // ADVANCEDSTRIP
            // 
            this.ADVANCEDSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            // The strip's background image comes from the resource key
            // "ADVANCEDSTRIP.BackgroundImage". ResourceManager.GetObject returns null for a key
            // that is not found, so the cast to Image then gives null rather than failing.
            this.ADVANCEDSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ADVANCEDSTRIP.BackgroundImage")));
            this.ADVANCEDSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The items are laid out in this order. The collapse button and the label run left to
            // right from the left edge. ADPASTE and ADCOPY are right-aligned, and right-aligned
            // items are laid out from the right edge in collection order, so ADPASTE is rightmost
            // with ADCOPY to its left.
            this.ADVANCEDSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ADVANCEDCOLLAPSE,
            this.toolStripLabel1,
            this.ADPASTE,
            this.ADCOPY});
            this.ADVANCEDSTRIP.Location = new System.Drawing.Point(0, 0);
            this.ADVANCEDSTRIP.Name = "ADVANCEDSTRIP";
            // RenderMode.System draws the strip with system colours and styles rather than the
            // professional renderer.
            this.ADVANCEDSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ADVANCEDSTRIP.Size = new System.Drawing.Size(235, 25);
            this.ADVANCEDSTRIP.TabIndex = 33;
            this.ADVANCEDSTRIP.Text = "toolStrip6";
            // 
            // ADVANCEDCOLLAPSE
            // 
            this.ADVANCEDCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
            // DisplayStyle.Image shows only the icon, so the Text set below is not drawn on the
            // button itself.
            this.ADVANCEDCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ADVANCEDCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("ADVANCEDCOLLAPSE.Image")));
            // Pixels of exactly Magenta in the button image are drawn as transparent.
            this.ADVANCEDCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ADVANCEDCOLLAPSE.Name = "ADVANCEDCOLLAPSE";
            this.ADVANCEDCOLLAPSE.Size = new System.Drawing.Size(23, 22);
            // The text "Expand" goes with the panel's starting height, which shows little more
            // than the strip. ELCOLLAPSE, whose panel starts taller, has the text "Collapse".
            this.ADVANCEDCOLLAPSE.Text = "Expand";
            // ADVANCEDCOLLAPSE_Click is the only handler wired on this strip. The copy and paste
            // items have no Click handler subscribed here.
            this.ADVANCEDCOLLAPSE.Click += new System.EventHandler(this.ADVANCEDCOLLAPSE_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Name = "toolStripLabel1";
            // The label is sized to 140 pixels to fit its caption, between the collapse button at
            // the left and the right-aligned buttons.
            this.toolStripLabel1.Size = new System.Drawing.Size(140, 22);
            this.toolStripLabel1.Text = "Demosaicing (Advanced)";
            // 
            // ADPASTE
            // 
            this.ADPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ADPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The button starts disabled, so it ignores clicks and is drawn greyed out until code
            // sets Enabled true.
            this.ADPASTE.Enabled = false;
            this.ADPASTE.Image = ((System.Drawing.Image)(resources.GetObject("ADPASTE.Image")));
            this.ADPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ADPASTE.Name = "ADPASTE";
            this.ADPASTE.Size = new System.Drawing.Size(23, 22);
            // The "&" before A marks A as the button's access key. The paste buttons on the
            // noise-reduction and sharpness strips use the same text.
            this.ADPASTE.Text = "&AD Paste";
            // 
            // ADCOPY
            // 
            this.ADCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            // Right-aligned with its image only, ADCOPY sits just left of ADPASTE. Unlike ADPASTE,
            // it starts enabled.
            this.ADCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ADCOPY.Image = ((System.Drawing.Image)(resources.GetObject("ADCOPY.Image")));
            this.ADCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ADCOPY.Name = "ADCOPY";
            this.ADCOPY.Size = new System.Drawing.Size(23, 22);
            this.ADCOPY.Text = "&AD Copy";
            // 
            // NRPANEL
            // 
            this.NRPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Sixteen children: the strip, four label/button/slider rows (NR strength, NR radius,
            // NR threshold, chroma strength) and a chroma radius row. Each row has a label at x
            // 17, a value button at x 161 and a slider at x 2 just below.
            this.NRPANEL.Controls.Add(this.label6);
            this.NRPANEL.Controls.Add(this.NRSTRIP);
            this.NRPANEL.Controls.Add(this.NRTHRESHBUTTON);
            this.NRPANEL.Controls.Add(this.chromalabel);
            this.NRPANEL.Controls.Add(this.label4);
            this.NRPANEL.Controls.Add(this.CHROMAST_SLIDER);
            this.NRPANEL.Controls.Add(this.NRTHRESHSLIDER);
            this.NRPANEL.Controls.Add(this.ChromeNRRLabel);
            this.NRPANEL.Controls.Add(this.RAWNRSLIDER);
            this.NRPANEL.Controls.Add(this.CHROMAST_BUTTON);
            this.NRPANEL.Controls.Add(this.label5);
            this.NRPANEL.Controls.Add(this.CHROMARA_BUTTON);
            this.NRPANEL.Controls.Add(this.RAWNRBUTTON);
            this.NRPANEL.Controls.Add(this.CHROMARA_SLIDER);
            this.NRPANEL.Controls.Add(this.NRRADIUSBUTTON);
            this.NRPANEL.Controls.Add(this.NRRADIUSSLIDER);
            // Docked Top, the panel's width follows its container, and its Location is replaced by
            // the docking layout.
            this.NRPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.NRPANEL.Location = new System.Drawing.Point(0, 405);
            this.NRPANEL.Name = "NRPANEL";
            // At 45 pixels tall, the panel shows the 25-pixel strip and the first label at y 35.
            // The sliders and buttons placed down to y 222 stay clipped until the panel's Height
            // is raised.
            this.NRPANEL.Size = new System.Drawing.Size(239, 45);
            this.NRPANEL.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // The threshold row's label is at y 117, its button at 114 and its slider at 135. It
            // is placed between the radius row (y 72–93) and the chroma rows (from y 157), though
            // it was added to the panel ahead of them.
            this.label6.Location = new System.Drawing.Point(17, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 43;
            this.label6.Text = "Noise Reduction Threshold";
            // 
            // NRSTRIP
            // 
            this.NRSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            // The background image is read by resource key, the same way as on the other strips.
            this.NRSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NRSTRIP.BackgroundImage")));
            this.NRSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The items come in the same order as on the other panel strips: collapse, label, then
            // the two right-aligned buttons. The disabled paste button is rightmost and the copy
            // button is to its left.
            this.NRSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NRCOLLAPSE,
            this.NRSTRIPLABEL,
            this.toolStripButton5,
            this.NRCOPY});
            this.NRSTRIP.Location = new System.Drawing.Point(0, 0);
            this.NRSTRIP.Name = "NRSTRIP";
            this.NRSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // Width 235 is the panel's 239 pixels minus the 2-pixel border on each side that
            // Fixed3D draws.
            this.NRSTRIP.Size = new System.Drawing.Size(235, 25);
            this.NRSTRIP.TabIndex = 33;
            this.NRSTRIP.Text = " ";
            // 
            // NRCOLLAPSE
            // 
            this.NRCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
            this.NRCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NRCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("NRCOLLAPSE.Image")));
            this.NRCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NRCOLLAPSE.Name = "NRCOLLAPSE";
            this.NRCOLLAPSE.Size = new System.Drawing.Size(23, 22);
            // As on the advanced strip, "Expand" goes with this panel's short starting height.
            this.NRCOLLAPSE.Text = "Expand";
            // NRCOLLAPSE_Click is the only Click handler on this strip. The disabled paste button
            // and NRCOPY have none subscribed here.
            this.NRCOLLAPSE.Click += new System.EventHandler(this.NRCOLLAPSE_Click);
            // 
            // NRSTRIPLABEL
            // 
            this.NRSTRIPLABEL.BackColor = System.Drawing.Color.Transparent;
            this.NRSTRIPLABEL.Name = "NRSTRIPLABEL";
            this.NRSTRIPLABEL.Size = new System.Drawing.Size(94, 22);
            this.NRSTRIPLABEL.Text = "Noise Reduction";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled and is drawn greyed out.
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "&AD Paste";
            // 
            // NRCOPY
            // 
            this.NRCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.NRCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NRCOPY.Image = ((System.Drawing.Image)(resources.GetObject("NRCOPY.Image")));
            this.NRCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NRCOPY.Name = "NRCOPY";
            this.NRCOPY.Size = new System.Drawing.Size(23, 22);
            // The "&" makes N the access key for this copy button.
            this.NRCOPY.Text = "&NR Copy";
            // 
            // NRTHRESHBUTTON
            // 
            this.NRTHRESHBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NRTHRESHBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NRTHRESHBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            // All value buttons in this panel sit at x 161 and are anchored Top and Right. When
            // the panel widens, they move with its right edge and stay clear of the sliders, which
            // stretch.
            this.NRTHRESHBUTTON.Location = new System.Drawing.Point(161, 114);
            this.NRTHRESHBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.NRTHRESHBUTTON.Name = "NRTHRESHBUTTON";
            this.NRTHRESHBUTTON.Size = new System.Drawing.Size(67, 20);
            this.NRTHRESHBUTTON.TabIndex = 42;
            // The caption "0" matches NRTHRESHSLIDER, whose Value is never set here and so stays
            // at TrackBar's default 0.
            this.NRTHRESHBUTTON.Text = "0";
            this.NRTHRESHBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NRTHRESHBUTTON.UseVisualStyleBackColor = false;
            this.NRTHRESHBUTTON.Click += new System.EventHandler(this.NRTHRESHBUTTON_Click);
            this.NRTHRESHBUTTON.MouseLeave += new System.EventHandler(this.NRTHRESHBUTTON_MouseLeave);
            this.NRTHRESHBUTTON.MouseHover += new System.EventHandler(this.NRTHRESHBUTTON_MouseHover);
            // 
            // chromalabel
            // 
            this.chromalabel.AutoSize = true;
            this.chromalabel.Location = new System.Drawing.Point(17, 160);
            this.chromalabel.Name = "chromalabel";
            this.chromalabel.Size = new System.Drawing.Size(99, 12);
            this.chromalabel.TabIndex = 37;
            // AutoSize makes the label size itself from its text, so Size here is a starting value
            // only.
            this.chromalabel.Text = "Chroma NR Strength";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "Noise Reduction Strength";
            // 
            // CHROMAST_SLIDER
            // 
            this.CHROMAST_SLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CHROMAST_SLIDER.AutoSize = false;
            this.CHROMAST_SLIDER.BackColor = System.Drawing.Color.DimGray;
            this.CHROMAST_SLIDER.Location = new System.Drawing.Point(2, 178);
            // Range 0–50. Value is never set here, so it stays at the default 0, which matches the
            // "0.0 (OFF)" caption on CHROMAST_BUTTON.
            this.CHROMAST_SLIDER.Maximum = 50;
            this.CHROMAST_SLIDER.Name = "CHROMAST_SLIDER";
            this.CHROMAST_SLIDER.Size = new System.Drawing.Size(229, 16);
            this.CHROMAST_SLIDER.TabIndex = 35;
            // TickStyle.None draws no tick marks. This fits the 16-pixel height, which leaves no
            // room for them.
            this.CHROMAST_SLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.CHROMAST_SLIDER.Scroll += new System.EventHandler(this.CHROMAST_SLIDER_Scroll);
            this.CHROMAST_SLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHROMAST_SLIDER_MouseUp);
            // 
            // NRTHRESHSLIDER
            // 
            this.NRTHRESHSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NRTHRESHSLIDER.AutoSize = false;
            this.NRTHRESHSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.NRTHRESHSLIDER.Location = new System.Drawing.Point(2, 135);
            // Range 0–128 with the default Value 0. The button caption "0" shows that start.
            this.NRTHRESHSLIDER.Maximum = 128;
            this.NRTHRESHSLIDER.Name = "NRTHRESHSLIDER";
            this.NRTHRESHSLIDER.Size = new System.Drawing.Size(229, 16);
            this.NRTHRESHSLIDER.TabIndex = 41;
            this.NRTHRESHSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            // The same tooltip text is set on three sliders: the threshold, strength and radius
            // sliders.
            this.RAWHidetoolTip.SetToolTip(this.NRTHRESHSLIDER, "Applies Noise Reduction (Greatly increases processing time)");
            this.NRTHRESHSLIDER.Scroll += new System.EventHandler(this.NRTHRESHSLIDER_Scroll);
            // As with the other sliders, keyboard changes raise Scroll only, so logic run only in
            // NRTHRESHSLIDER_MouseUp will not follow keyboard moves.
            this.NRTHRESHSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NRTHRESHSLIDER_MouseUp);
            // 
            // ChromeNRRLabel
            // 
            this.ChromeNRRLabel.AutoSize = true;
            this.ChromeNRRLabel.Location = new System.Drawing.Point(17, 204);
            this.ChromeNRRLabel.Name = "ChromeNRRLabel";
            this.ChromeNRRLabel.Size = new System.Drawing.Size(89, 12);
            this.ChromeNRRLabel.TabIndex = 40;
            this.ChromeNRRLabel.Text = "Chroma NR Radius";
            // 
            // RAWNRSLIDER
            // 
            this.RAWNRSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RAWNRSLIDER.AutoSize = false;
            this.RAWNRSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.RAWNRSLIDER.Location = new System.Drawing.Point(2, 52);
            // Range 0–100, with Value left at the default 0.
            this.RAWNRSLIDER.Maximum = 100;
            this.RAWNRSLIDER.Name = "RAWNRSLIDER";
            this.RAWNRSLIDER.Size = new System.Drawing.Size(229, 16);
            // CHROMAST_SLIDER also has TabIndex 35 in this panel. When siblings share a TabIndex,
            // tab order between them falls back to z-order, so the order of the Controls.Add calls
            // decides which is reached first.
            this.RAWNRSLIDER.TabIndex = 35;
            this.RAWNRSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.RAWNRSLIDER, "Applies Noise Reduction (Greatly increases processing time)");
            this.RAWNRSLIDER.Scroll += new System.EventHandler(this.RAWNRSLIDER_Scroll);
            this.RAWNRSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RAWNRSLIDER_MouseUp);
            // 
            // CHROMAST_BUTTON
            // 
            this.CHROMAST_BUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHROMAST_BUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CHROMAST_BUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CHROMAST_BUTTON.Location = new System.Drawing.Point(161, 157);
            this.CHROMAST_BUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.CHROMAST_BUTTON.Name = "CHROMAST_BUTTON";
            this.CHROMAST_BUTTON.Size = new System.Drawing.Size(67, 20);
            this.CHROMAST_BUTTON.TabIndex = 36;
            // "0.0 (OFF)" is the caption for a slider starting at 0. It is set as text here rather
            // than worked out from the slider's Value.
            this.CHROMAST_BUTTON.Text = "0.0 (OFF)";
            this.CHROMAST_BUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CHROMAST_BUTTON.UseVisualStyleBackColor = false;
            this.CHROMAST_BUTTON.Click += new System.EventHandler(this.CHROMAST_BUTTON_Click);
            this.CHROMAST_BUTTON.MouseLeave += new System.EventHandler(this.CHROMAST_BUTTON_MouseLeave);
            this.CHROMAST_BUTTON.MouseHover += new System.EventHandler(this.CHROMAST_BUTTON_MouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 12);
            this.label5.TabIndex = 40;
            // The radius label is at y 75, beside NRRADIUSBUTTON at y 72 and above NRRADIUSSLIDER
            // at y 93.
            this.label5.Text = "Noise Reduction Radius";
            // 
            // CHROMARA_BUTTON
            // 
            this.CHROMARA_BUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHROMARA_BUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CHROMARA_BUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CHROMARA_BUTTON.Location = new System.Drawing.Point(161, 201);
            this.CHROMARA_BUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.CHROMARA_BUTTON.Name = "CHROMARA_BUTTON";
            this.CHROMARA_BUTTON.Size = new System.Drawing.Size(67, 20);
            this.CHROMARA_BUTTON.TabIndex = 39;
            // The caption "2" matches CHROMARA_SLIDER's starting Value of 2. The slider moves in
            // whole steps, so the caption and the raw value use the same units.
            this.CHROMARA_BUTTON.Text = "2";
            this.CHROMARA_BUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CHROMARA_BUTTON.UseVisualStyleBackColor = false;
            this.CHROMARA_BUTTON.Click += new System.EventHandler(this.CHROMARA_BUTTON_Click);
            this.CHROMARA_BUTTON.MouseLeave += new System.EventHandler(this.CHROMARA_BUTTON_MouseLeave);
            this.CHROMARA_BUTTON.MouseHover += new System.EventHandler(this.CHROMARA_BUTTON_MouseHover);
            // 
            // RAWNRBUTTON
            // 
            this.RAWNRBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RAWNRBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RAWNRBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RAWNRBUTTON.Location = new System.Drawing.Point(161, 32);
            this.RAWNRBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.RAWNRBUTTON.Name = "RAWNRBUTTON";
            this.RAWNRBUTTON.Size = new System.Drawing.Size(67, 20);
            this.RAWNRBUTTON.TabIndex = 36;
            // Same "0.0 (OFF)" caption as CHROMAST_BUTTON, for a slider that starts at 0.
            this.RAWNRBUTTON.Text = "0.0 (OFF)";
            this.RAWNRBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.RAWNRBUTTON.UseVisualStyleBackColor = false;
            this.RAWNRBUTTON.Click += new System.EventHandler(this.RAWNRBUTTON_Click);
            this.RAWNRBUTTON.MouseLeave += new System.EventHandler(this.RAWNRBUTTON_MouseLeave);
            this.RAWNRBUTTON.MouseHover += new System.EventHandler(this.RAWNRBUTTON_MouseHover);
            // 
            // CHROMARA_SLIDER
            // 
            this.CHROMARA_SLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CHROMARA_SLIDER.AutoSize = false;
            this.CHROMARA_SLIDER.BackColor = System.Drawing.Color.DimGray;
            // LargeChange 1 makes PageUp, PageDown and clicks on the track move a single step, the
            // same as the arrow keys. Across a range of only 1–6, TrackBar's default LargeChange
            // of 5 would jump nearly the whole track.
            this.CHROMARA_SLIDER.LargeChange = 1;
            this.CHROMARA_SLIDER.Location = new System.Drawing.Point(2, 222);
            // Maximum 6 is set, then Minimum 1. Raising Minimum lifts the default Value of 0 to 1,
            // and the assignment below then sets it to 2.
            this.CHROMARA_SLIDER.Maximum = 6;
            this.CHROMARA_SLIDER.Minimum = 1;
            this.CHROMARA_SLIDER.Name = "CHROMARA_SLIDER";
            this.CHROMARA_SLIDER.Size = new System.Drawing.Size(229, 16);
            this.CHROMARA_SLIDER.TabIndex = 38;
            this.CHROMARA_SLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            // The starting value of 2 is what the "2" caption on CHROMARA_BUTTON shows.
            this.CHROMARA_SLIDER.Value = 2;
            this.CHROMARA_SLIDER.Scroll += new System.EventHandler(this.CHROMARA_SLIDER_Scroll);
            this.CHROMARA_SLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHROMARA_SLIDER_MouseUp);
            // 
            // NRRADIUSBUTTON
            // 
            this.NRRADIUSBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NRRADIUSBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NRRADIUSBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NRRADIUSBUTTON.Location = new System.Drawing.Point(161, 72);
            this.NRRADIUSBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.NRRADIUSBUTTON.Name = "NRRADIUSBUTTON";
            this.NRRADIUSBUTTON.Size = new System.Drawing.Size(67, 20);
            this.NRRADIUSBUTTON.TabIndex = 39;
            // The caption "1.5" matches NRRADIUSSLIDER's starting Value of 15 read as tenths (15 /
            // 10). The range 10–40 would likewise run from 1.0 to 4.0 on that reading.
            this.NRRADIUSBUTTON.Text = "1.5";
            this.NRRADIUSBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NRRADIUSBUTTON.UseVisualStyleBackColor = false;
            this.NRRADIUSBUTTON.Click += new System.EventHandler(this.NRRADIUSBUTTON_Click);
            this.NRRADIUSBUTTON.MouseLeave += new System.EventHandler(this.NRRADIUSBUTTON_MouseLeave);
            this.NRRADIUSBUTTON.MouseHover += new System.EventHandler(this.NRRADIUSBUTTON_MouseHover);
            // 
            // NRRADIUSSLIDER
            // 
            this.NRRADIUSSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NRRADIUSSLIDER.AutoSize = false;
            this.NRRADIUSSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.NRRADIUSSLIDER.Location = new System.Drawing.Point(2, 93);
            // Maximum 40 must be set before the Value of 15 below. TrackBar's default Maximum is
            // 10, so 15 would be out of range and throw. Setting Minimum to 10 first lifts the
            // default Value of 0 to 10.
            this.NRRADIUSSLIDER.Maximum = 40;
            this.NRRADIUSSLIDER.Minimum = 10;
            this.NRRADIUSSLIDER.Name = "NRRADIUSSLIDER";
            this.NRRADIUSSLIDER.Size = new System.Drawing.Size(229, 16);
            this.NRRADIUSSLIDER.TabIndex = 38;
            this.NRRADIUSSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.NRRADIUSSLIDER, "Applies Noise Reduction (Greatly increases processing time)");
            // Value 15 lies inside 10–40, which the two lines above have just set up.
            this.NRRADIUSSLIDER.Value = 15;
            this.NRRADIUSSLIDER.Scroll += new System.EventHandler(this.NRRADIUSSLIDER_Scroll);
            this.NRRADIUSSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NRRADIUSSLIDER_MouseUp);
            // 
            // USMPANEL
            // 
            this.USMPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Ten children: the strip and three rows for strength, radius and threshold. Each row
            // has a label at x 15, a value button at x 157 and a stretching slider at x 2.
            this.USMPANEL.Controls.Add(this.label7);
            this.USMPANEL.Controls.Add(this.USMTHRESBUTTON);
            this.USMPANEL.Controls.Add(this.USMTHRESSLIDER);
            this.USMPANEL.Controls.Add(this.label8);
            this.USMPANEL.Controls.Add(this.USMRADIUSBUTTON);
            this.USMPANEL.Controls.Add(this.USMRADIUSSLIDER);
            this.USMPANEL.Controls.Add(this.USMSTRIP);
            this.USMPANEL.Controls.Add(this.SHARPLABEL);
            this.USMPANEL.Controls.Add(this.SHARPBUTTON);
            this.USMPANEL.Controls.Add(this.SHARPSLIDER);
            // Docked Top like the other panels. Its place in the stack comes from z-order, not
            // from the Location below.
            this.USMPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.USMPANEL.Location = new System.Drawing.Point(0, 321);
            this.USMPANEL.Name = "USMPANEL";
            // At 84 pixels tall, the strength row (y 29–66) is fully visible and the radius row is
            // partly visible. The threshold row from y 107 lies outside the panel until its Height
            // is raised.
            this.USMPANEL.Size = new System.Drawing.Size(239, 84);
            this.USMPANEL.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 12);
            this.label7.TabIndex = 43;
            this.label7.Text = "USM Threshold";
            // 
            // USMTHRESBUTTON
            // 
            this.USMTHRESBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USMTHRESBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.USMTHRESBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.USMTHRESBUTTON.Location = new System.Drawing.Point(157, 107);
            this.USMTHRESBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.USMTHRESBUTTON.Name = "USMTHRESBUTTON";
            this.USMTHRESBUTTON.Size = new System.Drawing.Size(67, 20);
            this.USMTHRESBUTTON.TabIndex = 42;
            // The caption "10" matches USMTHRESSLIDER's starting Value of 10 with no scaling.
            this.USMTHRESBUTTON.Text = "10";
            this.USMTHRESBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.USMTHRESBUTTON.UseVisualStyleBackColor = false;
            this.USMTHRESBUTTON.Click += new System.EventHandler(this.USMTHRESBUTTON_Click);
            this.USMTHRESBUTTON.MouseLeave += new System.EventHandler(this.USMTHRESBUTTON_MouseLeave);
            this.USMTHRESBUTTON.MouseHover += new System.EventHandler(this.USMTHRESBUTTON_MouseHover);
            // 
            // USMTHRESSLIDER
            // 
            this.USMTHRESSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.USMTHRESSLIDER.AutoSize = false;
            this.USMTHRESSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.USMTHRESSLIDER.Location = new System.Drawing.Point(2, 127);
            // Range 0–128, set before Value 10. 10 is within TrackBar's default Maximum of 10 as
            // well, so here the order does not matter, but it does for the other sliders.
            this.USMTHRESSLIDER.Maximum = 128;
            this.USMTHRESSLIDER.Name = "USMTHRESSLIDER";
            this.USMTHRESSLIDER.Size = new System.Drawing.Size(229, 16);
            this.USMTHRESSLIDER.TabIndex = 41;
            // TickFrequency 2 has no visible effect while TickStyle is None.
            this.USMTHRESSLIDER.TickFrequency = 2;
            this.USMTHRESSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            // Starting threshold of 10, matching the "10" caption.
            this.USMTHRESSLIDER.Value = 10;
            this.USMTHRESSLIDER.Scroll += new System.EventHandler(this.USMTHRESSLIDER_Scroll);
            this.USMTHRESSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.USMTHRESSLIDER_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "USM Radius";
            // 
            // USMRADIUSBUTTON
            // 
            this.USMRADIUSBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USMRADIUSBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.USMRADIUSBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.USMRADIUSBUTTON.Location = new System.Drawing.Point(157, 68);
            this.USMRADIUSBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.USMRADIUSBUTTON.Name = "USMRADIUSBUTTON";
            this.USMRADIUSBUTTON.Size = new System.Drawing.Size(67, 20);
            this.USMRADIUSBUTTON.TabIndex = 39;
            // The caption "0.5" matches USMRADIUSSLIDER's starting Value of 50 read as hundredths
            // (50 / 100). On that reading, the range 25–200 spans 0.25 to 2.00.
            this.USMRADIUSBUTTON.Text = "0.5";
            this.USMRADIUSBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.USMRADIUSBUTTON.UseVisualStyleBackColor = false;
            this.USMRADIUSBUTTON.Click += new System.EventHandler(this.USMRADIUSBUTTON_Click);
            this.USMRADIUSBUTTON.MouseLeave += new System.EventHandler(this.USMRADIUSBUTTON_MouseLeave);
            this.USMRADIUSBUTTON.MouseHover += new System.EventHandler(this.USMRADIUSBUTTON_MouseHover);
            // 
            // USMRADIUSSLIDER
            // 
            this.USMRADIUSSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.USMRADIUSSLIDER.AutoSize = false;
            this.USMRADIUSSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.USMRADIUSSLIDER.Location = new System.Drawing.Point(2, 89);
            // Maximum 200, then Minimum 25. Raising Minimum lifts the default Value of 0 to 25,
            // and the assignment of 50 below follows.
            this.USMRADIUSSLIDER.Maximum = 200;
            this.USMRADIUSSLIDER.Minimum = 25;
            this.USMRADIUSSLIDER.Name = "USMRADIUSSLIDER";
            this.USMRADIUSSLIDER.Size = new System.Drawing.Size(229, 16);
            // SmallChange 5 moves the thumb by 5 per arrow key, which is 0.05 on the hundredths
            // reading of the caption.
            this.USMRADIUSSLIDER.SmallChange = 5;
            this.USMRADIUSSLIDER.TabIndex = 38;
            this.USMRADIUSSLIDER.TickFrequency = 5;
            this.USMRADIUSSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            // Value 50, the default radius shown as "0.5".
            this.USMRADIUSSLIDER.Value = 50;
            this.USMRADIUSSLIDER.Scroll += new System.EventHandler(this.USMRADIUSSLIDER_Scroll);
            this.USMRADIUSSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.USMRADIUSSLIDER_MouseUp);
            // 
            // USMSTRIP
            // 
            this.USMSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            // The background image is loaded from the resources by key, the same as on the other
            // strips.
            this.USMSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("USMSTRIP.BackgroundImage")));
            this.USMSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The same item order as on the other panel strips: collapse button, label, the
            // disabled paste button at the far right, and SHARPCOPY to its left.
            this.USMSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.USMCOLLAPSE,
            this.USMSTRIPLABEL,
            this.toolStripButton2,
            this.SHARPCOPY});
            this.USMSTRIP.Location = new System.Drawing.Point(0, 0);
            this.USMSTRIP.Name = "USMSTRIP";
            this.USMSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.USMSTRIP.Size = new System.Drawing.Size(235, 25);
            this.USMSTRIP.TabIndex = 33;
            this.USMSTRIP.Text = "toolStrip6";
            // 
            // USMCOLLAPSE
            // 
            this.USMCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
            this.USMCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.USMCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("USMCOLLAPSE.Image")));
            this.USMCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.USMCOLLAPSE.Name = "USMCOLLAPSE";
            this.USMCOLLAPSE.Size = new System.Drawing.Size(23, 22);
            // "Expand" goes with this panel's 84-pixel starting height.
            this.USMCOLLAPSE.Text = "Expand";
            // USMCOLLAPSE_Click is the only handler wired on this strip.
            this.USMCOLLAPSE.Click += new System.EventHandler(this.USMCOLLAPSE_Click);
            // 
            // USMSTRIPLABEL
            // 
            this.USMSTRIPLABEL.BackColor = System.Drawing.Color.Transparent;
            this.USMSTRIPLABEL.Name = "USMSTRIPLABEL";
            this.USMSTRIPLABEL.Size = new System.Drawing.Size(60, 22);
            this.USMSTRIPLABEL.Text = "Sharpness";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled and greyed out. It has the same "&AD Paste" text as the paste
            // buttons on the other strips.
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "&AD Paste";
            // 
            // SHARPCOPY
            // 
            this.SHARPCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SHARPCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SHARPCOPY.Image = ((System.Drawing.Image)(resources.GetObject("SHARPCOPY.Image")));
            this.SHARPCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SHARPCOPY.Name = "SHARPCOPY";
            this.SHARPCOPY.Size = new System.Drawing.Size(23, 22);
            // "&" makes S the access key for this copy button.
            this.SHARPCOPY.Text = "&Sharpness Copy";
            // 
            // SHARPLABEL
            // 
            this.SHARPLABEL.AutoSize = true;
            this.SHARPLABEL.Location = new System.Drawing.Point(15, 32);
            this.SHARPLABEL.Name = "SHARPLABEL";
            this.SHARPLABEL.Size = new System.Drawing.Size(68, 12);
            this.SHARPLABEL.TabIndex = 28;
            // The strength label sits just above SHARPSLIDER at y 50. SHARPBUTTON at y 29 shares
            // its row.
            this.SHARPLABEL.Text = "USM Strength";
            // 
            // SHARPBUTTON
            // 
            this.SHARPBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SHARPBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SHARPBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SHARPBUTTON.Location = new System.Drawing.Point(157, 29);
            this.SHARPBUTTON.Margin = new System.Windows.Forms.Padding(0);
            this.SHARPBUTTON.Name = "SHARPBUTTON";
            this.SHARPBUTTON.Size = new System.Drawing.Size(67, 20);
            this.SHARPBUTTON.TabIndex = 27;
            // SHARPSLIDER starts at 100 (of 0–200), not 0, while this caption reads "0.0 (OFF)".
            // The caption is plain text, not worked out from the slider, so the two are tied only
            // by what the handlers do.
            this.SHARPBUTTON.Text = "0.0 (OFF)";
            this.SHARPBUTTON.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.SHARPBUTTON.UseVisualStyleBackColor = false;
            this.SHARPBUTTON.Click += new System.EventHandler(this.SHARPBUTTON_Click);
            this.SHARPBUTTON.MouseLeave += new System.EventHandler(this.SHARPBUTTON_MouseLeave);
            this.SHARPBUTTON.MouseHover += new System.EventHandler(this.SHARPBUTTON_MouseHover);
            // 
            // SHARPSLIDER
            // 
            this.SHARPSLIDER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SHARPSLIDER.AutoSize = false;
            this.SHARPSLIDER.BackColor = System.Drawing.Color.DimGray;
            this.SHARPSLIDER.Location = new System.Drawing.Point(2, 50);
            // Maximum 200 has to be in place before Value 100 below, because TrackBar's default
            // Maximum of 10 would reject 100.
            this.SHARPSLIDER.Maximum = 200;
            this.SHARPSLIDER.Name = "SHARPSLIDER";
            this.SHARPSLIDER.Size = new System.Drawing.Size(229, 16);
            this.SHARPSLIDER.TabIndex = 26;
            this.SHARPSLIDER.TickFrequency = 2;
            this.SHARPSLIDER.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RAWHidetoolTip.SetToolTip(this.SHARPSLIDER, "USM (Un-Sharp Mask) Strength");
            // The starting Value of 100 is the middle of 0–200.
            this.SHARPSLIDER.Value = 100;
            this.SHARPSLIDER.Scroll += new System.EventHandler(this.SHARPSLIDER_Scroll);
            this.SHARPSLIDER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SHARPSLIDER_MouseUp);
            // 
            // ELPANEL
            // 
            this.ELPANEL.BackColor = System.Drawing.Color.DimGray;
            this.ELPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // ELSTRIP is added first, so it is frontmost in z-order among the panel's seventeen
            // children. The rest are the exposure, contrast, saturation, shadow and highlight
            // controls.
            this.ELPANEL.Controls.Add(this.ELSTRIP);
            this.ELPANEL.Controls.Add(this.EVLABEL);
            this.ELPANEL.Controls.Add(this.ASHIGHLIGHTS);
            this.ELPANEL.Controls.Add(this.SHADOWTXT);
            this.ELPANEL.Controls.Add(this.CONTRASTBUTTON);
            this.ELPANEL.Controls.Add(this.SATURATIONBUTTON);
            this.ELPANEL.Controls.Add(this.EVBUTTON);
            this.ELPANEL.Controls.Add(this.SATURATIONLABEL);
            this.ELPANEL.Controls.Add(this.CONTRASTSLIDER);
            this.ELPANEL.Controls.Add(this.SHADOWBAR);
            this.ELPANEL.Controls.Add(this.HIGHLIGHTTXT);
            this.ELPANEL.Controls.Add(this.HIGHLIGHTBUTTON);
            this.ELPANEL.Controls.Add(this.CONTRASTLABEL);
            this.ELPANEL.Controls.Add(this.SATURATIONSLIDER);
            this.ELPANEL.Controls.Add(this.EVSLIDER);
            this.ELPANEL.Controls.Add(this.HIGHLIGHTBAR);
            this.ELPANEL.Controls.Add(this.SHADOWBUTTON);
            this.ELPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            // Y 207 is the top of the panel stack worked out for ADVPANEL. This panel comes first,
            // and USMPANEL starts at 207 + 114 = 321.
            this.ELPANEL.Location = new System.Drawing.Point(0, 207);
            this.ELPANEL.Name = "ELPANEL";
            // At 114 pixels tall, this panel shows more than the ones below it, which fits its
            // strip button starting as "Collapse" rather than "Expand".
            this.ELPANEL.Size = new System.Drawing.Size(239, 114);
            this.ELPANEL.TabIndex = 7;
            // 
            // ELSTRIP
            // 
            this.ELSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ELSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ELSTRIP.BackgroundImage")));
            this.ELSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ELSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ELCOLLAPSE,
            this.toolStripLabel3,
            this.ELPASTE,
            this.ELCOPY});
            this.ELSTRIP.Location = new System.Drawing.Point(0, 0);
            this.ELSTRIP.Name = "ELSTRIP";
            this.ELSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // Width 235 again equals the panel's 239 pixels minus the 4 pixels of the Fixed3D
            // border.
            this.ELSTRIP.Size = new System.Drawing.Size(235, 25);
            this.ELSTRIP.TabIndex = 32;
            this.ELSTRIP.Text = "toolStrip2";
            // 
            // ELCOLLAPSE
            // 
            this.ELCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
            this.ELCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ELCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("ELCOLLAPSE.Image")));
            this.ELCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ELCOLLAPSE.Name = "ELCOLLAPSE";
            this.ELCOLLAPSE.Size = new System.Drawing.Size(23, 22);
            // "Collapse" goes with this panel starting at its taller size. The other three strips
            // start with "Expand".
            this.ELCOLLAPSE.Text = "Collapse";
            // ELCOLLAPSE_Click handles this button. It is the last handler wired by this method.
            this.ELCOLLAPSE.Click += new System.EventHandler(this.ELCOLLAPSE_Click);
        }
    }
}
