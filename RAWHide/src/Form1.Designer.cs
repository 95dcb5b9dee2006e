using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Messaging;


namespace RAWHide
{
public partial class Form1 : System.Windows.Forms.Form
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.UGGLEFT = new System.Windows.Forms.SplitContainer();
        this.METADATAPANEL = new System.Windows.Forms.Panel();
        this.EXIFBOX = new System.Windows.Forms.TextBox();
        this.METADATASTRIP = new System.Windows.Forms.ToolStrip();
        this.METACOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
        this.METAPASTE = new System.Windows.Forms.ToolStripButton();
        this.METACOPY = new System.Windows.Forms.ToolStripButton();
        this.CMSPANEL = new System.Windows.Forms.Panel();
        this.ICM = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.STYLElabel = new System.Windows.Forms.Label();
        this.OUTPUTPRFILELABEL = new System.Windows.Forms.Label();
        this.CMSMONITOR = new System.Windows.Forms.ComboBox();
        this.STYLELIST = new System.Windows.Forms.ComboBox();
        this.CMSTRIP = new System.Windows.Forms.ToolStrip();
        this.CMSCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
        this.CMSPASTE = new System.Windows.Forms.ToolStripButton();
        this.CMSCOPY = new System.Windows.Forms.ToolStripButton();
        this.COLORPROFILELIST = new System.Windows.Forms.ComboBox();
        this.GEOPANEL = new System.Windows.Forms.Panel();
        this.ROTATION = new System.Windows.Forms.NumericUpDown();
        this.label13 = new System.Windows.Forms.Label();
        this.GEOSTRIP = new System.Windows.Forms.ToolStrip();
        this.GEOCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
        this.GEOPASTE = new System.Windows.Forms.ToolStripButton();
        this.GEOCOPY = new System.Windows.Forms.ToolStripButton();
        this.DFPANEL = new System.Windows.Forms.Panel();
        this.USEFLATFRAME = new System.Windows.Forms.CheckBox();
        this.DFSTRIP = new System.Windows.Forms.ToolStrip();
        this.DFCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
        this.DBPASTE = new System.Windows.Forms.ToolStripButton();
        this.DBCOPY = new System.Windows.Forms.ToolStripButton();
        this.USEDARKFRAME = new System.Windows.Forms.CheckBox();
        this.FLATFILETEXT = new System.Windows.Forms.TextBox();
        this.HOTPIXEL = new System.Windows.Forms.CheckBox();
        this.DARKS = new System.Windows.Forms.Button();
        this.DARKPIT = new System.Windows.Forms.CheckBox();
        this.FLATS = new System.Windows.Forms.Button();
        this.BG_SUBTRACT = new System.Windows.Forms.GroupBox();
        this.BGSUB = new System.Windows.Forms.CheckBox();
        this.BGSSUBBUTTON = new System.Windows.Forms.Button();
        this.BGSTRENGTHBAR = new System.Windows.Forms.TrackBar();
        this.DARKFILETEXT = new System.Windows.Forms.TextBox();
        this.ADVPANEL = new System.Windows.Forms.Panel();
        this.DEMOSAICGROUP = new System.Windows.Forms.GroupBox();
        this.ECWSNSGroup = new System.Windows.Forms.GroupBox();
        this.ECWSNSDSSlider = new System.Windows.Forms.TrackBar();
        this.ECWSNSDSReset = new System.Windows.Forms.Button();
        this.ACCGROUP = new System.Windows.Forms.GroupBox();
        this.DSTRACKBAR = new System.Windows.Forms.TrackBar();
        this.DSLABEL = new System.Windows.Forms.Label();
        this.DSRESET = new System.Windows.Forms.Button();
        this.ACCBIASSLIDER = new System.Windows.Forms.TrackBar();
        this.ACCBIASLABEL = new System.Windows.Forms.Label();
        this.ACCPASSESLABEL = new System.Windows.Forms.Label();
        this.ACCBIASBUTTON = new System.Windows.Forms.Button();
        this.ACCPASSES = new System.Windows.Forms.NumericUpDown();
        this.FAST = new System.Windows.Forms.RadioButton();
        this.VNG = new System.Windows.Forms.RadioButton();
        this.AHD = new System.Windows.Forms.RadioButton();
        this.SNS = new System.Windows.Forms.RadioButton();
        this.ECW = new System.Windows.Forms.RadioButton();
        this.ACC = new System.Windows.Forms.RadioButton();
        this.ADVANCEDSTRIP = new System.Windows.Forms.ToolStrip();
        this.ADVANCEDCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.ADPASTE = new System.Windows.Forms.ToolStripButton();
        this.ADCOPY = new System.Windows.Forms.ToolStripButton();
        this.NRPANEL = new System.Windows.Forms.Panel();
        this.label6 = new System.Windows.Forms.Label();
        this.NRSTRIP = new System.Windows.Forms.ToolStrip();
        this.NRCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.NRSTRIPLABEL = new System.Windows.Forms.ToolStripLabel();
        this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
        this.NRCOPY = new System.Windows.Forms.ToolStripButton();
        this.NRTHRESHBUTTON = new System.Windows.Forms.Button();
        this.chromalabel = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.CHROMAST_SLIDER = new System.Windows.Forms.TrackBar();
        this.NRTHRESHSLIDER = new System.Windows.Forms.TrackBar();
        this.ChromeNRRLabel = new System.Windows.Forms.Label();
        this.RAWNRSLIDER = new System.Windows.Forms.TrackBar();
        this.CHROMAST_BUTTON = new System.Windows.Forms.Button();
        this.label5 = new System.Windows.Forms.Label();
        this.CHROMARA_BUTTON = new System.Windows.Forms.Button();
        this.RAWNRBUTTON = new System.Windows.Forms.Button();
        this.CHROMARA_SLIDER = new System.Windows.Forms.TrackBar();
        this.NRRADIUSBUTTON = new System.Windows.Forms.Button();
        this.NRRADIUSSLIDER = new System.Windows.Forms.TrackBar();
        this.USMPANEL = new System.Windows.Forms.Panel();
        this.label7 = new System.Windows.Forms.Label();
        this.USMTHRESBUTTON = new System.Windows.Forms.Button();
        this.USMTHRESSLIDER = new System.Windows.Forms.TrackBar();
        this.label8 = new System.Windows.Forms.Label();
        this.USMRADIUSBUTTON = new System.Windows.Forms.Button();
        this.USMRADIUSSLIDER = new System.Windows.Forms.TrackBar();
        this.USMSTRIP = new System.Windows.Forms.ToolStrip();
        this.USMCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.USMSTRIPLABEL = new System.Windows.Forms.ToolStripLabel();
        this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
        this.SHARPCOPY = new System.Windows.Forms.ToolStripButton();
        this.SHARPLABEL = new System.Windows.Forms.Label();
        this.SHARPBUTTON = new System.Windows.Forms.Button();
        this.SHARPSLIDER = new System.Windows.Forms.TrackBar();
        this.ELPANEL = new System.Windows.Forms.Panel();
        this.ELSTRIP = new System.Windows.Forms.ToolStrip();
        this.ELCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
        this.ELPASTE = new System.Windows.Forms.ToolStripButton();
        this.ELCOPY = new System.Windows.Forms.ToolStripButton();
        this.EVLABEL = new System.Windows.Forms.Label();
        this.ASHIGHLIGHTS = new System.Windows.Forms.CheckBox();
        this.SHADOWTXT = new System.Windows.Forms.Label();
        this.CONTRASTBUTTON = new System.Windows.Forms.Button();
        this.SATURATIONBUTTON = new System.Windows.Forms.Button();
        this.EVBUTTON = new System.Windows.Forms.Button();
        this.SATURATIONLABEL = new System.Windows.Forms.Label();
        this.CONTRASTSLIDER = new System.Windows.Forms.TrackBar();
        this.SHADOWBAR = new System.Windows.Forms.TrackBar();
        this.HIGHLIGHTTXT = new System.Windows.Forms.Label();
        this.HIGHLIGHTBUTTON = new System.Windows.Forms.Button();
        this.CONTRASTLABEL = new System.Windows.Forms.Label();
        this.SATURATIONSLIDER = new System.Windows.Forms.TrackBar();
        this.EVSLIDER = new System.Windows.Forms.TrackBar();
        this.HIGHLIGHTBAR = new System.Windows.Forms.TrackBar();
        this.SHADOWBUTTON = new System.Windows.Forms.Button();
        this.WBPANEL = new System.Windows.Forms.Panel();
        this.WBSTRIP = new System.Windows.Forms.ToolStrip();
        this.WBCOLLAPSE = new System.Windows.Forms.ToolStripButton();
        this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
        this.WBPASTE = new System.Windows.Forms.ToolStripButton();
        this.WBCOPY = new System.Windows.Forms.ToolStripButton();
        this.WB_GroupBox = new System.Windows.Forms.GroupBox();
        this.WBBnum = new System.Windows.Forms.NumericUpDown();
        this.WBGnum = new System.Windows.Forms.NumericUpDown();
        this.WBRnum = new System.Windows.Forms.NumericUpDown();
        this.WBEven = new System.Windows.Forms.Button();
        this.WBMULTIPLIERS = new System.Windows.Forms.RadioButton();
        this.WB_TXT = new System.Windows.Forms.Label();
        this.HUEBUTTON = new System.Windows.Forms.Button();
        this.SELECTEDWB = new System.Windows.Forms.RadioButton();
        this.HUEBAR = new System.Windows.Forms.TrackBar();
        this.WBKELVIN = new System.Windows.Forms.RadioButton();
        this.HueLabel = new System.Windows.Forms.Label();
        this.WBAuto = new System.Windows.Forms.RadioButton();
        this.KELVINBUTTON = new System.Windows.Forms.Button();
        this.KelvinBAR = new System.Windows.Forms.TrackBar();
        this.AS_SHOT = new System.Windows.Forms.RadioButton();
        this.KELVINLABEL = new System.Windows.Forms.Label();
        this.HISTOPANEL = new System.Windows.Forms.Panel();
        this.HISTOCOPY = new System.Windows.Forms.PictureBox();
        this.STOPCURSOR = new System.Windows.Forms.Label();
        this.HISTOGRAM = new System.Windows.Forms.PictureBox();
        this.splitContainer2 = new System.Windows.Forms.SplitContainer();
        this.LOADRAWS_button = new System.Windows.Forms.Button();
        this.SENDTOEDITORbutton = new System.Windows.Forms.Button();
        this.BATCHSTART_button = new System.Windows.Forms.Button();
        this.SWAPMONITORS_button = new System.Windows.Forms.Button();
        this.THUMBNAILVIEWER_button = new System.Windows.Forms.Button();
        this.LOADSESSION_button = new System.Windows.Forms.Button();
        this.BATCHBAR = new System.Windows.Forms.ProgressBar();
        this.SessionView = new System.Windows.Forms.DataGridView();
        this.rawFileNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.imageCommentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.outputFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TIFFOUTMENU = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.TIFFSAMEPICK = new System.Windows.Forms.ToolStripMenuItem();
        this.TIFFRELATIVEMENU = new System.Windows.Forms.ToolStripMenuItem();
        this.TIFFABSMENU = new System.Windows.Forms.ToolStripMenuItem();
        this.SESSIONDATA = new System.Data.DataSet();
        this.SESSIONDATAMEMBER = new System.Data.DataTable();
        this.RAWFILENAME = new System.Data.DataColumn();
        this.IMAGECOMMENTS = new System.Data.DataColumn();
        this.IMAGEDATETIME = new System.Data.DataColumn();
        this.FILEOUT = new System.Data.DataColumn();
        this.FILESINSESSION = new System.Windows.Forms.Label();
        this.CURRENTRAW = new System.Windows.Forms.TextBox();
        this.COMMENTEXIF = new System.Windows.Forms.TextBox();
        this.MENU = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ADDPHOTOSMENUITEM = new System.Windows.Forms.ToolStripMenuItem();
        this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.SAVESESSION_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SAVESESSIONAS_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SAVECURRENTTIFF_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SAVECURRENTAS_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.jpegFilePreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.associationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.savePreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.addPhotosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.pasteFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.REMOVESELECTEDMENUITEM = new System.Windows.Forms.ToolStripMenuItem();
        this.REMOVECURRENT_MENUITEM = new System.Windows.Forms.ToolStripMenuItem();
        this.REMOVEALL_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editCopyrightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ProcessInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.thumbnailViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.moveScreensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.switchMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.swapMonitorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.updateCurrentPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.fitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.previewCalculationScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.PCS50 = new System.Windows.Forms.ToolStripMenuItem();
        this.PCS25 = new System.Windows.Forms.ToolStripMenuItem();
        this.PCS12 = new System.Windows.Forms.ToolStripMenuItem();
        this.AUTOPROCESS = new System.Windows.Forms.ToolStripMenuItem();
        this.BATCHQUEUE_MenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.BATCHSTATUS_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.BATCHTXT = new System.Windows.Forms.ToolStripTextBox();
        this.currentPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openCurrentInEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.MENUSAVESETTINGS = new System.Windows.Forms.ToolStripMenuItem();
        this.MENULOADSETTINGS = new System.Windows.Forms.ToolStripMenuItem();
        this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rAWHideWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rAWHideSupportForumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.lookupLensOnDyxumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editLensDataBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.aboutRAWHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.THUMBNAIL = new System.Windows.Forms.PictureBox();
        this.MyNoScrollPanel = new System.Windows.Forms.Panel();
        this.TRISPANEL = new System.Windows.Forms.Panel();
        this.TRIS_LOCK = new System.Windows.Forms.CheckBox();
        this.TRIBLUE = new System.Windows.Forms.TrackBar();
        this.TRIGREEN = new System.Windows.Forms.TrackBar();
        this.TRIRED = new System.Windows.Forms.TrackBar();
        this.TRIS_RED = new System.Windows.Forms.Label();
        this.TRIS_GREEN = new System.Windows.Forms.Label();
        this.TRIS_BLUE = new System.Windows.Forms.Label();
        this.TRIS_CLOSE = new System.Windows.Forms.Button();
        this.JPEGBOX = new System.Windows.Forms.GroupBox();
        this.DIRECTORYBOX = new System.Windows.Forms.TextBox();
        this.TIFFDIRECTORY = new System.Windows.Forms.ComboBox();
        this.JPEG_BOX = new System.Windows.Forms.GroupBox();
        this.JPEGQTEXT = new System.Windows.Forms.TextBox();
        this.JPEGQUALITY = new System.Windows.Forms.TrackBar();
        this.label9 = new System.Windows.Forms.Label();
        this.JPEGSIZE = new System.Windows.Forms.NumericUpDown();
        this.JPEGRESIZE = new System.Windows.Forms.CheckBox();
        this.label12 = new System.Windows.Forms.Label();
        this.TIFFOUT = new System.Windows.Forms.GroupBox();
        this.ADDTIFF = new System.Windows.Forms.Label();
        this.G16 = new System.Windows.Forms.CheckBox();
        this.B16 = new System.Windows.Forms.CheckBox();
        this.HALFSIZETIFF = new System.Windows.Forms.CheckBox();
        this.R16 = new System.Windows.Forms.CheckBox();
        this.TIFFONLY = new System.Windows.Forms.RadioButton();
        this.JPEGONLY = new System.Windows.Forms.RadioButton();
        this.JPEGANDTIF = new System.Windows.Forms.RadioButton();
        this.JPEGCANCEL = new System.Windows.Forms.Button();
        this.JPEGOK = new System.Windows.Forms.Button();
        this.ASSOCGROUP = new System.Windows.Forms.GroupBox();
        this.DCR = new System.Windows.Forms.CheckBox();
        this.SR2 = new System.Windows.Forms.CheckBox();
        this.RAW = new System.Windows.Forms.CheckBox();
        this.PEF = new System.Windows.Forms.CheckBox();
        this.MRW = new System.Windows.Forms.CheckBox();
        this.NEF = new System.Windows.Forms.CheckBox();
        this.DNG = new System.Windows.Forms.CheckBox();
        this.CR2 = new System.Windows.Forms.CheckBox();
        this.CRW = new System.Windows.Forms.CheckBox();
        this.ARW = new System.Windows.Forms.CheckBox();
        this.ASSOCCANCEL = new System.Windows.Forms.Button();
        this.ASSOCSAVE = new System.Windows.Forms.Button();
        this.CRBOX = new System.Windows.Forms.GroupBox();
        this.ARTISTOVERRIDE = new System.Windows.Forms.CheckBox();
        this.CRCANCEL = new System.Windows.Forms.Button();
        this.CROK = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.ARTISTLABEL = new System.Windows.Forms.Label();
        this.COPYRIGHT = new System.Windows.Forms.TextBox();
        this.CAMERAARTISTTEXT = new System.Windows.Forms.TextBox();
        this.COPYRIGHTLABEL = new System.Windows.Forms.Label();
        this.ARTIST = new System.Windows.Forms.TextBox();
        this.SPLASHBOX = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.INMSG = new System.Windows.Forms.Label();
        this.TEST = new System.Windows.Forms.Button();
        this.label3 = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.RHCLink = new System.Windows.Forms.LinkLabel();
        this.BATMEMBOX = new System.Windows.Forms.TextBox();
        this.SPLASH_LABEL = new System.Windows.Forms.Label();
        this.SPLASHBUTTON = new System.Windows.Forms.Button();
        this.DBLabel = new System.Windows.Forms.Label();
        this.MEMBOX = new System.Windows.Forms.TextBox();
        this.DATABASEDIR = new System.Windows.Forms.TextBox();
        this.HSCROLL = new System.Windows.Forms.HScrollBar();
        this.VSCROLL = new System.Windows.Forms.VScrollBar();
        this.IMAGEPORT = new System.Windows.Forms.PixelPictureBox();
        this.RATING = new System.Windows.Forms.ToolStrip();
        this.STAR1 = new System.Windows.Forms.ToolStripButton();
        this.STAR2 = new System.Windows.Forms.ToolStripButton();
        this.STAR3 = new System.Windows.Forms.ToolStripButton();
        this.STAR4 = new System.Windows.Forms.ToolStripButton();
        this.STAR5 = new System.Windows.Forms.ToolStripButton();
        this.QUEUEDATA = new System.Data.DataSet();
        this.dataTable1 = new System.Data.DataTable();
        this.dataColumn2 = new System.Data.DataColumn();
        this.dataColumn3 = new System.Data.DataColumn();
        this.dataColumn4 = new System.Data.DataColumn();
        this.dataColumn5 = new System.Data.DataColumn();
        this.XY_TXT = new System.Windows.Forms.Label();
        this.OPENRAW = new System.Windows.Forms.OpenFileDialog();
        this.rawFileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.OPENSESSION = new System.Windows.Forms.OpenFileDialog();
        this.SAVESESSIONFILE = new System.Windows.Forms.SaveFileDialog();
        this.RAWHidetoolTip = new System.Windows.Forms.ToolTip(this.components);
        this.VSTOPS = new System.Windows.Forms.Label();
        this.OSTOPS = new System.Windows.Forms.Label();
        this.SAVESIDECAR = new System.Windows.Forms.SaveFileDialog();
        this.OPENRAWSINGLE = new System.Windows.Forms.OpenFileDialog();
        this.BUSYBAR = new System.Windows.Forms.ProgressBar();
        this.FILEWATCHER1 = new System.IO.FileSystemWatcher();
        this.FILENAMES = new System.Data.DataSet();
        this.FILENAMELIST = new System.Data.DataTable();
        this.dataColumn1 = new System.Data.DataColumn();
        this.LOADSIDECAR = new System.Windows.Forms.OpenFileDialog();
        this.CAMERATEXT = new System.Windows.Forms.Label();
        this.REDSTOPS = new System.Windows.Forms.Label();
        this.GREENSTOPS = new System.Windows.Forms.Label();
        this.BLUESTOPS = new System.Windows.Forms.Label();
        this.STOPWATCHTEXT = new System.Windows.Forms.Label();
        this.INFOTXT = new System.Windows.Forms.Label();
        this.rawFileNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZOOMBOX = new System.Windows.Forms.ComboBox();
        this.BATCH = new System.ComponentModel.BackgroundWorker();
        this.TIMER = new System.ComponentModel.BackgroundWorker();
        this.PROCESS = new System.ComponentModel.BackgroundWorker();
        this.DETAIL = new System.ComponentModel.BackgroundWorker();
        this.ICONLIST1 = new System.Windows.Forms.ImageList(this.components);
        this.LISTEN = new System.ComponentModel.BackgroundWorker();
        this.HISTOGRAMBW = new System.ComponentModel.BackgroundWorker();
        this.DIRDIALOG = new System.Windows.Forms.FolderBrowserDialog();
        this.CONVERTJPEGRESIZE = new System.ComponentModel.BackgroundWorker();
        this.CONVERTJPEG = new System.ComponentModel.BackgroundWorker();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.UGGLEFT)).BeginInit();
        this.UGGLEFT.Panel1.SuspendLayout();
        this.UGGLEFT.Panel2.SuspendLayout();
        this.UGGLEFT.SuspendLayout();
        this.METADATAPANEL.SuspendLayout();
        this.METADATASTRIP.SuspendLayout();
        this.CMSPANEL.SuspendLayout();
        this.CMSTRIP.SuspendLayout();
        this.GEOPANEL.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ROTATION)).BeginInit();
        this.GEOSTRIP.SuspendLayout();
        this.DFPANEL.SuspendLayout();
        this.DFSTRIP.SuspendLayout();
        this.BG_SUBTRACT.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BGSTRENGTHBAR)).BeginInit();
        this.ADVPANEL.SuspendLayout();
        this.DEMOSAICGROUP.SuspendLayout();
        this.ECWSNSGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ECWSNSDSSlider)).BeginInit();
        this.ACCGROUP.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DSTRACKBAR)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ACCBIASSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ACCPASSES)).BeginInit();
        this.ADVANCEDSTRIP.SuspendLayout();
        this.NRPANEL.SuspendLayout();
        this.NRSTRIP.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CHROMAST_SLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NRTHRESHSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RAWNRSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CHROMARA_SLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NRRADIUSSLIDER)).BeginInit();
        this.USMPANEL.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.USMTHRESSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.USMRADIUSSLIDER)).BeginInit();
        this.USMSTRIP.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SHARPSLIDER)).BeginInit();
        this.ELPANEL.SuspendLayout();
        this.ELSTRIP.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CONTRASTSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SHADOWBAR)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SATURATIONSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EVSLIDER)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.HIGHLIGHTBAR)).BeginInit();
        this.WBPANEL.SuspendLayout();
        this.WBSTRIP.SuspendLayout();
        this.WB_GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.WBBnum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.WBGnum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.WBRnum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.HUEBAR)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.KelvinBAR)).BeginInit();
        this.HISTOPANEL.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.HISTOCOPY)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.HISTOGRAM)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
        this.splitContainer2.Panel1.SuspendLayout();
        this.splitContainer2.Panel2.SuspendLayout();
        this.splitContainer2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SessionView)).BeginInit();
        this.TIFFOUTMENU.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SESSIONDATA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SESSIONDATAMEMBER)).BeginInit();
        this.MENU.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.THUMBNAIL)).BeginInit();
        this.MyNoScrollPanel.SuspendLayout();
        this.TRISPANEL.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TRIBLUE)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TRIGREEN)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TRIRED)).BeginInit();
        this.JPEGBOX.SuspendLayout();
        this.JPEG_BOX.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.JPEGQUALITY)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.JPEGSIZE)).BeginInit();
        this.TIFFOUT.SuspendLayout();
        this.ASSOCGROUP.SuspendLayout();
        this.CRBOX.SuspendLayout();
        this.SPLASHBOX.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.IMAGEPORT)).BeginInit();
        this.RATING.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.QUEUEDATA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FILEWATCHER1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FILENAMES)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FILENAMELIST)).BeginInit();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
        this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainer1.Location = new System.Drawing.Point(3, 3);
        this.splitContainer1.MinimumSize = new System.Drawing.Size(858, 573);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.UGGLEFT);
        this.splitContainer1.Panel1MinSize = 260;
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
        this.splitContainer1.Panel2MinSize = 200;
        this.splitContainer1.Size = new System.Drawing.Size(1035, 810);
        this.splitContainer1.SplitterDistance = 260;
        this.splitContainer1.TabIndex = 0;
        // 
        // UGGLEFT
        // 
        this.UGGLEFT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.UGGLEFT.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UGGLEFT.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
        this.UGGLEFT.Location = new System.Drawing.Point(0, 0);
        this.UGGLEFT.Name = "UGGLEFT";
        this.UGGLEFT.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // UGGLEFT.Panel1
        // 
        this.UGGLEFT.Panel1.AutoScroll = true;
        this.UGGLEFT.Panel1.Controls.Add(this.METADATAPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.CMSPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.GEOPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.DFPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.ADVPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.NRPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.USMPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.ELPANEL);
        this.UGGLEFT.Panel1.Controls.Add(this.WBPANEL);
        // 
        // UGGLEFT.Panel2
        // 
        this.UGGLEFT.Panel2.Controls.Add(this.HISTOPANEL);
        this.UGGLEFT.Panel2MinSize = 115;
        this.UGGLEFT.Size = new System.Drawing.Size(260, 810);
        this.UGGLEFT.SplitterDistance = 690;
        this.UGGLEFT.TabIndex = 12;
        // 
        // METADATAPANEL
        // 
        this.METADATAPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.METADATAPANEL.Controls.Add(this.EXIFBOX);
        this.METADATAPANEL.Controls.Add(this.METADATASTRIP);
        this.METADATAPANEL.Dock = System.Windows.Forms.DockStyle.Top;
        this.METADATAPANEL.Location = new System.Drawing.Point(0, 716);
        this.METADATAPANEL.Name = "METADATAPANEL";
        this.METADATAPANEL.Size = new System.Drawing.Size(239, 335);
        this.METADATAPANEL.TabIndex = 11;
        // 
        // EXIFBOX
        // 
        this.EXIFBOX.BackColor = System.Drawing.Color.Silver;
        this.EXIFBOX.Dock = System.Windows.Forms.DockStyle.Fill;
        this.EXIFBOX.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EXIFBOX.Location = new System.Drawing.Point(0, 25);
        this.EXIFBOX.MaxLength = 65535;
        this.EXIFBOX.MinimumSize = new System.Drawing.Size(0, 8);
        this.EXIFBOX.Multiline = true;
        this.EXIFBOX.Name = "EXIFBOX";
        this.EXIFBOX.ReadOnly = true;
        this.EXIFBOX.Size = new System.Drawing.Size(235, 306);
        this.EXIFBOX.TabIndex = 0;
        this.EXIFBOX.TabStop = false;
        this.EXIFBOX.TextChanged += new System.EventHandler(this.EXIFBOX_TextChanged);
        this.EXIFBOX.Resize += new System.EventHandler(this.EXIFBOX_Resize);
        // 
        // METADATASTRIP
        // 
        this.METADATASTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        this.METADATASTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("METADATASTRIP.BackgroundImage")));
        this.METADATASTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.METADATASTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.METACOLLAPSE,
            this.toolStripLabel6,
            this.METAPASTE,
            this.METACOPY});
        this.METADATASTRIP.Location = new System.Drawing.Point(0, 0);
        this.METADATASTRIP.Name = "METADATASTRIP";
        this.METADATASTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.METADATASTRIP.Size = new System.Drawing.Size(235, 25);
        this.METADATASTRIP.TabIndex = 33;
        this.METADATASTRIP.Text = "toolStrip5";
        // 
        // METACOLLAPSE
        // 
        this.METACOLLAPSE.BackColor = System.Drawing.Color.Transparent;
        this.METACOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.METACOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("METACOLLAPSE.Image")));
        this.METACOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.METACOLLAPSE.Name = "METACOLLAPSE";
        this.METACOLLAPSE.Size = new System.Drawing.Size(23, 22);
        this.METACOLLAPSE.Text = "Meta Data";
        this.METACOLLAPSE.Click += new System.EventHandler(this.METACOLLAPSE_Click);
        // 
        // toolStripLabel6
        // 
        this.toolStripLabel6.BackColor = System.Drawing.Color.Transparent;
        this.toolStripLabel6.Name = "toolStripLabel6";
        this.toolStripLabel6.Size = new System.Drawing.Size(61, 22);
        this.toolStripLabel6.Text = "Meta Data";
        // 
        // METAPASTE
        // 
        this.METAPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.METAPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.METAPASTE.Enabled = false;
        this.METAPASTE.Image = ((System.Drawing.Image)(resources.GetObject("METAPASTE.Image")));
        this.METAPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.METAPASTE.Name = "METAPASTE";
        this.METAPASTE.Size = new System.Drawing.Size(23, 22);
        this.METAPASTE.Text = "&Meta Paste";
        // 
        // METACOPY
        // 
        this.METACOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.METACOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.METACOPY.Enabled = false;
        this.METACOPY.Image = ((System.Drawing.Image)(resources.GetObject("METACOPY.Image")));
        this.METACOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.METACOPY.Name = "METACOPY";
        this.METACOPY.Size = new System.Drawing.Size(23, 22);
        this.METACOPY.Text = "&Meta Copy";
        // 
        // CMSPANEL
        // 
        this.CMSPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.CMSPANEL.Controls.Add(this.ICM);
        this.CMSPANEL.Controls.Add(this.label11);
        this.CMSPANEL.Controls.Add(this.label10);
        this.CMSPANEL.Controls.Add(this.STYLElabel);
        this.CMSPANEL.Controls.Add(this.OUTPUTPRFILELABEL);
        this.CMSPANEL.Controls.Add(this.CMSMONITOR);
        this.CMSPANEL.Controls.Add(this.STYLELIST);
        this.CMSPANEL.Controls.Add(this.CMSTRIP);
        this.CMSPANEL.Controls.Add(this.COLORPROFILELIST);
        this.CMSPANEL.Dock = System.Windows.Forms.DockStyle.Top;
        this.CMSPANEL.Location = new System.Drawing.Point(0, 668);
        this.CMSPANEL.Name = "CMSPANEL";
        this.CMSPANEL.Size = new System.Drawing.Size(239, 48);
        this.CMSPANEL.TabIndex = 10;
        // 
        // ICM
        // 
        this.ICM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ICM.Enabled = false;
        this.ICM.Location = new System.Drawing.Point(83, 55);
        this.ICM.Name = "ICM";
        this.ICM.ReadOnly = true;
        this.ICM.Size = new System.Drawing.Size(148, 19);
        this.ICM.TabIndex = 33;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(3, 58);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(68, 12);
        this.label11.TabIndex = 17;
        this.label11.Text = "System Profile";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(3, 84);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(71, 12);
        this.label10.TabIndex = 17;
        this.label10.Text = "Monitor Profile";
        // 
        // STYLElabel
        // 
        this.STYLElabel.AutoSize = true;
        this.STYLElabel.Location = new System.Drawing.Point(3, 34);
        this.STYLElabel.Name = "STYLElabel";
        this.STYLElabel.Size = new System.Drawing.Size(79, 12);
        this.STYLElabel.TabIndex = 17;
        this.STYLElabel.Text = "Rendering Mode";
        // 
        // OUTPUTPRFILELABEL
        // 
        this.OUTPUTPRFILELABEL.AutoSize = true;
        this.OUTPUTPRFILELABEL.Location = new System.Drawing.Point(3, 109);
        this.OUTPUTPRFILELABEL.Name = "OUTPUTPRFILELABEL";
        this.OUTPUTPRFILELABEL.Size = new System.Drawing.Size(68, 12);
        this.OUTPUTPRFILELABEL.TabIndex = 17;
        this.OUTPUTPRFILELABEL.Text = "Output Profile";
        // 
        // CMSMONITOR
        // 
        this.CMSMONITOR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.CMSMONITOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CMSMONITOR.FormattingEnabled = true;
        this.CMSMONITOR.Items.AddRange(new object[] {
            "None",
            "Automatic"});
        this.CMSMONITOR.Location = new System.Drawing.Point(83, 81);
        this.CMSMONITOR.Name = "CMSMONITOR";
        this.CMSMONITOR.Size = new System.Drawing.Size(148, 19);
        this.CMSMONITOR.TabIndex = 15;
        this.CMSMONITOR.Tag = "";
        this.CMSMONITOR.SelectedIndexChanged += new System.EventHandler(this.MONITORPROFILELIST_SelectedIndexChanged);
        this.CMSMONITOR.SelectionChangeCommitted += new System.EventHandler(this.CMSMONITOR_SelectionChangeCommitted);
        // 
        // STYLELIST
        // 
        this.STYLELIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.STYLELIST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.STYLELIST.FormattingEnabled = true;
        this.STYLELIST.Items.AddRange(new object[] {
            "RAWHide Default",
            "Normal",
            "Vivid 1",
            "Vivid 2",
            "Science (Gamma 2.2)",
            "Science (Linear)"});
        this.STYLELIST.Location = new System.Drawing.Point(83, 31);
        this.STYLELIST.Name = "STYLELIST";
        this.STYLELIST.Size = new System.Drawing.Size(148, 19);
        this.STYLELIST.TabIndex = 15;
        this.STYLELIST.Tag = "";
        this.STYLELIST.SelectedIndexChanged += new System.EventHandler(this.STYLELIST_SelectedIndexChanged);
        // 
        // CMSTRIP
        // 
        this.CMSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        this.CMSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CMSTRIP.BackgroundImage")));
        this.CMSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.CMSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMSCOLLAPSE,
            this.toolStripLabel5,
            this.CMSPASTE,
            this.CMSCOPY});
        this.CMSTRIP.Location = new System.Drawing.Point(0, 0);
        this.CMSTRIP.Name = "CMSTRIP";
        this.CMSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.CMSTRIP.Size = new System.Drawing.Size(235, 25);
        this.CMSTRIP.TabIndex = 32;
        this.CMSTRIP.Text = "toolStrip4";
        // 
        // CMSCOLLAPSE
        // 
        this.CMSCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
        this.CMSCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.CMSCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("CMSCOLLAPSE.Image")));
        this.CMSCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.CMSCOLLAPSE.Name = "CMSCOLLAPSE";
        this.CMSCOLLAPSE.Size = new System.Drawing.Size(23, 22);
        this.CMSCOLLAPSE.Text = "Expand";
        this.CMSCOLLAPSE.Click += new System.EventHandler(this.CMSCOLLAPSE_Click);
        // 
        // toolStripLabel5
        // 
        this.toolStripLabel5.BackColor = System.Drawing.Color.Transparent;
        this.toolStripLabel5.Name = "toolStripLabel5";
        this.toolStripLabel5.Size = new System.Drawing.Size(110, 22);
        this.toolStripLabel5.Text = "Color Management";
        // 
        // CMSPASTE
        // 
        this.CMSPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.CMSPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.CMSPASTE.Enabled = false;
        this.CMSPASTE.Image = ((System.Drawing.Image)(resources.GetObject("CMSPASTE.Image")));
        this.CMSPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.CMSPASTE.Name = "CMSPASTE";
        this.CMSPASTE.Size = new System.Drawing.Size(23, 22);
        this.CMSPASTE.Text = "&CMS Paste";
        // 
        // CMSCOPY
        // 
        this.CMSCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.CMSCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.CMSCOPY.Image = ((System.Drawing.Image)(resources.GetObject("CMSCOPY.Image")));
        this.CMSCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.CMSCOPY.Name = "CMSCOPY";
        this.CMSCOPY.Size = new System.Drawing.Size(23, 22);
        this.CMSCOPY.Text = "&CMS Copy";
        // 
        // COLORPROFILELIST
        // 
        this.COLORPROFILELIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.COLORPROFILELIST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.COLORPROFILELIST.FormattingEnabled = true;
        this.COLORPROFILELIST.Items.AddRange(new object[] {
            "NONE (Gamma Only)",
            "sRGB IEC61966-2.1",
            "Adobe RGB (1998)",
            "WideGamut D65",
            "ProPhoto D65",
            "NONE (Linear)"});
        this.COLORPROFILELIST.Location = new System.Drawing.Point(83, 106);
        this.COLORPROFILELIST.Name = "COLORPROFILELIST";
        this.COLORPROFILELIST.Size = new System.Drawing.Size(148, 19);
        this.COLORPROFILELIST.TabIndex = 15;
        this.COLORPROFILELIST.Tag = "";
        this.COLORPROFILELIST.SelectedIndexChanged += new System.EventHandler(this.COLORPROFILELIST_SelectedIndexChanged);
        // 
        // GEOPANEL
        // 
        this.GEOPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.GEOPANEL.Controls.Add(this.ROTATION);
        this.GEOPANEL.Controls.Add(this.label13);
        this.GEOPANEL.Controls.Add(this.GEOSTRIP);
        this.GEOPANEL.Dock = System.Windows.Forms.DockStyle.Top;
        this.GEOPANEL.Location = new System.Drawing.Point(0, 610);
        this.GEOPANEL.Name = "GEOPANEL";
        this.GEOPANEL.Size = new System.Drawing.Size(239, 58);
        this.GEOPANEL.TabIndex = 19;
        // 
        // ROTATION
        // 
        this.ROTATION.DecimalPlaces = 2;
        this.ROTATION.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.ROTATION.Location = new System.Drawing.Point(116, 29);
        this.ROTATION.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.ROTATION.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
        this.ROTATION.Name = "ROTATION";
        this.ROTATION.Size = new System.Drawing.Size(61, 19);
        this.ROTATION.TabIndex = 2;
        this.ROTATION.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ROTATION.ValueChanged += new System.EventHandler(this.ROTATION_ValueChanged);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(4, 33);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(106, 12);
        this.label13.TabIndex = 1;
        this.label13.Text = "Rotation Angle (CCW)";
        // 
        // GEOSTRIP
        // 
        this.GEOSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        this.GEOSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GEOSTRIP.BackgroundImage")));
        this.GEOSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.GEOSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GEOCOLLAPSE,
            this.toolStripLabel7,
            this.GEOPASTE,
            this.GEOCOPY});
        this.GEOSTRIP.Location = new System.Drawing.Point(0, 0);
        this.GEOSTRIP.Name = "GEOSTRIP";
        this.GEOSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.GEOSTRIP.Size = new System.Drawing.Size(235, 25);
        this.GEOSTRIP.TabIndex = 0;
        this.GEOSTRIP.Text = "toolStrip1";
        // 
        // GEOCOLLAPSE
        // 
        this.GEOCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.GEOCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("GEOCOLLAPSE.Image")));
        this.GEOCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.GEOCOLLAPSE.Name = "GEOCOLLAPSE";
        this.GEOCOLLAPSE.Size = new System.Drawing.Size(23, 22);
        this.GEOCOLLAPSE.Text = "toolStripButton1";
        this.GEOCOLLAPSE.Click += new System.EventHandler(this.GEOCOLLAPSE_Click);
        // 
        // toolStripLabel7
        // 
        this.toolStripLabel7.BackColor = System.Drawing.Color.Transparent;
        this.toolStripLabel7.Name = "toolStripLabel7";
        this.toolStripLabel7.Size = new System.Drawing.Size(59, 22);
        this.toolStripLabel7.Text = "Geometry";
        // 
        // GEOPASTE
        // 
        this.GEOPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.GEOPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.GEOPASTE.Enabled = false;
        this.GEOPASTE.Image = ((System.Drawing.Image)(resources.GetObject("GEOPASTE.Image")));
        this.GEOPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.GEOPASTE.Name = "GEOPASTE";
        this.GEOPASTE.Size = new System.Drawing.Size(23, 22);
        this.GEOPASTE.Text = "&Paste";
        // 
        // GEOCOPY
        // 
        this.GEOCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.GEOCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.GEOCOPY.Image = ((System.Drawing.Image)(resources.GetObject("GEOCOPY.Image")));
        this.GEOCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.GEOCOPY.Name = "GEOCOPY";
        this.GEOCOPY.Size = new System.Drawing.Size(23, 22);
        this.GEOCOPY.Text = "&Copy";
        // 
        // DFPANEL
        // 
        this.DFPANEL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.DFPANEL.Controls.Add(this.USEFLATFRAME);
        this.DFPANEL.Controls.Add(this.DFSTRIP);
        this.DFPANEL.Controls.Add(this.USEDARKFRAME);
        this.DFPANEL.Controls.Add(this.FLATFILETEXT);
        this.DFPANEL.Controls.Add(this.HOTPIXEL);
        this.DFPANEL.Controls.Add(this.DARKS);
        this.DFPANEL.Controls.Add(this.DARKPIT);
        this.DFPANEL.Controls.Add(this.FLATS);
        this.DFPANEL.Controls.Add(this.BG_SUBTRACT);
        this.DFPANEL.Controls.Add(this.DARKFILETEXT);
        this.DFPANEL.Dock = System.Windows.Forms.DockStyle.Top;
        this.DFPANEL.Location = new System.Drawing.Point(0, 564);
        this.DFPANEL.Name = "DFPANEL";
        this.DFPANEL.Size = new System.Drawing.Size(239, 46);
        this.DFPANEL.TabIndex = 5;
        // 
        // USEFLATFRAME
        // 
        this.USEFLATFRAME.AutoSize = true;
        this.USEFLATFRAME.Location = new System.Drawing.Point(4, 96);
        this.USEFLATFRAME.Name = "USEFLATFRAME";
        this.USEFLATFRAME.Size = new System.Drawing.Size(90, 16);
        this.USEFLATFRAME.TabIndex = 25;
        this.USEFLATFRAME.Text = "Use Flat Frame";
        this.USEFLATFRAME.UseVisualStyleBackColor = true;
        this.USEFLATFRAME.CheckedChanged += new System.EventHandler(this.USEFLATFRAME_CheckedChanged);
        // 
        // DFSTRIP
        // 
        this.DFSTRIP.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        this.DFSTRIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DFSTRIP.BackgroundImage")));
        this.DFSTRIP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.DFSTRIP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DFCOLLAPSE,
            this.toolStripLabel2,
            this.DBPASTE,
            this.DBCOPY});
        this.DFSTRIP.Location = new System.Drawing.Point(0, 0);
        this.DFSTRIP.Name = "DFSTRIP";
        this.DFSTRIP.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.DFSTRIP.Size = new System.Drawing.Size(235, 25);
        this.DFSTRIP.TabIndex = 34;
        this.DFSTRIP.Text = "toolStrip1";
        // 
        // DFCOLLAPSE
        // 
        this.DFCOLLAPSE.BackColor = System.Drawing.Color.Transparent;
        this.DFCOLLAPSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.DFCOLLAPSE.Image = ((System.Drawing.Image)(resources.GetObject("DFCOLLAPSE.Image")));
        this.DFCOLLAPSE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.DFCOLLAPSE.Name = "DFCOLLAPSE";
        this.DFCOLLAPSE.Size = new System.Drawing.Size(23, 22);
        this.DFCOLLAPSE.Text = "Expand";
        this.DFCOLLAPSE.Click += new System.EventHandler(this.DFCOLLAPSE_Click);
        // 
        // toolStripLabel2
        // 
        this.toolStripLabel2.BackColor = System.Drawing.Color.Transparent;
        this.toolStripLabel2.Name = "toolStripLabel2";
        this.toolStripLabel2.Size = new System.Drawing.Size(147, 22);
        this.toolStripLabel2.Text = "Darkframes && Background";
        // 
        // DBPASTE
        // 
        this.DBPASTE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.DBPASTE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.DBPASTE.Enabled = false;
        this.DBPASTE.Image = ((System.Drawing.Image)(resources.GetObject("DBPASTE.Image")));
        this.DBPASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.DBPASTE.Name = "DBPASTE";
        this.DBPASTE.Size = new System.Drawing.Size(23, 22);
        this.DBPASTE.Text = "&DB Paste";
        // 
        // DBCOPY
        // 
        this.DBCOPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.DBCOPY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.DBCOPY.Image = ((System.Drawing.Image)(resources.GetObject("DBCOPY.Image")));
        this.DBCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.DBCOPY.Name = "DBCOPY";
        this.DBCOPY.Size = new System.Drawing.Size(23, 22);
        this.DBCOPY.Text = "&DB Copy";
        // 
        // USEDARKFRAME
        // 
        this.USEDARKFRAME.AutoSize = true;
        this.USEDARKFRAME.Location = new System.Drawing.Point(4, 36);
        this.USEDARKFRAME.Name = "USEDARKFRAME";
        this.USEDARKFRAME.Size = new System.Drawing.Size(96, 16);
        this.USEDARKFRAME.TabIndex = 9;
        this.USEDARKFRAME.Text = "Use Dark Frame";
        this.USEDARKFRAME.UseVisualStyleBackColor = true;
        this.USEDARKFRAME.CheckedChanged += new System.EventHandler(this.USEDARKFRAME_CheckedChanged);
        // 
        // FLATFILETEXT
        // 
        this.FLATFILETEXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.FLATFILETEXT.Location = new System.Drawing.Point(4, 125);
        this.FLATFILETEXT.MaxLength = 256;
        this.FLATFILETEXT.Name = "FLATFILETEXT";
        this.FLATFILETEXT.ReadOnly = true;
        this.FLATFILETEXT.Size = new System.Drawing.Size(227, 19);
        this.FLATFILETEXT.TabIndex = 24;
        // 
        // HOTPIXEL
        // 
        this.HOTPIXEL.AutoSize = true;
        this.HOTPIXEL.Location = new System.Drawing.Point(4, 150);
        this.HOTPIXEL.Name = "HOTPIXEL";
        this.HOTPIXEL.Size = new System.Drawing.Size(88, 16);
        this.HOTPIXEL.TabIndex = 21;
        this.HOTPIXEL.Text = "Hot Pixel Filter";
        this.RAWHidetoolTip.SetToolTip(this.HOTPIXEL, "Removes Hot Pixels - Works best in conjunction with a Dark Frame");
        this.HOTPIXEL.UseVisualStyleBackColor = true;
        this.HOTPIXEL.CheckedChanged += new System.EventHandler(this.HOTPIXEL_CheckedChanged);
        // 
        // DARKS
        // 
        this.DARKS.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.DARKS.Location = new System.Drawing.Point(137, 36);
        this.DARKS.Name = "DARKS";
        this.DARKS.Size = new System.Drawing.Size(95, 23);
        this.DARKS.TabIndex = 7;
        this.DARKS.Text = "Load DarkFrame";
        this.DARKS.UseVisualStyleBackColor = true;
        this.DARKS.Click += new System.EventHandler(this.Load_Darks);
        // 
        // DARKPIT
        // 
        this.DARKPIT.AutoSize = true;
        this.DARKPIT.Location = new System.Drawing.Point(108, 150);
        this.InitializeAdjustmentPanels();
        this.InitializeLevelsAndSession();
        this.InitializeMenusAndBoxes();
        this.InitializeViewAndWorkers();
    }
}
}
