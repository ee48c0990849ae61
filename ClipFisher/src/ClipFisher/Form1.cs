/*
 * Drives the main window of a video tool. Files enter a checked list from the open dialog, drag
 * and drop, or a finished download; each row gets an embedded progress bar and a preview in the
 * media player. The encode button converts the checked rows one at a time through a COM batch
 * encoder: the encoder's stop event advances CurrentFileIndex and calls EncodeCurrentFile again,
 * so the batch is a chain of callbacks, with bEncoding and bEncodingCanceled carrying its state
 * between the button and those callbacks. A download runs a BackgroundWorker that asks the
 * embedded finder for a video address, then a WebClient saves the file and its completion callback
 * adds it to the list. Startup reads the UI language from the user registry before the controls
 * are built, then runs a registration dialog and a native info-check object; the menus open web
 * pages, help and a native update check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using BatchEncoder1Lib;

namespace ClipFisher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// COM encoder that runs the queued job on each EncRun. The constructor wires its start,
        /// stop and error events, and its stop event is what moves the batch on to the next file.
        /// </summary>
        CBatchEncoder1Impl oBatchEnc;
        /// <summary>
        /// Profile builder that SetProfile configures for each file before its text is copied into
        /// g_sProfile.
        /// </summary>
        CBatchEncoder1SampleProfileImpl oProfile;
        /// <summary>
        /// Profile text filled by GetProfile in SetProfile and handed to each job. It is rebuilt
        /// for every file because the fit-to bitrate depends on that file's size.
        /// </summary>
        string g_sProfile;

        // den index der gerade konvertierten Datei
        int CurrentFileIndex = 0;

        #region GLOBALS

        /// <summary>
        /// Folder of the executable, used to find the help files below it.
        /// </summary>
        string sStartupPath;

        // TrialCode stuff and InfoCheck
        string sAPP_VERSION;
        /// <summary>
        /// Product identity handed to the registration dialog and to both native objects (info
        /// check and update manager). All of these are set once in the constructor.
        /// </summary>
        string sAPP_PRODUCTID;
        string sAPP_EDITION;
        string sAPP_REGKEY;
        /// <summary>
        /// Subkey below sAPP_REGKEY. The native objects receive it under both the machine root and
        /// the user root.
        /// </summary>
        string sAPP_INETREGKEY;
        /// <summary>
        /// Language tag taken from the cfLang value, or else the UI culture at startup. It is
        /// passed to the native objects and also selects the help file.
        /// </summary>
        string sAPP_LANG;
        string sSYS_LANG;
        /// <summary>
        /// Native handle created in Form1_Load and used again by the news settings item. It stays
        /// zero until Form1_Load reaches the info-check step.
        /// </summary>
        IntPtr pInfoChannelChecker;

        // link to website according to application language
        string stdlink;
        /// <summary>
        /// Documents folder. It is the default encode target, the start folder of the save dialog
        /// and the start folder of the folder browser.
        /// </summary>
        string stdfolder;


        // embedded video-finder lib
        private LanleTia.CFLVFinder flvFinder;

        /// <summary>
        /// Everything after the first '|' of the open dialog's filter. For a filter
        /// 'Videos|*.flv;*.wmv' this keeps '*.flv;*.wmv'; drop checks search it as plain text.
        /// </summary>
        private string                  sFileFilter;
        /// <summary>
        /// Written by the worker thread in DoWork and read in the completion handler, which only
        /// runs after DoWork has returned.
        /// </summary>
        private bool                    bUrlFound;
        /// <summary>
        /// Switches the download button between start and cancel, and blocks language changes while
        /// set.
        /// </summary>
        private bool                    bDownloadingVideo;
        /// <summary>
        /// Set by a cancel click and consumed by the completion callback, which deletes the partial
        /// file and clears the flag.
        /// </summary>
        private bool                    bDownloadCanceled;
        /// <summary>
        /// A new client is created for each download and disposed in the completion callback.
        /// </summary>
        private WebClient               VideoDownloadClient;
        private string                  sDownloadFilePath;
        /// <summary>
        /// True from the start of a batch until it ends or is cancelled. It switches the encode
        /// button and blocks the target folder and language changes.
        /// </summary>
        private bool                    bEncoding;
        /// <summary>
        /// Tells OnBatchEncoderStop to end the batch instead of advancing. Cleared whenever a new
        /// batch starts.
        /// </summary>
        private bool                    bEncodingCanceled;
        /// <summary>
        /// Localized button texts and the overwrite warning. They are looked up in the UI culture
        /// that the constructor set.
        /// </summary>
        private System.Resources.ResourceManager FORMresources;
        #endregion

        #region WIN32EXPORTS
        /// <summary>
        /// PreserveSig = false turns a failing HRESULT into an exception instead of a return value.
        /// The result is marshalled as an interface pointer.
        /// </summary>
        [DllImport("ole32.dll", PreserveSig = false)]

        [ return:
        MarshalAs(UnmanagedType.Interface)]
        static extern object CoGetClassObject(
        [In][MarshalAs(UnmanagedType.LPStruct)]Guid rclsid,
        Form1.CLSCTX dwClsContext, IntPtr pServerInfo,
        [In][MarshalAs(UnmanagedType.LPStruct)]Guid riid);

        /// <summary>
        /// Flag values combine with OR. CLSCTX_INPROC is 0x1|0x2 = 0x3, CLSCTX_SERVER is
        /// 0x1|0x4|0x10 = 0x15, and CLSCTX_ALL adds 0x2 for 0x17.
        /// </summary>
        [Flags]
        private enum CLSCTX : uint
        {
            CLSCTX_INPROC_SERVER = 0x1,
            CLSCTX_INPROC_HANDLER = 0x2,
            CLSCTX_LOCAL_SERVER = 0x4,
            CLSCTX_INPROC_SERVER16 = 0x8,
            CLSCTX_REMOTE_SERVER = 0x10,
            CLSCTX_INPROC_HANDLER16 = 0x20,
            CLSCTX_RESERVED1 = 0x40,
            CLSCTX_RESERVED2 = 0x80,
            CLSCTX_RESERVED3 = 0x100,
            CLSCTX_RESERVED4 = 0x200,
            CLSCTX_NO_CODE_DOWNLOAD = 0x400,
            CLSCTX_RESERVED5 = 0x800,
            CLSCTX_NO_CUSTOM_MARSHAL = 0x1000,
            CLSCTX_ENABLE_CODE_DOWNLOAD = 0x2000,
            CLSCTX_NO_FAILURE_LOG = 0x4000,
            CLSCTX_DISABLE_AAA = 0x8000,
            CLSCTX_ENABLE_AAA = 0x10000,
            CLSCTX_FROM_DEFAULT_CONTEXT = 0x20000,
            CLSCTX_INPROC = CLSCTX_INPROC_SERVER | CLSCTX_INPROC_HANDLER,
            CLSCTX_SERVER = CLSCTX_INPROC_SERVER | CLSCTX_LOCAL_SERVER | CLSCTX_REMOTE_SERVER,
            CLSCTX_ALL = CLSCTX_SERVER | CLSCTX_INPROC_HANDLER

        }

        /// <summary>
        /// Declared as IUnknown-based, so the runtime calls these methods by vtable slot. The
        /// member order below must match the native interface and must not be rearranged.
        /// </summary>
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.Guid("B196B28F-BAB4-101A-B69C-00AA00341D07")]
        [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IClassFactory2
        {

            [return: MarshalAs(UnmanagedType.Interface)]
            object CreateInstance(
                [In, MarshalAs(UnmanagedType.Interface)]
                object unused,
                [In, MarshalAs(UnmanagedType.LPStruct)]
                Guid iid);

            void LockServer(int fLock);

            IntPtr GetLicInfo();

            [return: MarshalAs(UnmanagedType.BStr)]
            string RequestLicKey([In, MarshalAs(UnmanagedType.U4)]
                int reserved);

                [return: MarshalAs(UnmanagedType.Interface)]
            object CreateInstanceLic(
                [In, MarshalAs(UnmanagedType.Interface)]
                object pUnkOuter,
                [In, MarshalAs(UnmanagedType.Interface)]
                object pUnkReserved,
                [In, MarshalAs(UnmanagedType.LPStruct)]
                Guid iid,
                [In, MarshalAs(UnmanagedType.BStr)]
                string bstrKey);
        }

        /// <summary>
        /// Flat exports of the native ash_inet library. Each Create function returns an opaque
        /// pointer that the later calls of the same family take as their first argument, and the
        /// matching Destroy function releases it.
        /// </summary>
        [DllImport("ash_inet")]
        private static extern void ainet_Init();

        [DllImport("ash_inet")]
        private static extern IntPtr ainet_InfoCheckCreate();

        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckDestroy(IntPtr pObject);

        /// <summary>
        /// hBaseKey is a predefined registry root passed as an int. Callers pass the machine root
        /// here and the user root to the SetUserRegistryKey variant.
        /// </summary>
        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetRegistryKey(IntPtr pObject, int hBaseKey, String sKey);
        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetUserRegistryKey(IntPtr pObject, int hBaseKey, String sKey);

        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetProduct(IntPtr pObject, String sProductId);
        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetProductVersion(IntPtr pObject, String sProductVersion);
        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetProductEdition(IntPtr pObject, String sProductEdition);
        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetProductLang(IntPtr pObject, String sProductLang);

        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckSetParentWindow(IntPtr pObject, IntPtr hWindow);

        /// <summary>
        /// Form1_Load treats a return value of -1 as a signal to close the window.
        /// </summary>
        [DllImport("ash_inet")]
        private static extern int ainet_InfoCheckStartAllAuto(IntPtr pObject);

        [DllImport("ash_inet")]
        private static extern void ainet_InfoCheckDoConfig(IntPtr pObject, IntPtr hWindow);


        [DllImport("ash_inet")]
        private static extern IntPtr ainet_UpdateManagerCreate();
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerDestroy(IntPtr pObject);
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetRegistryKey(IntPtr pObject, int hBaseKey, String sKey);
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetUserRegistryKey(IntPtr pObject, int hBaseKey, String sKey);
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetProduct(IntPtr pObject, String sProductId);

        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetProductVersion(IntPtr pObject, String sProductVersion);
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetProductEdition(IntPtr pObject, String sProductEdition);
        [DllImport("ash_inet")]
        private static extern void ainet_UpdateManagerSetProductLang(IntPtr pObject, String sProductLang);

        /// <summary>
        /// Runs modally, owned by hWindow. The update handler closes the form when this returns 3.
        /// </summary>
        [DllImport("ash_inet")]
        private static extern int ainet_UpdateManagerDoModalCheck(IntPtr pObject, IntPtr hWindow, int flags);

        #endregion

        #region INETEXPORTS

        /// <summary>
        /// Bit flags ORed together into the flags argument of ainet_UpdateManagerDoModalCheck.
        /// </summary>
        private enum updateflags : int
        {
            AINET_UM_IncludeBlockedUpdates      = 1,
            AINET_UM_EnableForegroundCheckTimeout = 2,
            AINET_UM_UseCachedInfo          = 4,
            AINET_UM_GiveCheckFeedback      = 8,
            AINET_UM_CloseAppByDefault      = 16,
            AINET_UM_AutoInstallByDefault   = 32,
            AINET_UM_WaitForInstallByDefault= 64,
            AINET_UM_IncludeInfoChannelConfig = 128,
            AINET_UM_NoRemindLater = 256,  
            AINET_UM_NoUpdateBlocking = 512, 
            AINET_UM_IgnoreUpdates = 1024, 
            AINET_UM_IgnoreSuccessors = 2048,
            /// <summary>
            /// 1 + 2 + 8 + 128 + 512 = 651, the value the update handler passes.
            /// </summary>
            AINET_UM_ManualProgramUpdateCheck = (AINET_UM_IncludeBlockedUpdates | AINET_UM_EnableForegroundCheckTimeout | AINET_UM_GiveCheckFeedback | AINET_UM_IncludeInfoChannelConfig | AINET_UM_NoUpdateBlocking)
        }

        #endregion

        /// <summary>
        /// Sets up all long-lived state: culture, product strings, paths, the finder, and the
        /// encoder with its event handlers. Each combo box then gets item 0 selected, so SetProfile
        /// starts from a defined choice.
        /// </summary>
        public Form1()
        {
            // The language chosen in the menu (cfLang) sets the UI culture before the form is
            // built; without it the system's stays.
            sAPP_REGKEY = "SOFTWARE\\" + Application.CompanyName + "\\" + Application.ProductName;
            sSYS_LANG = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            sAPP_LANG = sSYS_LANG;
            // OpenSubKey returns null when the key does not exist yet, for example before the
            // first language choice. The null check then keeps the system culture.
            RegistryKey rks = Registry.CurrentUser.OpenSubKey(sAPP_REGKEY);
            if (rks != null && rks.GetValue("cfLang") != null)
            {
                sAPP_LANG = rks.GetValue("cfLang").ToString();
                // A tag that CultureInfo does not recognize makes it throw here, before any
                // control exists.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(sAPP_LANG);
            }

            InitializeComponent();

            // Any tag starting with 'de' counts as German. Everything else selects the English web
            // address and the English menu check.
            bool bGerman = sAPP_LANG.StartsWith("de");
            Language_English.Checked = !bGerman;
            Language_German.Checked = bGerman;
            stdlink = bGerman ? "http://www.pelmerel.de/clipfisher/" : "http://www.pelmerel.com/clipfisher/";
            // The four-part assembly version string, passed to the dialog and to the native
            // objects.
            sAPP_VERSION = typeof(Form1).Assembly.GetName().Version.ToString();
            sAPP_PRODUCTID = Application.ProductName;
            sAPP_EDITION = "Standard";
            sAPP_INETREGKEY = sAPP_REGKEY + "\\InfoCheck";

            FORMresources = new System.Resources.ResourceManager("ClipFisher.WinFormStrings", typeof(Form1).Assembly);
            sStartupPath = Application.StartupPath;
            stdfolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            TargetPath.Text = stdfolder;
            // the extensions of the open dialog's filter, read by the drop check
            sFileFilter = OpenFileDlg.Filter.Remove(0, OpenFileDlg.Filter.IndexOf("|") + 1);

            flvFinder = new LanleTia.CFLVFinder();
            // The finder is initialized with the company and product names before any lookup runs.
            flvFinder.Init(Application.CompanyName, Application.ProductName);

            oBatchEnc = new CBatchEncoder1ImplClass();
            oProfile = new CBatchEncoder1SampleProfileImplClass();
            // These handlers are what advance the batch. Without the stop handler,
            // EncodeCurrentFile would run once and the batch would end after the first file.
            oBatchEnc.OnBatchEncoderStart += new OnBatchEncoderStartEventHandler(OnBatchEncoderStart);
            oBatchEnc.OnBatchEncoderStop += new OnBatchEncoderStopEventHandler(OnBatchEncoderStop);
            oBatchEnc.OnBatchEncoderError += new OnBatchEncoderErrorEventHandler(OnBatchEncoderError);

            // Index 0 in every combo box is the option SetProfile treats as the default for that
            // setting.
            ComboQuality.SelectedIndex = 0;
            ComboScreenSize.SelectedIndex = 0;
            ComboFitTo.SelectedIndex = 0;
            ComboSplit.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the registration dialog, a splash screen and then the native info check. Either the
        /// dialog's mode or the info check's result can close the window before the user works with
        /// it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // NAG-Screen
            NAGScreen dlg = new ClipFisher.NAGScreen();
            dlg.Init(stdlink + "trial", stdlink + "buynow", sAPP_PRODUCTID, sAPP_VERSION);
            // The mode is read before the dialog is shown and not read again, so the menu below
            // reflects the state from before the dialog. The EnterCode handler re-reads it after
            // its dialog.
            int Mode = dlg.GetRegMode();
            if (Mode != 0)
            {
                dlg.ShowDialog();
            }

            // -1 and -2 close the form. The return keeps the splash and the info check from
            // running on a closing window.
            if (Mode == -1 || Mode == -2)
            {
                Close();
                return;
            }

            // The three mode blocks toggle the same four menu items. Mode 0 shows only Register; 1
            // shows Buy, Enter code and Test; 2 shows Buy and Enter code. Any other value leaves
            // the items as they are.
            if (Mode == 0)
            {
                InternetMenu_Register.Visible = true;
                InternetMenu_BuyNow.Visible = false;
                InternetMenu_EnterCode.Visible = false;
                InternetMenu_TestVersion.Visible = false;
            }

            if (Mode == 1)
            {
                InternetMenu_Register.Visible = false;
                InternetMenu_BuyNow.Visible = true;
                InternetMenu_EnterCode.Visible = true;
                InternetMenu_TestVersion.Visible = true;
            }

            if (Mode == 2)
            {
                InternetMenu_Register.Visible = false;
                InternetMenu_BuyNow.Visible = true;
                InternetMenu_EnterCode.Visible = true;
                InternetMenu_TestVersion.Visible = false;
            }

            // SplashScreen
            SplashScreen SplashScreen1 = new ClipFisher.SplashScreen();
            SplashScreen1.Show();
            // The splash stays up for 2000 ms on the UI thread, which handles no other messages
            // during the wait.
            System.Threading.Thread.Sleep(2000);
            SplashScreen1.Close();

            // INFOCHANNELCHECK

            pInfoChannelChecker = ainet_InfoCheckCreate();

            // The predefined root key handles for the current user and the local machine.
            // unchecked is needed because both values exceed int.MaxValue.
            int HKCU = unchecked((int)0x80000001);
            int HKLM = unchecked((int)0x80000002);

            ainet_InfoCheckSetRegistryKey(pInfoChannelChecker, HKLM, sAPP_INETREGKEY);
            ainet_InfoCheckSetUserRegistryKey(pInfoChannelChecker, HKCU, sAPP_INETREGKEY);

            ainet_InfoCheckSetProduct(pInfoChannelChecker, sAPP_PRODUCTID);
            ainet_InfoCheckSetProductVersion(pInfoChannelChecker, sAPP_VERSION);
            ainet_InfoCheckSetProductEdition(pInfoChannelChecker, sAPP_EDITION);
            ainet_InfoCheckSetProductLang(pInfoChannelChecker, sAPP_LANG);
            // Reading Handle ensures the window handle exists. The native object receives it as
            // the owner for any window it opens.
            ainet_InfoCheckSetParentWindow(pInfoChannelChecker, Handle);

            int result = ainet_InfoCheckStartAllAuto(pInfoChannelChecker);

            if(result == -1)
            {
                // Close here lets Load finish, and the form closes instead of staying open.
                Close();
            }

        }

        /// <summary>
        /// Same path as the add button: a cancelled dialog leaves the list unchanged, otherwise the
        /// chosen file is appended and previewed.
        /// </summary>
        private void FileMenu_Open_Click(object sender, EventArgs e)
        {
            if ( OpenFileDlg.ShowDialog() != DialogResult.OK )
                return;

            string VideoFile = OpenFileDlg.FileName;
            AddFileToList(VideoFile);
        }

        private void FileMenu_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the native configuration of the checker created in Form1_Load, so it depends on
        /// that object existing.
        /// </summary>
        private void SettingsMenu_News_Click(object sender, EventArgs e)
        {
            IntPtr hWindow = this.Handle;
            ainet_InfoCheckDoConfig(pInfoChannelChecker, hWindow);
        }

        /// <summary>
        /// Each site link passes a fixed address to GoToWebPage.
        /// </summary>
        private void Link_YouTube_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.youtube.com/");
        }

        private void Link_GoogleVideo_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://video.google.com/");
        }

        private void Link_ClipFish_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.clipfish.com/");
        }

        private void Link_MyVideo_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.myvideo.de/");
        }

        private void Link_videU_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.videu.com/");
        }

        private void Link_IFILM_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.ifilm.com/");
        }

        private void Link_Dailymotion_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://www.dailymotion.com/");
        }

        private void Link_BlipTV_Click(object sender, EventArgs e)
        {
            GoToWebPage("http://blip.tv/");
        }

        /// <summary>
        /// The web items append a page name to stdlink, which the constructor chose by language.
        /// </summary>
        private void InternetMenu_BuyNow_Click(object sender, EventArgs e)
        {
            string link = stdlink + "buynow";
            GoToWebPage(link);
        }

        /// <summary>
        /// Shows the registration dialog again unless in mode 0, then re-reads the mode. A code
        /// entered in the dialog therefore updates the menu at once.
        /// </summary>
        private void InternetMenu_EnterCode_Click(object sender, EventArgs e)
        {
            // NAG-Screen
            NAGScreen dlg = new ClipFisher.NAGScreen();
            dlg.Init(stdlink + "trial", stdlink + "buynow", sAPP_PRODUCTID, sAPP_VERSION);
            int Mode = dlg.GetRegMode();
            if (Mode != 0)
            {
                dlg.ShowDialog();
            }

            Mode = dlg.GetRegMode();

            if (Mode == 0)
            {
                InternetMenu_Register.Visible = true;
                InternetMenu_BuyNow.Visible = false;
                InternetMenu_EnterCode.Visible = false;
                InternetMenu_TestVersion.Visible = false;
            }

            if (Mode == 1)
            {
                InternetMenu_Register.Visible = false;
                InternetMenu_BuyNow.Visible = true;
                InternetMenu_EnterCode.Visible = true;
                InternetMenu_TestVersion.Visible = true;
            }

            if (Mode == 2)
            {
                InternetMenu_Register.Visible = false;
                InternetMenu_BuyNow.Visible = true;
                InternetMenu_EnterCode.Visible = true;
                InternetMenu_TestVersion.Visible = false;
            }
        }

        private void InternetMenu_TestVersion_Click(object sender, EventArgs e)
        {
            string link = stdlink + "trial";
            GoToWebPage(link);
        }

        private void InternetMenu_Register_Click(object sender, EventArgs e)
        {
            string link = stdlink + "register";
            GoToWebPage(link);
        }

        private void InternetMenu_Recommend_Click(object sender, EventArgs e)
        {
            String link = stdlink + "friend";
            GoToWebPage(link);
        }

        private void InternetMenu_Website_Click(object sender, EventArgs e)
        {
            String link = stdlink + "homepage";
            GoToWebPage(link);
        }

        private void InternetMenu_Products_Click(object sender, EventArgs e)
        {
            String link = stdlink + "products";
            GoToWebPage(link);
        }

        private void InternetMenu_Support_Click(object sender, EventArgs e)
        {
            String link = stdlink + "support";
            GoToWebPage(link);
        }

        private void InternetMenu_Offer_Click(object sender, EventArgs e)
        {
            String link = stdlink + "advertising";
            GoToWebPage(link);
        }

        private void InternetMenu_Newsletter_Click(object sender, EventArgs e)
        {
            String link = stdlink + "newsletter";
            GoToWebPage(link);
        }

        private void InternetMenu_MyPelmerel_Click(object sender, EventArgs e)
        {
            String link = stdlink + "mypelmerel";
            GoToWebPage(link);
        }

        /// <summary>
        /// The two roots and the subkey mirror those given to the info checker in Form1_Load.
        /// </summary>
        private void InternetMenu_Update_Click(object sender, EventArgs e)
        {
            int HKCU = unchecked((int)0x80000001);
            int HKLM = unchecked((int)0x80000002);

            // The update manager is a separate native object, created and destroyed within this
            // handler.
            IntPtr pUpdateManager = ainet_UpdateManagerCreate();

            ainet_UpdateManagerSetRegistryKey(pUpdateManager, HKLM, sAPP_INETREGKEY);
            ainet_UpdateManagerSetUserRegistryKey(pUpdateManager, HKCU, sAPP_INETREGKEY);

            ainet_UpdateManagerSetProduct(pUpdateManager, sAPP_PRODUCTID);
            ainet_UpdateManagerSetProductVersion(pUpdateManager, sAPP_VERSION);
            ainet_UpdateManagerSetProductEdition(pUpdateManager, sAPP_EDITION);
            ainet_UpdateManagerSetProductLang(pUpdateManager, sAPP_LANG);

            // Close does not leave this method, so the manager below is still destroyed after a
            // result of 3.
            if (ainet_UpdateManagerDoModalCheck(pUpdateManager, Handle, (int)updateflags.AINET_UM_ManualProgramUpdateCheck) == 3)
            {
                Close();
            }

            ainet_UpdateManagerDestroy(pUpdateManager);
        }

        /// <summary>
        /// The help file name is built from sAPP_LANG: a 'de-DE' setting looks in the translation
        /// folder for a file ending in '-de-DE.chm'. A missing file or viewer is swallowed by the
        /// empty catch.
        /// </summary>
        private void HelpMenu_Help_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = sStartupPath + "\\translation\\clipfisher-" + sAPP_LANG + ".chm";
            try 
            { 
                p.Start(); 
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Shown modally, so the main window waits until it closes.
        /// </summary>
        private void HelpMenu_About_Click(object sender, EventArgs e)
        {
            AboutScreen dlg = new ClipFisher.AboutScreen();
            dlg.ShowDialog();
        }

        public void OnBatchEncoderError(int hrCode, string strDescription)
        {

        }

        public void OnBatchEncoderStart()
        {

        }

        /// <summary>
        /// Called by the encoder after each EncRun, and directly from EncodeCurrentFile with 0 when
        /// an overwrite is refused or an exception occurs.
        /// </summary>
        public void OnBatchEncoderStop(int nJobsDone)
        {
            // No finished job (a failure, EncStop or a refused overwrite) or a cancel ends the batch.
            if (nJobsDone == 0 || bEncodingCanceled)
            {
                // On this early path CurrentFileIndex is not reset, so the next start begins at
                // the item where the batch stopped.
                BtnEncode.Text = FORMresources.GetString("TXT_FORM_CONVERT");
                bEncoding = false;
                ComboQuality.Enabled = true;
                ComboScreenSize.Enabled = true;
                ComboFitTo.Enabled = true;
                ComboSplit.Enabled = true;
                return;
            }

            // After a successful job, the bar in column 1 of the finished row goes to 100. The
            // index then moves on, and EncodeCurrentFile starts the next checked item or ends the
            // batch.
            ProgressBar prg = (ProgressBar)ListViewInput.GetEmbeddedControl(1, CurrentFileIndex);
            prg.Value = 100;
            CurrentFileIndex++;
            EncodeCurrentFile();
        }

        /// <summary>
        /// Appends one row: display name as text, full path in Tag (read by the encoder, the player
        /// and SetProfile), checked so it will be encoded, and a new progress bar in column 1.
        /// Callers are the open dialog, the add button, file drops and a finished download.
        /// </summary>
        private void AddFileToList(string filepath)
        {
            // UI - ListViewInput
            int index = ListViewInput.Items.Count;
            // The display name is the text after the last backslash or slash, up to the last dot.
            // "C:\clips\song.v1.flv" becomes "song.v1". A name without a dot makes Remove(-1)
            // throw.
            string movie = filepath.Remove(0, filepath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            movie = movie.Remove(movie.LastIndexOf("."));
            // Inserting at Count appends the row. The same index is used for the embedded bar,
            // which keeps row and bar in step.
            ListViewInput.Items.Insert(index, movie);
            ListViewInput.Items[index].Tag = filepath;
            ListViewInput.Items[index].Checked = true;

            ProgressBar ProgressUnit = new ProgressBar();
            ProgressUnit.Value = 0;

            ListViewInput.AddEmbeddedControl(ProgressUnit, 1, index);

            // Loading the file into the player and stopping it at once previews the file without
            // playing it.
            MediaPlayer.URL = filepath;
            MediaPlayer.Ctlcontrols.stop();
        }

        /// <summary>
        /// Builds the bitrate and options for the item at CurrentFileIndex and stores the result in
        /// g_sProfile. It must run after the skip loop in EncodeCurrentFile has fixed that index.
        /// </summary>
        private void SetProfile()
        {
            int usertargetbitrate = 0;

            // Auswertung Preset 1024x640, 30fps 
            switch (ComboQuality.SelectedIndex)                
            {
            // Quality 0, 1 and 2 map to 1200, 768 and 512. No selection leaves the bitrate at 0.
            case 0 : 
                usertargetbitrate = 1200; 
                break;
            case 1 : 
                usertargetbitrate = 768;
                break;
            case 2 : 
                usertargetbitrate = 512;
                break;
            }

            // 640x480 oder 320x240
            if (ComboScreenSize.SelectedIndex == 1)
            {
                // Only index 1 sets a frame size. Index 0 leaves the profile's frame size
                // untouched.
                this.oProfile.SetFrameSize(640, 480);
            }

            // Split 200 MB
            int SplitIndex = ComboSplit.SelectedIndex;
            if (SplitIndex != 0)
            {
                // The split size is the text before the first space of the selected entry, so an
                // entry beginning '200 ' gives 200. An entry without a space makes Remove(-1)
                // throw.
                string asplitsize = ComboSplit.Text;
                asplitsize = asplitsize.Remove(asplitsize.IndexOf(" "));
                int nsplitsize = System.Convert.ToInt32(asplitsize);
                oProfile.SetSplitSize(nsplitsize);
            }

            // Fit To 250 MB
            int ComboFitToIndex = ComboFitTo.SelectedIndex;
            if (ComboFitToIndex != 0)
            {
                FileInfo f = new FileInfo((string)ListViewInput.Items[CurrentFileIndex].Tag);

                double kbytespersec = 40.6794;

                // The clip length in seconds is taken as the file size in KB divided by this fixed
                // rate. A 12 MB file gives 12288/40.6794 = 302.
                int nLengthSec = (int)(f.Length / 1024.0 / kbytespersec);

                // The computed bitrate is clamped to the range 128 to 2000.
                int aVideoBitRateMin = 128;
                int aVideoBitRateMax = 2000;

                string customselection = ComboFitTo.Text;
                customselection = customselection.Remove(customselection.IndexOf(" "));
                int nCustomvalueMB = System.Convert.ToInt32(customselection);

                // A file under about 40 KB gives a length of 0 seconds. The check avoids dividing
                // by zero and keeps the quality bitrate.
                if (nLengthSec > 0)
                {
                    int nAudioBitRate = 128;
                    // Takes the size budget in KB, subtracts 16 KB per second of audio, spreads
                    // the rest over the length and multiplies by 8 for kbit/s. For 50 MB and 302
                    // s: (51200 - 4832) / 302 * 8 = 153 * 8 = 1224. Integer division rounds down
                    // at each step.
                    int nVideoBitRate = (nCustomvalueMB * 1024 - nAudioBitRate / 8 * nLengthSec) / nLengthSec * 8;
                    if (nVideoBitRate > aVideoBitRateMax)
                    {
                        nVideoBitRate = aVideoBitRateMax;
                    }
                    if (nVideoBitRate < aVideoBitRateMin)
                    {
                        nVideoBitRate = aVideoBitRateMin;
                    }
                    usertargetbitrate = nVideoBitRate;
                }
            }

            oProfile.SetVideoBitrate(usertargetbitrate);
            // GetProfile writes the finished profile into g_sProfile through ref.
            oProfile.GetProfile(ref g_sProfile);
        }

        /// <summary>
        /// Starts at most one encoder job, for the first checked item at or after CurrentFileIndex,
        /// or ends the batch when none is left. It returns right after EncRun; OnBatchEncoderStop
        /// calls it again for the next item.
        /// </summary>
        private void EncodeCurrentFile()
        {
            //skip unchecked items
            bool found = false;
            // Unchecked rows are skipped. The loop also stops once the index reaches Count, which
            // the next test treats as the end.
            while( !found )
            {
                if (ListViewInput.Items.Count > CurrentFileIndex && !ListViewInput.Items[CurrentFileIndex].Checked)
                {
                    CurrentFileIndex++;
                }
                else
                {
                    found = true;   //item checked or count reached
                }
            }

            if (ListViewInput.Items.Count > CurrentFileIndex)
            {
                string currentmovie = ListViewInput.Items[CurrentFileIndex].Text;

                // The output name is the target folder plus the row's display name plus .wmv:
                // 'song.v1' in the Documents folder gives '...\song.v1.wmv'. Two rows with the
                // same display name target the same file.
                String sOutputFilename = TargetPath.Text + "\\" + currentmovie + ".wmv";

                FileInfo fi = new FileInfo(sOutputFilename);

                if (fi.Exists) 
                { 
                    if(MessageBox.Show(FORMresources.GetString("TXT_WARNING_FILEEXISTS"), 
                        "Pelmerel® ClipFisher", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        // Declining is handled as a stop with no job done, which resets the button
                        // text and the combo boxes.
                        OnBatchEncoderStop(0);
                        return;
                    }
                }

                // Built for each file because the fit-to bitrate depends on this file's size.
                SetProfile();

                try
                {
                    CBatchEncoder1JobImpl job = new CBatchEncoder1JobImplClass();

                    job.SetProfile(g_sProfile);
                    // The source path comes from Tag, not from the display text.
                    job.CreateFileJob(sOutputFilename, (string)ListViewInput.Items[CurrentFileIndex].Tag, 0, -1);
                    job.AddVideoStream(0, 0);
                    job.AddAudioStream(0, 0);

                    oBatchEnc.AddJob(job);

                    // convert current file
                    oBatchEnc.EncRun();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Pelmerel® ClipFisher", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Any failure while building or running the job shows its message and ends the
                    // batch the same way as a refused overwrite.
                    OnBatchEncoderStop(0);
                }
            }
            else    // all items encoded
            {
                // The index is reset to 0 here, so the next batch starts from the first row.
                CurrentFileIndex = 0;
                BtnEncode.Text      = FORMresources.GetString("TXT_FORM_CONVERT");
                bEncoding           = false;
                ComboQuality.Enabled = true;
                ComboScreenSize.Enabled = true;
                ComboFitTo.Enabled = true;
                ComboSplit.Enabled = true;
            }
        }

        #region DOWNLOAD

        /// <summary>
        /// While a download runs, the same button cancels it; the completion callback then sees
        /// bDownloadCanceled and deletes the file. Otherwise the marquee shows while the worker
        /// looks up the address. A click while the worker is busy only sets the marquee again.
        /// </summary>
        private void BtnDownload_Click(object sender, EventArgs e)
        {
            if (bDownloadingVideo)
            {
                bDownloadCanceled = true;
                VideoDownloadClient.CancelAsync();
                return;
            }

            ProgressDownload.Style = ProgressBarStyle.Marquee;
            if (!WorkerLinkParser.IsBusy)
            {
                this.WorkerLinkParser.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The download button is a Label, so hover, press and release are shown by swapping its
        /// image.
        /// </summary>
        private void BtnDownload_MouseEnter(object sender, EventArgs e)
        {
            this.BtnDownload.Image = ClipFisher.Properties.Resources.button_hover;
        }

        private void BtnDownload_MouseLeave(object sender, EventArgs e)
        {
            this.BtnDownload.Image = ClipFisher.Properties.Resources.button_normal;
        }

        private void BtnDownload_MouseDown(object sender, MouseEventArgs e)
        {
            this.BtnDownload.Image = ClipFisher.Properties.Resources.button_down;
        }

        private void BtnDownload_MouseUp(object sender, MouseEventArgs e)
        {
            this.BtnDownload.Image = ClipFisher.Properties.Resources.button_normal;
        }

        #endregion

        #region FILE

        /// <summary>
        /// Toggles between starting and cancelling a batch, with bEncoding deciding which. An empty
        /// list does nothing.
        /// </summary>
        private void BtnEncode_Click(object sender, EventArgs e)
        {
            if (ListViewInput.Items.Count == 0)
                return;

            if (bEncoding)
            {
                // The flag is set before EncStop, so any stop event raised by EncStop takes the
                // end-the-batch path instead of advancing.
                bEncodingCanceled = true;
                oBatchEnc.EncStop();

                BtnEncode.Text = FORMresources.GetString("TXT_FORM_CONVERT");
                bEncoding = false;
                ComboQuality.Enabled = true;
                ComboScreenSize.Enabled = true;
                ComboFitTo.Enabled = true;
                ComboSplit.Enabled = true;
                return;
            }

            // The combo boxes are locked because SetProfile reads them again for each file of the
            // batch.
            ComboQuality.Enabled            = false;
            ComboScreenSize.Enabled         = false;
            ComboFitTo.Enabled              = false;
            ComboSplit.Enabled              = false;
            bEncodingCanceled               = false;
            bEncoding                       = true;
            BtnEncode.Text                  = FORMresources.GetString("TXT_FORM_CANCEL");

            // Encode
            EncodeCurrentFile();
        }

        private void BtnEncode_MouseEnter(object sender, EventArgs e)
        {
            this.BtnEncode.Image = ClipFisher.Properties.Resources.button_hover;
        }

        private void BtnEncode_MouseLeave(object sender, EventArgs e)
        {
            this.BtnEncode.Image = ClipFisher.Properties.Resources.button_normal;
        }

        private void BtnEncode_MouseDown(object sender, MouseEventArgs e)
        {
            this.BtnEncode.Image = ClipFisher.Properties.Resources.button_down;
        }

        private void BtnEncode_MouseUp(object sender, MouseEventArgs e)
        {
            this.BtnEncode.Image = ClipFisher.Properties.Resources.button_normal;
        }

        #endregion

        /// <summary>
        /// A cancelled dialog leaves the list unchanged, otherwise the chosen file is appended and
        /// previewed.
        /// </summary>
        private void BtnAddFile_Click(object sender, EventArgs e)
        {
            if( OpenFileDlg.ShowDialog() != DialogResult.OK )
                return;

            string VideoFile = OpenFileDlg.FileName;
            AddFileToList(VideoFile);
        }

        /// <summary>
        /// Same image swap as the label buttons, using the add-movie images.
        /// </summary>
        private void BtnAddFile_MouseEnter(object sender, EventArgs e)
        {
            this.BtnAddFile.Image = ClipFisher.Properties.Resources.icon_addmovie_hover;
        }

        private void BtnAddFile_MouseLeave(object sender, EventArgs e)
        {
            this.BtnAddFile.Image = ClipFisher.Properties.Resources.icon_addmovie_normal;
        }

        private void BtnAddFile_MouseDown(object sender, MouseEventArgs e)
        {
            this.BtnAddFile.Image = ClipFisher.Properties.Resources.icon_addmovie_down;
        }

        private void BtnAddFile_MouseUp(object sender, MouseEventArgs e)
        {
            this.BtnAddFile.Image = ClipFisher.Properties.Resources.icon_addmovie_normal;
        }

        /// <summary>
        /// During a batch the row being encoded cannot be removed. Removing an earlier row shifts
        /// CurrentFileIndex down by one so it still points to the same item: with the batch at row
        /// 3, deleting row 1 sets it to 2.
        /// </summary>
        private void BtnDeleteFile_Click(object sender, EventArgs e)
        {
            if (bEncoding)
            {
                ListView.SelectedIndexCollection selectedindex = ListViewInput.SelectedIndices;
                if (selectedindex.Count == 0) return;
                if (CurrentFileIndex == selectedindex[0]) return; 
                if (selectedindex[0] < CurrentFileIndex)    CurrentFileIndex--; 
            }

            // The player is closed before the selection is checked, so it closes even when nothing
            // is selected and the method then returns.
            MediaPlayer.close();

            ListView.SelectedIndexCollection selectedindex1 = ListViewInput.SelectedIndices;
            if (selectedindex1.Count == 0) return;

            // The embedded bar is found by column 1 and the row index, and is removed before the
            // row itself.
            ProgressBar prg = (ProgressBar)ListViewInput.GetEmbeddedControl(1, selectedindex1[0]);
            ListViewInput.RemoveEmbeddedControl(prg);
            ListViewInput.Items.RemoveAt(selectedindex1[0]);
        }

        private void BtnDeleteFile_MouseEnter(object sender, EventArgs e)
        {
            this.BtnDeleteFile.Image = ClipFisher.Properties.Resources.icon_delete_hover;
        }

        private void BtnDeleteFile_MouseLeave(object sender, EventArgs e)
        {
            this.BtnDeleteFile.Image = ClipFisher.Properties.Resources.icon_delete_normal;
        }

        private void BtnDeleteFile_MouseDown(object sender, MouseEventArgs e)
        {
            this.BtnDeleteFile.Image = ClipFisher.Properties.Resources.icon_delete_down;
        }

        private void BtnDeleteFile_MouseUp(object sender, MouseEventArgs e)
        {
            this.BtnDeleteFile.Image = ClipFisher.Properties.Resources.icon_delete_normal;
        }

        private void InputURL_DragEnter(object sender, DragEventArgs de)
        {
            if (de.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string s = (string)de.Data.GetData(DataFormats.StringFormat);
                if (s.Contains(@"http://"))
                {
                    de.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// The drop takes any text, relying on the check in DragEnter.
        /// </summary>
        private void InputURL_DragDrop(object sender, DragEventArgs de)
        {
            if (de.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string s = (string)de.Data.GetData(DataFormats.StringFormat);
                InputURL.Text = s;
            }
        }

        /// <summary>
        /// A click clears any earlier address from the field.
        /// </summary>
        private void InputURL_Click(object sender, EventArgs e)
        {
            InputURL.Text = "";
        }

        /// <summary>
        /// Runs on a worker thread. The finder fills its own title and address fields, which
        /// DownloadVideo reads after the completion event.
        /// </summary>
        private void WorkerLinkParser_DoWork(object sender, DoWorkEventArgs e)
        {
            string url          = InputURL.Text;
            bUrlFound           = flvFinder.GetFLVVideoUrl(url);
        }

        /// <summary>
        /// Runs after DoWork. An exception in DoWork arrives as e.Error and, like a missing
        /// address, ends the attempt quietly with the bar back in block style.
        /// </summary>
        private void WorkerLinkParser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressDownload.Style = ProgressBarStyle.Blocks;

            if (e.Error == null && bUrlFound)
            {
                DownloadVideo();
            }
            else
            {
                return;
            }

        }

        /// <summary>
        /// Asks for a target file named after the video title and starts an asynchronous download.
        /// Returns true when the dialog is cancelled or the download has started, and false when
        /// the address could not be used.
        /// </summary>
        public bool DownloadVideo()
        {
            VideoDownloadClient                         = new WebClient();
            VideoDownloadClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.DownloadProgressCallback);
            VideoDownloadClient.DownloadFileCompleted   += new System.ComponentModel.AsyncCompletedEventHandler(this.DownloadFileCompletedCallback);
            // Sends a fixed browser user-agent string with the request.
            VideoDownloadClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)");

            string downloadedfilename   = flvFinder.sFLVVideoTitle;
            // Characters not allowed in Windows file names, plus newline and tab, become spaces. A
            // title 'A/B: C?' becomes 'A B  C '.
            downloadedfilename          = downloadedfilename.Replace(@"\", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"/", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"|", @" ");
            downloadedfilename          = downloadedfilename.Replace(@":", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"*", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"?", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"<", @" ");
            downloadedfilename          = downloadedfilename.Replace(@">", @" ");
            downloadedfilename          = downloadedfilename.Replace(@"""", @" ");
            downloadedfilename          = downloadedfilename.Replace("\n", @" ");
            downloadedfilename          = downloadedfilename.Replace("\t", @" ");

            SaveFileDlg.InitialDirectory = stdfolder;
            SaveFileDlg.FileName        = downloadedfilename;
            SaveFileDlg.DefaultExt      = "flv";
            SaveFileDlg.Filter          = "Flash Video (*.flv)|*.flv";

            if (SaveFileDlg.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog leaves bDownloadingVideo false, so the button stays a
                // start button.
                return true;
            }

            Boolean res = false;

            try
            {
                // Uri rejects a missing or malformed address, and the catch block resets the
                // download state.
                Uri ClipURI         = new Uri(flvFinder.sFLVVideoUrl);
                bDownloadingVideo   = true;
                BtnDownload.Text    = FORMresources.GetString("TXT_FORM_CANCEL");
                VideoDownloadClient.DownloadFileAsync(ClipURI, SaveFileDlg.FileName);
                // Stored after the call. The completion callback is posted to the UI thread, so it
                // cannot run before this line.
                sDownloadFilePath   = SaveFileDlg.FileName;
                res                 = true;
            }
            catch
            {
                bDownloadingVideo   = false;
                sDownloadFilePath   = null;
                res                 = false;
            }
            return res;

        }

        /// <summary>
        /// ProgressPercentage runs from 0 to 100.
        /// </summary>
        private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            ProgressDownload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs for success, error and cancel alike, so the UI reset and the disposal come before
        /// the branch.
        /// </summary>
        private void DownloadFileCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            bDownloadingVideo       = false;
            BtnDownload.Text        = FORMresources.GetString("TXT_FORM_SAVE");
            ProgressDownload.Value  = 0;
            VideoDownloadClient.Dispose();

            // A user cancel or a failed download deletes the target file. The flag is cleared so the
            // next download starts clean.
            if (bDownloadCanceled == true || e.Error != null)
            {
                bDownloadCanceled   = false;
                File.Delete(sDownloadFilePath);
                return;
            }

            // A successful download goes into the list and the player like a file chosen in the
            // open dialog.
            if (sDownloadFilePath.Length > 0)
                AddFileToList(sDownloadFilePath);
        }

        #region WEBSITELINKS

        /// <summary>
        /// Hands the address to the shell, which opens it with the default handler. Any failure to
        /// start is ignored.
        /// </summary>
        void GoToWebPage(string WebUrl)
        {
            Process p           = new Process();
            p.StartInfo.FileName = WebUrl;
            try
            {
                p.Start();
            }
            catch
            {
            }
            return;
        }

        #endregion

        /// <summary>
        /// Ignored during a batch, so the output folder cannot change mid-run. The browser starts
        /// at the Documents folder, not at the current target.
        /// </summary>
        void BtnTargetPath_Click(object sender, EventArgs e)
        {
            if (bEncoding) return;
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = stdfolder; 

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            string targetfolder = dlg.SelectedPath;
            TargetPath.Text     = targetfolder; 
        }

        /// <summary>
        /// Selecting a row loads its full path from Tag into the player. An empty selection, as
        /// while the selection changes, is skipped.
        /// </summary>
        private void ListViewInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection selectedindex = ListViewInput.SelectedIndices;

            if (selectedindex.Count == 0)
                return;

            MediaPlayer.URL = (string)ListViewInput.Items[selectedindex[0]].Tag;
        }

        /// <summary>
        /// Stops any running encode when the window closes. EncStop is called even when no batch
        /// runs.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            oBatchEnc.EncStop();

            CurrentFileIndex    = 0;
            BtnEncode.Text      = FORMresources.GetString("TXT_FORM_CONVERT");
            bEncoding           = false;
        }

        /// <summary>
        /// Ignored while a download or batch runs, because the restart would end it. CreateSubKey
        /// opens the key for writing and creates it if missing; the new process reads cfLang in its
        /// constructor.
        /// </summary>
        private void Language_English_Click(object sender, EventArgs e)
        {
            if (bDownloadingVideo) return;
            if (bEncoding) return;

            RegistryKey rks;
            rks = Registry.CurrentUser.OpenSubKey(sAPP_REGKEY);
            rks = Registry.CurrentUser.CreateSubKey(sAPP_REGKEY);
            rks.SetValue("cfLang", "en-US");
            rks.Close();

            Language_English.Checked = true;
            Language_German.Checked = false;

            // Restart closes this instance and starts a new one, which builds the form in the
            // chosen culture.
            System.Windows.Forms.Application.Restart();
        }

        /// <summary>
        /// Same as the English handler, but writes 'de-DE'.
        /// </summary>
        private void Language_German_Click(object sender, EventArgs e)
        {
            if (bDownloadingVideo) return;
            if (bEncoding) return;

            RegistryKey rks;
            rks = Registry.CurrentUser.OpenSubKey(sAPP_REGKEY);
            rks = Registry.CurrentUser.CreateSubKey(sAPP_REGKEY);
            rks.SetValue("cfLang", "de-DE");
            rks.Close();


            Language_English.Checked = false;
            Language_German.Checked = true;

            System.Windows.Forms.Application.Restart();
        }


        /// <summary>
        /// Each dropped path is added when its extension, lowercased, is found in sFileFilter, so
        /// 'C:\clips\a.FLV' is checked as 'flv'. The test is a plain Contains, so an extension
        /// matches any filter text that contains it.
        /// </summary>
        private void ListViewInput_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] ClipPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                int numClips = ClipPaths.Length;
                for (int i = 0; i < numClips; i++)
                {
                    string clip = ClipPaths[i];
                    int index = clip.LastIndexOf(".");
                    string sExt = clip.Remove(0, index + 1);

                    if (sFileFilter.Contains(sExt.ToLower()) == true)
                    {
                        AddFileToList(clip);
                    }
                }
            }

        }

        /// <summary>
        /// Only the first dropped path decides whether the drop is allowed. DragDrop then checks
        /// each path again.
        /// </summary>
        private void ListViewInput_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] ClipPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                string clip = ClipPaths[0];
                int index = clip.LastIndexOf(".");
                string sExt = clip.Remove(0, index + 1);

                if (sFileFilter.Contains(sExt.ToLower()) == true)
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }
    }
}
