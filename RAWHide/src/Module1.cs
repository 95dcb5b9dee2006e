using System.Drawing;

namespace RAWHide
{
    /// <summary>
    /// Setting tags of the processing library. Each control stores its own value as text: a
    /// slider or numeric box its Value, a check box "1" or "0", a radio group or list its index.
    /// </summary>
    public enum pref : ushort
    {
        PREF_SIDECAR = 8,
        PREF_WBMODE = 256,
        PREF_KELVIN,
        PREF_HUE,
        PREF_WBR,
        PREF_WBG,
        PREF_WBB,
        PREF_WBX,
        PREF_WBY,
        PREF_EV,
        PREF_CONTRAST,
        PREF_SATURATION,
        PREF_HIGHLIGHT,
        PREF_SHADOW,
        PREF_ASHIGHLIGHTS,
        PREF_USMSTRENGTH,
        PREF_USMRADIUS,
        PREF_USMTHRESHOLD,
        PREF_NRSTRENGTH,
        PREF_NRRADIUS,
        PREF_NRTHRESHOLD,
        PREF_CHROMASTRENGTH,
        PREF_CHROMARADIUS,
        PREF_DEMOSAIC,
        PREF_ACCPASSES,
        PREF_ACCBIAS,
        PREF_DSWEIGHT,
        PREF_ECWSNSDETAIL,
        PREF_DARKFILE,
        PREF_USEDARK,
        PREF_HOTPIXEL,
        PREF_DARKPIT,
        PREF_FLATFILE,
        PREF_USEFLAT,
        PREF_BGSUB,
        PREF_BGSTRENGTH,
        PREF_ROTATION,
        PREF_OUTPUTPROFILE,
        PREF_STYLE,
        PREF_MONITORPROFILE,
        PREF_TRIRED,
        PREF_TRIGREEN,
        PREF_TRIBLUE,
        PREF_RATING,
        PREF_COPYRIGHT,
        PREF_ARTIST,
        PREF_ARTISTOVERRIDE,
        PREF_HALFSIZE,
        PREF_R16,
        PREF_G16,
        PREF_B16,
        PREF_CAPTION = 8194,
        PREF_FLAGS = 8196,
        PREF_FILENAME = 16384,
        PREF_TIMESTAMP = 16385
    }

    /// <summary>
    /// Shared state of the form and its workers, and the calls into the processing library:
    /// main (preview), Meta (other files' settings) and Full (full size: detail and batch).
    /// </summary>
    public static class Module1
    {
        public static float zoom;
        public static float lastzoom;
        public static int pcs;
        public static int rownumber;
        public static int showrow;
        public static bool startmsg;
        public static volatile bool process;
        public static volatile bool processcrop;
        public static volatile bool processing;
        public static volatile bool processloop = true;
        public static volatile bool batch = true;
        public static volatile bool loops = true;
        public static bool listformatted;
        public static bool formdisplayed;
        public static volatile bool bmpbusy;
        public static volatile bool loadingsidecar;
        public static int tiffdiropt;
        public static int zoomtimeout;
        public static int close;
        public static int busy;
        public static int displayed;
        public static int changing;
        public static int grabbing;
        public static int screen;
        public static int vpcX;
        public static int vpcY;
        public static int vpNN;
        public static int vpRP;
        public static int IPtop;
        public static int IPbottom;
        public static int IPleft;
        public static int IPright;

        static readonly RAWHideLibrary Lib = new RAWHideLibrary();
        static readonly RAWHideLibrary LibMeta = new RAWHideLibrary();
        static readonly RAWHideLibrary LibFull = new RAWHideLibrary();

        // The context whose render is on show: the pixel read-out follows it.
        static RAWHideLibrary Shown = Lib;

        public static int SetDBDirectory(string dir) { return Lib.SetDBDirectory(dir); }
        public static int SetDBDirectoryMeta(string dir) { return LibMeta.SetDBDirectory(dir); }
        public static int SetDBDirectoryFull(string dir) { return LibFull.SetDBDirectory(dir); }
        public static int StartRAWHide() { return Lib.Start(); }
        public static int StartRAWHideMeta() { return LibMeta.Start(); }
        public static int StartRAWHideFull() { return LibFull.Start(); }
        public static int ResetAllPrefValues(int global) { return Lib.ResetAllPrefValues(global); }
        public static int ResetAllPrefValuesMeta(int global) { return LibMeta.ResetAllPrefValues(global); }
        public static int ResetAllPrefValuesFull(int global) { return LibFull.ResetAllPrefValues(global); }
        public static int ReadSideCar(string file, int global) { return Lib.ReadSideCar(file, global); }
        public static int ReadSideCarMeta(string file, int global) { return LibMeta.ReadSideCar(file, global); }
        public static int ReadSideCarFull(string file, int global) { return LibFull.ReadSideCar(file, global); }
        public static int WriteSideCar(string file) { return Lib.WriteSideCar(file); }
        public static int WriteSideCarMeta(string file) { return LibMeta.WriteSideCar(file); }
        public static int SetPrefText(ushort tag, string text) { return Lib.SetPrefText(tag, text); }
        public static int SetPrefTextMeta(ushort tag, string text) { return LibMeta.SetPrefText(tag, text); }
        public static string GetPrefText(ushort tag) { return Lib.GetPrefText(tag); }
        public static int RPLBusy() { return Lib.Busy(); }
        public static int FullRPLBusy() { return LibFull.Busy(); }
        public static int StopProcessing(int timeout) { return Lib.StopProcessing(timeout); }
        public static int StopProcessingFull(int timeout) { return LibFull.StopProcessing(timeout); }
        public static int CloseRawFile() { return Lib.CloseRawFile(); }
        public static int CloseRawFileMeta() { return LibMeta.CloseRawFile(); }
        public static int CloseRawFileFull() { return LibFull.CloseRawFile(); }
        public static int ProcessRAW(string rawfile, int shrink) { return Lib.Render(rawfile, shrink); }
        public static int ProcessRAWFull(string rawfile, int shrink) { return LibFull.Render(rawfile, shrink); }
        public static Bitmap GetBitmap() { Shown = Lib; return Lib.GetBitmap(); }
        public static Bitmap GetBitmapFull() { Shown = LibFull; return LibFull.GetBitmap(); }
        public static int GetImageWidth() { return Shown.GetImageWidth(); }
        public static int GetImageHeight() { return Shown.GetImageHeight(); }
        public static float GetInputVal(int x, int y, int channel) { return Shown.GetInputVal(x, y, channel); }
        public static float GetOutputVal(int x, int y, int channel) { return Shown.GetOutputVal(x, y, channel); }
        public static float GetGamI() { return Lib.GetGamI(); }
        public static float GetCameraContrast() { return Lib.GetCameraContrast(); }
        public static float GetCameraSaturation() { return Lib.GetCameraSaturation(); }
        public static string GetTimeStamp(string rawfile) { return LibMeta.GetTimeStamp(rawfile); }
        public static string GetEXIF(string rawfile) { return Lib.GetEXIF(rawfile); }
        public static string GetCamera(string rawfile) { return Lib.GetCamera(rawfile); }
        public static int OutPut(string file) { return Lib.OutPut(file); }
        public static int OutPutFull(string file) { return LibFull.OutPut(file); }
    }
}
