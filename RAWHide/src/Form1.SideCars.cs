/*
 * Keeps per-raw-file sidecar settings files in step with the session grid, and handles zoom,
 * image-port painting and several slider and button labels. Every sidecar load and save builds its
 * path with SideCarName under DB_PATH and sets the shared Module1.loadingsidecar flag around
 * Module1's read or write calls, waiting first while another call holds it. The loaders reset
 * preferences, apply the global RAWHide.RDF, then apply the per-file sidecar. FormatList styles
 * session rows by the current raw file, BatchFile0 and OutputExists, and drives the batch progress
 * bar. Zoom changes set Module1.zoom before ReDrawIP, and IMAGEPORT_Paint maps the viewport onto
 * BImage32.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Messaging;
using System.Drawing.Imaging;

namespace RAWHide
{
	public partial class Form1 : Form
	{
	    /// <summary>
	    /// Lets SetZOOMBOX pass itself to Invoke when it is called from a thread that does not own
	    /// ZOOMBOX.
	    /// </summary>
	    private delegate void BOXCallback(int bar);
		/// <summary>
		/// Selects zoom entry bar on the UI thread; when entry 0 (fit) is selected, its text is
		/// rewritten with the current zoom, e.g. zoom 0.375 shows "FIT (37%)" because the cast
		/// truncates.
		/// </summary>
		private void SetZOOMBOX(int bar)
		{
			if (ZOOMBOX.InvokeRequired)
			{
				// Invoke runs the same method synchronously on the owning thread with the same
				// index, so the else branch does the actual work.
				ZOOMBOX.Invoke(new BOXCallback(this.SetZOOMBOX), new object[] { bar });
			}
			else
			{
				ZOOMBOX.SelectedIndex = bar;
				
				if (ZOOMBOX.SelectedIndex == 0)
				{
					ZOOMBOX.Items[0] = String.Format("FIT ({0}%)", (int)(Module1.zoom * 100d));
				}
			}
		}

	    private delegate void FormatListCallback();
		private void FormatList()
		{
            // Puts the files being processed in Bold 
			// and places a value with Dots Complete on the Session Progress Bar

			Font sessionlistfont_Regular;
			Font sessionlistfont_Bold;

			int r = 0;
			int X = 0;
			int Y = 0;
			int PP = 0;
					
			string CRAW;
			
			// When called from a worker thread the whole pass is re-run on the UI thread and
			// nothing is done on the calling thread.
			if (SessionView.InvokeRequired)
			{
				SessionView.Invoke(new FormatListCallback(this.FormatList));
			}
			else
			{
				if (Module1.formdisplayed == true)
				{
					CRAW = CURRENTRAW.Text;  
					
					// Y starts as the grid row count and shrinks as rows for missing files are
					// removed.
					Y = SessionView.RowCount;
					
					sessionlistfont_Regular  = new Font(SessionView.Font, FontStyle.Regular);	
					sessionlistfont_Bold    = new Font(SessionView.Font, FontStyle.Bold);	
					
					r = 0;
					
					// The guard stops the do-while body from running once on an empty grid.
					if (r < Y)
					{
						do 
						{
							String SessionData0 = SessionView[0, r].Value + "";
							
							if (! System.IO.File.Exists(SessionData0))
							{
								// if it does not exist remove from edit list
								RemoveRow(r);
								// After RemoveRow the later rows shift up, so the bound drops and
								// r steps back to revisit the same index after the increment, e.g.
								// removing row 2 of 5 leaves Y = 4 and rechecks row 2.
								Y = Y - 1;
								r = r - 1;
							}
							else
							{
							
							// The row of the raw file currently loaded gets red text and bold in
							// its first three columns; other rows get black regular text. Either
							// way the row turns pink when it is BatchFile0, otherwise white for
							// the current row and light grey for the rest.
							if (CRAW == SessionData0) 
							{
							   SessionView[0, r].Style.ForeColor = Color.Red;  
							   SessionView[1, r].Style.ForeColor = Color.Red;
							   SessionView[2, r].Style.ForeColor = Color.Red;
							   SessionView[3, r].Style.ForeColor = Color.Red;
							 
							   if (BatchFile0 == SessionData0)
							   {
							   	
							       SessionView[0, r].Style.BackColor = Color.LightPink;
							       SessionView[1, r].Style.BackColor = Color.LightPink;
							       SessionView[2, r].Style.BackColor = Color.LightPink;
							       SessionView[3, r].Style.BackColor = Color.LightPink;
							   }
							   else
							   {
							   	
							       SessionView[0, r].Style.BackColor = Color.White;
							       SessionView[1, r].Style.BackColor = Color.White;
							       SessionView[2, r].Style.BackColor = Color.White;
							       SessionView[3, r].Style.BackColor = Color.White;
							   }
							 
							   SessionView[0, r].Style.Font = sessionlistfont_Bold;
							   SessionView[1, r].Style.Font = sessionlistfont_Bold;
							   SessionView[2, r].Style.Font = sessionlistfont_Bold;
							   
							   // Column 3 holds the output path; it is bold only when OutputExists
							   // finds every expected output, whether or not this is the current
							   // row.
							   String SessionData3 = SessionView[3, r].Value + "";

							   
							   if (OutputExists(SessionData3))
							   {
							       SessionView[3, r].Style.Font = sessionlistfont_Bold;
							   }
							   else
							   {
							       SessionView[3, r].Style.Font = sessionlistfont_Regular;
							   }
							  

							}
							else
							{
							   SessionView[0, r].Style.ForeColor = Color.Black;  
							   SessionView[1, r].Style.ForeColor = Color.Black;
							   SessionView[2, r].Style.ForeColor = Color.Black;
							   SessionView[3, r].Style.ForeColor = Color.Black; 
							   
							   if (BatchFile0 == SessionData0)
							   {
							   	
							       SessionView[0, r].Style.BackColor = Color.LightPink;
							       SessionView[1, r].Style.BackColor = Color.LightPink;
							       SessionView[2, r].Style.BackColor = Color.LightPink;
							       SessionView[3, r].Style.BackColor = Color.LightPink;
							   }
							   else
							   {
							       SessionView[0, r].Style.BackColor = Color.FromArgb(245, 245, 245);
							       SessionView[1, r].Style.BackColor = Color.FromArgb(245, 245, 245);
							       SessionView[2, r].Style.BackColor = Color.FromArgb(245, 245, 245);
							       SessionView[3, r].Style.BackColor = Color.FromArgb(245, 245, 245);
							   }
							 
							 
							   SessionView[0, r].Style.Font = sessionlistfont_Regular;
							   SessionView[1, r].Style.Font = sessionlistfont_Regular;
							   SessionView[2, r].Style.Font = sessionlistfont_Regular;
							   
							   String SessionData3 = SessionView[3, r].Value + "";
							   
							   if (OutputExists(SessionData3))
							   {
							       SessionView[3, r].Style.Font = sessionlistfont_Bold;
							   }
							   else
							   {
							       SessionView[3, r].Style.Font = sessionlistfont_Regular;
							   }						
							}
							}
							r = r + 1;
						}
						while (r < Y);
					}
					
					// A second pass counts finished rows for the progress bar, e.g. 3 of 8 rows
					// with outputs gives 3/8*100 = 37.5, truncated to 37.
					if (SessionView.RowCount > 0)
					{
						Y = 0;
						X = 0;
						if (Y < SessionView.RowCount)
						{
							do 
							{
								String SessionData3 = SessionView[3, Y].Value + "";
						
						        if (OutputExists(SessionData3))
						        {
						        	X = X + 1;
						        }
						        Y = Y + 1;
							}
							while (Y < SessionView.RowCount);
						}
					
						PP = (int)((((float)X / (float)SessionView.RowCount) * 100));
						
						SetBATCHBAR(PP);
						
						// Unchecks the batch status menu item once every row has its outputs.
						if (X == SessionView.RowCount)
						{
							BATCHSTATUS_MenuItem.Checked = false;
						}
					}
					
					Module1.listformatted = true;
		
					// The count shown comes from the SESSIONDATAMEMBER table, not the grid's
					// RowCount.
					FILESINSESSION.Text = "Files in Session: " + SESSIONDATAMEMBER.Rows.Count;
				}
			}
		}

		
		/// <summary>
		/// Writes the Meta preference set to the sidecar for rawfile and ts: waits for the shared
		/// flag, sets the target path, records the raw file name for timestamped sidecars, writes,
		/// releases the flag and reports a zero result in a message box. Returns the write result.
		/// </summary>
		private int SaveSideCarMeta(String rawfile, String ts)
		{	
		    // Polls every 50 ms while another load or save holds Module1's preference state.
		    if (Module1.loadingsidecar == true)
		    {
		        do 
		        {
		            Thread.Sleep(50);
		        }
		        while (Module1.loadingsidecar == true);
		    }
		    // Held while the sidecar path and preferences are set and written, so the other Load
		    // and Save calls here wait until it is cleared.
		    Module1.loadingsidecar = true;
		    
			String sidecarname;
			
			sidecarname = SideCarName(rawfile, ts);
			
			// PREF_SIDECAR carries the target sidecar path into Module1 before the write.
			Module1.SetPrefText((ushort)pref.PREF_SIDECAR, sidecarname);
			
			// A timestamped sidecar also records which raw file it belongs to, in PREF_FILENAME.
			if (ts.Length > 0)
				Module1.SetPrefTextMeta((ushort)pref.PREF_FILENAME, rawfile);
			
			int saved = Module1.WriteSideCarMeta(sidecarname);
								  
			// The flag is released before the message box, so waiting calls are not held while the
			// dialog is open.
			Module1.loadingsidecar = false;
			
			// Zero from the write means failure; any other value is passed back unchanged.
			if (saved == 0)
			{
			  	MessageBox.Show("SideCar File " + sidecarname + " Could Not Be Saved!", "RHC", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return saved;
		}
		
		
		/// <summary>
		/// Same sequence as SaveSideCarMeta, but PREF_FILENAME goes through SetPrefText and the
		/// file is written with WriteSideCar.
		/// </summary>
		private int SaveSideCar(String rawfile, String ts)
		{				
		    if (Module1.loadingsidecar == true)
		    {
		        do 
		        {
		            Thread.Sleep(50);
		        }
		        while (Module1.loadingsidecar == true);
		    }
		    Module1.loadingsidecar = true;
		    			
			String sidecarname;
			
			sidecarname = SideCarName(rawfile, ts);
			
			Module1.SetPrefText((ushort)pref.PREF_SIDECAR, sidecarname);
			
			if (ts.Length > 0)
				Module1.SetPrefText((ushort)pref.PREF_FILENAME, rawfile);
			
			int saved = Module1.WriteSideCar(sidecarname);
			
			Module1.loadingsidecar = false;
			
			if (saved == 0)
			{
			  	MessageBox.Show("SideCar File " + sidecarname + " Could Not Be Saved!", "RHC", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return saved;
		}

		
		/// <summary>
		/// Builds the sidecar path from the file name of rawfile, with everything through the last
		/// separator removed; with no separator LastIndexOf gives -1 and nothing is removed.
		/// Without ts the bare name is used as is. With ts, dots are removed from the name, colons
		/// and spaces from ts, and ".RDF" is appended, e.g. "C:\pics\IMG_1.CR2" with "10:20 30"
		/// gives "IMG_1CR2102030.RDF". DB_PATH is prefixed directly, so it must end with a
		/// separator.
		/// </summary>
		private string SideCarName(String rawfile, String ts)
		{
			String sidecarname;
			String tempsc;

			sidecarname = rawfile.Remove(0, rawfile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			
		    
			if (ts.Length > 0)
			{	    
				tempsc = ts.Replace(":", "").Replace(" ", "");
				sidecarname = sidecarname.Replace(".", "");
				sidecarname = sidecarname + tempsc + ".RDF";
			}
			
			
			return DB_PATH + "" + sidecarname;
		}
		
		
		/// <summary>
		/// Loads a sidecar into Module1's preferences: reset, then RAWHide.RDF from DB_PATH if
		/// present, then the per-file sidecar if present. The result of the last read is returned,
		/// or 0 when neither file exists.
		/// </summary>
		private int LoadSideCar(String rawfile, String ts)
		{		
		    if (Module1.loadingsidecar == true)
		    {
		        do 
		        {
		            Thread.Sleep(50);
		        }
		        while (Module1.loadingsidecar == true);
		    }
		    
			int isglobal = 0;
			int result = 0;
			String sidecarname;
			String rdfname;

		    // An empty ts selects the global mode (1); any timestamp selects 0, and the flag goes
		    // to both the reset and the reads.
		    isglobal = (ts.Length <= 0) ? 1 : 0;    // global unless timestamp

		    Module1.loadingsidecar = true;
		    
		    // Resetting first keeps values from the previously loaded file from remaining when a
		    // sidecar does not set them.
		    Module1.ResetAllPrefValues(isglobal);
			
			rdfname = DB_PATH + "RAWHide.RDF";
			sidecarname = SideCarName(rawfile, ts);
			
		    if (File.Exists(rdfname))
		    {
		        // The global file is read first so the per-file sidecar is applied after it.
		        result = Module1.ReadSideCar(rdfname, isglobal);
		        	
		        // When the computed sidecar path is the global file itself, it returns here so the
		        // same file is not read twice.
		        if (sidecarname == rdfname)
		        {
		            Module1.loadingsidecar = false;
		          	return result;
		        }
		    }
		    
		    if (File.Exists(sidecarname))
		    {
		        result = Module1.ReadSideCar(sidecarname, isglobal);
		    }
		  	
			Module1.loadingsidecar = false;
			
			return result;
		}
		
				
		/// <summary>
		/// Same order as LoadSideCar, but it resets and reads the Meta preference set, which the
		/// edits to other rows work on.
		/// </summary>
		private int LoadSideCarMeta(String rawfile, String ts)
		{		
		    if (Module1.loadingsidecar == true)
		    {
		        do 
		        {
		            Thread.Sleep(50);
		        }
		        while (Module1.loadingsidecar == true);
		    }
		    
			int isglobal = 0;
			int result = 0;
			String sidecarname;
			String rdfname;

		    isglobal = (ts.Length <= 0) ? 1 : 0;    // global unless timestamp

		    Module1.loadingsidecar = true;
		    
		    Module1.ResetAllPrefValuesMeta(isglobal);
			
			rdfname = DB_PATH + "RAWHide.RDF";
			sidecarname = SideCarName(rawfile, ts);
			
		    if (File.Exists(rdfname))
		    {
		        result = Module1.ReadSideCarMeta(rdfname, isglobal);
		        	
		        if (sidecarname == rdfname)
		        {
		            Module1.loadingsidecar = false;
		          	return result;
		        }
		    }
		    
		    if (File.Exists(sidecarname))
		    {
		        result = Module1.ReadSideCarMeta(sidecarname, isglobal);
		    }
		  	
			Module1.loadingsidecar = false;
			
			return result;
		}
		
		
		/// <summary>
		/// Same order as LoadSideCar, using the Full reset and read functions.
		/// </summary>
		private int LoadSideCar_Full(String rawfile, String ts)
		{		
		    if (Module1.loadingsidecar == true)
		    {
		        do 
		        {
		            Thread.Sleep(50);
		        }
		        while (Module1.loadingsidecar == true);
		    }
		 
			int isglobal = 0;
			int result = 0;
			String sidecarname;
			String rdfname;

		    isglobal = (ts.Length <= 0) ? 1 : 0;    // global unless timestamp

		    Module1.loadingsidecar = true;
		    
		    Module1.ResetAllPrefValuesFull(isglobal);
			
			rdfname = DB_PATH + "RAWHide.RDF";
			sidecarname = SideCarName(rawfile, ts);
			
		    if (File.Exists(rdfname))
		    {
		        result = Module1.ReadSideCarFull(rdfname, isglobal);
		        	
		        if (sidecarname == rdfname)
		        {
		            Module1.loadingsidecar = false;
		          	return result;
		        }
		    }
		    
		    if (File.Exists(sidecarname))
		    {
		        result = Module1.ReadSideCarFull(sidecarname, isglobal);
		    }
			
			Module1.loadingsidecar = false;
			
			return result;
		}
		
		//######################################################### Events
	    private void HISTOGRAM_SizeChanged(object sender, System.EventArgs e)
		{
	        // Redraws only when both the copy and the displayed histogram image exist.
	        if (HISTOCOPY.Image != null && HISTOGRAM.Image != null)
	        {
	            DisplayHistogram();
	        }
		}
		

		private void SAVEPREFS_Click(object sender, EventArgs e)
		{
		    SAVEPREFS();
		}
		
		
		/// <summary>
		/// Passes the output path in column 3 of the first session row to Module1.OutPut; an empty
		/// grid does nothing.
		/// </summary>
		private void BATCHTOEDITOR_Click(object sender, EventArgs e)
		{		
		    if (SessionView.RowCount == 0) return;
		    // Adding "" turns a null cell value into an empty string.
		    String o = SessionView[3, 0].Value + "";        // make sure it is a string
			
			Module1.OutPut(o);
		}
		
		
		private void BATCHSELECTED_Click(object sender, EventArgs e)
		{
		}
		
		
		/// <summary>
		/// After a comment edit, the comment is stored as caption and flags and the row's output
		/// path as timestamp. For the loaded raw file this works on the live preferences, saving
		/// and reloading around the change, and mirrors the text into COMMENTEXIF. For other rows
		/// it loads that file's sidecar into the Meta set, changes it and writes it back.
		/// </summary>
		private void SessionView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 1)   // Edit 1 == Comments
			{ 
				String CRAW = CURRENTRAW.Text;

				String fileout = SessionView[3, e.RowIndex].Value + ""; 
				String rawfile = SessionView[0, e.RowIndex].Value + "";
				String timestamp = SessionView[2, e.RowIndex].Value + "";
				String preftext = SessionView[1, e.RowIndex].Value + "";

				if (CRAW == rawfile)
				{
					// The current settings are written and read back before the three text fields
					// are overwritten, then saved and reloaded again with the new values.
					SaveSideCar(CRAW, timestamp);
					
					LoadSideCar(CRAW, timestamp);

				 	// The comment goes into both description slots, PREF_CAPTION and PREF_FLAGS, and
				 	// the output path into PREF_TIMESTAMP.
				 	Module1.SetPrefText((ushort)pref.PREF_CAPTION, preftext);
				 	Module1.SetPrefText((ushort)pref.PREF_FLAGS, preftext);
				 		
					Module1.SetPrefText((ushort)pref.PREF_TIMESTAMP, fileout);
				 	
				 	SaveSideCar(CRAW, timestamp);
				 	
					LoadSideCar(CRAW, timestamp);
								  	
				 	COMMENTEXIF.Text = preftext;
				}
				else
				{
					// The Meta set is used here, so the preferences of the image that is open are
					// left as they are.
					LoadSideCarMeta(rawfile, timestamp);

				 	Module1.SetPrefTextMeta((ushort)pref.PREF_CAPTION, preftext);
				 	Module1.SetPrefTextMeta((ushort)pref.PREF_FLAGS, preftext);
				 		
					Module1.SetPrefTextMeta((ushort)pref.PREF_TIMESTAMP, fileout);
					
					SaveSideCarMeta(rawfile, timestamp);
				}
				
				// The output path is also passed to SSCSetPrefText for every edited row, current
				// or not.
				SSCSetPrefText((ushort)pref.PREF_TIMESTAMP, fileout);
			}
		}
		
		
		
		/// <summary>
		/// Finds the file to show from the selection: a selected comment cell counts as a selection
		/// and names the file, and a selected cell in columns 0, 2 or 3 also names the file. The
		/// last selected row in grid order wins, and ultfilename stays null when nothing is
		/// selected.
		/// </summary>
		private void SessionView_SelectionChanged(object sender, EventArgs e)
		{
			int j;
			int r;
			String ultfilename;
			int sessionlistselections;
			
			ultfilename = null;
			sessionlistselections = 0;
			
			if (SESSIONDATAMEMBER.Rows.Count >= 1)
			{
				r = SessionView.RowCount;
				j = 0;	
				if (j < r)
				{
				    do
				    {
                        if (SessionView[1, j].Selected == true)    // Edit 1 Comments
						{
							ultfilename = "" + SessionView[0, j].Value;
							sessionlistselections = sessionlistselections + 1;
						}
						

				        if (SessionView[0, j].Selected || SessionView[2, j].Selected || SessionView[3, j].Selected)
						{
							ultfilename = "" + SessionView[0, j].Value;
						}

				        j = j + 1;
				    }
                    while (j < r);
				}

				
				String CRAW = CURRENTRAW.Text;
				
				
				// Controls are refreshed only when the selected file is the raw file already
				// loaded.
				if (ultfilename == CRAW)
				{
					SetControls();	
				}
				
				DisplayThumbnail(ultfilename, 0);
				
				// The shared comment box is editable only when more than one comment cell is
				// selected, e.g. three selected comment cells make it writable, one makes it
				// read-only.
				if (sessionlistselections > 1)
				{
					COMMENTEXIF.ReadOnly = false;
					COMMENTEXIF.BackColor = System.Drawing.SystemColors.Window;
				}
				else
				{
					COMMENTEXIF.ReadOnly = true;
					COMMENTEXIF.BackColor = System.Drawing.SystemColors.Control;
				}
			}
		}


		/// <summary>
		/// Only while the box is editable, each keystroke copies its text into the comment cell of
		/// every row whose file or comment cell is selected. The loop indexes the grid with the
		/// table's row count, so the two counts must agree.
		/// </summary>
		private void COMMENTEXIF_TextChanged(object sender, EventArgs e)
		{
            // controls selected cell  Edit 1 - Comment
            //  updates all descriptions if multiple selected

			int g;
			int r;
			String preftext;
			
			if (!COMMENTEXIF.ReadOnly && SESSIONDATAMEMBER.Rows.Count >= 1)
			{
				preftext = COMMENTEXIF.Text;
				
				r = SESSIONDATAMEMBER.Rows.Count;
				g = 0;
				if (g < r)
				{
				    do
				    {
				        if (SessionView[1, g].Selected || SessionView[0, g].Selected)   // Edit 1 Comments
						{
							SessionView[1, g].Value = preftext;           // Edit 1 Comments
						}
				        g = g + 1;
				    }
                    while (g < r);
				}
			}
		}
		
		
		/// <summary>
		/// Once editing leaves the box, the shared text is passed once to SSCSetPrefText as both
		/// caption and flags.
		/// </summary>
		private void COMMENTEXIF_Leave(object sender, System.EventArgs e)
		{			
			String preftext;
			
			if (!COMMENTEXIF.ReadOnly && SESSIONDATAMEMBER.Rows.Count >= 1)
			{
				preftext = COMMENTEXIF.Text;
				
				SSCSetPrefText((ushort)pref.PREF_CAPTION, preftext);              // Edit 1 Comments
				SSCSetPrefText((ushort)pref.PREF_FLAGS, preftext);              // Edit 1/ Ed3rImage Descriptor
			}
		}
		
		
		private void Form1_DragEnter(object sender, DragEventArgs e)
		{
			// Dropped files or text show the copy cursor; anything else is refused.
			if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void Form1_DragDrop(object sender, DragEventArgs e)
		{
		    String[] sa;

		    if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text))
			{
				// The FileDrop payload, an array of paths, goes to LoadSESSIONDATA.
				sa = (String[])e.Data.GetData(DataFormats.FileDrop);
				
				LoadSESSIONDATA(sa);
				// Save-as becomes available once files have been dropped into the session.
				SAVESESSIONAS_MenuItem.Enabled = true;
			}
		}
		
		
		private void ACCBIASSLIDER_Scroll(object sender, EventArgs e)
		{			
			// The slider is centred on 50: e.g. 62 shows "+12 Blue", 40 shows "+10 Red" and 50
			// shows "No Bias"; Abs keeps the sign "+" on both sides.
			int V = ACCBIASSLIDER.Value - 50;
			
			if (V > 0)
			{
				ACCBIASBUTTON.Text = "+" + Math.Abs(V) + " Blue";
			}
			else if (V < 0)
			{
				ACCBIASBUTTON.Text = "+" + Math.Abs(V) + " Red";
			}
			else
			{
			    ACCBIASBUTTON.Text = "No Bias";
			}
		}
		
		private void ACCBIASBUTTON_MouseHover(object sender, EventArgs e)
		{
			// While hovered the button reads "Reset"; MouseLeave recomputes the same label the
			// Scroll handler shows.
			ACCBIASBUTTON.Text = "Reset";
		}
		
		private void ACCBIASBUTTON_MouseLeave(object sender, EventArgs e)
		{
			int V = ACCBIASSLIDER.Value - 50;
			
			if (V > 0)
			{
				ACCBIASBUTTON.Text = "+" + Math.Abs(V) + " Blue";
			}
			else if (V < 0)
			{
				ACCBIASBUTTON.Text = "+" + Math.Abs(V) + " Red";
			}
			else
			{
			    ACCBIASBUTTON.Text = "No Bias";
			}
		}

		
		private void MyNoScrollPanel_Paint(object sender, PaintEventArgs e)
		{
		}
		
		
		private void OPENRAW_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		
		private void HISTOGRAM_MouseLeave(object sender, System.EventArgs e)
		{
	        STOPCURSOR.Visible = false;
	        STOPCURSOR.Text = string.Empty;
			
	        HISTOGRAM.Cursor = Cursors.Default;
		}

        private void HISTOGRAM_MouseEnter(object sender, System.EventArgs e)
		{
	        STOPCURSOR.Visible = true;
			HISTOGRAM.Cursor = Cursors.SizeWE;
		}
		
        private void IMAGEPORT_MouseEnter(object sender, System.EventArgs e)
		{
	        IMAGEPORT.Cursor = Cursors.Cross;
		}
		
        private void IMAGEPORT_MouseLeave(object sender, System.EventArgs e)
		{
	        IMAGEPORT.Cursor = Cursors.Default;
		}
		
		private void DSTRACKBAR_Scroll(object sender, EventArgs e)
		{			
			// Centred on 100: e.g. 130 shows "+30 Det", 80 shows "+20 Sat" and 100 shows "Even".
			int V = DSTRACKBAR.Value - 100;
			
			if (V > 0)
			{
				DSRESET.Text = "+" + Math.Abs(V) + " Det";
			}
			else if (V < 0)
			{
				DSRESET.Text = "+" + Math.Abs(V) + " Sat";
			}
			else
			{
			    DSRESET.Text = "Even";
			}
		}
		
		private void DSRESET_MouseHover(object sender, EventArgs e)
		{
			DSRESET.Text = "Reset";
		}
		
		private void DSRESET_MouseLeave(object sender, EventArgs e)
		{
			int V = DSTRACKBAR.Value - 100;
			
			if (V > 0)
			{
				DSRESET.Text = "+" + Math.Abs(V) + " Det";
			}
			else if (V < 0)
			{
				DSRESET.Text = "+" + Math.Abs(V) + " Sat";
			}
			else
			{
			    DSRESET.Text = "Even";
			}
		}

		
		private void BGSTRENGTHBAR_Scroll(object sender, EventArgs e)
		{			
			// The value is read in hundredths, e.g. 125 is shown as "1.25".
			float V = ((float)BGSTRENGTHBAR.Value / 100);
			
			BGSSUBBUTTON.Text = String.Format("{0:0.00}", V);
		}
		
		
		private void BGSSUBBUTTON_MouseHover(object sender, EventArgs e)
		{
			BGSSUBBUTTON.Text = "Reset";
		}

		
		/// <summary>
		/// For each axis, a zoomed image that fits is centred with source origin 0 and viewport
		/// centre at the image middle. Otherwise it fills the port and the source origin is the
		/// scrollbar value. Example: width 4000, port 800, zoom 0.1 gives tx = 200, bx = 800, vpcX
		/// = 2000. At zoom 1 the origin is HSCROLL.Value and vpcX is HSCROLL.Value + 400.
		/// </summary>
		private void IMAGEPORT_Paint(object sender, PaintEventArgs e)
		{
			int tx, ty, bx, by;
			int cx;
			int cy;

			// Nothing is drawn until there is an image and a positive zoom.
			if (Module1.zoom > 0 && ! (BImage32 == null))
			{
					if ((int)(BImage32.Width * Module1.zoom) <= IMAGEPORT.Width)  
					{
					    ty = 0; 
						tx = ((IMAGEPORT.Width - (int)(BImage32.Width * Module1.zoom)) / 2); 
						bx = (int)((tx * 2) + (BImage32.Width * Module1.zoom));
						cx = 0; 
						Module1.vpcX = BImage32.Width / 2;
						
					}
					else
					{
					    ty = 0;
						tx = 0;
						bx = IMAGEPORT.Width;
						cx = HSCROLL.Value;
						// The half width is an integer division before dividing by zoom, e.g. port
						// 801 gives 400.
						Module1.vpcX = (int)(HSCROLL.Value + (IMAGEPORT.Width / 2) / Module1.zoom);
					}

					if ((int)(BImage32.Height * Module1.zoom) <= IMAGEPORT.Height)
					{
					    ty = (IMAGEPORT.Height - (int)(BImage32.Height * Module1.zoom)) / 2;
						by = (int)((ty * 2) + (BImage32.Height * Module1.zoom));
						cy = 0; 
						Module1.vpcY = BImage32.Height / 2;
					}
					else
					{
					    ty = 0;
						by = IMAGEPORT.Height;
						cy = VSCROLL.Value;
						Module1.vpcY = (int)(VSCROLL.Value + (IMAGEPORT.Height / 2) / Module1.zoom);
					}
					
					// bx and by are passed as the rectangle's width and height; the checks below
					// cut them to the zoomed image size, e.g. 800 becomes 400 in the example
					// above.
					IPRect = new Rectangle(tx, ty, bx, by);
						
					if (IPRect.Width > ((float)BImage32.Width * Module1.zoom))
					{
                        IPRect.Width = (int)((float)BImage32.Width * Module1.zoom);
					    tx = BImage32.Width;
					}
					else
					{
					    // From here tx and ty hold the source size in image pixels: the whole
					    // image when it fits, otherwise the port size divided by zoom, e.g. 800 /
					    // 1 = 800.
					    tx = (int)((float)IMAGEPORT.Width / (float)Module1.zoom);
					}
					
					if (IPRect.Height > ((float)BImage32.Height * Module1.zoom))
					{
                        IPRect.Height = (int)((float)BImage32.Height * Module1.zoom);
					    ty = BImage32.Height;
					}
					else 
					{
					    ty = (int)((float)IMAGEPORT.Height / (float)Module1.zoom);
					}
					
					// Publishes the visible source bounds in image pixels to Module1, e.g. left
					// HSCROLL.Value and right HSCROLL.Value + 800 at zoom 1.
					Module1.IPtop = cy;
					Module1.IPbottom = ty + cy;
					Module1.IPleft = cx;
					Module1.IPright = tx + cx;

				if (!(BImage32 == null))
                {
                    // The attributes object is disposed as soon as DrawImage returns.
                    using (ImageAttributes iAttributes = new ImageAttributes())
						e.Graphics.DrawImage(BImage32, IPRect, cx, cy, tx, ty, GraphicsUnit.Pixel, iAttributes);
				}
			 }
		}


		private void HSCROLL_Scroll(object sender, ScrollEventArgs e)
		{
			// Repainting reads the new scrollbar value in IMAGEPORT_Paint.
			IMAGEPORT.Invalidate();
		}


		private void VSCROLL_Scroll(object sender, ScrollEventArgs e)
		{
			IMAGEPORT.Invalidate();
		}
		
		
		private void SessionView_Sorted(object sender, EventArgs e)
		{
			// Reformats only when the grid and the table hold the same number of rows.
			if (SESSIONDATAMEMBER.Rows.Count == SessionView.RowCount)
			{
				FormatList();
			}
		}

		/// <summary>
		/// Sets Module1.zoom from the zoom list, waiting in 100 ms steps while the bitmap is busy.
		/// Entries 1 and 2 first compute the fit zoom. If fit is larger than the entry, the box
		/// moves to the next entry when fit equals the previous zoom, otherwise back to fit.
		/// Changing SelectedIndex raises this handler again. Entries 3 to 7 set fixed zooms.
		/// ReDrawIP always runs last.
		/// </summary>
		private void ZOOMBOX_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			int ZOL;
			double  LZL;

			ZOL = ZOOMBOX.SelectedIndex;

			// The zoom before this change, compared after FitZoom in entries 1 and 2.
			Module1.lastzoom = Module1.zoom;
			
			if (Module1.bmpbusy == true)
			{
			    do
			    {
			        System.Threading.Thread.Sleep(100);
			    }
			    while (Module1.bmpbusy == true);
			}
			
			switch (ZOL)
			{
				case 0:
					FitZoom();
		
					break;

				case 1:
					FitZoom(); 
					
					// E.g. fit 0.4 and entry 1: if the last zoom was also 0.4 the box steps to
					// entry 2, which sets 0.5; otherwise it returns to fit. A fit of exactly 0.25
					// matches neither test and stays.
					if (Module1.zoom > 0.25f)
					{
						LZL = Module1.lastzoom;
						
						if (LZL == Module1.zoom)
						{
							SetZOOMBOX(2);
						}
						else
						{
							SetZOOMBOX(0);
						}
					}
					
					if (Module1.zoom < 0.25f) 
					{
						Module1.zoom = 0.25f;
					}
		
					break;

				case 2:
					FitZoom(); 
					
					if (Module1.zoom > 0.5f)
					{
						LZL = Module1.lastzoom;
						
						if (LZL == Module1.zoom)
						{
							SetZOOMBOX(3);
						}
						else
						{
							SetZOOMBOX(0);
						}
					}
					
					if (Module1.zoom < 0.5f) 
					{
						Module1.zoom = 0.5f;
					}
					break;

				case 3:
					// Fixed zooms stop full processing with 1000, set a zoom timeout and request
					// crop processing.
					Module1.zoom = 1;
					Module1.StopProcessingFull(1000);
					Module1.zoomtimeout=1;
					Module1.processcrop=true;
		
					break;

				case 4:
					Module1.zoom = 2;
					Module1.StopProcessingFull(1000);
					Module1.zoomtimeout=1;
					Module1.processcrop=true;
		
					break;

				case 5:
					Module1.zoom = 4;
					Module1.StopProcessingFull(1000);
					Module1.zoomtimeout=1;
					Module1.processcrop=true;
		
					break;

				case 6:
					Module1.zoom = 8;
					Module1.StopProcessingFull(1000);
					Module1.zoomtimeout=1;
					Module1.processcrop=true;	
		
					break;

				case 7:
					Module1.zoom = 16;
					Module1.StopProcessingFull(1000);
					Module1.zoomtimeout=1;
					Module1.processcrop=true;
	
					break;

				default:
					FitZoom();
		
					break;
			}
			
			ReDrawIP();  
		}
		
				
		private void IMAGEPORT_Resize(object sender, EventArgs e)
		{
			if (BImage32 != null)
			{
				// On resize the fit zoom is recomputed only when fit is the selected entry.
				if (ZOOMBOX.SelectedIndex == 0)
				{
					FitZoom();
				}
				
				ReDrawIP();
			}			
		}

	    /// <summary>
	    /// Sets the file's last write time (UTC) and returns 1, or 0 when any exception is raised.
	    /// </summary>
	    private int Touch(string filename, DateTime dt)
	    {
	        try
	        {
	            File.SetLastWriteTimeUtc(filename, dt);
	        }
	        catch (Exception)
	        {
	            return 0;
	        }
	        return 1;
	    }

				
		/// <summary>
		/// Returns the first installed encoder whose MIME type equals mimeType exactly, or null
		/// when none match; the guard covers an empty encoder list.
		/// </summary>
		private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
           ImageCodecInfo[] encoders;
           int j;
		   
           encoders = ImageCodecInfo.GetImageEncoders();
           j = 0;
           if (j < encoders.Length)
           {
               do
               {
                    if (encoders[j].MimeType == mimeType)
				    {
                        return encoders[j];
				    }
                    j = j + 1;
               }
               while (j < encoders.Length);
           }
           return null;
		}
		
		
		/// <summary>
		/// Replaces everything from the last dot with "_RH.jpg", e.g. "D:\out\a.tif" becomes
		/// "D:\out\a_RH.jpg". With no dot, LastIndexOf returns -1 and Remove throws.
		/// </summary>
		private String JPEGName(String fileout)
		{
			int i;
			int w;
			
			i = fileout.LastIndexOf('.');
			w = fileout.Length;
						
			return fileout.Remove(i, (w - i)) + "_RH.jpg";
		}
		
		
		/// <summary>
		/// Replaces everything from the last dot with "_" plus the size and ".tif", e.g. "a.tif"
		/// and 1024 give "a_1024.tif"; the same dot rule as JPEGName applies.
		/// </summary>
		private String ResizeName(String fileout, int resize)
		{
			int i;
			int w;
			
			i = fileout.LastIndexOf('.');
			w = fileout.Length;
			
			return fileout.Remove(i, (w - i)) + "_" + resize + ".tif";
			
		}
		
		
	    /// <summary>
	    /// Checks the outputs the batch checkboxes call for. The TIF must exist when TIFFONLY or
	    /// JPEGANDTIF is checked. With JPEGANDTIF and no resize, "name_RH.jpg" must exist. With
	    /// resize, the JPEG of the resized name must exist, e.g. "a.tif" at 1024 needs
	    /// "a_1024_RH.jpg". When no box asks for anything it returns true.
	    /// </summary>
	    private bool OutputExists(String fileout)
	    { 
			// were just going to assume they will set
			// up their batch conversions correctly
			
			String fileout2;
			String fileout3;
			String fileout4;
			
			int i;
			
			// The resize value is truncated to an integer before it is put into the file name.
			i = (int)JPEGSIZE.Value;
			
			fileout4 = JPEGName(fileout);
			fileout2 = ResizeName(fileout, i);
			fileout3 = JPEGName(fileout2);

			if (TIFFONLY.Checked || JPEGANDTIF.Checked) // TIF is output or resize is output
			{
				if (!File.Exists(fileout))
				{
					return false;
				}		
			}
			
			if (JPEGANDTIF.Checked && !JPEGRESIZE.Checked)   // FULL SIZED JPEG OUTPUT CHECKED, NO RESIZE OUTPUT
			{
				if (!File.Exists(fileout4))
				{
					return false;
				}
			}

			if (JPEGANDTIF.Checked && JPEGRESIZE.Checked)   // FULL SIZED JPEG OUTPUT CHECKED WITH RESIZE OUTPUT
			{
				if (!File.Exists(fileout3))
				{
					return false;
				}
			}
			
			return true;
			
	    }


	}

}
