/*
 * Sets up the main monitoring window and ties the program to the motherboard it first ran on. The
 * constructor reads the board serial through WMI and keeps an encrypted copy in the current user's
 * registry, exiting when the serial no longer matches. It then checks the installed .NET Framework
 * release, creates the data and web folders, loads the settings and runs the trial-date logic. The
 * order matters: WriteDateKey, ReadDateKey and checkDate run in that sequence and share Load_Date,
 * testPhase, registriert and minuteCounter. Other handlers add system-menu entries, list network
 * addresses, handle menu commands and release the PLC connection and FOCAS handle on close.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using App.Startup;
using DotNetSiemensPLCToolBoxLibrary.Communication;
using DotNetSiemensPLCToolBoxLibrary.Communication.Transportation;
using DotNetSiemensPLCToolBoxLibrary.DataTypes;
using Microsoft.Win32;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DataJuggler.Net5.Cryptography;
using Timer = System.Windows.Forms.Timer;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        #region constants
        /// <summary>
        /// Milliseconds to wait in Form1_FormClosing between disconnecting the PLC connection and
        /// disposing it.
        /// </summary>
        public const int timerShort = 600;
        public const int timerLong = 40000;
        public int cuttime;
        public int downtime;
        public string copyright = "<c> 2020-2030 Example Author";
        public string schutz0 = "CNCMonitoring";
        public string schutz1 = "Sample Controls Ltd";
        public string schutz2 = "Example Street 1";
        public string schutz3 = "D - 12345 Sampletown";
        public string Datum = "08.11.2021";
        public string phoneNumber = "D +49 555 0100100";
        public string helpfile = Application.StartupPath + "\\CNC-Monitoring_e.chm";
        public string EMail = "info@vendor.example";
        public string internet = "https://www.vendor.example";
        public string mobil = "D +49 555 0100200";

        /// <summary>
        /// Holds the encrypted install date as JSON under the shared application-data folder, so
        /// every user account on the machine reads the same trial start.
        /// </summary>
        public string appDataDateFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TL\\MonitoringDate.json";
        public string version = Application.ProductVersion;
        public string newversion;
        public string webversion;
        public string newwebversion;
        public string BoardSeriennummer = "";
        public string BoardSeriennummerKurz = "";
        public string BoardSeriennummerLoad = "";
        public string RegisterUserName = "";
        public string RegisterUserKey = "12345678";
        public string RegisterUserKeyBoard = "";
        /// <summary>
        /// Used as text by Encode and Decode as the password for every registry value and for the
        /// stored date, so changing it makes all values written earlier unreadable.
        /// </summary>
        public int RegSchluessel = 13579;
        /// <summary>
        /// Starts at 1 and is set to 0 by checkDate once any trial limit is reached; nothing shown
        /// here sets it back to 1.
        /// </summary>
        public int testPhase = 1;
        /// <summary>
        /// checkDate applies this limit twice: to the days elapsed since Load_Date and to the
        /// number of files in the machine's web output folder.
        /// </summary>
        public int MaxDays = 14;

        public string Load_Date = "";
        public string[] plcContent = new string[10];
        /// <summary>
        /// Default web root. The constructor switches to a second fixed folder when this one is
        /// missing, and an environment variable overrides both.
        /// </summary>
        public string webPath = @"c:\Apache24\htdocs\";
        /// <summary>
        /// All three paths sit in the same TL folder under the shared application-data directory,
        /// which the constructor creates before anything is read from it.
        /// </summary>
        public string appDataKeyFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TL\\KSYS.json";
        public string appDataConfigPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TL\\";
        public string appDataConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TL\\CNCMonitoringSys.json";
        public string UpdateFileDownload = "https://www.vendor.example/data/cncmonitoring/UpdateNet.exe";
        public string DownLoadVersionJson = "https://www.vendor.example/data/cncmonitoring/CNCMoUpdateNet.json";
        public string DownLoadProgram = "https://www.vendor.example/data/cncmonitoring/CNCMoUpdate.zip";
        public string DownLoadWeb = "https://www.vendor.example/data/cncmonitoring//CNCMoWebUpdate.zip";
        public string Grundverzeichnis = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        #endregion
        public string SiemensStatVar = "";
        public string vals = "";
        public string WertSiemensStatus = "";
        public string[] SiemensStatusVar = new string[10];
        public string Dummy = "Dummy";
        public int KeyGerechnet;
        public int summe;
        public int summeMainBoard;
        /// <summary>
        /// Set to 1 only when checker.bg returns 1. It is 0 after a serial mismatch, and Form1_Load
        /// adds the Register menu entry only while it is 0.
        /// </summary>
        public int registriert;

        /// <summary>
        /// Created elsewhere. On close it is disconnected, disposed and set to null.
        /// </summary>
        private PLCConnection plcConnection;
        public int MainWindowXPos;
        public int MainWindowYPos;
        public int SiemensConnected;
        /// <summary>
        /// Static, so one FOCAS library handle is shared by every instance of the form. A value of
        /// 0 means no handle is held.
        /// </summary>
        public static ushort FlibHndl;
        public static ushort ersterStart;
        public int returnCode;
        public int counter;
        public string machineName;
        public string verbindung;
        public int ProduktionsdatenAktual;
        public int TestStatus;
        public int TestParts;

        private ushort SpindleDbNumber = 10;
        private ushort FeedDbNumber = 10;
        private ushort StatusDbNumber = 10;
        private ushort AlarmDbNumber = 10;
        private ushort ProgramDbNumber = 10;

        private string LastSignalText;
        private string LastAlarmText;
        private string LastWarningText;
        private string LastStatusText;
        private string LastMessageText;
        private short AlarmCode;

        private string StatusVarName = "";
        private string ModeVarName = "";
        private string AlarmVarName = "";
        private string ProgramVarName = "";
        private string FeedVarName = "";
        private string SpindleVarName = "";
        private string PartCountVarName = "";
        private string TimeVarName = "";
        private string OverrideVarName = "";

        private SystemMenu SysMenu;
        /// <summary>
        /// Custom system-menu command IDs that WndProc matches against WParam. They stay well below
        /// the standard system commands, which start at 0xF000, so they cannot clash with them.
        /// </summary>
        private const int AboutMenuId = 256;
        private const int ResetMenuId = 257;
        private const int RegisterMenuId = 258;
        private const int HelpMenuId = 259;
        #region email
        /// <summary>
        /// These email arrays are sized 8 to match the eight timers and the loops of 8 in the
        /// constructor. Indexes 0 to 7 refer to the same signal slot across every array.
        /// </summary>
        public string[] Email_MessageArray = new string[8];
        public string[] Email_Signal = new string[8];
        public string[] EmailFunktion = new string[8];
        public int[] Mailsend = new int[8];
        public int minuteCounter = 0;
        public string Email_Message;
        public Timer[] emailTimers = new Timer[8];
        public bool[] emailTimeron = new bool[8];
        public bool emailSperre;
        public int EmailTimer = 0;
        public string alarmMessage = "";
        #endregion

        private IContainer components;
        private Button btnJsonSchreiben;
        private GroupBox grpMachine;
        private Label lblMachine;
        private TextBox slotTextBox;
        private TextBox moduleTextBox;
        private Label infoLabel;
        private Label lblMachineType;
        private Label lblMachineName;
        private Label lblMachineState;
        public ComboBox comboMPIIP;
        private Label lblSiemensIp;
        private TextBox siemensMpiTextBox;
        private Label lblSiemensRack;
        private Label lblSiemensSlot;
        private TextBox siemensTimeoutTextBox;
        private Label lblSiemensTimeout;
        private TextBox siemensIpTextBox;
        private TextBox siemensPortTextBox;
        private GroupBox grpSiemensStatus;
        private Label lblSiemensStatus;
        private Label lblSiemensMode;
        private TextBox iPAddressTextBox;
        private Label lblSiemensProgram;
        private TextBox timeoutTextBox;
        private Label lblSiemensAlarm;
        private TextBox portTextBox;
        private GroupBox grpSiemensSignals;
        private Label lblSignal1;
        private Label lblSignal2;
        private Label lblSignal3;
        private Label lblSignal4;
        private TextBox fanucStatus4TextBox;
        private TextBox fanucStatus3TextBox;
        private TextBox fanucStatus2TextBox;
        private TextBox fanucStatus1TextBox;
        private TextBox macroVariableTextBox;
        private Label lblSignal5;
        private GroupBox grpEmailSignals;
        private Label lblEmailSignal;
        private TextBox TextSiemensVar8;
        private TextBox TextSiemensVar10;
        private TextBox TextSiemensVar1;
        private TextBox TextSiemensVar9;
        private TextBox TextSiemensVar2;
        private TextBox TextSiemensVar3;
        private TextBox TextSiemensVar7;
        private TextBox TextSiemensVar4;
        private TextBox TextSiemensVar6;
        private TextBox TextSiemensVar5;
        private ComboBox comboSiemensVarFormat;
        private TabControl tabControlMain;
        private TabPage tabPageFanuc;
        private TabPage tabPageSiemens;
        private TabPage tabPageSettings;
        private Label lblMotherboardSerial;
        private Label lblNetworkInfo;
        private Label lblMachineInfo;
        private Label lblVersion;
        private Label lblDate;
        private GroupBox grpFanucStatus;
        private Label lblFanucVsStop;
        private Label lblFanucBlockSkip;
        private Label lblFanucVsStart;
        private Label lblFanucDRN;
        private Label lblNcStop;
        private Label lblFanucSBK;
        public Label SpindelOverride;
        private Label lblFanucPartCount;
        private Label lblFanucTime;
        private Label lblMode;
        private Label LblEstop;
        private Label lblNcStart;
        private Timer timerUpdate;
        private Timer timerSiemens;
        private Timer timerEmail;
        private BackgroundWorker backgroundWorkerPoll;
        private GroupBox grpFanucDetails;
        private Label lblSiemensDRF;
        private Label lblSiemensDRY;
        private Label lblDetailS;
        private Label lblDetailT;
        private Label lblDetailt;
        private Label lblDetailU;
        private Label lblDetailu;
        private Label lblDetailV;
        private Label lblDetailv;
        public Label lblSiemensSpindleOverride;
        private Label lblDetailW;
        private Label lblDetailw;
        private Label lblDetailX;
        private Label lblDetailx;
        private Label lblDetailY;
        private Label lblDetaily;
        private Label lblIpAddresses;
        private Label lblAdapters;
        private GroupBox grpSettingsNetwork;
        private GroupBox grpSettingsLicense;
        private Label lblVersionInfo;
        private Label lblVersionInfoText;
        private Label lblCopyright;
        private Label lblCopyrightText;
        private Label lblContact;
        private Label lblContactText;
        private Label lblEmail;
        private Label lblEmailText;
        private Label lblWebsite;
        private Label lblWebsiteText;
        private Label lblRegistration;
        private Label lblRegistrationText;
        private Label lblSiemensNote;
        public Label lblVarNumber;
        private Label lblVarLabel1;
        private Label lblVarLabel2;
        private Label lblVarLabel3;
        private Label lblVarLabel4;
        private Label lblVarLabel5;
        private Label lblVarLabel6;
        private Label lblVarLabel7;
        private Label lblVarLabel8;
        private Label lblVarLabel9;
        private Label lblVarLabel10;
        private Label lblVarLabel11;
        private Label lblVarLabel12;
        private Label lblErrorCode;
        private Label lblVarLabel14;
        private GroupBox grpMpiSettings;
        public Label lblMlfbNumber;
        private Label lblMpiAddress;
        private Label lblMpiBaud;
        private Label lblMpiComPort;
        private Label lblMpiMode;
        public ComboBox comboMPICOM;
        public ComboBox comboSiemensMPIBaud;
        private Label lblErrorCode1;
        private Label lblErrorCode2;
        private Label lblErrorCode3;
        private Label lblMpiTimeout;
        private Label lblMpiRetry;
        private Label lblMpiSpeed;
        private Timer csvTimer;
        private Label lblSiemensConnection;
        private Label lblSiemensConnectionText;
        private Label lblSiemensConnectionInfo;
        private TextBox txtMachineName;
        private Label lblSiemensProgramName;
        private GroupBox grpSiemensProgram;
        private Label lblSiemensProgramInfo;
        private GroupBox grpSiemensOverride;
        private Label lblSiemensOverride;
        private TextBox txtSiemensOverride;
        private Label lblSiemensOverrideInfo;
        private Button btnEmailTest;
        private TextBox csvTimerTextBox;
        private TextBox txtSignalA;
        private TextBox txtSignalB;
        private TextBox txtSignalC;
        private TextBox txtSignalD;
        private TextBox txtSignalE;
        private TextBox txtSignalF;
        private TextBox txtSignalG;
        private Label lblStatusA;
        private Label lblStatusB;
        private Label lblStatusC;
        private Label lblStatusD;
        private Label lblStatusE;
        private Label lblStatusF;
        private Label lblStatusG;
        private Label lblStatusH;
        private Label lblStatusI;
        private Label lblStatusJ;
        private Label lblStatusK;
        private Label lblStatusL;
        private Label lblStatusM;
        private Label lblStatusN;
        private Label lblStatusO;
        private Label lblStatusP;
        private Label lblStatusQ;
        private Label lblStatusR;
        private Label lblStatusS;
        private Label lblStatusT;
        private Label lblStatusU;
        private Label lblStatusV;
        private Label lblStatusW;
        private Label lblStatusX;
        private TextBox txtFieldA;
        private TextBox txtFieldB;
        private TextBox txtFieldC;
        private TextBox txtFieldD;
        private TextBox txtFieldE;
        private TextBox txtFieldF;
        private TextBox txtFieldG;
        private TextBox txtFieldH;
        private TextBox txtMessageB;
        private TextBox txtMessageA;
        private TextBox txtMessageC;
        private TextBox txtMessageD;
        private TextBox txtMessageE;
        private TextBox txtMessageF;
        private TextBox txtMessageG;
        private CheckBox chkPasswordView;
        public TextBox txtEmail_Message1;
        private TextBox emailBodyTextBox;
        private TextBox emailSubjectTextBox;
        private TextBox emailPortTextBox;
        private TextBox emailHostTextBox;
        private TextBox emailPasswordTextBox;
        private TextBox emailUserNameTextBox;
        private TextBox emailToTextBox;
        private TextBox emailFromNameTextBox;
        private TextBox emailFromTextBox;
        private Label lblLicenseExpired;
        public Button btnStartSiemens;
        public Button btnStartFanuc;
        private Label lblStartInfo;
        private Label lblStartInfo2;
        private Label lblStartInfo3;
        private Button btnStartUpdate;
        private CheckBox chkSignalA;
        private CheckBox chkSignalB;
        private Label lblTrialInfo;
        private TextBox txtTimeA;
        private TextBox emailIntervalTextBox;
        private TextBox txtTimeC;
        private TextBox txtTimeD;
        private TextBox txtTimeE;
        private TextBox txtTimeF;
        private TextBox txtTimeG;
        private TextBox txtTimeH;
        private Label lblTrialDays;
        private Label lblTrialNote;
        private Label lblTrialNote2;
        private Label lblTrialNote3;
        private TextBox txtSiemensPartcounter;
        public Label lblVarNumberSiemens;
        private GroupBox grpSiemensVars;
        private TextBox siemensMacroVariableTextBox;
        private Label lblSiemensVar1;
        private Label lblSiemensVar2;
        private Label downTimeLabel;
        private Label cutTimeLabel;
        private Label lblSiemensVar5;
        private Label lblSiemensVar6;
        private Label lblSiemensVar7;
        private Label lblSiemensVar8;
        private Label lblSiemensVar9;
        private Label lblToolNumberFanuc;
        private Label lblSiemensVar11;
        private Label lblSiemensVar12;
        private Label lblSiemensVar13;
        private TextBox txtSiemensVar2;
        private Label lblSiemensVar14;
        private TextBox fanucSpindelToolTextBox;
        private Label lblSiemensVar15;
        private Label lblSiemensVar16;
        private TextBox emailPartCountTextBox;
        private TextBox emailPartMessageTextBox;
        private CircularProgressBar_NET5.CircularProgressBar CPBFeed;
        public CircularProgressBar_NET5.CircularProgressBar CPBSpindle;
        public CircularProgressBar_NET5.CircularProgressBar CPBSiemensSpindle;
        public CircularProgressBar_NET5.CircularProgressBar CPBSiemensFeed;

        /// <summary>
        /// Runs the start-up checks in order, and several of them can end the process before the
        /// form is shown: a changed motherboard serial, or a .NET Framework release below the
        /// threshold.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            LicenseChecker checker = new LicenseChecker();
            // Runs after InitializeComponent, so txtFieldH already holds its designer text, which
            // becomes the starting value of all eight email signal slots.
            for (int i = 0; i < 8; i++)
            {
                Email_Signal[i] = txtFieldH.Text;
            }
            // Creates one timer per email slot. Each stays disabled until it is started elsewhere,
            // and all eight share the emailTimers_Tick handler.
            for (int i = 0; i < 8; i++)
            {
                emailTimers[i] = new Timer();
                // A 1 ms interval makes the tick fire almost as soon as the timer is enabled. Tag
                // holds the slot index so the shared handler knows which of the eight slots fired.
                emailTimers[i].Interval = 1;
                emailTimers[i].Tag = i;
                emailTimers[i].Tick += emailTimers_Tick;
                emailTimeron[i] = false;
            }
            // Falls back to the second web root only when the first folder is missing. The code
            // does not check whether the fallback exists.
            if (!Directory.Exists(webPath))
            {
                webPath = @"c:\xampp\htdocs\";
            }
            // When the environment variable CNCMONITORING_WEBPATH is set, it names the web root
            // instead of either (another web server, or no drive letters at all).
            webPath = Environment.GetEnvironmentVariable("CNCMONITORING_WEBPATH") ?? webPath;
            // Queries the WMI Win32_BaseBoard class, which reports the motherboard and its
            // SerialNumber.
            var searcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            // Opens the key writable. A null result means the program has never registered on this
            // user account, which selects the first-run branch below.
            RegistryKey subKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TL\C-N-C_Monitor", true);

            // First run: stores the encrypted board serial and today's date, then continues with
            // normal start-up.
            if (subKey == null)
            {
                foreach (var o in searcher.Get())
                {
                    var managementObject = (ManagementObject)o;
                  
                        // Each WMI result overwrites the serial, so with several base boards the
                        // last one reported is kept.
                        BoardSeriennummer = managementObject["SerialNumber"].ToString();
                        lblMotherboardSerial.Text = "Your motherboard serial is : " + BoardSeriennummer;
                        using (RegistryKey adkKey = Registry.CurrentUser.OpenSubKey("Software", true))
                        {
                            var rk1 = adkKey.CreateSubKey(@"TL\C-N-C_Monitor");
                            // Stored encrypted with Encode, so the later comparison must pass the
                            // value through Decode.
                            rk1.SetValue("MAINBOARD", Encode(managementObject["SerialNumber"].ToString()));
                            DateTime dt = DateTime.Today;
                            // The date is written with the short "d" format of the current culture
                            // and encrypted the same way as the serial.
                            rk1.SetValue("DATE", Encode(dt.ToString("d")));
                        }
                }
            }
            else
            {
                // Later runs: each board serial is compared with the stored value after
                // decryption.
                foreach (var o in searcher.Get())
                {
                    var managementObject = (ManagementObject)o;
                  
                        BoardSeriennummer = managementObject["SerialNumber"].ToString();
                        lblMotherboardSerial.Text = "Your motherboard serial is : " + BoardSeriennummer;
                        // Decodes the stored MAINBOARD value and compares it with the live serial.
                        // Any difference counts as a moved or copied installation.
                        if ((managementObject["SerialNumber"].ToString() != Decode(Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\TL\C-N-C_Monitor", "MAINBOARD", null).ToString())))
                        {
                            // On a mismatch, the settings are loaded and registration is cleared
                            // so keyEintragen can ask for the data again, and then the process
                            // exits with code 1.
                            MessageBox.Show("Problems with your license, please type in your data again");
                            ParameterLesen();
                            registriert = 0;
                            keyEintragen();
                          
                            Environment.Exit(1);
                            Application.Exit();
                        }
                }
            }
            StartPosition = FormStartPosition.CenterScreen;
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                // Reads the Release value of the .NET Framework 4 setup key. A missing key or value
                // converts to 0, which is below the threshold, so the program exits.
                if ((Convert.ToInt32(key?.GetValue("Release")) < 461808))
                {
                    MessageBox.Show("Please install dot net 5 or higher");
                    Environment.Exit(1);
                    Application.Exit();
                }
            }
            // CreateDirectory also creates any missing parent folders and does nothing when the
            // folder already exists, so these calls are harmless on every start.
            Directory.CreateDirectory(appDataConfigPath);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\");
            Directory.CreateDirectory(webPath + "\\cncinfo\\");
            Directory.CreateDirectory(webPath + "\\cncmonitoring\\");
            // Defaults the trial start to today. ReadDateKey replaces it with the stored date when
            // the date file exists.
            Load_Date = DateTime.Today.ToString("d");
            ParameterLesen();
            // Runs after ParameterLesen so the user name and key it receives hold the loaded
            // values rather than the field defaults. Only a result of 1 counts as registered.
            registriert = checker.bg(RegisterUserName, RegisterUserKey, 67998, 6788999);
            // Unregistered: creates the date file on first start, reads the stored date back and
            // evaluates the trial limits, in that order.
            if (registriert != 1)
            {
                WriteDateKey();
                ReadDateKey();
                checkDate();
            }
            else
            {
                lblTrialDays.Visible = false;
            }
            // The text box holds seconds, so "60" gives 60000 ms. Int32.Parse throws on text that
            // is not a number, which stops the constructor.
            csvTimer.Interval = (Int32.Parse(csvTimerTextBox.Text) * 1000);
        }

        /// <summary>
        /// Encrypts with CryptographyHelper, using RegSchluessel as text for the password. Decode
        /// must use the same password to reverse it.
        /// </summary>
        public string Encode(string str)
        {
            return CryptographyHelper.EncryptString(str, RegSchluessel.ToString());
        }
        /// <summary>
        /// Reverses Encode. Values stored with a different password will not decrypt.
        /// </summary>
        public string Decode(string str)
        {
            return CryptographyHelper.DecryptString(str, RegSchluessel.ToString());
        }
        /// <summary>
        /// Handles clicks on the custom system-menu entries added in Form1_Load, before passing
        /// every message on to the default handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // WM_SYSCOMMAND
            if ((msg.Msg == 0x0112))
            {

                // For WM_SYSCOMMAND, WParam carries the menu command ID, which is compared with
                // the IDs appended to the system menu.
                switch (msg.WParam.ToInt32())
                {
                    // Asks for confirmation before restoring the default system menu through
                    // SystemMenu.ResetSystemMenu.
                    case ResetMenuId:
                        if (MessageBox.Show(this, "\tAre you sure?", @"Question", MessageBoxButtons.YesNo) == DialogResult.Yes) { SystemMenu.ResetSystemMenu(this); }
                        break;
                    case AboutMenuId:
                        CopyRightBox box = new CopyRightBox();
                        box.Text = @"CNC-Monitoring CopyRightBox";
                        box.label1.Text = @"CNC-Monitoring";
                        box.label3.Text = copyright;
                        box.label4.Text = schutz2;
                        box.label5.Text = schutz3;
                        box.label6.Text = EMail;
                        box.label7.Text = internet;
                        box.label9.Text = version;
                        box.lblDate.Text = Datum;
                        box.label11.Text = RegisterUserName;
                        box.StartPosition = FormStartPosition.CenterScreen;
                        box.ShowDialog();
                        break;
                    // Opens registration through keyEintragen, the same call used after a serial
                    // mismatch.
                    case RegisterMenuId:
                        keyEintragen();
                        break;
                    // Opens the help PDFs with the shell's default viewer. The check uses
                    // Application.StartupPath, so the files are expected next to the executable.
                    case HelpMenuId:
                        if (File.Exists(Application.StartupPath + @"\dokuMonitoringSW_g.pdf"))
                        {
                            Process.Start(new ProcessStartInfo(Application.StartupPath + @"\dokuMonitoringSW_g.pdf") { UseShellExecute = true });
                            // The second document is opened only inside the first check, so it
                            // opens only when both files exist.
                            if (File.Exists(Application.StartupPath + @"\dokuMonitoringSW_e.pdf"))
                                Process.Start(new ProcessStartInfo(Application.StartupPath + @"\dokuMonitoringSW_e.pdf") { UseShellExecute = true });
                        }
                        break;
                }
            }
            // Always called, so standard system commands such as move, minimize and close still
            // work after the custom IDs are handled.
            base.WndProc(ref msg);
        }


        /// <summary>
        /// Adds tooltips and the custom system-menu entries, then puts the computer name in the
        /// window title.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // A single ToolTip instance serves every control. Its delays are in milliseconds.
            ToolTip tipp = new ToolTip();
            tipp.AutoPopDelay = 5000;
            tipp.InitialDelay = 100;
            tipp.ReshowDelay = 100;
            tipp.ShowAlways = false;
            tipp.SetToolTip(lblVersionInfo, version + " from: " + Datum);
            tipp.SetToolTip(txtSignalG, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalF, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalD, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalE, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalA, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalC, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSiemensOverride, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtSignalB, "Signal: Function 0 = off, 1 = on, 2 = inverted");
            tipp.SetToolTip(txtTimeA, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeH, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeG, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeF, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeE, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeD, "Signal should be present in seconds");
            tipp.SetToolTip(txtTimeC, "Signal should be present in seconds");
            tipp.SetToolTip(emailIntervalTextBox, "Signal should be present in seconds");
            tipp.SetToolTip(txtEmail_Message1, "Message that will be sent");
            tipp.SetToolTip(txtMessageG, "Message that will be sent");
            tipp.SetToolTip(txtMessageA, "Message that will be sent");
            tipp.SetToolTip(txtMessageE, "Message that will be sent");
            tipp.SetToolTip(txtMessageB, "Message that will be sent");
            tipp.SetToolTip(txtMessageD, "Message that will be sent");
            tipp.SetToolTip(txtMessageF, "Message that will be sent");
            tipp.SetToolTip(txtMessageC, "Message that will be sent");

            // The Register entry appears only while registriert is 0, as set by the constructor.
            // The About and Help entries are always added.
            try
            {
                SysMenu = SystemMenu.FromForm(this);
                SysMenu.AppendSeparator();
                SysMenu.AppendMenu(AboutMenuId, @"About");
                // Relies on the constructor having set registriert, which happens before Load
                // runs.
                if (registriert == 0)
                {
                    SysMenu.AppendMenu(RegisterMenuId, @"Register...");
                }
                SysMenu.AppendMenu(HelpMenuId, @"Help");
            }
            catch (NoSystemMenuException)
            {
            }
            // Appends the computer name, so several monitored machines can be told apart by their
            // window titles.
            Text = Text + @": " + Environment.MachineName;
        }

        /// <summary>
        /// Resets the four circular gauges to 0 %, clears the info labels, lists the network
        /// adapters and their IPv4 addresses, and then starts the web update.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            CPBSiemensSpindle.Value = 0;
            CPBSiemensFeed.Value = 0;
            CPBSiemensSpindle.Text = "0%";
            CPBSiemensFeed.Text = "0%";
            CPBSpindle.Value = 0;
            CPBFeed.Value = 0;
            CPBSpindle.Text = "0%";
            CPBFeed.Text = "0%";
            lblAdapters.Text = "";
            lblIpAddresses.Text = "";
            lblErrorCode.Text = "";
            lblErrorCode1.Text = "";
            lblErrorCode2.Text = "";
            lblErrorCode3.Text = "";
            lblNetworkInfo.Text = "";


            // idx counts the IPv4 addresses of the current adapter and is reset for each adapter.
            int idx = 0;
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) || (netInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet))
                {

                    lblAdapters.Text += netInterface.Name + "\r\n";
                    // Wireless and Ethernet adapters are listed, and only IPv4 addresses are
                    // counted.
                    idx = 0;
                    foreach (var ip in netInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            idx++;
                            lblIpAddresses.Text += ip.Address.ToString() + "\r\n";
                            // The adapter name is added a second time only when the adapter has a
                            // second IPv4 address, so the two labels stay in line for up to two
                            // addresses. An adapter with three addresses gets two name lines and
                            // three address lines.
                            if (idx == 2)
                            {
                                lblAdapters.Text += netInterface.Name + "\r\n";
                            }

                        }


                    }

                }
            }

            // Runs last, after the window is visible and the network labels are filled.
            StartWebUpdate();

        }

        /// <summary>
        /// Releases the Siemens connection and the FANUC FOCAS library handle before the window
        /// closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared first, so the form counts as disconnected even while the disconnect is still
            // running.
            SiemensConnected = 0;
            if (plcConnection != null)
            {
                plcConnection.Disconnect();
                // Blocks the UI thread for timerShort ms between Disconnect and Dispose.
                Thread.Sleep(timerShort);
                plcConnection.Dispose();
            }

            plcConnection = null;
            // Frees the FOCAS handle only when one is held, and resets it to 0 so it cannot be
            // freed a second time. The return code is not checked.
            if (FlibHndl != 0)
            {
                var ret = Focas1.cnc_freelibhndl(FlibHndl);
                // Because FlibHndl is static, setting it to 0 also tells any other instance that
                // no handle is held.
                FlibHndl = 0;
            }

        }

        /// <summary>
        /// Button handler that only calls prmSchreibenvorgabe.
        /// </summary>
        private void JsonSchreiben(object sender, EventArgs e)
        {
            prmSchreibenvorgabe();
        }
        /// <summary>
        /// Writes the date file only when it does not exist yet, so the first install date is kept
        /// across restarts.
        /// </summary>
        public void WriteDateKey()
        {
            // The file contents come from BuildInstallDate, serialized as indented JSON.
            if (!File.Exists(appDataDateFile))
            {
                string jsonString = JsonSerializer.Serialize(BuildInstallDate(), new JsonSerializerOptions() { WriteIndented = true });
                using (StreamWriter outputFile = new StreamWriter(appDataDateFile))
                {
                    outputFile.Write(jsonString);
                }
                // Calls AddWriteRightsToEveryone on the new file, which lives in the shared
                // folder.
                AddWriteRightsToEveryone(appDataDateFile);
            }
        }
        /// <summary>
        /// Reads the JSON into installDate and decrypts its date field into Load_Date. A missing
        /// file leaves Load_Date at today's date.
        /// </summary>
        public void ReadDateKey()
        {

            if (File.Exists(appDataDateFile))
            {
                // A damaged or hand-edited file makes Deserialize or Decode throw, and nothing
                // here catches it.
                installDate myContainer = JsonSerializer.Deserialize<installDate>(File.ReadAllText(appDataDateFile), (JsonSerializerOptions)null);
                Load_Date = Decode(myContainer.date);
            }
        }
        /// <summary>
        /// Each call sets testPhase to 0 when any of three limits is reached: days since Load_Date,
        /// the count of saved files, or the count of calls. An unregistered user then sees the
        /// expired label.
        /// </summary>
        public void checkDate()
        {
            // Counts calls to this method. The limit below turns that count into a run length
            // based on the CSV interval.
            minuteCounter += 1;
            try
            {
                lblTrialDays.Visible = true;
                // Load_Date was written with the current culture's short date format, and
                // Convert.ToDateTime parses it the same way. A change of culture between write and
                // read can throw, which the catch treats as expired.
                DateTime dateLoad = Convert.ToDateTime(Load_Date);

                TimeSpan dayDiff = DateTime.Now - dateLoad;
                // Expired after more than 14 days, when the clock reads earlier than the start
                // date, or once the machine's web folder holds 14 or more files. A missing folder
                // throws and is treated as expired.
                if ((dayDiff.Days > MaxDays) || (dayDiff.Days < 0) || (Directory.GetFiles(webPath + @"cncmonitoring\" + machineName + @"\").Length >= MaxDays))
                {
                    testPhase = 0;
                }
                // The limit is (60 / interval) × 500 calls. With an interval of 60 s that is 500
                // calls; with 30 s it is 1000. An interval of 0 gives infinity, so this limit is
                // never reached.
                if (minuteCounter >= ((60.0 / Convert.ToDouble(csvTimerTextBox.Text)) * 500.0))


                {
                    testPhase = 0;
                }
                // The expired label appears only for unregistered users.
                if (testPhase == 0 && registriert == 0)
                {
                    lblLicenseExpired.Visible = true;
                }
            }
            catch
            {
                // Any exception in the checks counts as expired, and the label is shown even when
                // registered.
                testPhase = 0;
                lblLicenseExpired.Visible = true;
            }
        }
        /// <summary>
        /// Imports the libnodave entry point under a name ending in 64. The length is passed by
        /// reference so the native code can read and update the buffer size.
        /// </summary>
        [DllImport("libnodave_jfkmod64.dll", EntryPoint = "daveGetNcFile")]
        protected static extern int daveGetNcFile64(IntPtr dc, string filename, byte[] buffer, ref int length);

        /// <summary>
        /// Import for the matching upload entry point. It uses the same buffer and length pattern
        /// as daveGetNcFile64.
        /// </summary>
        [DllImport("libnodave_jfkmod64.dll", EntryPoint = "davePutNcFile")]
        protected static extern int davePutNcFile64(IntPtr dc, string filename, byte[] buffer, ref int length);
    }
}
