/*
 * Starts the Windows Forms application by running Form1 with the command-line arguments, and gives
 * Form1 its fields: three callback delegate types, working bitmaps and points, path and stamp
 * strings, and one field per control, dialog, data object and background worker. It also defines
 * ToolBoxNB, a toolstrip renderer that draws nothing for the strip border. It defines
 * PixelPictureBox, whose paint switches to nearest-neighbour drawing whenever RAWHide.Module1.vpNN
 * is 1 at the moment of painting. Form1's Dispose runs ShutDown before the base class releases its
 * components, so ShutDown still sees live controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace RAWHide
{
    /// <summary>
    /// Holds only the process entry point; all application state lives in the Form1 instance it
    /// creates.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and the common file and folder dialogs. Without this attribute
        /// those calls can fail at run time.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Application.Run shows the form and pumps its message loop on this thread, so Main
            // returns only after that form closes. The raw argument array goes to the Form1
            // constructor unchanged, and is empty when no arguments were given.
            Application.Run(new Form1(args));
        }
    }

    /// <summary>
    /// Renderer of the panel strips: the system look without the strip border.
    /// </summary>
    public class ToolBoxNB : ToolStripSystemRenderer
    {
        /// <summary>
        /// The border is dropped by leaving the body empty and never calling
        /// base.OnRenderToolStripBorder. Background, items and text still come from
        /// ToolStripSystemRenderer, because only this one method is overridden.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }

    public partial class Form1
    {
        /// <summary>
        /// Each delegate type fixes one callback shape: a single string, a single int, or no
        /// argument, all returning void. Any method with the matching signature can be wrapped in
        /// one and passed as a Delegate, for example to Control.Invoke with its argument in the
        /// object array.
        /// </summary>
        private delegate void SetTextCallback(string text);
        private delegate void BARCallback(int bar);
        private delegate void MENUCallback();

        /// <summary>
        /// Two Bitmap references that start as null. They hold GDI+ resources, so any bitmap put in
        /// one of these fields should be disposed when it is replaced or no longer needed.
        /// </summary>
        private Bitmap BImage32;
        private Bitmap BufBmp;
        /// <summary>
        /// Rectangle and Point are value types, so these fields start as all-zero values, not null,
        /// and assigning one copies the coordinates.
        /// </summary>
        private Rectangle IPRect;
        private Point Dp;
        private Point Sp;
        /// <summary>
        /// These strings start as String.Empty rather than null, so comparing them or reading
        /// Length works before any value is stored.
        /// </summary>
        private string CurrentTimeStamp = String.Empty;
        private string lastfile = String.Empty;
        private string BatchFile0 = String.Empty;
        /// <summary>
        /// Unlike the strings above, these two have no initializer and stay null until assigned.
        /// String methods called on them before that would throw NullReferenceException.
        /// </summary>
        private string regRoot;
        private string regConvert;

        /// <summary>
        /// Dispose runs with disposing true when called through Dispose() and false when called
        /// from a finalizer. ShutDown runs only in the first case, when it is still valid to touch
        /// other managed objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShutDown();
            }
            // The base call runs in both cases and comes last. Moving it above ShutDown would let
            // ShutDown work on controls that are already disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// From here to the end of the class, the fields hold the form's controls, menus, dialogs
        /// and data objects. Each one is null until code in the class assigns it, so anything that
        /// reads them must run after that setup.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer UGGLEFT;
        private Panel METADATAPANEL;
        private TextBox EXIFBOX;
        private ToolStripButton METACOLLAPSE;
        private ToolStripLabel toolStripLabel6;
        private ToolStripButton METAPASTE;
        private ToolStripButton METACOPY;
        private TextBox ICM;
        private Label label11;
        private Label label10;
        private Label STYLElabel;
        private Label OUTPUTPRFILELABEL;
        private ComboBox CMSMONITOR;
        private ComboBox STYLELIST;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton CMSPASTE;
        private ToolStripButton CMSCOPY;
        private ComboBox COLORPROFILELIST;
        private NumericUpDown ROTATION;
        private Label label13;
        private ToolStripLabel toolStripLabel7;
        private ToolStripButton GEOPASTE;
        private ToolStripButton GEOCOPY;
        private CheckBox USEFLATFRAME;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton DBPASTE;
        private ToolStripButton DBCOPY;
        private CheckBox USEDARKFRAME;
        private TextBox FLATFILETEXT;
        private CheckBox HOTPIXEL;
        private Button DARKS;
        private CheckBox DARKPIT;
        private Button FLATS;
        private GroupBox BG_SUBTRACT;
        private CheckBox BGSUB;
        private Button BGSSUBBUTTON;
        private TrackBar BGSTRENGTHBAR;
        private TextBox DARKFILETEXT;
        private GroupBox DEMOSAICGROUP;
        private GroupBox ECWSNSGroup;
        private TrackBar ECWSNSDSSlider;
        private Button ECWSNSDSReset;
        private GroupBox ACCGROUP;
        private TrackBar DSTRACKBAR;
        private Label DSLABEL;
        private Button DSRESET;
        private TrackBar ACCBIASSLIDER;
        private Label ACCBIASLABEL;
        private Label ACCPASSESLABEL;
        private Button ACCBIASBUTTON;
        private NumericUpDown ACCPASSES;
        private RadioButton FAST;
        private RadioButton VNG;
        private RadioButton AHD;
        private RadioButton SNS;
        private RadioButton ECW;
        private RadioButton ACC;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton ADPASTE;
        private ToolStripButton ADCOPY;
        private Label label6;
        private ToolStripLabel NRSTRIPLABEL;
        private ToolStripButton toolStripButton5;
        private ToolStripButton NRCOPY;
        private Button NRTHRESHBUTTON;
        private Label chromalabel;
        private Label label4;
        private TrackBar CHROMAST_SLIDER;
        private TrackBar NRTHRESHSLIDER;
        private Label ChromeNRRLabel;
        private TrackBar RAWNRSLIDER;
        private Button CHROMAST_BUTTON;
        private Label label5;
        private Button CHROMARA_BUTTON;
        private Button RAWNRBUTTON;
        private TrackBar CHROMARA_SLIDER;
        private Button NRRADIUSBUTTON;
        private TrackBar NRRADIUSSLIDER;
        private Label label7;
        private Button USMTHRESBUTTON;
        private TrackBar USMTHRESSLIDER;
        private Label label8;
        private Button USMRADIUSBUTTON;
        private TrackBar USMRADIUSSLIDER;
        private ToolStripLabel USMSTRIPLABEL;
        private ToolStripButton toolStripButton2;
        private ToolStripButton SHARPCOPY;
        private Label SHARPLABEL;
        private Button SHARPBUTTON;
        private TrackBar SHARPSLIDER;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton ELPASTE;
        private ToolStripButton ELCOPY;
        private Label EVLABEL;
        private CheckBox ASHIGHLIGHTS;
        private Label SHADOWTXT;
        private Button CONTRASTBUTTON;
        private Button SATURATIONBUTTON;
        private Button EVBUTTON;
        private Label SATURATIONLABEL;
        private TrackBar CONTRASTSLIDER;
        private TrackBar SHADOWBAR;
        private Label HIGHLIGHTTXT;
        private Button HIGHLIGHTBUTTON;
        private Label CONTRASTLABEL;
        private TrackBar EVSLIDER;
        private TrackBar HIGHLIGHTBAR;
        private Button SHADOWBUTTON;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton WBPASTE;
        private ToolStripButton WBCOPY;
        private NumericUpDown WBBnum;
        private NumericUpDown WBGnum;
        private NumericUpDown WBRnum;
        private Button WBEven;
        private RadioButton WBMULTIPLIERS;
        private Label WB_TXT;
        private Button HUEBUTTON;
        private RadioButton SELECTEDWB;
        private TrackBar HUEBAR;
        private RadioButton WBKELVIN;
        private Label HueLabel;
        private RadioButton WBAuto;
        private Button KELVINBUTTON;
        private TrackBar KelvinBAR;
        private RadioButton AS_SHOT;
        private Label KELVINLABEL;
        private Panel HISTOPANEL;
        private PictureBox HISTOCOPY;
        private Label STOPCURSOR;
        private PictureBox HISTOGRAM;
        private SplitContainer splitContainer2;
        private Button LOADRAWS_button;
        private Button SENDTOEDITORbutton;
        private Button BATCHSTART_button;
        private Button SWAPMONITORS_button;
        private Button THUMBNAILVIEWER_button;
        private Button LOADSESSION_button;
        private ProgressBar BATCHBAR;
        /// <summary>
        /// A DataGridView together with four DataGridViewTextBoxColumn fields, each typed as a
        /// plain text-box column in the grid.
        /// </summary>
        private DataGridView SessionView;
        private DataGridViewTextBoxColumn rawFileNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn imageCommentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn outputFileDataGridViewTextBoxColumn;
        private ContextMenuStrip TIFFOUTMENU;
        private ToolStripMenuItem TIFFSAMEPICK;
        private ToolStripMenuItem TIFFRELATIVEMENU;
        private ToolStripMenuItem TIFFABSMENU;
        /// <summary>
        /// A DataSet, one DataTable and four DataColumn objects named for the raw file, comment,
        /// date-time and output file. Rows of a DataTable can be added, removed and read back by
        /// column, and the whole DataSet can be written to or read from XML through the standard
        /// DataSet methods.
        /// </summary>
        private DataSet SESSIONDATA;
        private DataTable SESSIONDATAMEMBER;
        private DataColumn RAWFILENAME;
        private DataColumn IMAGECOMMENTS;
        private DataColumn IMAGEDATETIME;
        private DataColumn FILEOUT;
        private Label FILESINSESSION;
        private TextBox CURRENTRAW;
        private TextBox COMMENTEXIF;
        private MenuStrip MENU;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openSessionToolStripMenuItem;
        private ToolStripMenuItem ADDPHOTOSMENUITEM;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem SAVESESSION_MenuItem;
        private ToolStripMenuItem SAVESESSIONAS_MenuItem;
        private ToolStripMenuItem SAVECURRENTTIFF_MenuItem;
        private ToolStripMenuItem SAVECURRENTAS_MenuItem;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ToolStripMenuItem jpegFilePreferencesToolStripMenuItem;
        private ToolStripMenuItem associationsToolStripMenuItem;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem savePreferencesToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem addPhotosToolStripMenuItem;
        private ToolStripMenuItem pasteFilesToolStripMenuItem;
        private ToolStripMenuItem REMOVESELECTEDMENUITEM;
        private ToolStripMenuItem REMOVECURRENT_MENUITEM;
        private ToolStripMenuItem REMOVEALL_MenuItem;
        private ToolStripMenuItem editCopyrightToolStripMenuItem;
        private ToolStripMenuItem ProcessInfoMenuItem;
        private ToolStripMenuItem thumbnailViewerToolStripMenuItem;
        private ToolStripMenuItem moveScreensToolStripMenuItem;
        private ToolStripMenuItem switchMonitorToolStripMenuItem;
        private ToolStripMenuItem swapMonitorsToolStripMenuItem;
        private ToolStripMenuItem updateCurrentPhotoToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem fitToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem previewCalculationScaleToolStripMenuItem;
        private ToolStripMenuItem PCS50;
        private ToolStripMenuItem PCS25;
        private ToolStripMenuItem PCS12;
        private ToolStripMenuItem AUTOPROCESS;
        private ToolStripMenuItem BATCHQUEUE_MenuItem3;
        private ToolStripMenuItem BATCHSTATUS_MenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripTextBox BATCHTXT;
        private ToolStripMenuItem currentPhotoToolStripMenuItem;
        private ToolStripMenuItem openCurrentInEditorToolStripMenuItem;
        private ToolStripMenuItem MENUSAVESETTINGS;
        private ToolStripMenuItem MENULOADSETTINGS;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem userManualToolStripMenuItem;
        private ToolStripMenuItem rAWHideWebsiteToolStripMenuItem;
        private ToolStripMenuItem rAWHideSupportForumToolStripMenuItem;
        private ToolStripMenuItem lookupLensOnDyxumToolStripMenuItem;
        private ToolStripMenuItem editLensDataBaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem aboutRAWHideToolStripMenuItem;
        private PictureBox THUMBNAIL;
        private Panel MyNoScrollPanel;
        private Panel TRISPANEL;
        private CheckBox TRIS_LOCK;
        private TrackBar TRIBLUE;
        private TrackBar TRIGREEN;
        private TrackBar TRIRED;
        private Label TRIS_RED;
        private Label TRIS_GREEN;
        private Label TRIS_BLUE;
        private Button TRIS_CLOSE;
        private GroupBox JPEGBOX;
        private TextBox DIRECTORYBOX;
        private ComboBox TIFFDIRECTORY;
        private GroupBox JPEG_BOX;
        private TextBox JPEGQTEXT;
        private TrackBar JPEGQUALITY;
        private Label label9;
        private NumericUpDown JPEGSIZE;
        private CheckBox JPEGRESIZE;
        private Label label12;
        private GroupBox TIFFOUT;
        private Label ADDTIFF;
        private CheckBox G16;
        private CheckBox B16;
        private CheckBox HALFSIZETIFF;
        private CheckBox R16;
        private RadioButton TIFFONLY;
        private RadioButton JPEGONLY;
        private RadioButton JPEGANDTIF;
        private Button JPEGCANCEL;
        private Button JPEGOK;
        private GroupBox ASSOCGROUP;
        private CheckBox DCR;
        private CheckBox SR2;
        private CheckBox RAW;
        private CheckBox PEF;
        private CheckBox MRW;
        private CheckBox NEF;
        private CheckBox DNG;
        private CheckBox CR2;
        private CheckBox CRW;
        private CheckBox ARW;
        private Button ASSOCCANCEL;
        private Button ASSOCSAVE;
        private CheckBox ARTISTOVERRIDE;
        private Button CRCANCEL;
        private Button CROK;
        private Label label1;
        private Label ARTISTLABEL;
        private TextBox COPYRIGHT;
        private TextBox CAMERAARTISTTEXT;
        private Label COPYRIGHTLABEL;
        private TextBox ARTIST;
        private Label label2;
        private Label INMSG;
        private Button TEST;
        private Label label3;
        private PictureBox pictureBox1;
        private LinkLabel RHCLink;
        private TextBox BATMEMBOX;
        private Label SPLASH_LABEL;
        private Button SPLASHBUTTON;
        private Label DBLabel;
        private TextBox MEMBOX;
        private HScrollBar HSCROLL;
        private VScrollBar VSCROLL;
        /// <summary>
        /// Typed as PixelPictureBox rather than PictureBox, so every repaint of this control
        /// follows the vpNN interpolation rule in OnPaint below.
        /// </summary>
        private PixelPictureBox IMAGEPORT;
        private ToolStrip RATING;
        private ToolStripButton STAR1;
        private ToolStripButton STAR2;
        private ToolStripButton STAR3;
        private ToolStripButton STAR4;
        private ToolStripButton STAR5;
        /// <summary>
        /// A second DataSet, DataTable and DataColumn group, separate from SESSIONDATA. Its columns
        /// keep the generated names dataColumn2 to dataColumn5.
        /// </summary>
        private DataSet QUEUEDATA;
        private DataTable dataTable1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private Label XY_TXT;
        /// <summary>
        /// Open, save and folder dialogs. ShowDialog blocks until the user closes the dialog and
        /// returns DialogResult.OK only when the user confirms a choice.
        /// </summary>
        private OpenFileDialog OPENRAW;
        private DataGridViewTextBoxColumn rawFileNameDataGridViewTextBoxColumn;
        private OpenFileDialog OPENSESSION;
        private SaveFileDialog SAVESESSIONFILE;
        private ToolTip RAWHidetoolTip;
        private Label VSTOPS;
        private Label OSTOPS;
        private SaveFileDialog SAVESIDECAR;
        private OpenFileDialog OPENRAWSINGLE;
        private ProgressBar BUSYBAR;
        /// <summary>
        /// A third DataSet, with a single table and a single column, dataColumn1.
        /// </summary>
        private DataSet FILENAMES;
        private DataTable FILENAMELIST;
        private DataColumn dataColumn1;
        private OpenFileDialog LOADSIDECAR;
        private Label CAMERATEXT;
        private Label REDSTOPS;
        private Label GREENSTOPS;
        private Label BLUESTOPS;
        private Label STOPWATCHTEXT;
        private Label INFOTXT;
        private DataGridViewTextBoxColumn rawFileNameDataGridViewTextBoxColumn1;
        private ComboBox ZOOMBOX;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread. That handler must
        /// not touch the controls above directly. Results are meant to reach the UI through
        /// ProgressChanged or RunWorkerCompleted, which are raised on the thread that called
        /// RunWorkerAsync, or through Control.Invoke.
        /// </summary>
        private BackgroundWorker HISTOGRAMBW;
        private FolderBrowserDialog DIRDIALOG;
        private BackgroundWorker CONVERTJPEGRESIZE;
        private BackgroundWorker CONVERTJPEG;
    }
}

namespace System.Windows.Forms
{
    /// <summary>
    /// The image port: paints with nearest-neighbour interpolation while Module1.vpNN is 1, so
    /// pixels stay sharp at 100% and above.
    /// </summary>
    public class PixelPictureBox : PictureBox
    {
        /// <summary>
        /// The Graphics settings must be applied before base.OnPaint, because the PictureBox draws
        /// its Image with whatever modes pe.Graphics holds at that moment. Setting them after the
        /// base call would have no effect on the image. When the test fails, the default
        /// interpolation of the Graphics object stays in force.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The class sits in System.Windows.Forms, not in RAWHide, so the flag must be reached
            // by its full name. The value is read on every paint, so a change to vpNN takes effect
            // at the next Invalidate or Refresh of the control.
            if (RAWHide.Module1.vpNN == 1)
            {
                // Nearest-neighbour copies each source pixel instead of blending it with its
                // neighbours. At 200%, for example, one source pixel becomes a solid 2x2 block
                // rather than a soft gradient.
                pe.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                // Half moves the sampling grid by half a pixel. Without it, nearest-neighbour
                // scaling tends to shift the image by half a scaled pixel, clipping the top and
                // left edge pixels to half their width.
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            }
            base.OnPaint(pe);
        }
    }
}
