/*
 * Sets the look, layout and event wiring of the main window's about panel, image viewport, scroll
 * bars, rating strip, bottom status row, file dialogs, in-memory data tables and background
 * workers, then closes out layout and initialization for every container on the form. Control
 * fields are only configured here, not created, so each must already hold an instance. Image
 * resources come from one ComponentResourceManager keyed by resource names. The closing block
 * resumes layout container by container, ends ISupportInitialize batches, binds SessionView to
 * SESSIONDATA and finishes with one layout pass over the whole form.
 */
namespace RAWHide
{

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every field it touches must already be constructed, because any null control here throws
        /// NullReferenceException. Because it finishes with ResumeLayout and PerformLayout on the
        /// form itself, it belongs at the very end of the form's initialization, after every other
        /// property assignment on these containers.
        /// </summary>
        private void InitializeViewAndWorkers()
        {
            // The manager reads from the resources compiled for Form1, so every GetObject key
            // below must exactly match an entry name there. A key with no matching entry returns
            // null, and the cast then leaves the image or icon unset.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ARTISTLABEL.Text = "Photographer\'s Name (Set by RAWHide)";
            // Anchoring to Top, Left and Right keeps the box at a fixed height while its width
            // stretches and shrinks with the parent's width.
            this.COPYRIGHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.COPYRIGHT.Location = new System.Drawing.Point(6, 33);
            this.COPYRIGHT.Name = "COPYRIGHT";
            this.COPYRIGHT.Size = new System.Drawing.Size(284, 19);
            this.COPYRIGHT.TabIndex = 4;
            // The embedded \r\n pairs split the tip into short lines, so the tooltip shows as a
            // narrow multi-line block rather than one wide line.
            this.RAWHidetoolTip.SetToolTip(this.COPYRIGHT, "Copyright Notice:\r\nThe © symbol and year the\r\nimage was taken (from EXIF\r\ndata) wil" +
                    "l be automatically \r\nadded to the text from this \r\nbox in the output file\'s EXIF" +
                    " \r\ndata.\r\n");
            this.CAMERAARTISTTEXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The text boxes in this group are stacked at y 33, 68 and 102, about 34 to 35 pixels
            // apart, leaving room for a label above each one.
            this.CAMERAARTISTTEXT.Location = new System.Drawing.Point(6, 68);
            this.CAMERAARTISTTEXT.Name = "CAMERAARTISTTEXT";
            // Being read-only, this box only displays a value the program fills in, and user edits
            // go into ARTIST instead.
            this.CAMERAARTISTTEXT.ReadOnly = true;
            this.CAMERAARTISTTEXT.Size = new System.Drawing.Size(283, 19);
            this.CAMERAARTISTTEXT.TabIndex = 1;
            // With AutoSize on, the Size assigned below is replaced by the measured size of the
            // text. ForeColor is set explicitly because the form's own ForeColor is the light
            // Control color, which every child would otherwise inherit.
            this.COPYRIGHTLABEL.AutoSize = true;
            this.COPYRIGHTLABEL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.COPYRIGHTLABEL.Location = new System.Drawing.Point(6, 20);
            this.COPYRIGHTLABEL.Name = "COPYRIGHTLABEL";
            this.COPYRIGHTLABEL.Size = new System.Drawing.Size(82, 12);
            this.COPYRIGHTLABEL.TabIndex = 3;
            this.COPYRIGHTLABEL.Text = "Copyright Notice";
            // 
            // ARTIST
            // 
            this.ARTIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Unlike CAMERAARTISTTEXT directly above it, this box is editable, and its tooltip
            // tells the user what to type here.
            this.ARTIST.Location = new System.Drawing.Point(6, 102);
            this.ARTIST.Name = "ARTIST";
            this.ARTIST.Size = new System.Drawing.Size(283, 19);
            this.ARTIST.TabIndex = 1;
            this.RAWHidetoolTip.SetToolTip(this.ARTIST, "Name of the photographer or artist goes here.");
            // 
            // SPLASHBOX
            // 
            this.SPLASHBOX.BackColor = System.Drawing.SystemColors.Control;
            this.SPLASHBOX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SPLASHBOX.Controls.Add(this.label2);
            this.SPLASHBOX.Controls.Add(this.INMSG);
            this.SPLASHBOX.Controls.Add(this.TEST);
            this.SPLASHBOX.Controls.Add(this.label3);
            this.SPLASHBOX.Controls.Add(this.pictureBox1);
            this.SPLASHBOX.Controls.Add(this.RHCLink);
            this.SPLASHBOX.Controls.Add(this.BATMEMBOX);
            this.SPLASHBOX.Controls.Add(this.SPLASH_LABEL);
            this.SPLASHBOX.Controls.Add(this.SPLASHBUTTON);
            this.SPLASHBOX.Controls.Add(this.DBLabel);
            this.SPLASHBOX.Controls.Add(this.MEMBOX);
            this.SPLASHBOX.Controls.Add(this.DATABASEDIR);
            // ControlText is set here because the form's inherited ForeColor is the light Control
            // color, which would be hard to read on this panel's Control background.
            this.SPLASHBOX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SPLASHBOX.Location = new System.Drawing.Point(10, 11);
            this.SPLASHBOX.Name = "SPLASHBOX";
            this.SPLASHBOX.Size = new System.Drawing.Size(449, 300);
            this.SPLASHBOX.TabIndex = 4;
            // TabStop false keeps keyboard focus off the group box itself, so Tab moves among its
            // child controls only.
            this.SPLASHBOX.TabStop = false;
            this.SPLASHBOX.Text = " About RAWHide Image Converter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // Giving label2 its own font overrides the form-wide Tahoma 7pt that other children
            // inherit.
            this.label2.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Italic);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(71, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "by MellaVex Software";
            // 
            // INMSG
            // 
            this.INMSG.AutoSize = true;
            this.INMSG.Location = new System.Drawing.Point(13, 237);
            this.INMSG.Name = "INMSG";
            this.INMSG.Size = new System.Drawing.Size(14, 12);
            this.INMSG.TabIndex = 16;
            this.INMSG.Text = "...";
            // TextChanged fires on every assignment to Text that changes its value, including
            // assignments from code, so setting this label's text always runs INMSG_TextChanged.
            this.INMSG.TextChanged += new System.EventHandler(this.INMSG_TextChanged);
            // 
            // TEST
            // 
            this.TEST.Location = new System.Drawing.Point(288, 269);
            this.TEST.Name = "TEST";
            this.TEST.Size = new System.Drawing.Size(75, 23);
            this.TEST.TabIndex = 15;
            this.TEST.Text = "Test Button";
            this.TEST.UseVisualStyleBackColor = true;
            this.TEST.Click += new System.EventHandler(this.TEST_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            // The FontStyle flags are OR-ed together so the title text is both bold and italic.
            this.label3.Font = new System.Drawing.Font("Tahoma", 24f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(58, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 39);
            this.label3.TabIndex = 14;
            this.label3.Text = "RAWHide";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            // Stretch scales the background image to fill the 42 by 42 box whatever the image's
            // native size.
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(10, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 42);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // RHCLink
            // 
            this.RHCLink.AutoSize = true;
            this.RHCLink.Location = new System.Drawing.Point(11, 219);
            this.RHCLink.Name = "RHCLink";
            this.RHCLink.Size = new System.Drawing.Size(149, 12);
            this.RHCLink.TabIndex = 12;
            this.RHCLink.TabStop = true;
            this.RHCLink.Text = "http://www.mellavex.example/RHC/";
            // A LinkLabel takes no action of its own when clicked, so whatever happens on a click
            // is done entirely by RHCLink_LinkClicked.
            this.RHCLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RHCLink_LinkClicked);
            // 
            // BATMEMBOX
            // 
            this.BATMEMBOX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BATMEMBOX.Enabled = false;
            this.BATMEMBOX.Location = new System.Drawing.Point(308, 219);
            this.BATMEMBOX.Name = "BATMEMBOX";
            this.BATMEMBOX.ReadOnly = true;
            this.BATMEMBOX.Size = new System.Drawing.Size(135, 19);
            this.BATMEMBOX.TabIndex = 11;
            // 
            // SPLASH_LABEL
            // 
            this.SPLASH_LABEL.BackColor = System.Drawing.Color.Transparent;
            this.SPLASH_LABEL.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPLASH_LABEL.ForeColor = System.Drawing.Color.DimGray;
            this.SPLASH_LABEL.Location = new System.Drawing.Point(35, 65);
            this.SPLASH_LABEL.Name = "SPLASH_LABEL";
            this.SPLASH_LABEL.Size = new System.Drawing.Size(388, 145);
            this.SPLASH_LABEL.TabIndex = 0;
            // 
            // SPLASHBUTTON
            // 
            this.SPLASHBUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SPLASHBUTTON.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SPLASHBUTTON.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SPLASHBUTTON.Location = new System.Drawing.Point(368, 269);
            this.SPLASHBUTTON.Name = "SPLASHBUTTON";
            this.SPLASHBUTTON.Size = new System.Drawing.Size(75, 23);
            this.SPLASHBUTTON.TabIndex = 1;
            this.SPLASHBUTTON.Text = "OK";
            this.SPLASHBUTTON.UseVisualStyleBackColor = false;
            // The OK button starts hidden, so it appears only after code sets Visible to true;
            // until then it cannot be clicked.
            this.SPLASHBUTTON.Visible = false;
            this.SPLASHBUTTON.Click += new System.EventHandler(this.SPLASHBUTTON_Click);
            // 
            // DBLabel
            // 
            this.DBLabel.AutoSize = true;
            this.DBLabel.BackColor = System.Drawing.Color.Transparent;
            this.DBLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DBLabel.Location = new System.Drawing.Point(8, 254);
            this.DBLabel.Name = "DBLabel";
            this.DBLabel.Size = new System.Drawing.Size(90, 12);
            this.DBLabel.TabIndex = 6;
            this.DBLabel.Text = "Database Directory";
            // 
            // MEMBOX
            // 
            this.MEMBOX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MEMBOX.Enabled = false;
            this.MEMBOX.Location = new System.Drawing.Point(308, 244);
            this.MEMBOX.Name = "MEMBOX";
            this.MEMBOX.ReadOnly = true;
            this.MEMBOX.Size = new System.Drawing.Size(135, 19);
            this.MEMBOX.TabIndex = 10;
            // 
            // DATABASEDIR
            // 
            this.DATABASEDIR.Location = new System.Drawing.Point(11, 271);
            this.DATABASEDIR.Name = "DATABASEDIR";
            this.DATABASEDIR.ReadOnly = true;
            this.DATABASEDIR.Size = new System.Drawing.Size(252, 19);
            this.DATABASEDIR.TabIndex = 5;
            // 
            // HSCROLL
            // 
            this.HSCROLL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The scroll bar starts at y 602, just below IMAGEPORT's 600-pixel height, and its
            // 746-pixel width roughly matches the viewport. Anchoring to Bottom, Left and Right
            // keeps it along the bottom edge and stretches it with the width.
            this.HSCROLL.Location = new System.Drawing.Point(0, 602);
            this.HSCROLL.Name = "HSCROLL";
            this.HSCROLL.Size = new System.Drawing.Size(746, 16);
            this.HSCROLL.TabIndex = 2;
            // Scroll reports thumb moves as they happen, while MouseCaptureChanged fires when the
            // mouse capture is taken or released, which is how releasing the thumb after a drag
            // can be told apart from the drag itself.
            this.HSCROLL.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HSCROLL_Scroll);
            this.HSCROLL.MouseCaptureChanged += new System.EventHandler(this.HSCROLL_MouseCaptureChanged);
            // 
            // VSCROLL
            // 
            this.VSCROLL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Placed at x 747, just right of the 745-pixel-wide viewport, and anchored to Top,
            // Bottom and Right so it stays on the right edge and grows with the height.
            this.VSCROLL.Location = new System.Drawing.Point(747, 0);
            this.VSCROLL.Name = "VSCROLL";
            this.VSCROLL.Size = new System.Drawing.Size(16, 600);
            this.VSCROLL.TabIndex = 1;
            this.VSCROLL.Scroll += new System.Windows.Forms.ScrollEventHandler(this.VSCROLL_Scroll);
            this.VSCROLL.MouseCaptureChanged += new System.EventHandler(this.VSCROLL_MouseCaptureChanged);
            // 
            // IMAGEPORT
            // 
            this.IMAGEPORT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the viewport grows and shrinks with its container, and
            // each change in size raises the Resize handler wired below.
            this.IMAGEPORT.BackColor = System.Drawing.Color.Black;
            this.IMAGEPORT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.IMAGEPORT.Location = new System.Drawing.Point(0, 0);
            this.IMAGEPORT.Name = "IMAGEPORT";
            this.IMAGEPORT.Size = new System.Drawing.Size(745, 600);
            this.IMAGEPORT.TabIndex = 0;
            this.IMAGEPORT.TabStop = false;
            // Click and DoubleClick are raised alongside the MouseDown and MouseUp events, so one
            // double-click also delivers the single-click and button events to their own handlers.
            this.IMAGEPORT.Click += new System.EventHandler(this.IMAGEPORT_Click);
            this.IMAGEPORT.Paint += new System.Windows.Forms.PaintEventHandler(this.IMAGEPORT_Paint);
            this.IMAGEPORT.DoubleClick += new System.EventHandler(this.IMAGEPORT_DoubleClick);
            this.IMAGEPORT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IMAGEPORT_MouseDown);
            this.IMAGEPORT.MouseEnter += new System.EventHandler(this.IMAGEPORT_MouseEnter);
            this.IMAGEPORT.MouseLeave += new System.EventHandler(this.IMAGEPORT_MouseLeave);
            this.IMAGEPORT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IMAGEPORT_MouseMove);
            this.IMAGEPORT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.IMAGEPORT_MouseUp);
            // The 745 by 600 size is only the starting size, because the four-sided anchor changes
            // it whenever the container resizes and each change runs IMAGEPORT_Resize.
            this.IMAGEPORT.Resize += new System.EventHandler(this.IMAGEPORT_Resize);
            // 
            // RATING
            // 
            this.RATING.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Bottom and Right anchoring moves the strip with the form's lower-right corner, so
            // its distance to the right edge stays fixed when the window is resized.
            this.RATING.BackColor = System.Drawing.Color.DimGray;
            // Docking has to be off for the strip to honor its Anchor and explicit Location,
            // because a docked strip is placed by its parent instead.
            this.RATING.Dock = System.Windows.Forms.DockStyle.None;
            this.RATING.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The stars are added left to right from STAR1, labelled Bad, up to STAR5, labelled
            // Excellent, so the screen order follows the rating order.
            this.RATING.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.STAR1,
            this.STAR2,
            this.STAR3,
            this.STAR4,
            this.STAR5});
            // y 816 places the strip on the bottom status row, next to CAMERATEXT, which ends at x
            // 553.
            this.RATING.Location = new System.Drawing.Point(556, 816);
            this.RATING.Name = "RATING";
            this.RATING.Size = new System.Drawing.Size(118, 25);
            this.RATING.TabIndex = 20;
            this.RATING.Text = "Photo Rating";
            // 
            // STAR1
            // 
            this.STAR1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.STAR1.Image = ((System.Drawing.Image)(resources.GetObject("STAR1.Image")));
            // Pixels of exactly RGB 68,68,68 in each star image are drawn transparent so the
            // strip's DimGray background shows through them; the same color is set on all five
            // stars.
            this.STAR1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.STAR1.Name = "STAR1";
            this.STAR1.Size = new System.Drawing.Size(23, 22);
            this.STAR1.Text = "Bad";
            // Each star has its own Click handler, so the chosen rating is known from which
            // handler runs rather than from the sender.
            this.STAR1.Click += new System.EventHandler(this.STAR1_Click);
            // 
            // STAR2
            // 
            this.STAR2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.STAR2.Image = ((System.Drawing.Image)(resources.GetObject("STAR2.Image")));
            this.STAR2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.STAR2.Name = "STAR2";
            this.STAR2.Size = new System.Drawing.Size(23, 22);
            this.STAR2.Text = "Below Average";
            this.STAR2.Click += new System.EventHandler(this.STAR2_Click);
            // 
            // STAR3
            // 
            this.STAR3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.STAR3.Image = ((System.Drawing.Image)(resources.GetObject("STAR3.Image")));
            this.STAR3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.STAR3.Name = "STAR3";
            this.STAR3.Size = new System.Drawing.Size(23, 22);
            this.STAR3.Text = "Average";
            this.STAR3.Click += new System.EventHandler(this.STAR3_Click);
            // 
            // STAR4
            // 
            this.STAR4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.STAR4.Image = ((System.Drawing.Image)(resources.GetObject("STAR4.Image")));
            this.STAR4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.STAR4.Name = "STAR4";
            this.STAR4.Size = new System.Drawing.Size(23, 22);
            this.STAR4.Text = "Above Average";
            this.STAR4.Click += new System.EventHandler(this.STAR4_Click);
            // 
            // STAR5
            // 
            this.STAR5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.STAR5.Image = ((System.Drawing.Image)(resources.GetObject("STAR5.Image")));
            this.STAR5.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.STAR5.Name = "STAR5";
            this.STAR5.Size = new System.Drawing.Size(23, 22);
            this.STAR5.Text = "Excellent";
            this.STAR5.Click += new System.EventHandler(this.STAR5_Click);
            // 
            // QUEUEDATA
            // 
            this.QUEUEDATA.DataSetName = "QueueData";
            this.QUEUEDATA.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // Rows built as value arrays must list their values in this same column order.
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable1.TableName = "SessionData";
            this.dataColumn2.Caption = "Raw File Name";
            this.dataColumn2.ColumnName = "Raw File Name";
            // A ReadOnly DataColumn can be filled when a row is created, but changing its value
            // after the row is in the table throws ReadOnlyException.
            this.dataColumn2.ReadOnly = true;
            this.dataColumn3.Caption = "Image Comment";
            // Image Comment is the only column without ReadOnly, so it is the only one that can be
            // changed once a row has been added.
            this.dataColumn3.ColumnName = "Image Comment";
            this.dataColumn4.Caption = "Date/Time";
            this.dataColumn4.ColumnName = "Date/Time";
            this.dataColumn4.ReadOnly = true;
            this.dataColumn5.Caption = "Output File";
            this.dataColumn5.ColumnName = "Output File";
            this.dataColumn5.ReadOnly = true;
            // 
            // XY_TXT
            // 
            this.XY_TXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.XY_TXT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The bottom status row sits at y 819 with height 17, ending at 836 inside the
            // 837-pixel client height. The left group starts with the red, green and blue boxes at
            // x 3, 39 and 75, followed by VSTOPS and OSTOPS at 111 and 147, with XY_TXT after
            // them.
            this.XY_TXT.Location = new System.Drawing.Point(196, 819);
            this.XY_TXT.Name = "XY_TXT";
            this.XY_TXT.Size = new System.Drawing.Size(65, 17);
            this.XY_TXT.TabIndex = 6;
            this.XY_TXT.Text = "X , Y";
            this.XY_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OPENRAW
            // 
            this.OPENRAW.Filter = "Images (*.MRW;*.ARW;*.CRW;*.CR2;*.NEF;*.PEF;*.DNG;*.SR2;*.DCR;*.RAW;*.ORF;*.rw2)|" +
                "*.MRW;*.ARW;*.CRW;*.CR2;*.NEF;*.DNG;*.pef;*.dng;*.sr2;*.dcr;*.raw;*.orf;*.rw2";
            // With Multiselect on, FileNames returns every file picked in one pass through the
            // dialog, while FileName returns only the first.
            this.OPENRAW.Multiselect = true;
            this.OPENRAW.Title = "Select RAW Files";
            // 
            // rawFileNameDataGridViewTextBoxColumn
            // 
            this.rawFileNameDataGridViewTextBoxColumn.DataPropertyName = "Raw File Name";
            // DataPropertyName must equal the bound table's column name character for character,
            // including the space, or the column shows no data.
            this.rawFileNameDataGridViewTextBoxColumn.HeaderText = "Raw File Name";
            this.rawFileNameDataGridViewTextBoxColumn.Name = "rawFileNameDataGridViewTextBoxColumn";
            // The fixed width of 250 pixels leaves room for long file names.
            this.rawFileNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // OPENSESSION
            // 
            this.OPENSESSION.FileName = "OpenSession";
            this.OPENSESSION.Filter = "RAWHide Session Files|*.rvc";
            // 
            // SAVESESSIONFILE
            // 
            this.SAVESESSIONFILE.FileName = "MySession";
            this.SAVESESSIONFILE.Filter = "RAWHide Session Files|*.rvc";
            // 
            // VSTOPS
            // 
            this.VSTOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            // VSTOPS is light gray and OSTOPS is dark gray, so the input and output values are
            // told apart by shade as well as by their tooltips.
            this.VSTOPS.BackColor = System.Drawing.Color.LightGray;
            this.VSTOPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VSTOPS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VSTOPS.Location = new System.Drawing.Point(111, 819);
            this.VSTOPS.Name = "VSTOPS";
            this.VSTOPS.Size = new System.Drawing.Size(30, 17);
            this.VSTOPS.TabIndex = 13;
            this.VSTOPS.Text = "0.00";
            this.VSTOPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip is the only label for this box, since it shows nothing but a number.
            this.RAWHidetoolTip.SetToolTip(this.VSTOPS, "Input f/Stops");
            // 
            // OSTOPS
            // 
            this.OSTOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.OSTOPS.BackColor = System.Drawing.Color.DarkGray;
            this.OSTOPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OSTOPS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OSTOPS.Location = new System.Drawing.Point(147, 819);
            this.OSTOPS.Name = "OSTOPS";
            this.OSTOPS.Size = new System.Drawing.Size(30, 17);
            this.OSTOPS.TabIndex = 14;
            this.OSTOPS.Text = "0.00";
            this.OSTOPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RAWHidetoolTip.SetToolTip(this.OSTOPS, "Output f/Stops");
            // 
            // SAVESIDECAR
            // 
            this.SAVESIDECAR.DefaultExt = "*.rdf";
            // The save dialog and LOADSIDECAR both filter on *.rdf, so files saved here are the
            // ones listed when loading.
            this.SAVESIDECAR.Filter = "RHC Defaults Files|*.rdf";
            this.SAVESIDECAR.Title = "Save System Defaults";
            // 
            // OPENRAWSINGLE
            // 
            this.OPENRAWSINGLE.Filter = "Images (*.MRW;*.ARW;*.CRW;*.CR2;*.NEF;*.DNG)|*.MRW;*.ARW;*.CRW;*.CR2;*.NEF;*.DNG";
            // Without Multiselect, only one file can be chosen, and it is read from FileName. Its
            // filter lists fewer formats than OPENRAW.
            this.OPENRAWSINGLE.Title = "Select RAW File";
            // 
            // BUSYBAR
            // 
            this.BUSYBAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Bottom and Right anchoring keeps the bar between STOPWATCHTEXT, which ends at x 847,
            // and ZOOMBOX, which starts at x 959.
            this.BUSYBAR.ForeColor = System.Drawing.Color.Red;
            this.BUSYBAR.Location = new System.Drawing.Point(853, 819);
            // MarqueeAnimationSpeed only takes effect while Style is Marquee, so it does nothing
            // under the Continuous style set below.
            this.BUSYBAR.MarqueeAnimationSpeed = 50;
            this.BUSYBAR.Name = "BUSYBAR";
            this.BUSYBAR.Size = new System.Drawing.Size(100, 17);
            // With Step 1, each PerformStep call moves Value forward by exactly one.
            this.BUSYBAR.Step = 1;
            this.BUSYBAR.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.BUSYBAR.TabIndex = 8;
            // 
            // FILEWATCHER1
            // 
            this.FILEWATCHER1.EnableRaisingEvents = true;
            // The filter names one exact file, so only events for NEWFILES.XML in the watched
            // directory are raised.
            this.FILEWATCHER1.Filter = "NEWFILES.XML";
            // With SynchronizingObject set to the form, the watcher's events are marshalled onto
            // the UI thread, so the handler can update controls directly.
            this.FILEWATCHER1.SynchronizingObject = this;
            // Changed and Created both go to FILEWATCHER1_Created, so a new NEWFILES.XML and a
            // rewrite of an existing one get the same handling. A single write can raise several
            // events in a row.
            this.FILEWATCHER1.Changed += new System.IO.FileSystemEventHandler(this.FILEWATCHER1_Created);
            this.FILEWATCHER1.Created += new System.IO.FileSystemEventHandler(this.FILEWATCHER1_Created);
            // 
            // FILENAMES
            // 
            this.FILENAMES.DataSetName = "FileNameArgs";
            // FILENAMES holds one table, FNA, with a single column of file names.
            this.FILENAMES.Tables.AddRange(new System.Data.DataTable[] {
            this.FILENAMELIST});
            this.FILENAMELIST.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.FILENAMELIST.TableName = "FNA";
            this.dataColumn1.Caption = "File Names";
            // The column's Caption has a space but its ColumnName uses an underscore, and
            // name-based lookups must use File_Names.
            this.dataColumn1.ColumnName = "File_Names";
            // 
            // LOADSIDECAR
            // 
            this.LOADSIDECAR.DefaultExt = "*.rdf";
            // Same .rdf extension as SAVESIDECAR, so the two dialogs list the same files.
            this.LOADSIDECAR.Filter = "RAWHide Defaults Files|*.rdf";
            this.LOADSIDECAR.Title = "Load Image Settings";
            // 
            // CAMERATEXT
            // 
            this.CAMERATEXT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)))); 
            // Anchored to Left and Right, this label is the one part of the status row that
            // stretches, absorbing width changes between the left-anchored group and the
            // right-anchored group.
            this.CAMERATEXT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Starting at x 267 with width 286 it ends at x 553, three pixels before RATING at
            // 556.
            this.CAMERATEXT.Location = new System.Drawing.Point(267, 819);
            this.CAMERATEXT.Name = "CAMERATEXT";
            this.CAMERATEXT.Size = new System.Drawing.Size(286, 17);
            this.CAMERATEXT.TabIndex = 9;
            this.CAMERATEXT.Text = "- - -";
            this.CAMERATEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // REDSTOPS
            // 
            this.REDSTOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            // The red, green and blue boxes use pure 192-level colors for their own channel, so
            // each channel's value shows against its matching color.
            this.REDSTOPS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.REDSTOPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.REDSTOPS.Location = new System.Drawing.Point(3, 819);
            this.REDSTOPS.Name = "REDSTOPS";
            this.REDSTOPS.Size = new System.Drawing.Size(30, 17);
            this.REDSTOPS.TabIndex = 10;
            this.REDSTOPS.Text = "0.00";
            this.REDSTOPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GREENSTOPS
            // 
            this.GREENSTOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.GREENSTOPS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.GREENSTOPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GREENSTOPS.Location = new System.Drawing.Point(39, 819);
            this.GREENSTOPS.Name = "GREENSTOPS";
            this.GREENSTOPS.Size = new System.Drawing.Size(30, 17);
            this.GREENSTOPS.TabIndex = 11;
            this.GREENSTOPS.Text = "0.00";
            this.GREENSTOPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BLUESTOPS
            // 
            this.BLUESTOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.BLUESTOPS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.BLUESTOPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BLUESTOPS.Location = new System.Drawing.Point(75, 819);
            this.BLUESTOPS.Name = "BLUESTOPS";
            this.BLUESTOPS.Size = new System.Drawing.Size(30, 17);
            this.BLUESTOPS.TabIndex = 12;
            this.BLUESTOPS.Text = "0.00";
            this.BLUESTOPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // STOPWATCHTEXT
            // 
            this.STOPWATCHTEXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.STOPWATCHTEXT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The right-hand group runs INFOTXT from x 680 to 788, STOPWATCHTEXT from 794 to 847,
            // BUSYBAR from 853 to 953 and ZOOMBOX from 959 to 1028, each anchored to the right
            // edge so their spacing holds on resize.
            this.STOPWATCHTEXT.Location = new System.Drawing.Point(794, 819);
            this.STOPWATCHTEXT.Name = "STOPWATCHTEXT";
            this.STOPWATCHTEXT.Size = new System.Drawing.Size(53, 17);
            this.STOPWATCHTEXT.TabIndex = 15;
            this.STOPWATCHTEXT.Text = "- - -";
            this.STOPWATCHTEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // INFOTXT
            // 
            this.INFOTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.INFOTXT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.INFOTXT.Location = new System.Drawing.Point(680, 819);
            this.INFOTXT.Name = "INFOTXT";
            this.INFOTXT.Size = new System.Drawing.Size(108, 17);
            this.INFOTXT.TabIndex = 16;
            this.INFOTXT.Text = "- - -";
            this.INFOTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rawFileNameDataGridViewTextBoxColumn1
            // 
            this.rawFileNameDataGridViewTextBoxColumn1.DataPropertyName = "Raw File Name";
            // This second column binds to the same Raw File Name data as
            // rawFileNameDataGridViewTextBoxColumn, and it keeps the default width.
            this.rawFileNameDataGridViewTextBoxColumn1.HeaderText = "Raw File Name";
            this.rawFileNameDataGridViewTextBoxColumn1.Name = "rawFileNameDataGridViewTextBoxColumn1";
            // 
            // ZOOMBOX
            // 
            this.ZOOMBOX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            // DropDownList allows only choices from the list, so the handler never receives
            // free-typed text.
            this.ZOOMBOX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The list runs FIT at index 0, then 25% at index 1, with each later entry doubling
            // the last, up to 1600% at index 7.
            this.ZOOMBOX.Items.AddRange(new object[] {
            "FIT",
            "25%",
            "50%",
            "100%",
            "200%",
            "400%",
            "800%",
            "1600%"});
            this.ZOOMBOX.Location = new System.Drawing.Point(959, 817);
            this.ZOOMBOX.Name = "ZOOMBOX";
            this.ZOOMBOX.Size = new System.Drawing.Size(69, 19);
            this.ZOOMBOX.TabIndex = 17;
            // SelectedIndexChanged also fires when code sets SelectedIndex, so setting the zoom
            // from code runs the same handler as a user's choice.
            this.ZOOMBOX.SelectedIndexChanged += new System.EventHandler(this.ZOOMBOX_SelectedIndexChanged);
            // 
            // BATCH
            // 
            this.BATCH.WorkerReportsProgress = true;
            // BATCH is the only worker here with a ProgressChanged handler. Both flags are needed:
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and CancelAsync throws unless WorkerSupportsCancellation is true.
            this.BATCH.WorkerSupportsCancellation = true;
            this.BATCH.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BATCH_DoWork);
            this.BATCH.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BATCH_ProgressChanged);
            // RunWorkerCompleted is raised on the thread that started the worker, so when that is
            // the UI thread the handler can touch controls directly.
            this.BATCH.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BATCH_RunWorkerCompleted);
            // 
            // TIMER
            // 
            this.TIMER.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TIMER_DoWork);
            // 
            // PROCESS
            // 
            this.PROCESS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PROCESS_DoWork);
            // PROCESS has neither flag set, so calling ReportProgress or CancelAsync on it throws.
            // Any result leaves DoWork through e.Result and is read in the completed handler.
            this.PROCESS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.PROCESS_RunWorkerCompleted);
            // 
            // DETAIL
            // 
            this.DETAIL.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DETAIL_DoWork);
            // DETAIL follows the same pattern as PROCESS, with DoWork on a pool thread and its
            // completion handler raised on the thread that called RunWorkerAsync.
            this.DETAIL.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DETAIL_RunWorkerCompleted);
            // 
            // ICONLIST1
            // 
            this.ICONLIST1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ICONLIST1.ImageStream")));
            // Pixels in the ControlDarkDark color are treated as transparent when images from this
            // list are drawn.
            this.ICONLIST1.TransparentColor = System.Drawing.SystemColors.ControlDarkDark;
            // SetKeyName assigns names by index, so it only works once the image stream above has
            // loaded at least that many images. After this, an image can be fetched by its key as
            // well as by its index.
            this.ICONLIST1.Images.SetKeyName(0, "arrow_collapse");
            this.ICONLIST1.Images.SetKeyName(1, "arrow_down");
            this.ICONLIST1.Images.SetKeyName(2, "StarDimm");
            this.ICONLIST1.Images.SetKeyName(3, "StarGold");
            // 
            // LISTEN
            // 
            this.LISTEN.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LISTEN_DoWork);
            // 
            // HISTOGRAMBW
            // 
            this.HISTOGRAMBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HISTOGRAMBW_DoWork);
            // 
            // DIRDIALOG
            // 
            this.DIRDIALOG.Description = "Output Directory";
            // 
            // CONVERTJPEGRESIZE
            // 
            this.CONVERTJPEGRESIZE.WorkerReportsProgress = true;
            // Both flags are on, so this worker may call ReportProgress and honor CancelAsync
            // without throwing.
            this.CONVERTJPEGRESIZE.WorkerSupportsCancellation = true;
            this.CONVERTJPEGRESIZE.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CONVERTJPEGRESIZE_DoWork);
            this.CONVERTJPEGRESIZE.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CONVERTJPEGRESIZE_RunWorkerCompleted);
            // 
            // CONVERTJPEG
            // 
            this.CONVERTJPEG.WorkerReportsProgress = true;
            // Set up like CONVERTJPEGRESIZE, with progress reporting and cancellation allowed and
            // a completion handler of its own.
            this.CONVERTJPEG.WorkerSupportsCancellation = true;
            this.CONVERTJPEG.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CONVERTJPEG_DoWork);
            this.CONVERTJPEG.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CONVERTJPEG_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            // With scaling off, every Location and Size in this method is used as literal pixels,
            // whatever the display DPI or system font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // The 1046 by 837 client area matches the coordinates used for the bottom row: the
            // last status control ends at y 836 and ZOOMBOX ends at x 1028.
            this.ClientSize = new System.Drawing.Size(1046, 837);
            // Controls added earlier sit in front of later ones, so RATING and ZOOMBOX stay above
            // splitContainer1 where they overlap.
            this.Controls.Add(this.RATING);
            this.Controls.Add(this.ZOOMBOX);
            this.Controls.Add(this.INFOTXT);
            this.Controls.Add(this.STOPWATCHTEXT);
            this.Controls.Add(this.OSTOPS);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.VSTOPS);
            this.Controls.Add(this.BLUESTOPS);
            this.Controls.Add(this.GREENSTOPS);
            this.Controls.Add(this.REDSTOPS);
            this.Controls.Add(this.CAMERATEXT);
            this.Controls.Add(this.BUSYBAR);
            this.Controls.Add(this.XY_TXT);
            // Children that set no font of their own inherit this small Tahoma 7pt font.
            this.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Children inherit this light ForeColor unless they set their own, which is why many
            // controls here assign ControlText explicitly.
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // Naming MENU as MainMenuStrip makes it the form's main menu, so the Alt key activates
            // it.
            this.MainMenuStrip = this.MENU;
            // The minimum size keeps the window large enough for the status row, whose right-hand
            // controls reach x 1028.
            this.MinimumSize = new System.Drawing.Size(1020, 654);
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "RawHide Converter";
            // The form opens maximized, so anchors move the controls out from their starting
            // coordinates right away.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // FormClosing runs before the form closes, and its handler can cancel the close
            // through e.Cancel.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            // Both drag handlers take effect only because AllowDrop is true. DragEnter sets the
            // allowed effect, and DragDrop runs only if that effect is not None.
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // KeyUp is attached to the form itself, so which keys reach it depends on where
            // keyboard focus is.
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            // Each split container's panels resume layout before the container itself, so the
            // inner panels are ready when the container lays them out.
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.UGGLEFT.Panel1.ResumeLayout(false);
            this.UGGLEFT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGGLEFT)).EndInit();
            this.UGGLEFT.ResumeLayout(false);
            // ResumeLayout(false) turns layout back on without running it at once, and the
            // PerformLayout that follows runs one pass, so each panel is laid out a single time.
            this.METADATAPANEL.ResumeLayout(false);
            this.METADATAPANEL.PerformLayout();
            this.METADATASTRIP.ResumeLayout(false);
            this.METADATASTRIP.PerformLayout();
            this.CMSPANEL.ResumeLayout(false);
            this.CMSPANEL.PerformLayout();
            this.CMSTRIP.ResumeLayout(false);
            this.CMSTRIP.PerformLayout();
            this.GEOPANEL.ResumeLayout(false);
            this.GEOPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ROTATION)).EndInit();
            // For sliders, numeric boxes and similar controls, EndInit is where Minimum, Maximum
            // and Value are checked together, so the order in which they were assigned no longer
            // matters.
            this.GEOSTRIP.ResumeLayout(false);
            this.GEOSTRIP.PerformLayout();
            this.DFPANEL.ResumeLayout(false);
            this.DFPANEL.PerformLayout();
            this.DFSTRIP.ResumeLayout(false);
            this.DFSTRIP.PerformLayout();
            this.BG_SUBTRACT.ResumeLayout(false);
            this.BG_SUBTRACT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BGSTRENGTHBAR)).EndInit();
            this.ADVPANEL.ResumeLayout(false);
            this.ADVPANEL.PerformLayout();
            this.DEMOSAICGROUP.ResumeLayout(false);
            this.DEMOSAICGROUP.PerformLayout();
            this.ECWSNSGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ECWSNSDSSlider)).EndInit();
            this.ACCGROUP.ResumeLayout(false);
            this.ACCGROUP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSTRACKBAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACCBIASSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACCPASSES)).EndInit();
            this.ADVANCEDSTRIP.ResumeLayout(false);
            this.ADVANCEDSTRIP.PerformLayout();
            this.NRPANEL.ResumeLayout(false);
            this.NRPANEL.PerformLayout();
            this.NRSTRIP.ResumeLayout(false);
            this.NRSTRIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHROMAST_SLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRTHRESHSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RAWNRSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHROMARA_SLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRRADIUSSLIDER)).EndInit();
            this.USMPANEL.ResumeLayout(false);
            this.USMPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.USMTHRESSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.USMRADIUSSLIDER)).EndInit();
            this.USMSTRIP.ResumeLayout(false);
            this.USMSTRIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SHARPSLIDER)).EndInit();
            this.ELPANEL.ResumeLayout(false);
            this.ELPANEL.PerformLayout();
            this.ELSTRIP.ResumeLayout(false);
            this.ELSTRIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CONTRASTSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHADOWBAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SATURATIONSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EVSLIDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HIGHLIGHTBAR)).EndInit();
            this.WBPANEL.ResumeLayout(false);
            this.WBPANEL.PerformLayout();
            this.WBSTRIP.ResumeLayout(false);
            this.WBSTRIP.PerformLayout();
            this.WB_GroupBox.ResumeLayout(false);
            this.WB_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WBBnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WBGnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WBRnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HUEBAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KelvinBAR)).EndInit();
            this.HISTOPANEL.ResumeLayout(false);
            this.HISTOPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HISTOCOPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HISTOGRAM)).EndInit();
            // Panel1 gets a PerformLayout but Panel2 only resumes, so Panel2 is laid out when
            // splitContainer2 itself lays out its children.
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SessionView)).EndInit();
            this.TIFFOUTMENU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SESSIONDATA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SESSIONDATAMEMBER)).EndInit();
            // The grid is bound only after SESSIONDATA and SessionView have finished initializing,
            // so the binding resolves at once. DataMember must name a table that exists in
            // SESSIONDATA.
            this.SessionView.DataMember = "SessionData";
            this.SessionView.DataSource = this.SESSIONDATA;
            this.MENU.ResumeLayout(false);
            this.MENU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.THUMBNAIL)).EndInit();
            this.MyNoScrollPanel.ResumeLayout(false);
            this.TRISPANEL.ResumeLayout(false);
            this.TRISPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRIBLUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRIGREEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRIRED)).EndInit();
            this.JPEGBOX.ResumeLayout(false);
            this.JPEGBOX.PerformLayout();
            this.JPEG_BOX.ResumeLayout(false);
            this.JPEG_BOX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JPEGQUALITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JPEGSIZE)).EndInit();
            this.TIFFOUT.ResumeLayout(false);
            this.TIFFOUT.PerformLayout();
            this.ASSOCGROUP.ResumeLayout(false);
            this.ASSOCGROUP.PerformLayout();
            this.CRBOX.ResumeLayout(false);
            this.CRBOX.PerformLayout();
            this.SPLASHBOX.ResumeLayout(false);
            this.SPLASHBOX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMAGEPORT)).EndInit();
            this.RATING.ResumeLayout(false);
            this.RATING.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QUEUEDATA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FILEWATCHER1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FILENAMES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FILENAMELIST)).EndInit();
            // This last pair lays out the whole form once, after every nested container has been
            // resumed.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
