/*
 * Sets the layout, captions, first states and event wiring of the form's menu bar drop-downs and
 * of the overlay boxes inside the main scrolling panel, using only controls already held in the
 * form's fields. Every statement dereferences a field, so each one must be constructed before
 * InitializeMenusAndBoxes runs, or a NullReferenceException stops setup part way through. Order
 * carries meaning in two places. The order of each DropDownItems.AddRange array is the
 * top-to-bottom order of that menu, and the order of Controls.Add calls sets z-order, with the
 * earliest added drawn in front. Several items and buttons share one handler, so changing a
 * handler affects every control wired to it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Messaging;
using Microsoft.Win32;
using System.Threading;

namespace RAWHide 
{
    public partial class Form1 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Creates one resource manager, then configures the File, Edit, View, Batch Queue, Current
		/// Photo and Help menus in that sequence, followed by the thumbnail box, the main panel and
		/// its overlays. The four overlay boxes configured here (TRISPANEL, JPEGBOX, ASSOCGROUP and
		/// CRBOX) all start hidden. The handlers attached with += take over from there.
		/// </summary>
		private void InitializeMenusAndBoxes ()
		{
			// Looks up entries in the resources tied to the Form1 type. Every image key below is
			// the control's name followed by ".Image". If a menu item is renamed without renaming
			// its resource entry, GetObject returns null and the item is drawn without an icon.
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.fileToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            // The array order is the order the File menu lists its items. A new item must be
            // placed in this array as well as constructed, or it never appears.
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSessionToolStripMenuItem,
            this.ADDPHOTOSMENUITEM,
            this.addToolStripMenuItem,
            this.SAVESESSION_MenuItem,
            this.SAVESESSIONAS_MenuItem,
            this.SAVECURRENTTIFF_MenuItem,
            this.SAVECURRENTAS_MenuItem,
            this.preferencesToolStripMenuItem,
            this.exitToolStripMenuItem});
			// Top-level captions use SystemColors.Control as text color. File, Edit, View, Batch
			// Queue, Current Photo and Help all set the same value, so a new top-level menu should
			// match it to look the same.
			this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// DropDownOpening fires each time the user opens the menu, just before the list is
			// drawn. That gives the handler a point to adjust Enabled or Checked on the items
			// above while they are still off screen.
			this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
			// The icon comes from the resource key "openSessionToolStripMenuItem.Image". The cast
			// turns the returned object into an Image, and a missing key yields null, which leaves
			// the item without an icon.
			this.openSessionToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("openSessionToolStripMenuItem.Image"));
			this.openSessionToolStripMenuItem.Name = "openSessionToolStripMenuItem";
			this.openSessionToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.openSessionToolStripMenuItem.Text = "Open Session";
			// The caption reads "Open Session", but the click goes to LOADSESSION_Click. Search by
			// the handler name, not the caption, when tracing what the item does.
			this.openSessionToolStripMenuItem.Click += new System.EventHandler(this.LOADSESSION_Click);
			this.ADDPHOTOSMENUITEM.Image = (System.Drawing.Image)(resources.GetObject("ADDPHOTOSMENUITEM.Image"));
			this.ADDPHOTOSMENUITEM.Name = "ADDPHOTOSMENUITEM";
			this.ADDPHOTOSMENUITEM.Size = new System.Drawing.Size(192, 22);
			this.ADDPHOTOSMENUITEM.Text = "Open Photos";
			// DISPLAY_Click is attached here and again to toolStripMenuItem2 under Add, so "Open
			// Photos" and "Add > Photos" start the same code. If the two ever need to differ, the
			// handler can tell them apart by its sender argument.
			this.ADDPHOTOSMENUITEM.Click += new System.EventHandler(this.DISPLAY_Click);
			// Nests a two-item submenu under "Add". Its items are 138 wide, narrower than the 192
			// of the File menu entries, because a submenu sizes on its own.
			this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.addToolStripMenuItem.Text = "Add";
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
			this.toolStripMenuItem1.Text = "Add Session";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.ADDSESSION_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(138, 22);
			this.toolStripMenuItem2.Text = "Photos";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.DISPLAY_Click);
			// The save items start with Enabled false. A disabled ToolStripMenuItem ignores
			// clicks, so SAVESESSION_Click cannot run from the menu until code sets Enabled to
			// true.
			this.SAVESESSION_MenuItem.Enabled = false;
			this.SAVESESSION_MenuItem.Name = "SAVESESSION_MenuItem";
			this.SAVESESSION_MenuItem.Size = new System.Drawing.Size(192, 22);
			this.SAVESESSION_MenuItem.Text = "Save Session";
			// Each save entry has its own handler: SAVESESSION_Click here, SAVESESSIONAS_Click
			// next and SAVECURRENTTIFF_MenuItem_Click_1 for the current photo.
			this.SAVESESSION_MenuItem.Click += new System.EventHandler(this.SAVESESSION_Click);
			this.SAVESESSIONAS_MenuItem.Enabled = false;
			this.SAVESESSIONAS_MenuItem.Name = "SAVESESSIONAS_MenuItem";
			this.SAVESESSIONAS_MenuItem.Size = new System.Drawing.Size(192, 22);
			this.SAVESESSIONAS_MenuItem.Text = "Save Session As";
			this.SAVESESSIONAS_MenuItem.Click += new System.EventHandler(this.SAVESESSIONAS_Click);
			this.SAVECURRENTTIFF_MenuItem.Enabled = false;
			this.SAVECURRENTTIFF_MenuItem.Name = "SAVECURRENTTIFF_MenuItem";
			this.SAVECURRENTTIFF_MenuItem.Size = new System.Drawing.Size(192, 22);
			this.SAVECURRENTTIFF_MenuItem.Text = "Save Current Photo";
			this.SAVECURRENTTIFF_MenuItem.Click += new System.EventHandler(this.SAVECURRENTTIFF_MenuItem_Click_1);
			this.SAVECURRENTAS_MenuItem.Enabled = false;
			this.SAVECURRENTAS_MenuItem.Name = "SAVECURRENTAS_MenuItem";
			this.SAVECURRENTAS_MenuItem.Size = new System.Drawing.Size(192, 22);
			this.SAVECURRENTAS_MenuItem.Text = "Save Current Photo As";
			this.SAVECURRENTAS_MenuItem.Visible = false;
			// The Preferences submenu lists its entries in this order. toolStripSeparator3 sits
			// just before "Save Default Preferences" and draws a line between the three editing
			// entries and the save entry.
			this.preferencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jpegFilePreferencesToolStripMenuItem,
            this.associationsToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.toolStripSeparator3,
            this.savePreferencesToolStripMenuItem});
			this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
			this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.preferencesToolStripMenuItem.Text = "Preferences";
			this.jpegFilePreferencesToolStripMenuItem.Name = "jpegFilePreferencesToolStripMenuItem";
			this.jpegFilePreferencesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.jpegFilePreferencesToolStripMenuItem.Text = "Output File Preferences";
			// The caption "Output File Preferences" is the same as the caption of the JPEGBOX
			// group configured further down. The handler attached here is
			// jpegFilePreferencesToolStripMenuItem_Click.
			this.jpegFilePreferencesToolStripMenuItem.Click += new System.EventHandler(this.jpegFilePreferencesToolStripMenuItem_Click);
			this.associationsToolStripMenuItem.Name = "associationsToolStripMenuItem";
			this.associationsToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.associationsToolStripMenuItem.Text = "File Associations...";
			// The trailing "..." in the caption follows the menu convention for an entry that
			// opens further input. The ASSOCGROUP box below carries the matching caption "File
			// Associations".
			this.associationsToolStripMenuItem.Click += new System.EventHandler(this.associationsToolStripMenuItem_Click);
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			this.resetToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.resetToolStripMenuItem.Text = "Reset Preferences";
			this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// A separator is 6 pixels high and 200 wide, against 22 and 203 for the text entries
			// beside it.
			this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
			this.savePreferencesToolStripMenuItem.Name = "savePreferencesToolStripMenuItem";
			this.savePreferencesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.savePreferencesToolStripMenuItem.Text = "Save Default Preferences";
			// "Save Default Preferences" runs SAVEPREFS_Click. "Reset Preferences" above runs
			// resetToolStripMenuItem_Click instead.
			this.savePreferencesToolStripMenuItem.Click += new System.EventHandler(this.SAVEPREFS_Click);
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// The field addPhotosToolStripMenuItem carries the caption "Edit", and code that
			// refers to the Edit menu goes through this field. Its five entries appear in the
			// order of this array.
			this.addPhotosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteFilesToolStripMenuItem,
            this.REMOVESELECTEDMENUITEM,
            this.REMOVECURRENT_MENUITEM,
            this.REMOVEALL_MenuItem,
            this.editCopyrightToolStripMenuItem});
			this.addPhotosToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
			this.addPhotosToolStripMenuItem.Name = "addPhotosToolStripMenuItem";
			this.addPhotosToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.addPhotosToolStripMenuItem.Text = "Edit";
			// Edit gets its own DropDownOpening handler. Its items can be refreshed each time it
			// opens, separately from the File menu.
			this.addPhotosToolStripMenuItem.DropDownOpening += new System.EventHandler(this.addPhotosToolStripMenuItem_DropDownOpening);
			this.pasteFilesToolStripMenuItem.Name = "pasteFilesToolStripMenuItem";
			this.pasteFilesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			// The & marks the next letter as the access key, so "&Paste Files" is chosen by P
			// while the menu is open. "&Remove Selected" uses R and "Remove &All" uses A, so the
			// keys stay distinct within Edit.
			this.pasteFilesToolStripMenuItem.Text = "&Paste Files";
			this.pasteFilesToolStripMenuItem.Click += new System.EventHandler(this.pasteFilesToolStripMenuItem_Click);
			this.REMOVESELECTEDMENUITEM.Name = "REMOVESELECTEDMENUITEM";
			this.REMOVESELECTEDMENUITEM.Size = new System.Drawing.Size(164, 22);
			this.REMOVESELECTEDMENUITEM.Text = "&Remove Selected";
			this.REMOVESELECTEDMENUITEM.Click += new System.EventHandler(this.REMOVESELECTEDMENUITEM_Click);
			this.REMOVECURRENT_MENUITEM.Enabled = false;
			this.REMOVECURRENT_MENUITEM.Name = "REMOVECURRENT_MENUITEM";
			this.REMOVECURRENT_MENUITEM.Size = new System.Drawing.Size(164, 22);
			this.REMOVECURRENT_MENUITEM.Text = "Remove Current";
			this.REMOVECURRENT_MENUITEM.Visible = false;
			this.REMOVEALL_MenuItem.Name = "REMOVEALL_MenuItem";
			this.REMOVEALL_MenuItem.Size = new System.Drawing.Size(164, 22);
			this.REMOVEALL_MenuItem.Text = "Remove &All";
			// The "Remove All" caption runs CLEARSESSION_Click, which is not named after the
			// caption.
			this.REMOVEALL_MenuItem.Click += new System.EventHandler(this.CLEARSESSION_Click);
			this.editCopyrightToolStripMenuItem.Name = "editCopyrightToolStripMenuItem";
			this.editCopyrightToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.editCopyrightToolStripMenuItem.Text = "Edit Copyright";
			this.editCopyrightToolStripMenuItem.Click += new System.EventHandler(this.EDITCR);
			// The top-level View item starts with Checked and CheckState both set. Checked true
			// corresponds to CheckState.Checked, so the two values agree.
			this.ProcessInfoMenuItem.Checked = true;
			this.ProcessInfoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			// The View menu shows its eight entries in this order, from the thumbnail viewer down
			// to "Processing Info".
			this.ProcessInfoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thumbnailViewerToolStripMenuItem,
            this.moveScreensToolStripMenuItem,
            this.switchMonitorToolStripMenuItem,
            this.swapMonitorsToolStripMenuItem,
            this.updateCurrentPhotoToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.previewCalculationScaleToolStripMenuItem,
            this.AUTOPROCESS});
			this.ProcessInfoMenuItem.ForeColor = System.Drawing.SystemColors.Control;
			this.ProcessInfoMenuItem.Name = "ProcessInfoMenuItem";
			this.ProcessInfoMenuItem.Size = new System.Drawing.Size(44, 20);
			this.ProcessInfoMenuItem.Text = "View";
			// View refreshes through ProcessInfoMenuItem_DropDownOpening, named after the field
			// rather than the "View" caption.
			this.ProcessInfoMenuItem.DropDownOpening += new System.EventHandler(this.ProcessInfoMenuItem_DropDownOpening);
			this.thumbnailViewerToolStripMenuItem.Name = "thumbnailViewerToolStripMenuItem";
			this.thumbnailViewerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.thumbnailViewerToolStripMenuItem.Text = "Open Thumbnail Viewer";
			this.thumbnailViewerToolStripMenuItem.Click += new System.EventHandler(this.thumbnailViewerToolStripMenuItem_Click);
			this.moveScreensToolStripMenuItem.Name = "moveScreensToolStripMenuItem";
			this.moveScreensToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.moveScreensToolStripMenuItem.Text = "Reset Monitors";
			this.moveScreensToolStripMenuItem.Click += new System.EventHandler(this.moveScreensToolStripMenuItem_Click);
			this.switchMonitorToolStripMenuItem.Name = "switchMonitorToolStripMenuItem";
			this.switchMonitorToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			// "&Switch Monitor" takes S as its access key, so "S&wap Monitors" uses w instead.
			// Both items stay reachable from the keyboard without clashing.
			this.switchMonitorToolStripMenuItem.Text = "&Switch Monitor";
			this.switchMonitorToolStripMenuItem.Click += new System.EventHandler(this.switchMonitorToolStripMenuItem_Click);
			this.swapMonitorsToolStripMenuItem.Name = "swapMonitorsToolStripMenuItem";
			this.swapMonitorsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.swapMonitorsToolStripMenuItem.Text = "S&wap Monitors";
			this.swapMonitorsToolStripMenuItem.Click += new System.EventHandler(this.swapMonitorsToolStripMenuItem_Click);
			this.updateCurrentPhotoToolStripMenuItem.Enabled = false;
			this.updateCurrentPhotoToolStripMenuItem.Name = "updateCurrentPhotoToolStripMenuItem";
			this.updateCurrentPhotoToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.updateCurrentPhotoToolStripMenuItem.Text = "Update Current Photo";
			this.updateCurrentPhotoToolStripMenuItem.Visible = false;
			this.updateCurrentPhotoToolStripMenuItem.Click += new System.EventHandler(this.updateCurrentPhotoToolStripMenuItem_Click);
			this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitToolStripMenuItem,
            this.toolStripMenuItem4});
			this.zoomToolStripMenuItem.Enabled = false;
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			this.zoomToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.zoomToolStripMenuItem.Text = "Zoom";
			this.zoomToolStripMenuItem.Visible = false;
			this.fitToolStripMenuItem.Name = "fitToolStripMenuItem";
			this.fitToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
			this.fitToolStripMenuItem.Text = "Fit";
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(102, 22);
			this.toolStripMenuItem4.Text = "100%";
			// The preview scale submenu has three choices. It also has its own DropDownOpening
			// handler, which runs just before these choices are shown.
			this.previewCalculationScaleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PCS50,
            this.PCS25,
            this.PCS12});
			this.previewCalculationScaleToolStripMenuItem.Name = "previewCalculationScaleToolStripMenuItem";
			this.previewCalculationScaleToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.previewCalculationScaleToolStripMenuItem.Text = "Preview Calculation Scale";
			this.previewCalculationScaleToolStripMenuItem.DropDownOpening += new System.EventHandler(this.previewCalculationScaleToolStripMenuItem_DropDownOpening);
			// Only PCS50 starts checked, so 1:2 is the scale the menu first reports.
			// ToolStripMenuItem has no built-in radio grouping, so keeping a single one of the
			// three checked has to come from code, such as their Click handlers.
			this.PCS50.Checked = true;
			this.PCS50.CheckState = System.Windows.Forms.CheckState.Checked;
			// PCS50 is colored green and PCS12 red, while PCS25 keeps the default text color.
			this.PCS50.ForeColor = System.Drawing.Color.Green;
			this.PCS50.Name = "PCS50";
			this.PCS50.Size = new System.Drawing.Size(122, 22);
			// Each caption pairs a percentage with a ratio: 1:2 is 50% and 1:4 is 25%. The caption
			// "12% (1:8)" shows 1:8, which is 12.5%, with the fraction dropped.
			this.PCS50.Text = "50% (1:2)";
			// Each scale has a separate handler (PCS50_Click, PCS25_Click, PCS12_Click), so a
			// change to one scale's behavior does not touch the others.
			this.PCS50.Click += new System.EventHandler(this.PCS50_Click);
			this.PCS25.Name = "PCS25";
			this.PCS25.Size = new System.Drawing.Size(122, 22);
			this.PCS25.Text = "25% (1:4)";
			this.PCS25.Click += new System.EventHandler(this.PCS25_Click);
			this.PCS12.ForeColor = System.Drawing.Color.Red;
			this.PCS12.Name = "PCS12";
			this.PCS12.Size = new System.Drawing.Size(122, 22);
			this.PCS12.Text = "12% (1:8)";
			this.PCS12.Click += new System.EventHandler(this.PCS12_Click);
			this.AUTOPROCESS.Name = "AUTOPROCESS";
			this.AUTOPROCESS.Size = new System.Drawing.Size(208, 22);
			this.AUTOPROCESS.Text = "Processing Info";
			// "Processing Info" listens to CheckedChanged rather than Click. Its handler runs
			// whenever Checked changes, whether from the user or from code.
			this.AUTOPROCESS.CheckedChanged += new System.EventHandler(this.AUTOPROCESS_CheckedChanged);
			// The Batch Queue menu holds a command, a separator and a status field, in that order.
			this.BATCHQUEUE_MenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BATCHSTATUS_MenuItem,
            this.toolStripSeparator2,
            this.BATCHTXT});
			this.BATCHQUEUE_MenuItem3.ForeColor = System.Drawing.SystemColors.Control;
			this.BATCHQUEUE_MenuItem3.Name = "BATCHQUEUE_MenuItem3";
			this.BATCHQUEUE_MenuItem3.Size = new System.Drawing.Size(87, 20);
			this.BATCHQUEUE_MenuItem3.Text = "Batch Queue";
			this.BATCHQUEUE_MenuItem3.DropDownOpening += new System.EventHandler(this.BATCHQUEUE_MenuItem3_DropDownOpening);
			this.BATCHSTATUS_MenuItem.Name = "BATCHSTATUS_MenuItem";
			this.BATCHSTATUS_MenuItem.Size = new System.Drawing.Size(260, 22);
			// The batch command starts with the caption "Start". The caption is ordinary menu text
			// and can be reassigned at run time.
			this.BATCHSTATUS_MenuItem.Text = "Start";
			this.BATCHSTATUS_MenuItem.Click += new System.EventHandler(this.BATCHSTATUS_MenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
			// BATCHTXT is set ReadOnly with a 7-point Tahoma font. It can show a status line such
			// as its initial "Status: " inside the menu, but the user cannot type into it. The
			// 200-wide field fits within the 260-wide menu entries.
			this.BATCHTXT.Font = new System.Drawing.Font("Tahoma", 7F);
			this.BATCHTXT.Name = "BATCHTXT";
			this.BATCHTXT.ReadOnly = true;
			this.BATCHTXT.Size = new System.Drawing.Size(200, 19);
			this.BATCHTXT.Text = "Status: ";
			// The Current Photo menu offers "Send to Editor" and the save and load of image
			// settings, in that order.
			this.currentPhotoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openCurrentInEditorToolStripMenuItem,
            this.MENUSAVESETTINGS,
            this.MENULOADSETTINGS});
			this.currentPhotoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
			this.currentPhotoToolStripMenuItem.Name = "currentPhotoToolStripMenuItem";
			this.currentPhotoToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
			this.currentPhotoToolStripMenuItem.Text = "Current Photo";
			// Like File, Edit, View and Batch Queue, this menu has a DropDownOpening handler that
			// runs before each opening.
			this.currentPhotoToolStripMenuItem.DropDownOpening += new System.EventHandler(this.currentPhotoToolStripMenuItem_DropDownOpening);
			this.openCurrentInEditorToolStripMenuItem.Name = "openCurrentInEditorToolStripMenuItem";
			this.openCurrentInEditorToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.openCurrentInEditorToolStripMenuItem.Text = "Send to Editor";
			this.openCurrentInEditorToolStripMenuItem.Click += new System.EventHandler(this.openCurrentInEditorToolStripMenuItem_Click);
			this.MENUSAVESETTINGS.Name = "MENUSAVESETTINGS";
			this.MENUSAVESETTINGS.Size = new System.Drawing.Size(181, 22);
			this.MENUSAVESETTINGS.Text = "Save Image Settings";
			// "Save Image Settings" runs SAVESETTINGS_Click and "Load Image Settings" runs
			// LOADSETTINGS_Click, both named without the MENU prefix of their fields.
			this.MENUSAVESETTINGS.Click += new System.EventHandler(this.SAVESETTINGS_Click);
			this.MENULOADSETTINGS.Name = "MENULOADSETTINGS";
			this.MENULOADSETTINGS.Size = new System.Drawing.Size(181, 22);
			this.MENULOADSETTINGS.Text = "Load Image Settings";
			this.MENULOADSETTINGS.Click += new System.EventHandler(this.LOADSETTINGS_Click);
			// The Help array lists seven entries, with toolStripSeparator1 placing "About RAWHide"
			// apart from the rest. Help is the only top-level menu here without a DropDownOpening
			// handler.
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.rAWHideWebsiteToolStripMenuItem,
            this.rAWHideSupportForumToolStripMenuItem,
            this.lookupLensOnDyxumToolStripMenuItem,
            this.editLensDataBaseToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutRAWHideToolStripMenuItem});
			this.helpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
			this.userManualToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.userManualToolStripMenuItem.Text = "User Manual";
			this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
			// The website and forum entries take their icons from resource keys built the same way
			// as the File menu icons.
			this.rAWHideWebsiteToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("rAWHideWebsiteToolStripMenuItem.Image"));
			this.rAWHideWebsiteToolStripMenuItem.Name = "rAWHideWebsiteToolStripMenuItem";
			this.rAWHideWebsiteToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.rAWHideWebsiteToolStripMenuItem.Text = "RAWHide Website";
			this.rAWHideWebsiteToolStripMenuItem.Click += new System.EventHandler(this.rAWHideWebsiteToolStripMenuItem_Click);
			this.rAWHideSupportForumToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("rAWHideSupportForumToolStripMenuItem.Image"));
			this.rAWHideSupportForumToolStripMenuItem.Name = "rAWHideSupportForumToolStripMenuItem";
			this.rAWHideSupportForumToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.rAWHideSupportForumToolStripMenuItem.Text = "RAWHide Support Forum";
			this.rAWHideSupportForumToolStripMenuItem.Click += new System.EventHandler(this.rAWHideSupportForumToolStripMenuItem_Click);
			// The lens lookup entry starts disabled. Its Click handler cannot fire until Enabled
			// is set to true.
			this.lookupLensOnDyxumToolStripMenuItem.Enabled = false;
			this.lookupLensOnDyxumToolStripMenuItem.Name = "lookupLensOnDyxumToolStripMenuItem";
			this.lookupLensOnDyxumToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.lookupLensOnDyxumToolStripMenuItem.Text = "Lookup Lens on Dyxum";
			this.lookupLensOnDyxumToolStripMenuItem.Click += new System.EventHandler(this.lookupLensOnDyxumToolStripMenuItem_Click);
			this.editLensDataBaseToolStripMenuItem.Name = "editLensDataBaseToolStripMenuItem";
			this.editLensDataBaseToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.editLensDataBaseToolStripMenuItem.Text = "Edit Lens DataBase";
			this.editLensDataBaseToolStripMenuItem.Click += new System.EventHandler(this.editLensDataBaseToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
			this.aboutRAWHideToolStripMenuItem.Name = "aboutRAWHideToolStripMenuItem";
			this.aboutRAWHideToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.aboutRAWHideToolStripMenuItem.Text = "About RAWHide";
			this.aboutRAWHideToolStripMenuItem.Click += new System.EventHandler(this.aboutRAWHideToolStripMenuItem_Click);
			// Anchoring to Top and Right keeps the thumbnail a fixed distance from its parent's
			// top and right edges, so it follows the right edge when the window widens.
			this.THUMBNAIL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.THUMBNAIL.BackColor = System.Drawing.Color.Black;
			this.THUMBNAIL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.THUMBNAIL.Location = new System.Drawing.Point(588, 2);
			this.THUMBNAIL.Name = "THUMBNAIL";
			this.THUMBNAIL.Size = new System.Drawing.Size(176, 176);
			// Zoom scales the picture to fit inside the 176 by 176 box and keeps its aspect ratio.
			// A 3000 by 2000 photo fills the width and leaves empty bands above and below, on the
			// black background.
			this.THUMBNAIL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.THUMBNAIL.TabIndex = 16;
			// TabStop false keeps the thumbnail out of the Tab key order.
			this.THUMBNAIL.TabStop = false;
			// AutoScroll true lets the panel show scroll bars when a child control extends past
			// its client area. The Scroll handler attached further down runs as the user scrolls.
			this.MyNoScrollPanel.AutoScroll = true;
			this.MyNoScrollPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MyNoScrollPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.MyNoScrollPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Child controls are stacked in the order they are added, with the first added in
			// front. TRISPANEL therefore draws over everything, and IMAGEPORT, added last, sits
			// behind all the overlays. A new overlay added after IMAGEPORT would be hidden behind
			// the image.
			this.MyNoScrollPanel.Controls.Add(this.TRISPANEL);
			this.MyNoScrollPanel.Controls.Add(this.JPEGBOX);
			this.MyNoScrollPanel.Controls.Add(this.ASSOCGROUP);
			this.MyNoScrollPanel.Controls.Add(this.CRBOX);
			this.MyNoScrollPanel.Controls.Add(this.SPLASHBOX);
			this.MyNoScrollPanel.Controls.Add(this.HSCROLL);
			this.MyNoScrollPanel.Controls.Add(this.VSCROLL);
			this.MyNoScrollPanel.Controls.Add(this.IMAGEPORT);
			// DockStyle.Fill makes layout stretch the panel over its parent's whole client area.
			// The Location and Size below are only starting values that docking overrides.
			this.MyNoScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MyNoScrollPanel.Location = new System.Drawing.Point(0, 0);
			this.MyNoScrollPanel.Name = "MyNoScrollPanel";
			this.MyNoScrollPanel.Size = new System.Drawing.Size(767, 622);
			this.MyNoScrollPanel.TabIndex = 1;
			this.MyNoScrollPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MyNoScrollPanel_Scroll);
			// MyNoScrollPanel_Paint runs each time the panel repaints, including after scrolling
			// or resizing invalidates it.
			this.MyNoScrollPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MyNoScrollPanel_Paint);
			// Anchoring to Bottom and Left keeps the slider box a fixed distance from the panel's
			// lower-left corner. With y 385 and height 212 its bottom is at 597, which is 25
			// pixels above the panel's initial height of 622, and that gap holds as the window
			// grows.
			this.TRISPANEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TRISPANEL.Controls.Add(this.TRIS_LOCK);
			this.TRISPANEL.Controls.Add(this.TRIBLUE);
			this.TRISPANEL.Controls.Add(this.TRIGREEN);
			this.TRISPANEL.Controls.Add(this.TRIRED);
			this.TRISPANEL.Controls.Add(this.TRIS_RED);
			this.TRISPANEL.Controls.Add(this.TRIS_GREEN);
			this.TRISPANEL.Controls.Add(this.TRIS_BLUE);
			this.TRISPANEL.Controls.Add(this.TRIS_CLOSE);
			this.TRISPANEL.Location = new System.Drawing.Point(3, 385);
			this.TRISPANEL.Name = "TRISPANEL";
			this.TRISPANEL.Size = new System.Drawing.Size(169, 212);
			this.TRISPANEL.TabIndex = 8;
			this.TRISPANEL.Visible = false;
			// The Lock checkbox starts checked. No event is wired to it, so toggling it runs no
			// code by itself. Its Checked value is available through the TRIS_LOCK field to the
			// slider handlers.
			this.TRIS_LOCK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TRIS_LOCK.AutoSize = true;
			this.TRIS_LOCK.Checked = true;
			this.TRIS_LOCK.CheckState = System.Windows.Forms.CheckState.Checked;
			this.TRIS_LOCK.Location = new System.Drawing.Point(15, 187);
			this.TRIS_LOCK.Name = "TRIS_LOCK";
			this.TRIS_LOCK.Size = new System.Drawing.Size(46, 16);
			this.TRIS_LOCK.TabIndex = 13;
			this.TRIS_LOCK.Text = "Lock";
			this.TRIS_LOCK.UseVisualStyleBackColor = true;
			// Each color slider is vertical and runs from the default Minimum of 0 to 200, giving
			// 201 positions. In the vertical orientation the Maximum is at the top.
			this.TRIBLUE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			// Anchoring to both Top and Bottom stretches the slider as TRISPANEL changes height.
			// The value labels below are anchored to Bottom only, so they move down with the
			// bottom edge and stay beneath their sliders.
			this.TRIBLUE.Location = new System.Drawing.Point(120, 5);
			this.TRIBLUE.Maximum = 200;
			this.TRIBLUE.Name = "TRIBLUE";
			this.TRIBLUE.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TRIBLUE.Size = new System.Drawing.Size(45, 150);
			this.TRIBLUE.TabIndex = 0;
			// Each color has its own Scroll handler, which fires repeatedly while the thumb is
			// dragged or moved by keys.
			this.TRIBLUE.Scroll += new System.EventHandler(this.TRIBLUE_Scroll);
			// All three sliders share TRIS_MouseUp, which fires once when the mouse button is
			// released. Code there runs once at the end of a drag, whichever of the three sliders
			// was moved.
			this.TRIBLUE.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TRIS_MouseUp);
			this.TRIGREEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			// The sliders sit at x 12, 66 and 120, 54 pixels apart, and each value label is placed
			// under its own column.
			this.TRIGREEN.Location = new System.Drawing.Point(66, 5);
			this.TRIGREEN.Maximum = 200;
			this.TRIGREEN.Name = "TRIGREEN";
			this.TRIGREEN.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TRIGREEN.Size = new System.Drawing.Size(45, 150);
			this.TRIGREEN.TabIndex = 0;
			this.TRIGREEN.Scroll += new System.EventHandler(this.TRIGREEN_Scroll);
			this.TRIGREEN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TRIS_MouseUp);
			this.TRIRED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TRIRED.Location = new System.Drawing.Point(12, 5);
			this.TRIRED.Maximum = 200;
			this.TRIRED.Name = "TRIRED";
			this.TRIRED.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TRIRED.Size = new System.Drawing.Size(45, 150);
			this.TRIRED.TabIndex = 0;
			this.TRIRED.Scroll += new System.EventHandler(this.TRIRED_Scroll);
			this.TRIRED.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TRIS_MouseUp);
			this.TRIS_RED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			// FromArgb(192, 0, 0) gives a label background with 192 of 255 in the red channel and
			// zero in the others. The green and blue labels follow the same pattern on their own
			// channel.
			this.TRIS_RED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.TRIS_RED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TRIS_RED.Location = new System.Drawing.Point(10, 158);
			this.TRIS_RED.Name = "TRIS_RED";
			this.TRIS_RED.Size = new System.Drawing.Size(30, 17);
			this.TRIS_RED.TabIndex = 10;
			// Each value label starts as "0.00", two decimals, centered in a 30-pixel-wide box.
			// Wider text would be clipped by that width.
			this.TRIS_RED.Text = "0.00";
			this.TRIS_RED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TRIS_GREEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TRIS_GREEN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.TRIS_GREEN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TRIS_GREEN.Location = new System.Drawing.Point(65, 158);
			this.TRIS_GREEN.Name = "TRIS_GREEN";
			this.TRIS_GREEN.Size = new System.Drawing.Size(30, 17);
			this.TRIS_GREEN.TabIndex = 11;
			this.TRIS_GREEN.Text = "0.00";
			this.TRIS_GREEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TRIS_BLUE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TRIS_BLUE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.TRIS_BLUE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TRIS_BLUE.Location = new System.Drawing.Point(120, 157);
			this.TRIS_BLUE.Name = "TRIS_BLUE";
			this.TRIS_BLUE.Size = new System.Drawing.Size(30, 17);
			this.TRIS_BLUE.TabIndex = 12;
			this.TRIS_BLUE.Text = "0.00";
			this.TRIS_BLUE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Anchoring to Bottom, Left and Right keeps the Close button level with the bottom
			// edge and stretches it horizontally if TRISPANEL widens.
			this.TRIS_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TRIS_CLOSE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TRIS_CLOSE.Location = new System.Drawing.Point(86, 182);
			this.TRIS_CLOSE.Name = "TRIS_CLOSE";
			this.TRIS_CLOSE.Size = new System.Drawing.Size(75, 23);
			this.TRIS_CLOSE.TabIndex = 6;
			this.TRIS_CLOSE.Text = "Close";
			this.TRIS_CLOSE.UseVisualStyleBackColor = true;
			this.TRIS_CLOSE.Click += new System.EventHandler(this.JPEGCANCEL_Click);
			// JPEGBOX groups the output directory choice, the Tiff and Jpeg option groups, the
			// three output mode buttons and the OK and Cancel buttons. It starts hidden at (491,
			// 11) inside the main panel.
			this.JPEGBOX.BackColor = System.Drawing.SystemColors.Control;
			this.JPEGBOX.Controls.Add(this.DIRECTORYBOX);
			this.JPEGBOX.Controls.Add(this.TIFFDIRECTORY);
			this.JPEGBOX.Controls.Add(this.JPEG_BOX);
			this.JPEGBOX.Controls.Add(this.label12);
			this.JPEGBOX.Controls.Add(this.TIFFOUT);
			this.JPEGBOX.Controls.Add(this.TIFFONLY);
			this.JPEGBOX.Controls.Add(this.JPEGONLY);
			this.JPEGBOX.Controls.Add(this.JPEGANDTIF);
			this.JPEGBOX.Controls.Add(this.JPEGCANCEL);
			this.JPEGBOX.Controls.Add(this.JPEGOK);
			this.JPEGBOX.ForeColor = System.Drawing.SystemColors.ControlText;
			this.JPEGBOX.Location = new System.Drawing.Point(491, 11);
			this.JPEGBOX.Name = "JPEGBOX";
			this.JPEGBOX.Size = new System.Drawing.Size(246, 298);
			this.JPEGBOX.TabIndex = 7;
			this.JPEGBOX.TabStop = false;
			this.JPEGBOX.Text = "Output File Preferences";
			this.JPEGBOX.Visible = false;
			// DIRECTORYBOX is read-only, so its path cannot be typed. The Enter handler runs
			// whenever the box gains focus, by click or by Tab.
			this.DIRECTORYBOX.Location = new System.Drawing.Point(8, 74);
			this.DIRECTORYBOX.Name = "DIRECTORYBOX";
			this.DIRECTORYBOX.ReadOnly = true;
			this.DIRECTORYBOX.Size = new System.Drawing.Size(230, 19);
			this.DIRECTORYBOX.TabIndex = 34;
			this.DIRECTORYBOX.Enter += new System.EventHandler(this.DIRECTORYBOX_Enter);
			this.TIFFDIRECTORY.FormattingEnabled = true;
			// The item order fixes the meaning of SelectedIndex: 0 is "Same as RAW File", 1
			// "Relative to RAW" and 2 "Selected Output Directory". Reordering these strings
			// changes what each index means to any code that reads SelectedIndex.
			this.TIFFDIRECTORY.Items.AddRange(new object[] {
            "Same as RAW File",
            "Relative to RAW",
            "Selected Output Directory"});
			this.TIFFDIRECTORY.Location = new System.Drawing.Point(8, 52);
			this.TIFFDIRECTORY.Name = "TIFFDIRECTORY";
			this.TIFFDIRECTORY.Size = new System.Drawing.Size(230, 19);
			this.TIFFDIRECTORY.TabIndex = 33;
			// SelectedIndexChanged fires on every index change, including one assigned from code.
			// SelectionChangeCommitted fires only when the user commits a choice, so setting
			// SelectedIndex in code runs just the first of these two handlers.
			this.TIFFDIRECTORY.SelectedIndexChanged += new System.EventHandler(this.TIFFDIRECTORY_SelectedIndexChanged);
			this.TIFFDIRECTORY.SelectionChangeCommitted += new System.EventHandler(this.TIFFDIRECTORY_SelectionChangeCommitted);
			// JPEG_BOX is a group nested inside JPEGBOX. It holds the quality slider with its
			// readout, a caption label, and the resize checkbox with its size field.
			this.JPEG_BOX.Controls.Add(this.JPEGQTEXT);
			this.JPEG_BOX.Controls.Add(this.JPEGQUALITY);
			this.JPEG_BOX.Controls.Add(this.label9);
			this.JPEG_BOX.Controls.Add(this.JPEGSIZE);
			this.JPEG_BOX.Controls.Add(this.JPEGRESIZE);
			this.JPEG_BOX.Location = new System.Drawing.Point(8, 183);
			this.JPEG_BOX.Name = "JPEG_BOX";
			this.JPEG_BOX.Size = new System.Drawing.Size(232, 81);
			this.JPEG_BOX.TabIndex = 32;
			this.JPEG_BOX.TabStop = false;
			this.JPEG_BOX.Text = "Jpeg Settings";
			// JPEGQTEXT starts at "100" to match JPEGQUALITY.Value, which is set to 100 further
			// down. Being read-only, it only displays the quality, so if one starting value
			// changes the other needs the same change.
			this.JPEGQTEXT.Location = new System.Drawing.Point(192, 31);
			this.JPEGQTEXT.Name = "JPEGQTEXT";
			this.JPEGQTEXT.ReadOnly = true;
			this.JPEGQTEXT.Size = new System.Drawing.Size(34, 19);
			this.JPEGQTEXT.TabIndex = 28;
			this.JPEGQTEXT.Text = "100";
			this.JPEGQTEXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Anchoring to Top, Left and Right stretches the quality slider across JPEG_BOX if
			// that group widens.
			this.JPEGQUALITY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// AutoSize false lets the 20-pixel height stand. With AutoSize on, a TrackBar picks
			// its own height.
			this.JPEGQUALITY.AutoSize = false;
			this.JPEGQUALITY.BackColor = System.Drawing.SystemColors.Control;
			this.JPEGQUALITY.Location = new System.Drawing.Point(6, 31);
			this.JPEGQUALITY.Maximum = 100;
			this.JPEGQUALITY.Name = "JPEGQUALITY";
			this.JPEGQUALITY.Size = new System.Drawing.Size(180, 20);
			this.JPEGQUALITY.TabIndex = 26;
			// With Minimum at its default of 0 and Maximum 100, a TickFrequency of 2 puts ticks at
			// 0, 2, 4 up to 100. That is 51 ticks, drawn on both sides because of TickStyle.Both.
			this.JPEGQUALITY.TickFrequency = 2;
			this.JPEGQUALITY.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.JPEGQUALITY.Value = 100;
			// JPEGQUALITY_Scroll runs as the quality thumb moves.
			this.JPEGQUALITY.Scroll += new System.EventHandler(this.JPEGQUALITY_Scroll);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 18);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 12);
			this.label9.TabIndex = 27;
			this.label9.Text = "Jpeg Quality";
			// This decimal constructor takes four ints: the low, middle and high 32 bits of the
			// value, then a flags word holding sign and scale. {100, 0, 0, 0} is 100 with scale 0.
			this.JPEGSIZE.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.JPEGSIZE.Location = new System.Drawing.Point(151, 57);
			// Size is limited to 8 through 16000, starts at 800 and steps by 100. One up-arrow
			// press from 800 gives 900. From 15950 the result is clamped to 16000, and from 50 a
			// down-press is clamped to 8.
			this.JPEGSIZE.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
			this.JPEGSIZE.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.JPEGSIZE.Name = "JPEGSIZE";
			this.JPEGSIZE.Size = new System.Drawing.Size(47, 19);
			this.JPEGSIZE.TabIndex = 30;
			this.JPEGSIZE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// UpDownAlign Left puts the arrow buttons on the left of the field, and TextAlign
			// Right keeps the number against the right edge.
			this.JPEGSIZE.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.JPEGSIZE.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
			this.JPEGRESIZE.AutoSize = true;
			this.JPEGRESIZE.Location = new System.Drawing.Point(6, 57);
			this.JPEGRESIZE.Name = "JPEGRESIZE";
			this.JPEGRESIZE.Size = new System.Drawing.Size(224, 16);
			this.JPEGRESIZE.TabIndex = 29;
			// The run of spaces in the caption leaves a gap where JPEGSIZE sits, on the same row
			// at x 151. JPEGSIZE was added to JPEG_BOX before JPEGRESIZE, so it is in front and
			// receives clicks in that gap, not the checkbox.
			this.JPEGRESIZE.Text = "Resize Largest Dimension to                  Pixels";
			this.JPEGRESIZE.UseVisualStyleBackColor = true;
			// JPEGRESIZE_CheckedChanged runs whenever the resize box changes state, by click or by
			// code.
			this.JPEGRESIZE.CheckedChanged += new System.EventHandler(this.JPEGRESIZE_CheckedChanged);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 12);
			this.label12.TabIndex = 27;
			this.label12.Text = "Output Directory";
			// TIFFOUT holds the half-size option on the left and a column of three mono options on
			// the right, with the ADDTIFF label as that column's heading.
			this.TIFFOUT.Controls.Add(this.ADDTIFF);
			this.TIFFOUT.Controls.Add(this.G16);
			this.TIFFOUT.Controls.Add(this.B16);
			this.TIFFOUT.Controls.Add(this.HALFSIZETIFF);
			this.TIFFOUT.Controls.Add(this.R16);
			this.TIFFOUT.Location = new System.Drawing.Point(6, 97);
			this.TIFFOUT.Name = "TIFFOUT";
			this.TIFFOUT.Size = new System.Drawing.Size(233, 80);
			this.TIFFOUT.TabIndex = 31;
			this.TIFFOUT.TabStop = false;
			this.TIFFOUT.Text = "Tiff File Settings";
			this.ADDTIFF.AutoSize = true;
			this.ADDTIFF.Location = new System.Drawing.Point(139, 11);
			this.ADDTIFF.Name = "ADDTIFF";
			this.ADDTIFF.Size = new System.Drawing.Size(89, 12);
			this.ADDTIFF.TabIndex = 1;
			this.ADDTIFF.Text = "Additional Tiff Files";
			this.G16.AutoSize = true;
			this.G16.Location = new System.Drawing.Point(148, 43);
			this.G16.Name = "G16";
			this.G16.Size = new System.Drawing.Size(80, 16);
			this.G16.TabIndex = 0;
			this.G16.Text = "Green Mono";
			// RAWHidetoolTip is one ToolTip component shared by several controls. SetToolTip
			// attaches hover text to a single control, here each of the three mono checkboxes.
			this.RAWHidetoolTip.SetToolTip(this.G16, "Outputs a Single channel (gray scale) tif of the Green color data");
			this.G16.UseVisualStyleBackColor = true;
			this.G16.CheckedChanged += new System.EventHandler(this.G16_CheckedChanged);
			this.B16.AutoSize = true;
			this.B16.Location = new System.Drawing.Point(148, 61);
			this.B16.Name = "B16";
			this.B16.Size = new System.Drawing.Size(72, 16);
			this.B16.TabIndex = 0;
			this.B16.Text = "Blue Mono";
			this.RAWHidetoolTip.SetToolTip(this.B16, "Outputs a Single channel (gray scale) tif of the Blue color data");
			this.B16.UseVisualStyleBackColor = true;
			this.B16.CheckedChanged += new System.EventHandler(this.B16_CheckedChanged);
			this.HALFSIZETIFF.AutoSize = true;
			this.HALFSIZETIFF.Location = new System.Drawing.Point(6, 18);
			this.HALFSIZETIFF.Name = "HALFSIZETIFF";
			this.HALFSIZETIFF.Size = new System.Drawing.Size(121, 28);
			this.HALFSIZETIFF.TabIndex = 0;
			// The "\r\n" splits the caption into two lines. That is why this checkbox is 28 pixels
			// high while the single-line ones are 16.
			this.HALFSIZETIFF.Text = "Half Size Output Only\r\n(No Demosaicing)";
			this.HALFSIZETIFF.UseVisualStyleBackColor = true;
			// Each Tiff option has a separate CheckedChanged handler: HALFSIZETIFF here, and R16,
			// G16 and B16 for the mono outputs.
			this.HALFSIZETIFF.CheckedChanged += new System.EventHandler(this.HALFSIZETIFF_CheckedChanged);
			this.R16.AutoSize = true;
			this.R16.Location = new System.Drawing.Point(148, 26);
			this.R16.Name = "R16";
			this.R16.Size = new System.Drawing.Size(70, 16);
			this.R16.TabIndex = 0;
			this.R16.Text = "Red Mono";
			this.RAWHidetoolTip.SetToolTip(this.R16, "Outputs a Single channel (gray scale) tif of the Red color data.");
			this.R16.UseVisualStyleBackColor = true;
			this.R16.CheckedChanged += new System.EventHandler(this.R16_CheckedChanged);
			this.TIFFONLY.AutoSize = true;
			// TIFFONLY starts checked, so "Tiff Only" is the output mode the box first shows.
			this.TIFFONLY.Checked = true;
			this.TIFFONLY.Location = new System.Drawing.Point(6, 16);
			this.TIFFONLY.Name = "TIFFONLY";
			this.TIFFONLY.Size = new System.Drawing.Size(62, 16);
			this.TIFFONLY.TabIndex = 10;
			this.TIFFONLY.TabStop = true;
			this.TIFFONLY.Text = "Tiff Only";
			this.TIFFONLY.UseVisualStyleBackColor = true;
			// TIFFONLY, JPEGONLY and JPEGANDTIF all share TIFFJPEG_CheckedChanged. One handler
			// sees every change among the three output modes and can tell them apart by sender.
			this.TIFFONLY.CheckedChanged += new System.EventHandler(this.TIFFJPEG_CheckedChanged);
			this.JPEGONLY.AutoSize = true;
			// JPEGONLY starts disabled, so the "Jpeg Only" option cannot be chosen until code
			// enables it.
			this.JPEGONLY.Enabled = false;
			this.JPEGONLY.Location = new System.Drawing.Point(151, 16);
			this.JPEGONLY.Name = "JPEGONLY";
			this.JPEGONLY.Size = new System.Drawing.Size(69, 16);
			this.JPEGONLY.TabIndex = 9;
			this.JPEGONLY.TabStop = true;
			this.JPEGONLY.Text = "Jpeg Only";
			this.JPEGONLY.UseVisualStyleBackColor = true;
			this.JPEGONLY.CheckedChanged += new System.EventHandler(this.TIFFJPEG_CheckedChanged);
			this.JPEGANDTIF.AutoSize = true;
			this.JPEGANDTIF.Location = new System.Drawing.Point(74, 16);
			this.JPEGANDTIF.Name = "JPEGANDTIF";
			this.JPEGANDTIF.Size = new System.Drawing.Size(71, 16);
			this.JPEGANDTIF.TabIndex = 8;
			this.JPEGANDTIF.TabStop = true;
			// A doubled && shows a literal ampersand, so the caption reads "Jpeg & Tiff". A single
			// & would instead mark the next letter as an access key.
			this.JPEGANDTIF.Text = "Jpeg && Tiff";
			this.JPEGANDTIF.UseVisualStyleBackColor = true;
			this.JPEGANDTIF.CheckedChanged += new System.EventHandler(this.TIFFJPEG_CheckedChanged);
			// Cancel and OK are anchored to the bottom-right corner and stay together there if
			// JPEGBOX resizes. OK sits further right at x 163, and its TabIndex of 5 puts it
			// before Cancel's 6 in Tab order.
			this.JPEGCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.JPEGCANCEL.Location = new System.Drawing.Point(84, 270);
			this.JPEGCANCEL.Name = "JPEGCANCEL";
			this.JPEGCANCEL.Size = new System.Drawing.Size(75, 23);
			this.JPEGCANCEL.TabIndex = 6;
			this.JPEGCANCEL.Text = "Cancel";
			this.JPEGCANCEL.UseVisualStyleBackColor = true;
			this.JPEGCANCEL.Click += new System.EventHandler(this.JPEGCANCEL_Click);
			this.JPEGOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.JPEGOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.JPEGOK.Location = new System.Drawing.Point(163, 270);
			this.JPEGOK.Name = "JPEGOK";
			this.JPEGOK.Size = new System.Drawing.Size(75, 23);
			this.JPEGOK.TabIndex = 5;
			this.JPEGOK.Text = "OK";
			this.JPEGOK.UseVisualStyleBackColor = true;
			// JPEGOK_Click is the only handler unique to this box's buttons. Cancel shares its
			// handler with the slider panel's Close button.
			this.JPEGOK.Click += new System.EventHandler(this.JPEGOK_Click);
			// ASSOCGROUP holds ten extension checkboxes, none with an event handler, plus Cancel
			// and Save. Only the two buttons run code, through ASSOCCANCEL_Click and
			// ASSOCSAVE_Click.
			this.ASSOCGROUP.BackColor = System.Drawing.SystemColors.Control;
			this.ASSOCGROUP.Controls.Add(this.DCR);
			this.ASSOCGROUP.Controls.Add(this.SR2);
			this.ASSOCGROUP.Controls.Add(this.RAW);
			this.ASSOCGROUP.Controls.Add(this.PEF);
			this.ASSOCGROUP.Controls.Add(this.MRW);
			this.ASSOCGROUP.Controls.Add(this.NEF);
			this.ASSOCGROUP.Controls.Add(this.DNG);
			this.ASSOCGROUP.Controls.Add(this.CR2);
			this.ASSOCGROUP.Controls.Add(this.CRW);
			this.ASSOCGROUP.Controls.Add(this.ARW);
			this.ASSOCGROUP.Controls.Add(this.ASSOCCANCEL);
			this.ASSOCGROUP.Controls.Add(this.ASSOCSAVE);
			this.ASSOCGROUP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ASSOCGROUP.Location = new System.Drawing.Point(326, 322);
			this.ASSOCGROUP.Name = "ASSOCGROUP";
			this.ASSOCGROUP.Size = new System.Drawing.Size(166, 259);
			this.ASSOCGROUP.TabIndex = 6;
			this.ASSOCGROUP.TabStop = false;
			this.ASSOCGROUP.Text = "File Associations";
			this.ASSOCGROUP.Visible = false;
			// The checkboxes sit in a column at x 5, about 21 pixels apart, from ARW at y 19 down
			// to DCR at y 207. The buttons are at y 230 in a group 259 high, so an eleventh entry
			// needs the buttons moved down and the group made taller.
			this.DCR.AutoSize = true;
			this.DCR.Location = new System.Drawing.Point(5, 207);
			this.DCR.Name = "DCR";
			this.DCR.Size = new System.Drawing.Size(84, 16);
			this.DCR.TabIndex = 7;
			this.DCR.Text = "DCR (Kodak)";
			this.DCR.UseVisualStyleBackColor = true;
			this.SR2.AutoSize = true;
			this.SR2.Location = new System.Drawing.Point(5, 187);
			this.SR2.Name = "SR2";
			this.SR2.Size = new System.Drawing.Size(76, 16);
			this.SR2.TabIndex = 7;
			this.SR2.Text = "SR2 (Sony)";
			this.SR2.UseVisualStyleBackColor = true;
			this.RAW.AutoSize = true;
			this.RAW.Location = new System.Drawing.Point(5, 166);
			this.RAW.Name = "RAW";
			this.RAW.Size = new System.Drawing.Size(132, 16);
			this.RAW.TabIndex = 7;
			this.RAW.Text = "RAW (Panasonic Lumix)";
			this.RAW.UseVisualStyleBackColor = true;
			this.PEF.AutoSize = true;
			this.PEF.Location = new System.Drawing.Point(5, 145);
			this.PEF.Name = "PEF";
			this.PEF.Size = new System.Drawing.Size(83, 16);
			this.PEF.TabIndex = 7;
			this.PEF.Text = "PEF (Pentax)";
			this.PEF.UseVisualStyleBackColor = true;
			this.MRW.AutoSize = true;
			this.MRW.Location = new System.Drawing.Point(5, 103);
			this.MRW.Name = "MRW";
			this.MRW.Size = new System.Drawing.Size(91, 16);
			this.MRW.TabIndex = 7;
			this.MRW.Text = "MRW (Minolta)";
			this.MRW.UseVisualStyleBackColor = true;
			this.NEF.AutoSize = true;
			this.NEF.Location = new System.Drawing.Point(5, 124);
			this.NEF.Name = "NEF";
			this.NEF.Size = new System.Drawing.Size(81, 16);
			this.NEF.TabIndex = 7;
			this.NEF.Text = "NEF (Nikon)";
			this.NEF.UseVisualStyleBackColor = true;
			this.DNG.AutoSize = true;
			this.DNG.Location = new System.Drawing.Point(5, 82);
			this.DNG.Name = "DNG";
			this.DNG.Size = new System.Drawing.Size(155, 16);
			this.DNG.TabIndex = 7;
			this.DNG.Text = "DNG (Adobe Digital Negitive)";
			this.DNG.UseVisualStyleBackColor = true;
			this.CR2.AutoSize = true;
			this.CR2.Location = new System.Drawing.Point(5, 61);
			this.CR2.Name = "CR2";
			this.CR2.Size = new System.Drawing.Size(106, 16);
			this.CR2.TabIndex = 7;
			this.CR2.Text = "CR2 (Canon EOS)";
			this.CR2.UseVisualStyleBackColor = true;
			this.CRW.AutoSize = true;
			this.CRW.Location = new System.Drawing.Point(5, 40);
			this.CRW.Name = "CRW";
			this.CRW.Size = new System.Drawing.Size(88, 16);
			this.CRW.TabIndex = 7;
			this.CRW.Text = "CRW (Canon)";
			this.CRW.UseVisualStyleBackColor = true;
			this.ARW.AutoSize = true;
			this.ARW.Location = new System.Drawing.Point(5, 19);
			this.ARW.Name = "ARW";
			this.ARW.Size = new System.Drawing.Size(111, 16);
			this.ARW.TabIndex = 7;
			this.ARW.Text = "ARW (Sony Alpha)";
			this.ARW.UseVisualStyleBackColor = true;
			// The association buttons are anchored to the bottom-right, with Save to the right of
			// Cancel and earlier in Tab order through its TabIndex of 5.
			this.ASSOCCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ASSOCCANCEL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ASSOCCANCEL.Location = new System.Drawing.Point(6, 230);
			this.ASSOCCANCEL.Name = "ASSOCCANCEL";
			this.ASSOCCANCEL.Size = new System.Drawing.Size(75, 23);
			this.ASSOCCANCEL.TabIndex = 6;
			this.ASSOCCANCEL.Text = "Cancel";
			this.ASSOCCANCEL.UseVisualStyleBackColor = true;
			this.ASSOCCANCEL.Click += new System.EventHandler(this.ASSOCCANCEL_Click);
			this.ASSOCSAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ASSOCSAVE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ASSOCSAVE.Location = new System.Drawing.Point(85, 230);
			this.ASSOCSAVE.Name = "ASSOCSAVE";
			this.ASSOCSAVE.Size = new System.Drawing.Size(75, 23);
			this.ASSOCSAVE.TabIndex = 5;
			this.ASSOCSAVE.Text = "Save";
			this.ASSOCSAVE.UseVisualStyleBackColor = true;
			this.ASSOCSAVE.Click += new System.EventHandler(this.ASSOCSAVE_Click);
			this.CRBOX.BackColor = System.Drawing.SystemColors.Control;
			this.CRBOX.Controls.Add(this.ARTISTOVERRIDE);
			this.CRBOX.Controls.Add(this.CRCANCEL);
			this.CRBOX.Controls.Add(this.CROK);
			this.CRBOX.Controls.Add(this.label1);
			this.CRBOX.Controls.Add(this.ARTISTLABEL);
			this.CRBOX.Controls.Add(this.COPYRIGHT);
			this.CRBOX.Controls.Add(this.CAMERAARTISTTEXT);
			this.CRBOX.Controls.Add(this.COPYRIGHTLABEL);
			this.CRBOX.Controls.Add(this.ARTIST);
            this.CRBOX.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CRBOX.Location = new System.Drawing.Point(21, 327);
			this.CRBOX.Name = "CRBOX";
			this.CRBOX.Size = new System.Drawing.Size(296, 154);
			this.CRBOX.TabIndex = 5;
			this.CRBOX.TabStop = false;
			// The caption has a space on each side of the text and starts with the © sign.
			this.CRBOX.Text = " © Copyright Info ";
			this.CRBOX.Visible = false;
			this.ARTISTOVERRIDE.AutoSize = true;
			this.ARTISTOVERRIDE.Location = new System.Drawing.Point(6, 126);
			this.ARTISTOVERRIDE.Name = "ARTISTOVERRIDE";
			this.ARTISTOVERRIDE.Size = new System.Drawing.Size(101, 16);
			this.ARTISTOVERRIDE.TabIndex = 7;
			this.ARTISTOVERRIDE.Text = "Override Camera";
			this.ARTISTOVERRIDE.UseVisualStyleBackColor = true;
			// ARTISTOVERRIDE_CheckedChanged runs whenever "Override Camera" is toggled, by the
			// user or by code.
			this.ARTISTOVERRIDE.CheckedChanged += new System.EventHandler(this.ARTISTOVERRIDE_CheckedChanged);
			this.CRCANCEL.Location = new System.Drawing.Point(134, 126);
			this.CRCANCEL.Name = "CRCANCEL";
			this.CRCANCEL.Size = new System.Drawing.Size(75, 23);
			this.CRCANCEL.TabIndex = 6;
			this.CRCANCEL.Text = "Cancel";
			this.CRCANCEL.UseVisualStyleBackColor = true;
			this.CRCANCEL.Click += new System.EventHandler(this.CRCANCEL_Click);
			this.CROK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CROK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CROK.Location = new System.Drawing.Point(213, 126);
			this.CROK.Name = "CROK";
			this.CROK.Size = new System.Drawing.Size(75, 23);
			this.CROK.TabIndex = 5;
			this.CROK.Text = "OK";
			this.CROK.UseVisualStyleBackColor = true;
			this.CROK.Click += new System.EventHandler(this.CROK_Click);
			this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(6, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(217, 12);
			this.label1.TabIndex = 2;
			// The \' is a C# escape for an apostrophe, so the label shows "Photographer's Name
			// (From Camera Metadata)".
			this.label1.Text = "Photographer\'s Name (From Camera Metadata)";
			// ARTISTLABEL sits at y 90, below label1 at y 55. Both use the same AutoSize and text
			// color settings.
			this.ARTISTLABEL.AutoSize = true;
            this.ARTISTLABEL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ARTISTLABEL.Location = new System.Drawing.Point(6, 90);
			this.ARTISTLABEL.Name = "ARTISTLABEL";
			this.ARTISTLABEL.Size = new System.Drawing.Size(188, 12);
			this.ARTISTLABEL.TabIndex = 2;
		}
	}
}
