using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinFormAnimation_NET5;
using CircularProgressBar_NET5;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer-generated layout; control field names differ from their Name strings, so
        /// handlers bind by field.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            btnJsonSchreiben = new Button();
            grpMachine = new GroupBox();
            chkSignalA = new CheckBox();
            lblMachine = new Label();
            comboMPICOM = new ComboBox();
            slotTextBox = new TextBox();
            moduleTextBox = new TextBox();
            infoLabel = new Label();
            comboSiemensMPIBaud = new ComboBox();
            lblMachineType = new Label();
            lblMachineName = new Label();
            lblMachineState = new Label();
            comboMPIIP = new ComboBox();
            lblSiemensIp = new Label();
            siemensMpiTextBox = new TextBox();
            lblSiemensRack = new Label();
            lblSiemensSlot = new Label();
            siemensTimeoutTextBox = new TextBox();
            lblSiemensTimeout = new Label();
            siemensIpTextBox = new TextBox();
            siemensPortTextBox = new TextBox();
            grpSiemensStatus = new GroupBox();
            lblDetaily = new Label();
            lblDetailY = new Label();
            lblSiemensStatus = new Label();
            lblSiemensMode = new Label();
            iPAddressTextBox = new TextBox();
            lblSiemensProgram = new Label();
            timeoutTextBox = new TextBox();
            lblSiemensAlarm = new Label();
            portTextBox = new TextBox();
            grpSiemensSignals = new GroupBox();
            lblSiemensVar15 = new Label();
            fanucSpindelToolTextBox = new TextBox();
            lblSignal1 = new Label();
            lblSignal2 = new Label();
            lblSignal3 = new Label();
            lblSignal4 = new Label();
            fanucStatus4TextBox = new TextBox();
            fanucStatus3TextBox = new TextBox();
            fanucStatus2TextBox = new TextBox();
            fanucStatus1TextBox = new TextBox();
            macroVariableTextBox = new TextBox();
            lblSignal5 = new Label();
            grpEmailSignals = new GroupBox();
            txtSiemensVar2 = new TextBox();
            lblSiemensVar14 = new Label();
            lblSiemensVar1 = new Label();
            siemensMacroVariableTextBox = new TextBox();
            lblTrialNote3 = new Label();
            txtSiemensPartcounter = new TextBox();
            lblEmailSignal = new Label();
            TextSiemensVar8 = new TextBox();
            TextSiemensVar10 = new TextBox();
            TextSiemensVar1 = new TextBox();
            TextSiemensVar9 = new TextBox();
            TextSiemensVar2 = new TextBox();
            TextSiemensVar3 = new TextBox();
            TextSiemensVar7 = new TextBox();
            TextSiemensVar4 = new TextBox();
            TextSiemensVar6 = new TextBox();
            TextSiemensVar5 = new TextBox();
            comboSiemensVarFormat = new ComboBox();
            tabControlMain = new TabControl();
            tabPageFanuc = new TabPage();
            grpSiemensVars = new GroupBox();
            lblSiemensProgramInfo = new Label();
            grpSiemensProgram = new GroupBox();
            lblTrialNote2 = new Label();
            chkSignalB = new CheckBox();
            grpSiemensOverride = new GroupBox();
            lblSiemensVar16 = new Label();
            emailPartCountTextBox = new TextBox();
            emailPartMessageTextBox = new TextBox();
            emailIntervalTextBox = new TextBox();
            txtTimeC = new TextBox();
            txtTimeD = new TextBox();
            txtTimeE = new TextBox();
            txtTimeF = new TextBox();
            txtTimeG = new TextBox();
            txtTimeH = new TextBox();
            txtTimeA = new TextBox();
            txtSiemensOverride = new TextBox();
            btnEmailTest = new Button();
            txtSignalA = new TextBox();
            txtSignalB = new TextBox();
            txtSignalC = new TextBox();
            txtSignalD = new TextBox();
            txtSignalE = new TextBox();
            txtSignalF = new TextBox();
            txtSignalG = new TextBox();
            lblStatusA = new Label();
            lblStatusB = new Label();
            lblStatusC = new Label();
            lblStatusD = new Label();
            lblStatusE = new Label();
            lblStatusF = new Label();
            lblStatusG = new Label();
            lblStatusH = new Label();
            lblStatusI = new Label();
            lblStatusJ = new Label();
            lblStatusK = new Label();
            lblStatusL = new Label();
            lblStatusM = new Label();
            lblStatusN = new Label();
            lblStatusO = new Label();
            lblStatusP = new Label();
            lblStatusQ = new Label();
            lblStatusR = new Label();
            lblStatusS = new Label();
            lblStatusT = new Label();
            lblStatusU = new Label();
            lblStatusV = new Label();
            lblStatusW = new Label();
            lblStatusX = new Label();
            txtFieldA = new TextBox();
            txtFieldB = new TextBox();
            txtFieldC = new TextBox();
            txtFieldD = new TextBox();
            txtFieldE = new TextBox();
            txtFieldF = new TextBox();
            txtFieldG = new TextBox();
            txtFieldH = new TextBox();
            txtMessageB = new TextBox();
            txtMessageA = new TextBox();
            txtMessageC = new TextBox();
            txtMessageD = new TextBox();
            txtMessageE = new TextBox();
            txtMessageF = new TextBox();
            txtMessageG = new TextBox();
            chkPasswordView = new CheckBox();
            txtEmail_Message1 = new TextBox();
            emailBodyTextBox = new TextBox();
            emailSubjectTextBox = new TextBox();
            emailPortTextBox = new TextBox();
            emailHostTextBox = new TextBox();
            emailPasswordTextBox = new TextBox();
            emailUserNameTextBox = new TextBox();
            emailToTextBox = new TextBox();
            emailFromNameTextBox = new TextBox();
            emailFromTextBox = new TextBox();
            lblTrialInfo = new Label();
            txtMachineName = new TextBox();
            lblSiemensProgramName = new Label();
            lblMachineInfo = new Label();
            lblSiemensOverride = new Label();
            csvTimerTextBox = new TextBox();
            lblSiemensOverrideInfo = new Label();
            grpSettingsNetwork = new GroupBox();
            lblIpAddresses = new Label();
            lblAdapters = new Label();
            lblMotherboardSerial = new Label();
            lblVersion = new Label();
            lblDate = new Label();
            tabPageSiemens = new TabPage();
            lblToolNumberFanuc = new Label();
            lblSiemensVar11 = new Label();
            lblMpiTimeout = new Label();
            lblMpiRetry = new Label();
            lblMpiSpeed = new Label();
            lblVarLabel12 = new Label();
            lblVarLabel9 = new Label();
            lblVarLabel10 = new Label();
            lblVarLabel11 = new Label();
            lblContactText = new Label();
            lblEmail = new Label();
            lblEmailText = new Label();
            lblWebsite = new Label();
            lblWebsiteText = new Label();
            lblRegistration = new Label();
            lblRegistrationText = new Label();
            lblSiemensNote = new Label();
            lblVarNumber = new Label();
            lblVarLabel1 = new Label();
            lblVarLabel2 = new Label();
            lblVarLabel3 = new Label();
            lblVarLabel4 = new Label();
            lblVarLabel5 = new Label();
            lblVarLabel6 = new Label();
            lblVarLabel7 = new Label();
            lblVarLabel8 = new Label();
            grpSettingsLicense = new GroupBox();
            lblVersionInfoText = new Label();
            lblCopyright = new Label();
            lblCopyrightText = new Label();
            lblContact = new Label();
            grpFanucStatus = new GroupBox();
            CPBFeed = new CircularProgressBar();
            CPBSpindle = new CircularProgressBar();
            lblFanucVsStop = new Label();
            lblFanucBlockSkip = new Label();
            lblFanucVsStart = new Label();
            lblFanucDRN = new Label();
            lblNcStop = new Label();
            lblFanucSBK = new Label();
            SpindelOverride = new Label();
            lblFanucPartCount = new Label();
            lblFanucTime = new Label();
            lblMode = new Label();
            LblEstop = new Label();
            lblNcStart = new Label();
            tabPageSettings = new TabPage();
            lblSiemensVar12 = new Label();
            lblSiemensVar13 = new Label();
            lblSiemensVar2 = new Label();
            lblVarNumberSiemens = new Label();
            lblStartInfo2 = new Label();
            lblStartInfo = new Label();
            lblSiemensConnectionInfo = new Label();
            lblSiemensConnection = new Label();
            lblSiemensConnectionText = new Label();
            grpMpiSettings = new GroupBox();
            lblMlfbNumber = new Label();
            lblMpiAddress = new Label();
            lblMpiBaud = new Label();
            lblMpiComPort = new Label();
            lblMpiMode = new Label();
            lblVarLabel14 = new Label();
            grpFanucDetails = new GroupBox();
            CPBSiemensFeed = new CircularProgressBar();
            CPBSiemensSpindle = new CircularProgressBar();
            lblSiemensDRF = new Label();
            lblSiemensDRY = new Label();
            lblDetailS = new Label();
            lblDetailT = new Label();
            lblDetailt = new Label();
            lblDetailU = new Label();
            lblDetailu = new Label();
            lblDetailV = new Label();
            lblDetailv = new Label();
            lblSiemensSpindleOverride = new Label();
            lblDetailW = new Label();
            lblDetailw = new Label();
            lblDetailX = new Label();
            lblDetailx = new Label();
            lblTrialNote = new Label();
            lblLicenseExpired = new Label();
            lblVersionInfo = new Label();
            lblNetworkInfo = new Label();
            timerUpdate = new System.Windows.Forms.Timer(components);
            timerSiemens = new System.Windows.Forms.Timer(components);
            timerEmail = new System.Windows.Forms.Timer(components);
            backgroundWorkerPoll = new BackgroundWorker();
            lblErrorCode = new Label();
            lblErrorCode1 = new Label();
            lblErrorCode2 = new Label();
            lblErrorCode3 = new Label();
            csvTimer = new System.Windows.Forms.Timer(components);
            btnStartSiemens = new Button();
            btnStartFanuc = new Button();
            lblStartInfo3 = new Label();
            btnStartUpdate = new Button();
            lblTrialDays = new Label();
            downTimeLabel = new Label();
            cutTimeLabel = new Label();
            lblSiemensVar5 = new Label();
            lblSiemensVar6 = new Label();
            lblSiemensVar7 = new Label();
            lblSiemensVar8 = new Label();
            lblSiemensVar9 = new Label();
            grpMachine.SuspendLayout();
            grpSiemensStatus.SuspendLayout();
            grpSiemensSignals.SuspendLayout();
            grpEmailSignals.SuspendLayout();
            tabControlMain.SuspendLayout();
            tabPageFanuc.SuspendLayout();
            grpSiemensVars.SuspendLayout();
            grpSiemensProgram.SuspendLayout();
            grpSiemensOverride.SuspendLayout();
            grpSettingsNetwork.SuspendLayout();
            tabPageSiemens.SuspendLayout();
            grpSettingsLicense.SuspendLayout();
            grpFanucStatus.SuspendLayout();
            tabPageSettings.SuspendLayout();
            grpMpiSettings.SuspendLayout();
            grpFanucDetails.SuspendLayout();
            SuspendLayout();
            // 
            // btnJsonSchreiben
            // 
            btnJsonSchreiben.FlatStyle = FlatStyle.Flat;
            btnJsonSchreiben.Location = new Point(649, 546);
            btnJsonSchreiben.Name = "btnJsonSchreiben";
            btnJsonSchreiben.Size = new Size(136, 46);
            btnJsonSchreiben.TabIndex = 100;
            btnJsonSchreiben.Text = "Save parameters";
            btnJsonSchreiben.UseVisualStyleBackColor = true;
            btnJsonSchreiben.Click += JsonSchreiben;
            // 
            // grpMachine
            // 
            grpMachine.Controls.Add(chkSignalA);
            grpMachine.Controls.Add(lblMachine);
            grpMachine.Controls.Add(comboMPICOM);
            grpMachine.Controls.Add(slotTextBox);
            grpMachine.Controls.Add(moduleTextBox);
            grpMachine.Controls.Add(infoLabel);
            grpMachine.Controls.Add(comboSiemensMPIBaud);
            grpMachine.Controls.Add(lblMachineType);
            grpMachine.Controls.Add(lblMachineName);
            grpMachine.Controls.Add(lblMachineState);
            grpMachine.Controls.Add(comboMPIIP);
            grpMachine.Controls.Add(lblSiemensIp);
            grpMachine.Controls.Add(siemensMpiTextBox);
            grpMachine.Controls.Add(lblSiemensRack);
            grpMachine.Controls.Add(lblSiemensSlot);
            grpMachine.Controls.Add(siemensTimeoutTextBox);
            grpMachine.Controls.Add(lblSiemensTimeout);
            grpMachine.Controls.Add(siemensIpTextBox);
            grpMachine.Controls.Add(siemensPortTextBox);
            grpMachine.Location = new Point(157, 30);
            grpMachine.Name = "groupBoxSiemensIP";
            grpMachine.Size = new Size(185, 170);
            grpMachine.TabIndex = 101;
            grpMachine.TabStop = false;
            grpMachine.Text = "IP settings";
            // 
            // chkSignalA
            // 
            chkSignalA.FlatStyle = FlatStyle.Flat;
            chkSignalA.ForeColor = SystemColors.ControlText;
            chkSignalA.Location = new Point(117, 39);
            chkSignalA.Name = "chkSiemensPort";
            chkSignalA.Size = new Size(65, 19);
            chkSignalA.TabIndex = 102;
            chkSignalA.Text = "changed";
            // 
            // lblMachine
            // 
            lblMachine.AutoSize = true;
            lblMachine.Location = new Point(117, 28);
            lblMachine.Name = "label35";
            lblMachine.Size = new Size(25, 14);
            lblMachine.TabIndex = 61;
            lblMachine.Text = "sec";
            // 
            // comboMPICOM
            // 
            comboMPICOM.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMPICOM.FlatStyle = FlatStyle.Flat;
            comboMPICOM.FormattingEnabled = true;
            comboMPICOM.Location = new Point(90, 144);
            comboMPICOM.Name = "comboMPICOM";
            comboMPICOM.Size = new Size(85, 22);
            comboMPICOM.TabIndex = 9;
            comboMPICOM.Visible = false;
            // 
            // slotTextBox
            // 
            slotTextBox.BorderStyle = BorderStyle.None;
            slotTextBox.Location = new Point(90, 84);
            slotTextBox.Name = "TextSteckplatz";
            slotTextBox.Size = new Size(20, 13);
            slotTextBox.TabIndex = 6;
            slotTextBox.Text = "2";
            slotTextBox.KeyPress += EmailPartKeyPress;
            // 
            // moduleTextBox
            // 
            moduleTextBox.BorderStyle = BorderStyle.None;
            moduleTextBox.Location = new Point(90, 70);
            moduleTextBox.Name = "TextBaugruppe";
            moduleTextBox.Size = new Size(20, 13);
            moduleTextBox.TabIndex = 5;
            moduleTextBox.Text = "0";
            moduleTextBox.KeyPress += SiemensKeyPress;
            // 
            // infoLabel
            // 
            infoLabel.FlatStyle = FlatStyle.Flat;
            infoLabel.ForeColor = SystemColors.ControlText;
            infoLabel.Location = new Point(6, 124);
            infoLabel.Name = "label16";
            infoLabel.Size = new Size(78, 16);
            infoLabel.TabIndex = 57;
            infoLabel.Text = "MPIbaudrate:";
            infoLabel.Visible = false;
            // 
            // comboSiemensMPIBaud
            // 
            comboSiemensMPIBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSiemensMPIBaud.FlatStyle = FlatStyle.Flat;
            comboSiemensMPIBaud.ForeColor = SystemColors.WindowText;
            comboSiemensMPIBaud.FormattingEnabled = true;
            comboSiemensMPIBaud.Items.AddRange(new object[] { "19,2 kbit/s", "187,5 kbit/s", "1,5 Mbit/s" });
            comboSiemensMPIBaud.Location = new Point(90, 121);
            comboSiemensMPIBaud.Name = "comboSiemensMPIBaud";
            comboSiemensMPIBaud.Size = new Size(85, 22);
            comboSiemensMPIBaud.TabIndex = 7;
            comboSiemensMPIBaud.Visible = false;
            // 
            // lblMachineType
            // 
            lblMachineType.AutoSize = true;
            lblMachineType.Location = new Point(6, 84);
            lblMachineType.Name = "label27";
            lblMachineType.Size = new Size(28, 14);
            lblMachineType.TabIndex = 60;
            lblMachineType.Text = "Slot:";
            // 
            // lblMachineName
            // 
            lblMachineName.AutoSize = true;
            lblMachineName.Location = new Point(6, 70);
            lblMachineName.Name = "label26";
            lblMachineName.Size = new Size(34, 14);
            lblMachineName.TabIndex = 59;
            lblMachineName.Text = "Rack:";
            // 
            // lblMachineState
            // 
            lblMachineState.FlatStyle = FlatStyle.Flat;
            lblMachineState.ForeColor = SystemColors.ControlText;
            lblMachineState.Location = new Point(6, 101);
            lblMachineState.Name = "label17";
            lblMachineState.Size = new Size(73, 16);
            lblMachineState.TabIndex = 58;
            lblMachineState.Text = "Connection:";
            // 
            // comboMPIIP
            // 
            comboMPIIP.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMPIIP.FlatStyle = FlatStyle.Flat;
            comboMPIIP.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            comboMPIIP.FormattingEnabled = true;
            comboMPIIP.Items.AddRange(new object[] { "IP", "NetlinkPro", "RS232" });
            comboMPIIP.Location = new Point(90, 98);
            comboMPIIP.Name = "comboMPIIP";
            comboMPIIP.Size = new Size(85, 22);
            comboMPIIP.TabIndex = 8;
            comboMPIIP.SelectedValueChanged += UpdateConnectionOptions;
            // 
            // lblSiemensIp
            // 
            lblSiemensIp.FlatStyle = FlatStyle.Flat;
            lblSiemensIp.ForeColor = SystemColors.ControlText;
            lblSiemensIp.Location = new Point(6, 56);
            lblSiemensIp.Name = "label15";
            lblSiemensIp.Size = new Size(76, 16);
            lblSiemensIp.TabIndex = 57;
            lblSiemensIp.Text = "MPIaddress:";
            // 
            // siemensMpiTextBox
            // 
            siemensMpiTextBox.BorderStyle = BorderStyle.None;
            siemensMpiTextBox.Location = new Point(90, 56);
            siemensMpiTextBox.Name = "TextSiemensMPI";
            siemensMpiTextBox.Size = new Size(20, 13);
            siemensMpiTextBox.TabIndex = 4;
            siemensMpiTextBox.Text = "2";
            siemensMpiTextBox.KeyPress += FanucStatusKeyPress;
            // 
            // lblSiemensRack
            // 
            lblSiemensRack.FlatStyle = FlatStyle.Flat;
            lblSiemensRack.ForeColor = SystemColors.ControlText;
            lblSiemensRack.Location = new Point(6, 14);
            lblSiemensRack.Name = "label12";
            lblSiemensRack.Size = new Size(70, 16);
            lblSiemensRack.TabIndex = 5;
            lblSiemensRack.Text = "IPaddress:";
            // 
            // lblSiemensSlot
            // 
            lblSiemensSlot.FlatStyle = FlatStyle.Flat;
            lblSiemensSlot.ForeColor = SystemColors.ControlText;
            lblSiemensSlot.Location = new Point(6, 42);
            lblSiemensSlot.Name = "label14";
            lblSiemensSlot.Size = new Size(39, 16);
            lblSiemensSlot.TabIndex = 56;
            lblSiemensSlot.Text = "Port:";
            // 
            // siemensTimeoutTextBox
            // 
            siemensTimeoutTextBox.BorderStyle = BorderStyle.None;
            siemensTimeoutTextBox.Location = new Point(90, 28);
            siemensTimeoutTextBox.Name = "TextSiemensTimeout";
            siemensTimeoutTextBox.Size = new Size(20, 13);
            siemensTimeoutTextBox.TabIndex = 2;
            siemensTimeoutTextBox.Text = "5";
            siemensTimeoutTextBox.KeyPress += PortKeyPress;
            // 
            // lblSiemensTimeout
            // 
            lblSiemensTimeout.FlatStyle = FlatStyle.Flat;
            lblSiemensTimeout.ForeColor = SystemColors.ControlText;
            lblSiemensTimeout.Location = new Point(6, 28);
            lblSiemensTimeout.Name = "label13";
            lblSiemensTimeout.Size = new Size(58, 16);
            lblSiemensTimeout.TabIndex = 55;
            lblSiemensTimeout.Text = "Timeout:";
            // 
            // siemensIpTextBox
            // 
            siemensIpTextBox.BorderStyle = BorderStyle.None;
            siemensIpTextBox.Location = new Point(90, 14);
            siemensIpTextBox.Name = "TextSiemensIP";
            siemensIpTextBox.Size = new Size(83, 13);
            siemensIpTextBox.TabIndex = 1;
            siemensIpTextBox.Text = "192.168.214.1";
            siemensIpTextBox.KeyPress += DigitsAndColonKeyPress;
            // 
            // siemensPortTextBox
            // 
            siemensPortTextBox.BorderStyle = BorderStyle.None;
            siemensPortTextBox.Location = new Point(90, 42);
            siemensPortTextBox.Name = "TextSiemensPort";
            siemensPortTextBox.Size = new Size(25, 13);
            siemensPortTextBox.TabIndex = 3;
            siemensPortTextBox.Text = "102";
            siemensPortTextBox.KeyPress += MacroKeyPress;
            siemensPortTextBox.Leave += SyncPortCheckBox;
            // 
            // grpSiemensStatus
            // 
            grpSiemensStatus.Controls.Add(lblDetaily);
            grpSiemensStatus.Controls.Add(lblDetailY);
            grpSiemensStatus.Controls.Add(lblSiemensStatus);
            grpSiemensStatus.Controls.Add(lblSiemensMode);
            grpSiemensStatus.Controls.Add(iPAddressTextBox);
            grpSiemensStatus.Controls.Add(lblSiemensProgram);
            grpSiemensStatus.Controls.Add(timeoutTextBox);
            grpSiemensStatus.Controls.Add(lblSiemensAlarm);
            grpSiemensStatus.Controls.Add(portTextBox);
            grpSiemensStatus.FlatStyle = FlatStyle.Flat;
            grpSiemensStatus.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpSiemensStatus.Location = new Point(0, 30);
            grpSiemensStatus.Name = "groupIPSettings";
            grpSiemensStatus.Size = new Size(155, 80);
            grpSiemensStatus.TabIndex = 102;
            grpSiemensStatus.TabStop = false;
            grpSiemensStatus.Text = "IP settings";
            // 
            // lblDetaily
            // 
            lblDetaily.FlatStyle = FlatStyle.Flat;
            lblDetaily.ForeColor = SystemColors.ControlText;
            lblDetaily.Location = new Point(6, 56);
            lblDetaily.Name = "label10";
            lblDetaily.Size = new Size(48, 16);
            lblDetaily.TabIndex = 115;
            lblDetaily.Text = "Handle:";
            // 
            // lblDetailY
            // 
            lblDetailY.Location = new Point(63, 56);
            lblDetailY.Name = "lblHndl";
            lblDetailY.Size = new Size(44, 14);
            lblDetailY.TabIndex = 114;
            lblDetailY.Text = "***";
            // 
            // lblSiemensStatus
            // 
            lblSiemensStatus.BackColor = Color.Transparent;
            lblSiemensStatus.FlatStyle = FlatStyle.Flat;
            lblSiemensStatus.Location = new Point(82, 28);
            lblSiemensStatus.Name = "label38";
            lblSiemensStatus.Size = new Size(25, 12);
            lblSiemensStatus.TabIndex = 112;
            lblSiemensStatus.Text = "sec";
            // 
            // lblSiemensMode
            // 
            lblSiemensMode.FlatStyle = FlatStyle.Flat;
            lblSiemensMode.ForeColor = SystemColors.ControlText;
            lblSiemensMode.Location = new Point(6, 14);
            lblSiemensMode.Name = "label1";
            lblSiemensMode.Size = new Size(57, 16);
            lblSiemensMode.TabIndex = 1;
            lblSiemensMode.Text = "IPaddress:";
            // 
            // iPAddressTextBox
            // 
            iPAddressTextBox.BorderStyle = BorderStyle.None;
            iPAddressTextBox.Location = new Point(66, 14);
            iPAddressTextBox.Name = "IPAdress";
            iPAddressTextBox.Size = new Size(85, 13);
            iPAddressTextBox.TabIndex = 7;
            iPAddressTextBox.Text = "192.168.101.10";
            iPAddressTextBox.KeyPress += TimeKeyPress;
            // 
            // lblSiemensProgram
            // 
            lblSiemensProgram.FlatStyle = FlatStyle.Flat;
            lblSiemensProgram.ForeColor = SystemColors.ControlText;
            lblSiemensProgram.Location = new Point(6, 28);
            lblSiemensProgram.Name = "label4";
            lblSiemensProgram.Size = new Size(55, 16);
            lblSiemensProgram.TabIndex = 54;
            lblSiemensProgram.Text = "Timeout:";
            // 
            // timeoutTextBox
            // 
            timeoutTextBox.BorderStyle = BorderStyle.None;
            timeoutTextBox.Location = new Point(66, 28);
            timeoutTextBox.Name = "Timeout";
            timeoutTextBox.Size = new Size(15, 13);
            timeoutTextBox.TabIndex = 8;
            timeoutTextBox.Text = "5";
            timeoutTextBox.KeyPress += CsvIntervalKeyPress;
            // 
            // lblSiemensAlarm
            // 
            lblSiemensAlarm.FlatStyle = FlatStyle.Flat;
            lblSiemensAlarm.ForeColor = SystemColors.ControlText;
            lblSiemensAlarm.Location = new Point(6, 42);
            lblSiemensAlarm.Name = "label2";
            lblSiemensAlarm.Size = new Size(39, 16);
            lblSiemensAlarm.TabIndex = 3;
            lblSiemensAlarm.Text = "Port:";
            // 
            // portTextBox
            // 
            portTextBox.BorderStyle = BorderStyle.None;
            portTextBox.Location = new Point(66, 42);
            portTextBox.Name = "Port";
            portTextBox.Size = new Size(30, 13);
            portTextBox.TabIndex = 9;
            portTextBox.Text = "8193";
            portTextBox.KeyPress += TimeoutKeyPress;
            // 
            // grpSiemensSignals
            // 
            grpSiemensSignals.Controls.Add(lblSiemensVar15);
            grpSiemensSignals.Controls.Add(fanucSpindelToolTextBox);
            grpSiemensSignals.Controls.Add(lblSignal1);
            grpSiemensSignals.Controls.Add(lblSignal2);
            grpSiemensSignals.Controls.Add(lblSignal3);
            grpSiemensSignals.Controls.Add(lblSignal4);
            grpSiemensSignals.Controls.Add(fanucStatus4TextBox);
            grpSiemensSignals.Controls.Add(fanucStatus3TextBox);
            grpSiemensSignals.Controls.Add(fanucStatus2TextBox);
            grpSiemensSignals.Controls.Add(fanucStatus1TextBox);
            grpSiemensSignals.Controls.Add(macroVariableTextBox);
            grpSiemensSignals.Controls.Add(lblSignal5);
            grpSiemensSignals.FlatStyle = FlatStyle.Flat;
            grpSiemensSignals.Location = new Point(0, 110);
            grpSiemensSignals.Name = "groupOtherSettings";
            grpSiemensSignals.Size = new Size(155, 120);
            grpSiemensSignals.TabIndex = 104;
            grpSiemensSignals.TabStop = false;
            grpSiemensSignals.Text = "Status settings";
            // 
            // lblSiemensVar15
            // 
            lblSiemensVar15.AutoSize = true;
            lblSiemensVar15.Location = new Point(6, 84);
            lblSiemensVar15.Name = "label73";
            lblSiemensVar15.Size = new Size(69, 14);
            lblSiemensVar15.TabIndex = 66;
            lblSiemensVar15.Text = "Tooladdress:";
            // 
            // fanucSpindelToolTextBox
            // 
            fanucSpindelToolTextBox.BorderStyle = BorderStyle.None;
            fanucSpindelToolTextBox.Location = new Point(78, 84);
            fanucSpindelToolTextBox.Name = "txtFanucSpindleTool";
            fanucSpindelToolTextBox.Size = new Size(40, 13);
            fanucSpindelToolTextBox.TabIndex = 65;
            fanucSpindelToolTextBox.Text = "D410";
            // 
            // lblSignal1
            // 
            lblSignal1.AutoSize = true;
            lblSignal1.Location = new Point(6, 70);
            lblSignal1.Name = "label30";
            lblSignal1.Size = new Size(50, 14);
            lblSignal1.TabIndex = 64;
            lblSignal1.Text = "Status 4:";
            // 
            // lblSignal2
            // 
            lblSignal2.AutoSize = true;
            lblSignal2.Location = new Point(6, 56);
            lblSignal2.Name = "label29";
            lblSignal2.Size = new Size(50, 14);
            lblSignal2.TabIndex = 63;
            lblSignal2.Text = "Status 3:";
            // 
            // lblSignal3
            // 
            lblSignal3.AutoSize = true;
            lblSignal3.Location = new Point(6, 42);
            lblSignal3.Name = "label28";
            lblSignal3.Size = new Size(50, 14);
            lblSignal3.TabIndex = 62;
            lblSignal3.Text = "Status 2:";
            // 
            // lblSignal4
            // 
            lblSignal4.AutoSize = true;
            lblSignal4.Location = new Point(6, 28);
            lblSignal4.Name = "label24";
            lblSignal4.Size = new Size(50, 14);
            lblSignal4.TabIndex = 61;
            lblSignal4.Text = "Status 1:";
            // 
            // fanucStatus4TextBox
            // 
            fanucStatus4TextBox.BorderStyle = BorderStyle.None;
            fanucStatus4TextBox.Location = new Point(78, 70);
            fanucStatus4TextBox.Name = "txtFanucStatus4";
            fanucStatus4TextBox.Size = new Size(40, 13);
            fanucStatus4TextBox.TabIndex = 60;
            fanucStatus4TextBox.Text = "F0";
            // 
            // fanucStatus3TextBox
            // 
            fanucStatus3TextBox.BorderStyle = BorderStyle.None;
            fanucStatus3TextBox.Location = new Point(78, 56);
            fanucStatus3TextBox.Name = "txtFanucStatus3";
            fanucStatus3TextBox.Size = new Size(40, 13);
            fanucStatus3TextBox.TabIndex = 59;
            fanucStatus3TextBox.Text = "R0";
            // 
            // fanucStatus2TextBox
            // 
            fanucStatus2TextBox.BorderStyle = BorderStyle.None;
            fanucStatus2TextBox.Location = new Point(78, 42);
            fanucStatus2TextBox.Name = "txtFanucStatus2";
            fanucStatus2TextBox.Size = new Size(40, 13);
            fanucStatus2TextBox.TabIndex = 58;
            fanucStatus2TextBox.Text = "Y0";
            // 
            // fanucStatus1TextBox
            // 
            fanucStatus1TextBox.BorderStyle = BorderStyle.None;
            fanucStatus1TextBox.Location = new Point(78, 28);
            fanucStatus1TextBox.Name = "txtFanucStatus1";
            fanucStatus1TextBox.Size = new Size(40, 13);
            fanucStatus1TextBox.TabIndex = 57;
            fanucStatus1TextBox.Text = "X0";
            // 
            // macroVariableTextBox
            // 
            macroVariableTextBox.BorderStyle = BorderStyle.None;
            macroVariableTextBox.Location = new Point(78, 14);
            macroVariableTextBox.Name = "txtFanucMacroVariable";
            macroVariableTextBox.Size = new Size(40, 13);
            macroVariableTextBox.TabIndex = 55;
            macroVariableTextBox.Text = "100";
            macroVariableTextBox.KeyPress += IpKeyPress;
            // 
            // lblSignal5
            // 
            lblSignal5.AutoSize = true;
            lblSignal5.Location = new Point(6, 14);
            lblSignal5.Name = "label25";
            lblSignal5.Size = new Size(40, 14);
            lblSignal5.TabIndex = 56;
            lblSignal5.Text = "Macro:";
            // 
            // grpEmailSignals
            // 
            grpEmailSignals.Controls.Add(txtSiemensVar2);
            grpEmailSignals.Controls.Add(lblSiemensVar14);
            grpEmailSignals.Controls.Add(lblSiemensVar1);
            grpEmailSignals.Controls.Add(siemensMacroVariableTextBox);
            grpEmailSignals.Controls.Add(lblTrialNote3);
            grpEmailSignals.Controls.Add(txtSiemensPartcounter);
            grpEmailSignals.Controls.Add(lblEmailSignal);
            grpEmailSignals.Controls.Add(TextSiemensVar8);
            grpEmailSignals.Controls.Add(TextSiemensVar10);
            grpEmailSignals.Controls.Add(TextSiemensVar1);
            grpEmailSignals.Controls.Add(TextSiemensVar9);
            grpEmailSignals.Controls.Add(TextSiemensVar2);
            grpEmailSignals.Controls.Add(TextSiemensVar3);
            grpEmailSignals.Controls.Add(TextSiemensVar7);
            grpEmailSignals.Controls.Add(TextSiemensVar4);
            grpEmailSignals.Controls.Add(TextSiemensVar6);
            grpEmailSignals.Controls.Add(TextSiemensVar5);
            grpEmailSignals.Controls.Add(comboSiemensVarFormat);
            grpEmailSignals.Location = new Point(157, 200);
            grpEmailSignals.Name = "groupBoxSiemensOtherSettings";
            grpEmailSignals.Size = new Size(185, 155);
            grpEmailSignals.TabIndex = 105;
            grpEmailSignals.TabStop = false;
            grpEmailSignals.Text = "Status settings";
            // 
            // txtSiemensVar2
            // 
            txtSiemensVar2.BorderStyle = BorderStyle.None;
            txtSiemensVar2.Location = new Point(97, 134);
            txtSiemensVar2.Name = "txtSiemensSpindleTool";
            txtSiemensVar2.Size = new Size(85, 13);
            txtSiemensVar2.TabIndex = 123;
            txtSiemensVar2.Text = "DB100.DBB115";
            // 
            // lblSiemensVar14
            // 
            lblSiemensVar14.FlatStyle = FlatStyle.Flat;
            lblSiemensVar14.ForeColor = SystemColors.ControlText;
            lblSiemensVar14.Location = new Point(6, 134);
            lblSiemensVar14.Name = "label72";
            lblSiemensVar14.Size = new Size(72, 16);
            lblSiemensVar14.TabIndex = 122;
            lblSiemensVar14.Text = "Tooladdress:";
            // 
            // lblSiemensVar1
            // 
            lblSiemensVar1.FlatStyle = FlatStyle.Flat;
            lblSiemensVar1.ForeColor = SystemColors.ControlText;
            lblSiemensVar1.Location = new Point(6, 120);
            lblSiemensVar1.Name = "label65";
            lblSiemensVar1.Size = new Size(68, 16);
            lblSiemensVar1.TabIndex = 121;
            lblSiemensVar1.Text = "Macro:";
            // 
            // siemensMacroVariableTextBox
            // 
            siemensMacroVariableTextBox.BorderStyle = BorderStyle.None;
            siemensMacroVariableTextBox.Location = new Point(97, 120);
            siemensMacroVariableTextBox.Name = "txtSiemensMacroVariable";
            siemensMacroVariableTextBox.Size = new Size(85, 13);
            siemensMacroVariableTextBox.TabIndex = 68;
            siemensMacroVariableTextBox.Text = "DB10.DBW210";
            // 
            // lblTrialNote3
            // 
            lblTrialNote3.FlatStyle = FlatStyle.Flat;
            lblTrialNote3.ForeColor = SystemColors.ControlText;
            lblTrialNote3.Location = new Point(6, 106);
            lblTrialNote3.Name = "label64";
            lblTrialNote3.Size = new Size(68, 16);
            lblTrialNote3.TabIndex = 67;
            lblTrialNote3.Text = "Partcounter:";
            // 
            // txtSiemensPartcounter
            // 
            txtSiemensPartcounter.BorderStyle = BorderStyle.None;
            txtSiemensPartcounter.Location = new Point(97, 106);
            txtSiemensPartcounter.Name = "txtSiemensPartcounter";
            txtSiemensPartcounter.Size = new Size(85, 13);
            txtSiemensPartcounter.TabIndex = 66;
            txtSiemensPartcounter.Text = "DB94.DBD35";
            // 
            // lblEmailSignal
            // 
            lblEmailSignal.FlatStyle = FlatStyle.Flat;
            lblEmailSignal.ForeColor = SystemColors.ControlText;
            lblEmailSignal.Location = new Point(6, 16);
            lblEmailSignal.Name = "label34";
            lblEmailSignal.Size = new Size(68, 16);
            lblEmailSignal.TabIndex = 66;
            lblEmailSignal.Text = "Format:";
            // 
            // TextSiemensVar8
            // 
            TextSiemensVar8.BorderStyle = BorderStyle.None;
            TextSiemensVar8.Location = new Point(97, 64);
            TextSiemensVar8.Name = "TextSiemensVar8";
            TextSiemensVar8.Size = new Size(85, 13);
            TextSiemensVar8.TabIndex = 63;
            TextSiemensVar8.Text = "EB1";
            // 
            // TextSiemensVar10
            // 
            TextSiemensVar10.BorderStyle = BorderStyle.None;
            TextSiemensVar10.Location = new Point(97, 92);
            TextSiemensVar10.Name = "TextSiemensVar10";
            TextSiemensVar10.Size = new Size(85, 13);
            TextSiemensVar10.TabIndex = 65;
            TextSiemensVar10.Text = "AB1";
            // 
            // TextSiemensVar1
            // 
            TextSiemensVar1.BorderStyle = BorderStyle.None;
            TextSiemensVar1.Location = new Point(9, 36);
            TextSiemensVar1.Name = "TextSiemensVar1";
            TextSiemensVar1.Size = new Size(85, 13);
            TextSiemensVar1.TabIndex = 11;
            TextSiemensVar1.Text = "DB20.DBB20";
            // 
            // TextSiemensVar9
            // 
            TextSiemensVar9.BorderStyle = BorderStyle.None;
            TextSiemensVar9.Location = new Point(97, 78);
            TextSiemensVar9.Name = "TextSiemensVar9";
            TextSiemensVar9.Size = new Size(85, 13);
            TextSiemensVar9.TabIndex = 64;
            TextSiemensVar9.Text = "E1.6";
            // 
            // TextSiemensVar2
            // 
            TextSiemensVar2.BorderStyle = BorderStyle.None;
            TextSiemensVar2.Location = new Point(9, 50);
            TextSiemensVar2.Name = "TextSiemensVar2";
            TextSiemensVar2.Size = new Size(85, 13);
            TextSiemensVar2.TabIndex = 12;
            TextSiemensVar2.Text = "MB0";
            // 
            // TextSiemensVar3
            // 
            TextSiemensVar3.BorderStyle = BorderStyle.None;
            TextSiemensVar3.Location = new Point(9, 64);
            TextSiemensVar3.Name = "TextSiemensVar3";
            TextSiemensVar3.Size = new Size(85, 13);
            TextSiemensVar3.TabIndex = 13;
            TextSiemensVar3.Text = "EB0";
            // 
            // TextSiemensVar7
            // 
            TextSiemensVar7.BorderStyle = BorderStyle.None;
            TextSiemensVar7.Location = new Point(97, 50);
            TextSiemensVar7.Name = "TextSiemensVar7";
            TextSiemensVar7.Size = new Size(85, 13);
            TextSiemensVar7.TabIndex = 62;
            TextSiemensVar7.Text = "MB1";
            // 
            // TextSiemensVar4
            // 
            TextSiemensVar4.BorderStyle = BorderStyle.None;
            TextSiemensVar4.Location = new Point(9, 78);
            TextSiemensVar4.Name = "TextSiemensVar4";
            TextSiemensVar4.Size = new Size(85, 13);
            TextSiemensVar4.TabIndex = 14;
            TextSiemensVar4.Text = "E1.5";
            // 
            // TextSiemensVar6
            // 
            TextSiemensVar6.BorderStyle = BorderStyle.None;
            TextSiemensVar6.Location = new Point(97, 36);
            TextSiemensVar6.Name = "TextSiemensVar6";
            TextSiemensVar6.Size = new Size(85, 13);
            TextSiemensVar6.TabIndex = 61;
            TextSiemensVar6.Text = "DB20.DBB21";
            // 
            // TextSiemensVar5
            // 
            TextSiemensVar5.BorderStyle = BorderStyle.None;
            TextSiemensVar5.Location = new Point(9, 92);
            TextSiemensVar5.Name = "TextSiemensVar5";
            TextSiemensVar5.Size = new Size(85, 13);
            TextSiemensVar5.TabIndex = 15;
            TextSiemensVar5.Text = "AB0";
            // 
            // comboSiemensVarFormat
            // 
            comboSiemensVarFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSiemensVarFormat.FlatStyle = FlatStyle.Flat;
            comboSiemensVarFormat.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            comboSiemensVarFormat.FormattingEnabled = true;
            comboSiemensVarFormat.Items.AddRange(new object[] { "Bin", "Dez", "Hex" });
            comboSiemensVarFormat.Location = new Point(95, 13);
            comboSiemensVarFormat.Name = "comboSiemensVarFormat";
            comboSiemensVarFormat.Size = new Size(48, 22);
            comboSiemensVarFormat.TabIndex = 10;
            // 
            // tabControlMain
            // 
            tabControlMain.Appearance = TabAppearance.FlatButtons;
            tabControlMain.Controls.Add(tabPageFanuc);
            tabControlMain.Controls.Add(tabPageSiemens);
            tabControlMain.Controls.Add(tabPageSettings);
            tabControlMain.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            tabControlMain.Location = new Point(0, 0);
            tabControlMain.Multiline = true;
            tabControlMain.Name = "tabControl1";
            tabControlMain.SelectedIndex = 0;
            tabControlMain.Size = new Size(785, 526);
            tabControlMain.TabIndex = 106;
            // 
            // tabPageFanuc
            // 
            tabPageFanuc.BackColor = Color.LightSteelBlue;
            tabPageFanuc.Controls.Add(grpSiemensVars);
            tabPageFanuc.Location = new Point(4, 26);
            tabPageFanuc.Name = "tabPage1";
            tabPageFanuc.Padding = new Padding(3);
            tabPageFanuc.Size = new Size(777, 496);
            tabPageFanuc.TabIndex = 0;
            tabPageFanuc.Text = "Settings";
            // 
            // grpSiemensVars
            // 
            grpSiemensVars.Controls.Add(lblSiemensProgramInfo);
            grpSiemensVars.Controls.Add(grpSiemensProgram);
            grpSiemensVars.Controls.Add(grpSettingsNetwork);
            grpSiemensVars.Controls.Add(grpMachine);
            grpSiemensVars.Controls.Add(lblVersion);
            grpSiemensVars.Controls.Add(grpSiemensStatus);
            grpSiemensVars.Controls.Add(grpSiemensSignals);
            grpSiemensVars.Controls.Add(lblDate);
            grpSiemensVars.Controls.Add(grpEmailSignals);
            grpSiemensVars.Location = new Point(0, 0);
            grpSiemensVars.Name = "groupAllSettings";
            grpSiemensVars.Size = new Size(777, 497);
            grpSiemensVars.TabIndex = 113;
            grpSiemensVars.TabStop = false;
            grpSiemensVars.Text = "Settings";
            // 
            // lblSiemensProgramInfo
            // 
            lblSiemensProgramInfo.AutoSize = true;
            lblSiemensProgramInfo.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensProgramInfo.Location = new Point(350, 13);
            lblSiemensProgramInfo.Name = "label8";
            lblSiemensProgramInfo.Size = new Size(53, 17);
            lblSiemensProgramInfo.TabIndex = 120;
            lblSiemensProgramInfo.Text = "Global:";
            // 
            // grpSiemensProgram
            // 
            grpSiemensProgram.Controls.Add(lblTrialNote2);
            grpSiemensProgram.Controls.Add(chkSignalB);
            grpSiemensProgram.Controls.Add(grpSiemensOverride);
            grpSiemensProgram.Controls.Add(lblTrialInfo);
            grpSiemensProgram.Controls.Add(txtMachineName);
            grpSiemensProgram.Controls.Add(lblSiemensProgramName);
            grpSiemensProgram.Controls.Add(lblMachineInfo);
            grpSiemensProgram.Controls.Add(lblSiemensOverride);
            grpSiemensProgram.Controls.Add(csvTimerTextBox);
            grpSiemensProgram.Controls.Add(lblSiemensOverrideInfo);
            grpSiemensProgram.Location = new Point(344, 30);
            grpSiemensProgram.Name = "groupGlobalSettings";
            grpSiemensProgram.Size = new Size(429, 457);
            grpSiemensProgram.TabIndex = 119;
            grpSiemensProgram.TabStop = false;
            grpSiemensProgram.Text = "Global settings";
            // 
            // lblTrialNote2
            // 
            lblTrialNote2.AutoSize = true;
            lblTrialNote2.Location = new Point(308, 357);
            lblTrialNote2.Name = "label63";
            lblTrialNote2.Size = new Size(55, 14);
            lblTrialNote2.TabIndex = 125;
            lblTrialNote2.Text = "Testlabel1";
            lblTrialNote2.Visible = false;
            // 
            // chkSignalB
            // 
            chkSignalB.AutoSize = true;
            chkSignalB.Checked = true;
            chkSignalB.CheckState = CheckState.Checked;
            chkSignalB.Location = new Point(102, 364);
            chkSignalB.Name = "chkPLCBitsActiv";
            chkSignalB.Size = new Size(130, 18);
            chkSignalB.TabIndex = 121;
            chkSignalB.Text = "Status settings active";
            chkSignalB.UseVisualStyleBackColor = true;
            // 
            // grpSiemensOverride
            // 
            grpSiemensOverride.Controls.Add(lblSiemensVar16);
            grpSiemensOverride.Controls.Add(emailPartCountTextBox);
            grpSiemensOverride.Controls.Add(emailPartMessageTextBox);
            grpSiemensOverride.Controls.Add(emailIntervalTextBox);
            grpSiemensOverride.Controls.Add(txtTimeC);
            grpSiemensOverride.Controls.Add(txtTimeD);
            grpSiemensOverride.Controls.Add(txtTimeE);
            grpSiemensOverride.Controls.Add(txtTimeF);
            grpSiemensOverride.Controls.Add(txtTimeG);
            grpSiemensOverride.Controls.Add(txtTimeH);
            grpSiemensOverride.Controls.Add(txtTimeA);
            grpSiemensOverride.Controls.Add(txtSiemensOverride);
            grpSiemensOverride.Controls.Add(btnEmailTest);
            grpSiemensOverride.Controls.Add(txtSignalA);
            grpSiemensOverride.Controls.Add(txtSignalB);
            grpSiemensOverride.Controls.Add(txtSignalC);
            grpSiemensOverride.Controls.Add(txtSignalD);
            grpSiemensOverride.Controls.Add(txtSignalE);
            grpSiemensOverride.Controls.Add(txtSignalF);
            grpSiemensOverride.Controls.Add(txtSignalG);
            grpSiemensOverride.Controls.Add(lblStatusA);
            grpSiemensOverride.Controls.Add(lblStatusB);
            grpSiemensOverride.Controls.Add(lblStatusC);
            grpSiemensOverride.Controls.Add(lblStatusD);
            grpSiemensOverride.Controls.Add(lblStatusE);
            grpSiemensOverride.Controls.Add(lblStatusF);
            grpSiemensOverride.Controls.Add(lblStatusG);
            grpSiemensOverride.Controls.Add(lblStatusH);
            grpSiemensOverride.Controls.Add(lblStatusI);
            grpSiemensOverride.Controls.Add(lblStatusJ);
            grpSiemensOverride.Controls.Add(lblStatusK);
            grpSiemensOverride.Controls.Add(lblStatusL);
            grpSiemensOverride.Controls.Add(lblStatusM);
            grpSiemensOverride.Controls.Add(lblStatusN);
            grpSiemensOverride.Controls.Add(lblStatusO);
            grpSiemensOverride.Controls.Add(lblStatusP);
            grpSiemensOverride.Controls.Add(lblStatusQ);
            grpSiemensOverride.Controls.Add(lblStatusR);
            grpSiemensOverride.Controls.Add(lblStatusS);
            grpSiemensOverride.Controls.Add(lblStatusT);
            grpSiemensOverride.Controls.Add(lblStatusU);
            grpSiemensOverride.Controls.Add(lblStatusV);
            grpSiemensOverride.Controls.Add(lblStatusW);
            grpSiemensOverride.Controls.Add(lblStatusX);
            grpSiemensOverride.Controls.Add(txtFieldA);
            grpSiemensOverride.Controls.Add(txtFieldB);
            grpSiemensOverride.Controls.Add(txtFieldC);
            grpSiemensOverride.Controls.Add(txtFieldD);
            grpSiemensOverride.Controls.Add(txtFieldE);
            grpSiemensOverride.Controls.Add(txtFieldF);
            grpSiemensOverride.Controls.Add(txtFieldG);
            grpSiemensOverride.Controls.Add(txtFieldH);
            grpSiemensOverride.Controls.Add(txtMessageB);
            grpSiemensOverride.Controls.Add(txtMessageA);
            grpSiemensOverride.Controls.Add(txtMessageC);
            grpSiemensOverride.Controls.Add(txtMessageD);
            grpSiemensOverride.Controls.Add(txtMessageE);
            grpSiemensOverride.Controls.Add(txtMessageF);
            grpSiemensOverride.Controls.Add(txtMessageG);
            grpSiemensOverride.Controls.Add(chkPasswordView);
            grpSiemensOverride.Controls.Add(txtEmail_Message1);
            grpSiemensOverride.Controls.Add(emailBodyTextBox);
            grpSiemensOverride.Controls.Add(emailSubjectTextBox);
            grpSiemensOverride.Controls.Add(emailPortTextBox);
            grpSiemensOverride.Controls.Add(emailHostTextBox);
            grpSiemensOverride.Controls.Add(emailPasswordTextBox);
            grpSiemensOverride.Controls.Add(emailUserNameTextBox);
            grpSiemensOverride.Controls.Add(emailToTextBox);
            grpSiemensOverride.Controls.Add(emailFromNameTextBox);
            grpSiemensOverride.Controls.Add(emailFromTextBox);
            grpSiemensOverride.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpSiemensOverride.Location = new Point(0, 36);
            grpSiemensOverride.Name = "groupEmailSettings";
            grpSiemensOverride.Size = new Size(429, 292);
            grpSiemensOverride.TabIndex = 120;
            grpSiemensOverride.TabStop = false;
            grpSiemensOverride.Text = "E-Mail settings";
            // 
            // lblSiemensVar16
            // 
            lblSiemensVar16.Location = new Point(6, 264);
            lblSiemensVar16.Name = "label74";
            lblSiemensVar16.Size = new Size(95, 16);
            lblSiemensVar16.TabIndex = 130;
            lblSiemensVar16.Text = "Message pieces:";
            // 
            // emailPartCountTextBox
            // 
            emailPartCountTextBox.BorderStyle = BorderStyle.None;
            emailPartCountTextBox.Location = new Point(300, 267);
            emailPartCountTextBox.Name = "txtPartCounterPieces";
            emailPartCountTextBox.Size = new Size(90, 13);
            emailPartCountTextBox.TabIndex = 129;
            emailPartCountTextBox.Text = "0";
            emailPartCountTextBox.KeyPress += FilterNumericKeyPress;
            emailPartCountTextBox.Leave += EmailPartCountLeave;
            // 
            // emailPartMessageTextBox
            // 
            emailPartMessageTextBox.BorderStyle = BorderStyle.None;
            emailPartMessageTextBox.Location = new Point(102, 267);
            emailPartMessageTextBox.Name = "txtPartCounter";
            emailPartMessageTextBox.Size = new Size(137, 13);
            emailPartMessageTextBox.TabIndex = 128;
            emailPartMessageTextBox.Text = "Number of pieces reached";
            // 
            // emailIntervalTextBox
            // 
            emailIntervalTextBox.BorderStyle = BorderStyle.None;
            emailIntervalTextBox.Location = new Point(407, 238);
            emailIntervalTextBox.MaxLength = 3;
            emailIntervalTextBox.Name = "txtSignalTimer8";
            emailIntervalTextBox.Size = new Size(20, 13);
            emailIntervalTextBox.TabIndex = 127;
            emailIntervalTextBox.Text = "0";
            emailIntervalTextBox.TextAlign = HorizontalAlignment.Center;
            emailIntervalTextBox.KeyPress += FilterNumericKeyPress;
            emailIntervalTextBox.Leave += EmailIntervalLeave;
            // 
            // txtTimeC
            // 
            txtTimeC.BorderStyle = BorderStyle.None;
            txtTimeC.Location = new Point(407, 224);
            txtTimeC.MaxLength = 3;
            txtTimeC.Name = "txtSignalTimer7";
            txtTimeC.Size = new Size(20, 13);
            txtTimeC.TabIndex = 126;
            txtTimeC.Text = "0";
            txtTimeC.TextAlign = HorizontalAlignment.Center;
            txtTimeC.KeyPress += FilterNumericKeyPress;
            txtTimeC.Leave += ApplyDelayInterval6;
            // 
            // txtTimeD
            // 
            txtTimeD.BorderStyle = BorderStyle.None;
            txtTimeD.Location = new Point(407, 210);
            txtTimeD.MaxLength = 3;
            txtTimeD.Name = "txtSignalTimer6";
            txtTimeD.Size = new Size(20, 13);
            txtTimeD.TabIndex = 125;
            txtTimeD.Text = "0";
            txtTimeD.TextAlign = HorizontalAlignment.Center;
            txtTimeD.KeyPress += FilterNumericKeyPress;
            txtTimeD.Leave += ApplyDelayInterval5;
            // 
            // txtTimeE
            // 
            txtTimeE.BorderStyle = BorderStyle.None;
            txtTimeE.Location = new Point(407, 196);
            txtTimeE.MaxLength = 3;
            txtTimeE.Name = "txtSignalTimer5";
            txtTimeE.Size = new Size(20, 13);
            txtTimeE.TabIndex = 124;
            txtTimeE.Text = "0";
            txtTimeE.TextAlign = HorizontalAlignment.Center;
            txtTimeE.KeyPress += FilterNumericKeyPress;
            txtTimeE.Leave += ApplyDelayInterval4;
            // 
            // txtTimeF
            // 
            txtTimeF.BorderStyle = BorderStyle.None;
            txtTimeF.Location = new Point(407, 182);
            txtTimeF.MaxLength = 3;
            txtTimeF.Name = "txtSignalTimer4";
            txtTimeF.Size = new Size(20, 13);
            txtTimeF.TabIndex = 123;
            txtTimeF.Text = "0";
            txtTimeF.TextAlign = HorizontalAlignment.Center;
            txtTimeF.KeyPress += FilterNumericKeyPress;
            txtTimeF.Leave += ApplyDelayInterval3;
            // 
            // txtTimeG
            // 
            txtTimeG.BorderStyle = BorderStyle.None;
            txtTimeG.Location = new Point(407, 168);
            txtTimeG.MaxLength = 3;
            txtTimeG.Name = "txtSignalTimer3";
            txtTimeG.Size = new Size(20, 13);
            txtTimeG.TabIndex = 122;
            txtTimeG.Text = "0";
            txtTimeG.TextAlign = HorizontalAlignment.Center;
            txtTimeG.KeyPress += FilterNumericKeyPress;
            txtTimeG.Leave += ApplyDelayInterval2;
            // 
            // txtTimeH
            // 
            txtTimeH.BorderStyle = BorderStyle.None;
            txtTimeH.Location = new Point(407, 154);
            txtTimeH.MaxLength = 3;
            txtTimeH.Name = "txtSignalTimer2";
            txtTimeH.Size = new Size(20, 13);
            txtTimeH.TabIndex = 121;
            txtTimeH.Text = "0";
            txtTimeH.TextAlign = HorizontalAlignment.Center;
            txtTimeH.KeyPress += FilterNumericKeyPress;
            txtTimeH.Leave += ApplyDelayInterval1;
            // 
            // txtTimeA
            // 
            txtTimeA.BorderStyle = BorderStyle.None;
            txtTimeA.Location = new Point(407, 140);
            txtTimeA.MaxLength = 3;
            txtTimeA.Name = "txtSignalTimer1";
            txtTimeA.Size = new Size(20, 13);
            txtTimeA.TabIndex = 120;
            txtTimeA.Text = "0";
            txtTimeA.TextAlign = HorizontalAlignment.Center;
            txtTimeA.KeyPress += FilterNumericKeyPress;
            txtTimeA.Leave += ApplyDelayInterval0;
            // 
            // txtSiemensOverride
            // 
            txtSiemensOverride.BorderStyle = BorderStyle.None;
            txtSiemensOverride.Location = new Point(391, 224);
            txtSiemensOverride.MaxLength = 1;
            txtSiemensOverride.Name = "txtEmailFunktion7";
            txtSiemensOverride.Size = new Size(15, 13);
            txtSiemensOverride.TabIndex = 31;
            txtSiemensOverride.Text = "0";
            txtSiemensOverride.TextAlign = HorizontalAlignment.Center;
            txtSiemensOverride.KeyPress += FilterCodeKeyPress;
            txtSiemensOverride.Leave += ZeroIfEmptyDelayBox6;
            // 
            // btnEmailTest
            // 
            btnEmailTest.FlatStyle = FlatStyle.Flat;
            btnEmailTest.Location = new Point(300, 14);
            btnEmailTest.Name = "btnEmailTest";
            btnEmailTest.Size = new Size(103, 34);
            btnEmailTest.TabIndex = 96;
            btnEmailTest.Text = "Test E-Mail";
            btnEmailTest.UseVisualStyleBackColor = true;
            btnEmailTest.Click += OnSendEmailClick;
            // 
            // txtSignalA
            // 
            txtSignalA.BorderStyle = BorderStyle.None;
            txtSignalA.Location = new Point(391, 196);
            txtSignalA.MaxLength = 1;
            txtSignalA.Name = "txtEmailFunktion5";
            txtSignalA.Size = new Size(15, 13);
            txtSignalA.TabIndex = 29;
            txtSignalA.Text = "0";
            txtSignalA.TextAlign = HorizontalAlignment.Center;
            txtSignalA.KeyPress += FilterCodeKeyPress;
            txtSignalA.Leave += ZeroIfEmptyDelayBox4;
            // 
            // txtSignalB
            // 
            txtSignalB.BorderStyle = BorderStyle.None;
            txtSignalB.Location = new Point(391, 238);
            txtSignalB.MaxLength = 1;
            txtSignalB.Name = "txtEmailFunktion8";
            txtSignalB.Size = new Size(15, 13);
            txtSignalB.TabIndex = 32;
            txtSignalB.Text = "0";
            txtSignalB.TextAlign = HorizontalAlignment.Center;
            txtSignalB.KeyPress += FilterCodeKeyPress;
            txtSignalB.Leave += ZeroIfEmptyPlainBox2;
            // 
            // txtSignalC
            // 
            txtSignalC.BorderStyle = BorderStyle.None;
            txtSignalC.Location = new Point(391, 210);
            txtSignalC.MaxLength = 1;
            txtSignalC.Name = "txtEmailFunktion6";
            txtSignalC.Size = new Size(15, 13);
            txtSignalC.TabIndex = 30;
            txtSignalC.Text = "0";
            txtSignalC.TextAlign = HorizontalAlignment.Center;
            txtSignalC.KeyPress += FilterCodeKeyPress;
            txtSignalC.Leave += ZeroIfEmptyDelayBox5;
            // 
            // txtSignalD
            // 
            txtSignalD.BorderStyle = BorderStyle.None;
            txtSignalD.Location = new Point(391, 168);
            txtSignalD.MaxLength = 1;
            txtSignalD.Name = "txtEmailFunktion3";
            txtSignalD.Size = new Size(15, 13);
            txtSignalD.TabIndex = 27;
            txtSignalD.Text = "0";
            txtSignalD.TextAlign = HorizontalAlignment.Center;
            txtSignalD.KeyPress += FilterCodeKeyPress;
            txtSignalD.Leave += ZeroIfEmptyDelayBox2;
            // 
            // txtSignalE
            // 
            txtSignalE.BorderStyle = BorderStyle.None;
            txtSignalE.Location = new Point(391, 182);
            txtSignalE.MaxLength = 1;
            txtSignalE.Name = "txtEmailFunktion4";
            txtSignalE.Size = new Size(15, 13);
            txtSignalE.TabIndex = 28;
            txtSignalE.Text = "0";
            txtSignalE.TextAlign = HorizontalAlignment.Center;
            txtSignalE.KeyPress += FilterCodeKeyPress;
            txtSignalE.Leave += ZeroIfEmptyDelayBox3;
            // 
            // txtSignalF
            // 
            txtSignalF.BorderStyle = BorderStyle.None;
            txtSignalF.Location = new Point(391, 154);
            txtSignalF.MaxLength = 1;
            txtSignalF.Name = "txtEmailFunktion2";
            txtSignalF.Size = new Size(15, 13);
            txtSignalF.TabIndex = 26;
            txtSignalF.Text = "0";
            txtSignalF.TextAlign = HorizontalAlignment.Center;
            txtSignalF.KeyPress += FilterCodeKeyPress;
            txtSignalF.Leave += ZeroIfEmptyDelayBox1;
            // 
            // txtSignalG
            // 
            txtSignalG.BorderStyle = BorderStyle.None;
            txtSignalG.Location = new Point(391, 140);
            txtSignalG.MaxLength = 1;
            txtSignalG.Name = "txtEmailFunktion1";
            txtSignalG.Size = new Size(15, 13);
            txtSignalG.TabIndex = 25;
            txtSignalG.Text = "0";
            txtSignalG.TextAlign = HorizontalAlignment.Center;
            txtSignalG.KeyPress += FilterCodeKeyPress;
            txtSignalG.Leave += ZeroIfEmptyPlainBox;
            // 
            // lblStatusA
            // 
            lblStatusA.Location = new Point(246, 238);
            lblStatusA.Name = "label62";
            lblStatusA.Size = new Size(50, 16);
            lblStatusA.TabIndex = 49;
            lblStatusA.Text = "Signal 8:";
            // 
            // lblStatusB
            // 
            lblStatusB.Location = new Point(246, 224);
            lblStatusB.Name = "label61";
            lblStatusB.Size = new Size(50, 16);
            lblStatusB.TabIndex = 48;
            lblStatusB.Text = "Signal 7:";
            // 
            // lblStatusC
            // 
            lblStatusC.Location = new Point(246, 210);
            lblStatusC.Name = "label60";
            lblStatusC.Size = new Size(50, 16);
            lblStatusC.TabIndex = 47;
            lblStatusC.Text = "Signal 6:";
            // 
            // lblStatusD
            // 
            lblStatusD.Location = new Point(246, 196);
            lblStatusD.Name = "label59";
            lblStatusD.Size = new Size(50, 16);
            lblStatusD.TabIndex = 46;
            lblStatusD.Text = "Signal 5:";
            // 
            // lblStatusE
            // 
            lblStatusE.Location = new Point(246, 182);
            lblStatusE.Name = "label58";
            lblStatusE.Size = new Size(50, 16);
            lblStatusE.TabIndex = 45;
            lblStatusE.Text = "Signal 4:";
            // 
            // lblStatusF
            // 
            lblStatusF.Location = new Point(246, 154);
            lblStatusF.Name = "label57";
            lblStatusF.Size = new Size(50, 16);
            lblStatusF.TabIndex = 44;
            lblStatusF.Text = "Signal 2:";
            // 
            // lblStatusG
            // 
            lblStatusG.Location = new Point(246, 168);
            lblStatusG.Name = "label56";
            lblStatusG.Size = new Size(50, 16);
            lblStatusG.TabIndex = 43;
            lblStatusG.Text = "Signal 3:";
            // 
            // lblStatusH
            // 
            lblStatusH.Location = new Point(246, 140);
            lblStatusH.Name = "label55";
            lblStatusH.Size = new Size(50, 16);
            lblStatusH.TabIndex = 42;
            lblStatusH.Text = "Signal 1:";
            // 
            // lblStatusI
            // 
            lblStatusI.Location = new Point(6, 238);
            lblStatusI.Name = "label54";
            lblStatusI.Size = new Size(95, 16);
            lblStatusI.TabIndex = 41;
            lblStatusI.Text = "Message 8:";
            // 
            // lblStatusJ
            // 
            lblStatusJ.Location = new Point(6, 224);
            lblStatusJ.Name = "label53";
            lblStatusJ.Size = new Size(95, 16);
            lblStatusJ.TabIndex = 40;
            lblStatusJ.Text = "Message 7:";
            // 
            // lblStatusK
            // 
            lblStatusK.Location = new Point(6, 210);
            lblStatusK.Name = "label52";
            lblStatusK.Size = new Size(95, 16);
            lblStatusK.TabIndex = 39;
            lblStatusK.Text = "Message 6:";
            // 
            // lblStatusL
            // 
            lblStatusL.Location = new Point(6, 196);
            lblStatusL.Name = "label51";
            lblStatusL.Size = new Size(95, 16);
            lblStatusL.TabIndex = 38;
            lblStatusL.Text = "Message 5:";
            // 
            // lblStatusM
            // 
            lblStatusM.Location = new Point(6, 182);
            lblStatusM.Name = "label50";
            lblStatusM.Size = new Size(95, 16);
            lblStatusM.TabIndex = 37;
            lblStatusM.Text = "Message 4:";
            // 
            // lblStatusN
            // 
            lblStatusN.Location = new Point(6, 168);
            lblStatusN.Name = "label49";
            lblStatusN.Size = new Size(95, 16);
            lblStatusN.TabIndex = 36;
            lblStatusN.Text = "Message 3:";
            // 
            // lblStatusO
            // 
            lblStatusO.Location = new Point(6, 154);
            lblStatusO.Name = "label48";
            lblStatusO.Size = new Size(95, 16);
            lblStatusO.TabIndex = 35;
            lblStatusO.Text = "Message 2:";
            // 
            // lblStatusP
            // 
            lblStatusP.Location = new Point(6, 140);
            lblStatusP.Name = "label47";
            lblStatusP.Size = new Size(95, 16);
            lblStatusP.TabIndex = 34;
            lblStatusP.Text = "Message 1:";
            // 
            // lblStatusQ
            // 
            lblStatusQ.Location = new Point(6, 126);
            lblStatusQ.Name = "label46";
            lblStatusQ.Size = new Size(95, 16);
            lblStatusQ.TabIndex = 33;
            lblStatusQ.Text = "First Line:";
            // 
            // lblStatusR
            // 
            lblStatusR.Location = new Point(6, 98);
            lblStatusR.Name = "label45";
            lblStatusR.Size = new Size(95, 16);
            lblStatusR.TabIndex = 32;
            lblStatusR.Text = "Port:";
            // 
            // lblStatusS
            // 
            lblStatusS.Location = new Point(6, 84);
            lblStatusS.Name = "label44";
            lblStatusS.Size = new Size(95, 16);
            lblStatusS.TabIndex = 31;
            lblStatusS.Text = "Host:";
            // 
            // lblStatusT
            // 
            lblStatusT.Location = new Point(6, 70);
            lblStatusT.Name = "label43";
            lblStatusT.Size = new Size(95, 16);
            lblStatusT.TabIndex = 30;
            lblStatusT.Text = "Passwort:";
            // 
            // lblStatusU
            // 
            lblStatusU.Location = new Point(6, 56);
            lblStatusU.Name = "label42";
            lblStatusU.Size = new Size(95, 16);
            lblStatusU.TabIndex = 29;
            lblStatusU.Text = "SMTP Username:";
            // 
            // lblStatusV
            // 
            lblStatusV.Location = new Point(6, 42);
            lblStatusV.Name = "label41";
            lblStatusV.Size = new Size(95, 16);
            lblStatusV.TabIndex = 28;
            lblStatusV.Text = "Receivername:";
            // 
            // lblStatusW
            // 
            lblStatusW.Location = new Point(6, 28);
            lblStatusW.Name = "label40";
            lblStatusW.Size = new Size(95, 16);
            lblStatusW.TabIndex = 27;
            lblStatusW.Text = "Sendername:";
            // 
            // lblStatusX
            // 
            lblStatusX.Location = new Point(6, 14);
            lblStatusX.Name = "label39";
            lblStatusX.Size = new Size(95, 16);
            lblStatusX.TabIndex = 26;
            lblStatusX.Text = "Username:";
            // 
            // txtFieldA
            // 
            txtFieldA.BorderStyle = BorderStyle.None;
            txtFieldA.Location = new Point(300, 182);
            txtFieldA.Name = "txtEmail_Signal4";
            txtFieldA.Size = new Size(90, 13);
            txtFieldA.TabIndex = 20;
            txtFieldA.Text = "E2.7";
            // 
            // txtFieldB
            // 
            txtFieldB.BorderStyle = BorderStyle.None;
            txtFieldB.Location = new Point(300, 168);
            txtFieldB.Name = "txtEmail_Signal3";
            txtFieldB.Size = new Size(90, 13);
            txtFieldB.TabIndex = 19;
            txtFieldB.Text = "E2.6";
            // 
            // txtFieldC
            // 
            txtFieldC.BorderStyle = BorderStyle.None;
            txtFieldC.Location = new Point(300, 154);
            txtFieldC.Name = "txtEmail_Signal2";
            txtFieldC.Size = new Size(90, 13);
            txtFieldC.TabIndex = 18;
            txtFieldC.Text = "E1.7";
            // 
            // txtFieldD
            // 
            txtFieldD.BorderStyle = BorderStyle.None;
            txtFieldD.Location = new Point(300, 196);
            txtFieldD.Name = "txtEmail_Signal5";
            txtFieldD.Size = new Size(90, 13);
            txtFieldD.TabIndex = 21;
            txtFieldD.Text = "X0.2";
            // 
            // txtFieldE
            // 
            txtFieldE.BorderStyle = BorderStyle.None;
            txtFieldE.Location = new Point(300, 210);
            txtFieldE.Name = "txtEmail_Signal6";
            txtFieldE.Size = new Size(90, 13);
            txtFieldE.TabIndex = 22;
            txtFieldE.Text = "Y0.2";
            // 
            // txtFieldF
            // 
            txtFieldF.BorderStyle = BorderStyle.None;
            txtFieldF.Location = new Point(300, 224);
            txtFieldF.Name = "txtEmail_Signal7";
            txtFieldF.Size = new Size(90, 13);
            txtFieldF.TabIndex = 23;
            txtFieldF.Text = "R0.2";
            // 
            // txtFieldG
            // 
            txtFieldG.BorderStyle = BorderStyle.None;
            txtFieldG.Location = new Point(300, 238);
            txtFieldG.Name = "txtEmail_Signal8";
            txtFieldG.Size = new Size(90, 13);
            txtFieldG.TabIndex = 24;
            txtFieldG.Text = "F0.2";
            // 
            // txtFieldH
            // 
            txtFieldH.BorderStyle = BorderStyle.None;
            txtFieldH.Location = new Point(300, 140);
            txtFieldH.Name = "txtEmail_Signal1";
            txtFieldH.Size = new Size(90, 13);
            txtFieldH.TabIndex = 17;
            txtFieldH.Text = "E0.7";
            // 
            // txtMessageB
            // 
            txtMessageB.BorderStyle = BorderStyle.None;
            txtMessageB.Location = new Point(103, 196);
            txtMessageB.Name = "txtEmail_Message5";
            txtMessageB.Size = new Size(137, 13);
            txtMessageB.TabIndex = 13;
            txtMessageB.Text = "CNCMonitoring Message5";
            // 
            // txtMessageA
            // 
            txtMessageA.BorderStyle = BorderStyle.None;
            txtMessageA.Location = new Point(103, 168);
            txtMessageA.Name = "txtEmail_Message3";
            txtMessageA.Size = new Size(137, 13);
            txtMessageA.TabIndex = 11;
            txtMessageA.Text = "CNCMonitoring Message3";
            // 
            // txtMessageC
            // 
            txtMessageC.BorderStyle = BorderStyle.None;
            txtMessageC.Location = new Point(103, 238);
            txtMessageC.Name = "txtEmail_Message8";
            txtMessageC.Size = new Size(137, 13);
            txtMessageC.TabIndex = 16;
            txtMessageC.Text = "CNCMonitoring Message8";
            // 
            // txtMessageD
            // 
            txtMessageD.BorderStyle = BorderStyle.None;
            txtMessageD.Location = new Point(103, 210);
            txtMessageD.Name = "txtEmail_Message6";
            txtMessageD.Size = new Size(137, 13);
            txtMessageD.TabIndex = 14;
            txtMessageD.Text = "CNCMonitoring Message6";
            // 
            // txtMessageE
            // 
            txtMessageE.BorderStyle = BorderStyle.None;
            txtMessageE.Location = new Point(103, 182);
            txtMessageE.Name = "txtEmail_Message4";
            txtMessageE.Size = new Size(137, 13);
            txtMessageE.TabIndex = 12;
            txtMessageE.Text = "CNCMonitoring Message4";
            // 
            // txtMessageF
            // 
            txtMessageF.BorderStyle = BorderStyle.None;
            txtMessageF.Location = new Point(103, 224);
            txtMessageF.Name = "txtEmail_Message7";
            txtMessageF.Size = new Size(137, 13);
            txtMessageF.TabIndex = 15;
            txtMessageF.Text = "CNCMonitoring Message7";
            // 
            // txtMessageG
            // 
            txtMessageG.BorderStyle = BorderStyle.None;
            txtMessageG.Location = new Point(103, 154);
            txtMessageG.Name = "txtEmail_Message2";
            txtMessageG.Size = new Size(137, 13);
            txtMessageG.TabIndex = 10;
            txtMessageG.Text = "CNCMonitoring Message2";
            // 
            // chkPasswordView
            // 
            chkPasswordView.FlatStyle = FlatStyle.Flat;
            chkPasswordView.Location = new Point(194, 69);
            chkPasswordView.Name = "chkPasswordView";
            chkPasswordView.Size = new Size(47, 15);
            chkPasswordView.TabIndex = 19;
            chkPasswordView.Text = "view";
            chkPasswordView.UseVisualStyleBackColor = true;
            chkPasswordView.CheckedChanged += TogglePasswordMask;
            // 
            // txtEmail_Message1
            // 
            txtEmail_Message1.BorderStyle = BorderStyle.None;
            txtEmail_Message1.Location = new Point(103, 140);
            txtEmail_Message1.Name = "txtEmail_Message1";
            txtEmail_Message1.Size = new Size(137, 13);
            txtEmail_Message1.TabIndex = 9;
            txtEmail_Message1.Text = "CNCMonitoring Message1";
            // 
            // emailBodyTextBox
            // 
            emailBodyTextBox.BorderStyle = BorderStyle.None;
            emailBodyTextBox.Location = new Point(103, 126);
            emailBodyTextBox.Name = "txtEmail_BODY";
            emailBodyTextBox.Size = new Size(137, 13);
            emailBodyTextBox.TabIndex = 8;
            emailBodyTextBox.Text = "CNCMonitoring Body";
            // 
            // emailSubjectTextBox
            // 
            emailSubjectTextBox.BorderStyle = BorderStyle.None;
            emailSubjectTextBox.Location = new Point(103, 112);
            emailSubjectTextBox.Name = "txtEmail_SUBJECT";
            emailSubjectTextBox.Size = new Size(137, 13);
            emailSubjectTextBox.TabIndex = 7;
            emailSubjectTextBox.Text = "CNCMonitoring Subject";
            emailSubjectTextBox.Visible = false;
            // 
            // emailPortTextBox
            // 
            emailPortTextBox.BorderStyle = BorderStyle.None;
            emailPortTextBox.Location = new Point(103, 98);
            emailPortTextBox.Name = "txtEmail_P_String";
            emailPortTextBox.Size = new Size(49, 13);
            emailPortTextBox.TabIndex = 6;
            emailPortTextBox.Text = "587";
            emailPortTextBox.KeyPress += EmailIntervalKeyPress;
            // 
            // emailHostTextBox
            // 
            emailHostTextBox.BorderStyle = BorderStyle.None;
            emailHostTextBox.Location = new Point(103, 84);
            emailHostTextBox.Name = "txtEmail_HOST";
            emailHostTextBox.Size = new Size(137, 13);
            emailHostTextBox.TabIndex = 5;
            emailHostTextBox.Text = "E-Mail Host";
            // 
            // emailPasswordTextBox
            // 
            emailPasswordTextBox.BorderStyle = BorderStyle.None;
            emailPasswordTextBox.Location = new Point(103, 70);
            emailPasswordTextBox.Name = "txtEmail_SMTP_PASSWORD";
            emailPasswordTextBox.PasswordChar = '*';
            emailPasswordTextBox.Size = new Size(85, 13);
            emailPasswordTextBox.TabIndex = 4;
            emailPasswordTextBox.Text = "SMTPPassword";
            // 
            // emailUserNameTextBox
            // 
            emailUserNameTextBox.BorderStyle = BorderStyle.None;
            emailUserNameTextBox.Location = new Point(103, 56);
            emailUserNameTextBox.Name = "txtEmail_SMTP_USERNAME";
            emailUserNameTextBox.Size = new Size(137, 13);
            emailUserNameTextBox.TabIndex = 3;
            emailUserNameTextBox.Text = "SMTPUsername";
            // 
            // emailToTextBox
            // 
            emailToTextBox.BorderStyle = BorderStyle.None;
            emailToTextBox.Location = new Point(103, 42);
            emailToTextBox.Name = "txtEmail_TO";
            emailToTextBox.Size = new Size(137, 13);
            emailToTextBox.TabIndex = 2;
            emailToTextBox.Text = "name@provider.com";
            emailToTextBox.Leave += ValidateEmailTo;
            // 
            // emailFromNameTextBox
            // 
            emailFromNameTextBox.BorderStyle = BorderStyle.None;
            emailFromNameTextBox.Location = new Point(103, 28);
            emailFromNameTextBox.Name = "txtEmail_FROMNAME";
            emailFromNameTextBox.Size = new Size(137, 13);
            emailFromNameTextBox.TabIndex = 1;
            emailFromNameTextBox.Text = "your E-MailName";
            // 
            // emailFromTextBox
            // 
            emailFromTextBox.BorderStyle = BorderStyle.None;
            emailFromTextBox.Location = new Point(103, 14);
            emailFromTextBox.Name = "txtEmail_FROM";
            emailFromTextBox.Size = new Size(137, 13);
            emailFromTextBox.TabIndex = 0;
            emailFromTextBox.Text = "name@provider.com";
            emailFromTextBox.Leave += ValidateEmailFrom;
            // 
            // lblTrialInfo
            // 
            lblTrialInfo.AutoSize = true;
            lblTrialInfo.Location = new Point(308, 337);
            lblTrialInfo.Name = "label9";
            lblTrialInfo.Size = new Size(49, 14);
            lblTrialInfo.TabIndex = 114;
            lblTrialInfo.Text = "Testlabel";
            lblTrialInfo.Visible = false;
            // 
            // txtMachineName
            // 
            txtMachineName.BorderStyle = BorderStyle.None;
            txtMachineName.Location = new Point(102, 334);
            txtMachineName.Name = "txtMachineName";
            txtMachineName.Size = new Size(138, 13);
            txtMachineName.TabIndex = 117;
            // 
            // lblSiemensProgramName
            // 
            lblSiemensProgramName.Location = new Point(5, 334);
            lblSiemensProgramName.Name = "label7";
            lblSiemensProgramName.Size = new Size(90, 14);
            lblSiemensProgramName.TabIndex = 118;
            lblSiemensProgramName.Text = "Machine name:";
            // 
            // lblMachineInfo
            // 
            lblMachineInfo.AutoSize = true;
            lblMachineInfo.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMachineInfo.Location = new Point(6, 16);
            lblMachineInfo.Name = "label6";
            lblMachineInfo.Size = new Size(52, 17);
            lblMachineInfo.TabIndex = 111;
            lblMachineInfo.Text = "E-Mail:";
            // 
            // lblSiemensOverride
            // 
            lblSiemensOverride.AutoSize = true;
            lblSiemensOverride.Location = new Point(5, 348);
            lblSiemensOverride.Name = "label20";
            lblSiemensOverride.Size = new Size(89, 14);
            lblSiemensOverride.TabIndex = 119;
            lblSiemensOverride.Text = "CSV write cycle:";
            // 
            // csvTimerTextBox
            // 
            csvTimerTextBox.BorderStyle = BorderStyle.None;
            csvTimerTextBox.Location = new Point(102, 348);
            csvTimerTextBox.Name = "txtCSVTimerInterval";
            csvTimerTextBox.Size = new Size(38, 13);
            csvTimerTextBox.TabIndex = 117;
            csvTimerTextBox.Text = "60";
            csvTimerTextBox.KeyPress += DigitsOnlyKeyPress;
            csvTimerTextBox.Leave += CsvIntervalLeave;
            // 
            // lblSiemensOverrideInfo
            // 
            lblSiemensOverrideInfo.Location = new Point(149, 348);
            lblSiemensOverrideInfo.Name = "label19";
            lblSiemensOverrideInfo.Size = new Size(32, 16);
            lblSiemensOverrideInfo.TabIndex = 118;
            lblSiemensOverrideInfo.Text = "sec";
            // 
            // grpSettingsNetwork
            // 
            grpSettingsNetwork.Controls.Add(lblIpAddresses);
            grpSettingsNetwork.Controls.Add(lblAdapters);
            grpSettingsNetwork.Controls.Add(lblMotherboardSerial);
            grpSettingsNetwork.Location = new Point(0, 352);
            grpSettingsNetwork.Name = "groupIPAdressen";
            grpSettingsNetwork.Size = new Size(342, 135);
            grpSettingsNetwork.TabIndex = 116;
            grpSettingsNetwork.TabStop = false;
            grpSettingsNetwork.Text = "IP addresses";
            // 
            // lblIpAddresses
            // 
            lblIpAddresses.AutoSize = true;
            lblIpAddresses.Location = new Point(6, 14);
            lblIpAddresses.Name = "lblPCIPAdresse";
            lblIpAddresses.Size = new Size(19, 14);
            lblIpAddresses.TabIndex = 115;
            lblIpAddresses.Text = "***";
            // 
            // lblAdapters
            // 
            lblAdapters.AutoSize = true;
            lblAdapters.Location = new Point(100, 14);
            lblAdapters.Name = "lblNetworkName";
            lblAdapters.Size = new Size(19, 14);
            lblAdapters.TabIndex = 114;
            lblAdapters.Text = "***";
            // 
            // lblMotherboardSerial
            // 
            lblMotherboardSerial.AutoSize = true;
            lblMotherboardSerial.Location = new Point(6, 118);
            lblMotherboardSerial.Name = "lblSerialMainboard";
            lblMotherboardSerial.Size = new Size(19, 14);
            lblMotherboardSerial.TabIndex = 106;
            lblMotherboardSerial.Text = "***";
            lblMotherboardSerial.Visible = false;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVersion.Location = new Point(163, 13);
            lblVersion.Name = "label5";
            lblVersion.Size = new Size(70, 17);
            lblVersion.TabIndex = 110;
            lblVersion.Text = "Siemens:";
            // 
            // lblDate
            // 
            lblDate.AutoSize = true;
            lblDate.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(6, 13);
            lblDate.Name = "label3";
            lblDate.Size = new Size(53, 17);
            lblDate.TabIndex = 109;
            lblDate.Text = "Fanuc:";
            // 
            // tabPageSiemens
            // 
            tabPageSiemens.BackColor = Color.LightSteelBlue;
            tabPageSiemens.Controls.Add(lblToolNumberFanuc);
            tabPageSiemens.Controls.Add(lblSiemensVar11);
            tabPageSiemens.Controls.Add(lblMpiTimeout);
            tabPageSiemens.Controls.Add(lblMpiRetry);
            tabPageSiemens.Controls.Add(lblMpiSpeed);
            tabPageSiemens.Controls.Add(lblVarLabel12);
            tabPageSiemens.Controls.Add(lblVarLabel9);
            tabPageSiemens.Controls.Add(lblVarLabel10);
            tabPageSiemens.Controls.Add(lblVarLabel11);
            tabPageSiemens.Controls.Add(lblContactText);
            tabPageSiemens.Controls.Add(lblEmail);
            tabPageSiemens.Controls.Add(lblEmailText);
            tabPageSiemens.Controls.Add(lblWebsite);
            tabPageSiemens.Controls.Add(lblWebsiteText);
            tabPageSiemens.Controls.Add(lblRegistration);
            tabPageSiemens.Controls.Add(lblRegistrationText);
            tabPageSiemens.Controls.Add(lblSiemensNote);
            tabPageSiemens.Controls.Add(lblVarNumber);
            tabPageSiemens.Controls.Add(lblVarLabel1);
            tabPageSiemens.Controls.Add(lblVarLabel2);
            tabPageSiemens.Controls.Add(lblVarLabel3);
            tabPageSiemens.Controls.Add(lblVarLabel4);
            tabPageSiemens.Controls.Add(lblVarLabel5);
            tabPageSiemens.Controls.Add(lblVarLabel6);
            tabPageSiemens.Controls.Add(lblVarLabel7);
            tabPageSiemens.Controls.Add(lblVarLabel8);
            tabPageSiemens.Controls.Add(grpSettingsLicense);
            tabPageSiemens.Controls.Add(grpFanucStatus);
            tabPageSiemens.Location = new Point(4, 26);
            tabPageSiemens.Name = "tabPage2";
            tabPageSiemens.Padding = new Padding(3);
            tabPageSiemens.Size = new Size(777, 496);
            tabPageSiemens.TabIndex = 1;
            tabPageSiemens.Text = "Fanuc";
            // 
            // lblToolNumberFanuc
            // 
            lblToolNumberFanuc.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblToolNumberFanuc.ImeMode = ImeMode.NoControl;
            lblToolNumberFanuc.Location = new Point(305, 190);
            lblToolNumberFanuc.Name = "lblToolNumberFanuc";
            lblToolNumberFanuc.Size = new Size(40, 17);
            lblToolNumberFanuc.TabIndex = 92;
            lblToolNumberFanuc.Text = "***";
            // 
            // lblSiemensVar11
            // 
            lblSiemensVar11.AutoSize = true;
            lblSiemensVar11.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar11.ImeMode = ImeMode.NoControl;
            lblSiemensVar11.Location = new Point(176, 190);
            lblSiemensVar11.Name = "label70";
            lblSiemensVar11.Size = new Size(90, 17);
            lblSiemensVar11.TabIndex = 91;
            lblSiemensVar11.Text = "ToolNumber:";
            // 
            // lblMpiTimeout
            // 
            lblMpiTimeout.AutoSize = true;
            lblMpiTimeout.FlatStyle = FlatStyle.Flat;
            lblMpiTimeout.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiTimeout.Location = new Point(176, 37);
            lblMpiTimeout.Name = "label23";
            lblMpiTimeout.Size = new Size(128, 17);
            lblMpiTimeout.TabIndex = 90;
            lblMpiTimeout.Text = "Selected program:";
            // 
            // lblMpiRetry
            // 
            lblMpiRetry.AutoSize = true;
            lblMpiRetry.FlatStyle = FlatStyle.Flat;
            lblMpiRetry.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiRetry.Location = new Point(176, 20);
            lblMpiRetry.Name = "label31";
            lblMpiRetry.Size = new Size(110, 17);
            lblMpiRetry.TabIndex = 89;
            lblMpiRetry.Text = "Background dir:";
            // 
            // lblMpiSpeed
            // 
            lblMpiSpeed.AutoSize = true;
            lblMpiSpeed.FlatStyle = FlatStyle.Flat;
            lblMpiSpeed.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiSpeed.Location = new Point(176, 3);
            lblMpiSpeed.Name = "label36";
            lblMpiSpeed.Size = new Size(107, 17);
            lblMpiSpeed.TabIndex = 88;
            lblMpiSpeed.Text = "Foreground dir:";
            // 
            // lblVarLabel12
            // 
            lblVarLabel12.AutoSize = true;
            lblVarLabel12.FlatStyle = FlatStyle.Flat;
            lblVarLabel12.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel12.ImeMode = ImeMode.NoControl;
            lblVarLabel12.Location = new Point(6, 469);
            lblVarLabel12.Name = "lblAlarm";
            lblVarLabel12.Size = new Size(26, 17);
            lblVarLabel12.TabIndex = 87;
            lblVarLabel12.Text = "***";
            // 
            // lblVarLabel9
            // 
            lblVarLabel9.AutoSize = true;
            lblVarLabel9.FlatStyle = FlatStyle.Flat;
            lblVarLabel9.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel9.Location = new Point(305, 37);
            lblVarLabel9.Name = "LabelSelectedProgram";
            lblVarLabel9.Size = new Size(157, 17);
            lblVarLabel9.TabIndex = 86;
            lblVarLabel9.Text = "LabelSelectedProgram";
            // 
            // lblVarLabel10
            // 
            lblVarLabel10.AutoSize = true;
            lblVarLabel10.FlatStyle = FlatStyle.Flat;
            lblVarLabel10.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel10.Location = new Point(305, 20);
            lblVarLabel10.Name = "LabelBackGroundDir";
            lblVarLabel10.Size = new Size(143, 17);
            lblVarLabel10.TabIndex = 85;
            lblVarLabel10.Text = "LabelBackGroundDir";
            // 
            // lblVarLabel11
            // 
            lblVarLabel11.AutoSize = true;
            lblVarLabel11.FlatStyle = FlatStyle.Flat;
            lblVarLabel11.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel11.Location = new Point(305, 3);
            lblVarLabel11.Name = "LabelForeGroundDir";
            lblVarLabel11.Size = new Size(140, 17);
            lblVarLabel11.TabIndex = 84;
            lblVarLabel11.Text = "LabelForeGroundDir";
            // 
            // lblContactText
            // 
            lblContactText.AutoSize = true;
            lblContactText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblContactText.ImeMode = ImeMode.NoControl;
            lblContactText.Location = new Point(176, 173);
            lblContactText.Name = "label11";
            lblContactText.Size = new Size(109, 17);
            lblContactText.TabIndex = 73;
            lblContactText.Text = "CycleTime sec:";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblEmail.ImeMode = ImeMode.NoControl;
            lblEmail.Location = new Point(176, 156);
            lblEmail.Name = "label18";
            lblEmail.Size = new Size(109, 17);
            lblEmail.TabIndex = 72;
            lblEmail.Text = "CycleTime min:";
            // 
            // lblEmailText
            // 
            lblEmailText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblEmailText.ImeMode = ImeMode.NoControl;
            lblEmailText.Location = new Point(305, 173);
            lblEmailText.Name = "lblCuttingTimesec";
            lblEmailText.Size = new Size(40, 17);
            lblEmailText.TabIndex = 71;
            lblEmailText.Text = "***";
            // 
            // lblWebsite
            // 
            lblWebsite.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblWebsite.ImeMode = ImeMode.NoControl;
            lblWebsite.Location = new Point(305, 156);
            lblWebsite.Name = "lblCuttingTimemin";
            lblWebsite.Size = new Size(40, 17);
            lblWebsite.TabIndex = 70;
            lblWebsite.Text = "***";
            // 
            // lblWebsiteText
            // 
            lblWebsiteText.AutoSize = true;
            lblWebsiteText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblWebsiteText.ImeMode = ImeMode.NoControl;
            lblWebsiteText.Location = new Point(305, 139);
            lblWebsiteText.Name = "lblParts";
            lblWebsiteText.Size = new Size(16, 17);
            lblWebsiteText.TabIndex = 69;
            lblWebsiteText.Text = "0";
            // 
            // lblRegistration
            // 
            lblRegistration.AutoSize = true;
            lblRegistration.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblRegistration.ImeMode = ImeMode.NoControl;
            lblRegistration.Location = new Point(176, 139);
            lblRegistration.Name = "lblPartsAnz";
            lblRegistration.Size = new Size(47, 17);
            lblRegistration.TabIndex = 68;
            lblRegistration.Text = "Parts:";
            // 
            // lblRegistrationText
            // 
            lblRegistrationText.AutoSize = true;
            lblRegistrationText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblRegistrationText.ImeMode = ImeMode.NoControl;
            lblRegistrationText.Location = new Point(176, 88);
            lblRegistrationText.Name = "lblMacroNumber";
            lblRegistrationText.Size = new Size(108, 17);
            lblRegistrationText.TabIndex = 67;
            lblRegistrationText.Text = "Custom Macro:";
            // 
            // lblSiemensNote
            // 
            lblSiemensNote.AutoSize = true;
            lblSiemensNote.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensNote.ImeMode = ImeMode.NoControl;
            lblSiemensNote.Location = new Point(346, 88);
            lblSiemensNote.Name = "lblVarDecValue";
            lblSiemensNote.Size = new Size(16, 17);
            lblSiemensNote.TabIndex = 66;
            lblSiemensNote.Text = "0";
            // 
            // lblVarNumber
            // 
            lblVarNumber.AutoSize = true;
            lblVarNumber.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarNumber.ImeMode = ImeMode.NoControl;
            lblVarNumber.Location = new Point(305, 88);
            lblVarNumber.Name = "lblVarNumber";
            lblVarNumber.Size = new Size(16, 17);
            lblVarNumber.TabIndex = 65;
            lblVarNumber.Text = "0";
            // 
            // lblVarLabel1
            // 
            lblVarLabel1.AutoSize = true;
            lblVarLabel1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel1.ImeMode = ImeMode.NoControl;
            lblVarLabel1.Location = new Point(176, 122);
            lblVarLabel1.Name = "lblAktiverSatzAnz";
            lblVarLabel1.Size = new Size(117, 17);
            lblVarLabel1.TabIndex = 64;
            lblVarLabel1.Text = "ActiveSequence:";
            // 
            // lblVarLabel2
            // 
            lblVarLabel2.AutoSize = true;
            lblVarLabel2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel2.ImeMode = ImeMode.NoControl;
            lblVarLabel2.Location = new Point(176, 105);
            lblVarLabel2.Name = "lblActiveProgramAnz";
            lblVarLabel2.Size = new Size(108, 17);
            lblVarLabel2.TabIndex = 63;
            lblVarLabel2.Text = "ActiveProgram:";
            // 
            // lblVarLabel3
            // 
            lblVarLabel3.AutoSize = true;
            lblVarLabel3.FlatStyle = FlatStyle.Flat;
            lblVarLabel3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel3.ImeMode = ImeMode.NoControl;
            lblVarLabel3.Location = new Point(305, 122);
            lblVarLabel3.Name = "lblAktuellerSatz";
            lblVarLabel3.Size = new Size(26, 17);
            lblVarLabel3.TabIndex = 62;
            lblVarLabel3.Text = "***";
            // 
            // lblVarLabel4
            // 
            lblVarLabel4.AutoSize = true;
            lblVarLabel4.FlatStyle = FlatStyle.Flat;
            lblVarLabel4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel4.ImeMode = ImeMode.NoControl;
            lblVarLabel4.Location = new Point(305, 105);
            lblVarLabel4.Name = "lblActivProgram";
            lblVarLabel4.Size = new Size(26, 17);
            lblVarLabel4.TabIndex = 61;
            lblVarLabel4.Text = "***";
            // 
            // lblVarLabel5
            // 
            lblVarLabel5.AutoSize = true;
            lblVarLabel5.FlatStyle = FlatStyle.Flat;
            lblVarLabel5.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel5.ImeMode = ImeMode.NoControl;
            lblVarLabel5.Location = new Point(305, 71);
            lblVarLabel5.Name = "lblFeed";
            lblVarLabel5.Size = new Size(16, 17);
            lblVarLabel5.TabIndex = 60;
            lblVarLabel5.Text = "0";
            // 
            // lblVarLabel6
            // 
            lblVarLabel6.AutoSize = true;
            lblVarLabel6.FlatStyle = FlatStyle.Flat;
            lblVarLabel6.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel6.ImeMode = ImeMode.NoControl;
            lblVarLabel6.Location = new Point(176, 71);
            lblVarLabel6.Name = "Feed";
            lblVarLabel6.Size = new Size(85, 17);
            lblVarLabel6.TabIndex = 59;
            lblVarLabel6.Text = "ActualFeed:";
            // 
            // lblVarLabel7
            // 
            lblVarLabel7.AutoSize = true;
            lblVarLabel7.FlatStyle = FlatStyle.Flat;
            lblVarLabel7.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel7.ImeMode = ImeMode.NoControl;
            lblVarLabel7.Location = new Point(305, 54);
            lblVarLabel7.Name = "lblSpindleSpeed";
            lblVarLabel7.Size = new Size(16, 17);
            lblVarLabel7.TabIndex = 58;
            lblVarLabel7.Text = "0";
            // 
            // lblVarLabel8
            // 
            lblVarLabel8.AutoSize = true;
            lblVarLabel8.FlatStyle = FlatStyle.Flat;
            lblVarLabel8.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel8.ImeMode = ImeMode.NoControl;
            lblVarLabel8.Location = new Point(176, 54);
            lblVarLabel8.Name = "SpindelSpeed";
            lblVarLabel8.Size = new Size(94, 17);
            lblVarLabel8.TabIndex = 57;
            lblVarLabel8.Text = "ActualSpeed:";
            // 
            // grpSettingsLicense
            // 
            grpSettingsLicense.Controls.Add(lblVersionInfoText);
            grpSettingsLicense.Controls.Add(lblCopyright);
            grpSettingsLicense.Controls.Add(lblCopyrightText);
            grpSettingsLicense.Controls.Add(lblContact);
            grpSettingsLicense.FlatStyle = FlatStyle.Flat;
            grpSettingsLicense.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpSettingsLicense.Location = new Point(175, 256);
            grpSettingsLicense.Name = "grpStatus";
            grpSettingsLicense.Size = new Size(566, 207);
            grpSettingsLicense.TabIndex = 51;
            grpSettingsLicense.TabStop = false;
            grpSettingsLicense.Text = "PMC Status";
            // 
            // lblVersionInfoText
            // 
            lblVersionInfoText.AutoSize = true;
            lblVersionInfoText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVersionInfoText.ImeMode = ImeMode.NoControl;
            lblVersionInfoText.Location = new Point(425, 14);
            lblVersionInfoText.Name = "lblStatus4";
            lblVersionInfoText.Size = new Size(26, 17);
            lblVersionInfoText.TabIndex = 47;
            lblVersionInfoText.Text = "***";
            // 
            // lblCopyright
            // 
            lblCopyright.AutoSize = true;
            lblCopyright.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCopyright.ImeMode = ImeMode.NoControl;
            lblCopyright.Location = new Point(285, 14);
            lblCopyright.Name = "lblStatus3";
            lblCopyright.Size = new Size(26, 17);
            lblCopyright.TabIndex = 46;
            lblCopyright.Text = "***";
            // 
            // lblCopyrightText
            // 
            lblCopyrightText.AutoSize = true;
            lblCopyrightText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCopyrightText.ImeMode = ImeMode.NoControl;
            lblCopyrightText.Location = new Point(5, 14);
            lblCopyrightText.Name = "lblStatus1";
            lblCopyrightText.Size = new Size(26, 17);
            lblCopyrightText.TabIndex = 44;
            lblCopyrightText.Text = "***";
            // 
            // lblContact
            // 
            lblContact.AutoSize = true;
            lblContact.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblContact.ImeMode = ImeMode.NoControl;
            lblContact.Location = new Point(145, 14);
            lblContact.Name = "lblStatus2";
            lblContact.Size = new Size(26, 17);
            lblContact.TabIndex = 45;
            lblContact.Text = "***";
            // 
            // grpFanucStatus
            // 
            grpFanucStatus.Controls.Add(CPBFeed);
            grpFanucStatus.Controls.Add(CPBSpindle);
            grpFanucStatus.Controls.Add(lblFanucVsStop);
            grpFanucStatus.Controls.Add(lblFanucBlockSkip);
            grpFanucStatus.Controls.Add(lblFanucVsStart);
            grpFanucStatus.Controls.Add(lblFanucDRN);
            grpFanucStatus.Controls.Add(lblNcStop);
            grpFanucStatus.Controls.Add(lblFanucSBK);
            grpFanucStatus.Controls.Add(SpindelOverride);
            grpFanucStatus.Controls.Add(lblFanucPartCount);
            grpFanucStatus.Controls.Add(lblFanucTime);
            grpFanucStatus.Controls.Add(lblMode);
            grpFanucStatus.Controls.Add(LblEstop);
            grpFanucStatus.Controls.Add(lblNcStart);
            grpFanucStatus.FlatStyle = FlatStyle.Flat;
            grpFanucStatus.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpFanucStatus.Location = new Point(3, 3);
            grpFanucStatus.Name = "grpMode";
            grpFanucStatus.Size = new Size(166, 460);
            grpFanucStatus.TabIndex = 50;
            grpFanucStatus.TabStop = false;
            grpFanucStatus.Text = "Mode";
            // 
            // CPBFeed
            // 
            CPBFeed.AnimationFunction = KnownAnimationFunctions.Liner;
            CPBFeed.AnimationSpeed = 10;
            CPBFeed.BackColor = Color.LightSteelBlue;
            CPBFeed.Font = new Font("Arial", 24F, FontStyle.Bold);
            CPBFeed.ForeColor = Color.FromArgb(64, 64, 64);
            CPBFeed.InnerColor = Color.FromArgb(224, 224, 224);
            CPBFeed.InnerMargin = 2;
            CPBFeed.InnerWidth = -1;
            CPBFeed.Location = new Point(12, 199);
            CPBFeed.Margin = new Padding(0);
            CPBFeed.MarqueeAnimationSpeed = 2000;
            CPBFeed.Maximum = 163;
            CPBFeed.Name = "CPBFeed";
            CPBFeed.OuterColor = Color.Gray;
            CPBFeed.OuterMargin = -25;
            CPBFeed.OuterWidth = 26;
            CPBFeed.ProgressColor = Color.SpringGreen;
            CPBFeed.ProgressWidth = 25;
            CPBFeed.SecondaryFont = new Font("Arial", 24F, FontStyle.Regular);
            CPBFeed.Size = new Size(140, 140);
            CPBFeed.StartAngle = 135;
            CPBFeed.Step = 1;
            CPBFeed.Style = ProgressBarStyle.Continuous;
            CPBFeed.SubscriptColor = Color.FromArgb(166, 166, 166);
            CPBFeed.SubscriptMargin = new Padding(10, -35, 0, 0);
            CPBFeed.SubscriptText = "";
            CPBFeed.SuperscriptColor = Color.FromArgb(166, 166, 166);
            CPBFeed.SuperscriptMargin = new Padding(10, 35, 0, 0);
            CPBFeed.SuperscriptText = "";
            CPBFeed.TabIndex = 21;
            CPBFeed.Text = "0";
            CPBFeed.TextMargin = new Padding(0);
            CPBFeed.Value = 68;
            // 
            // CPBSpindle
            // 
            CPBSpindle.AnimationFunction = KnownAnimationFunctions.Liner;
            CPBSpindle.AnimationSpeed = 10;
            CPBSpindle.BackColor = Color.LightSteelBlue;
            CPBSpindle.Font = new Font("Arial", 24F, FontStyle.Bold);
            CPBSpindle.ForeColor = Color.FromArgb(64, 64, 64);
            CPBSpindle.InnerColor = Color.FromArgb(224, 224, 224);
            CPBSpindle.InnerMargin = 2;
            CPBSpindle.InnerWidth = -1;
            CPBSpindle.Location = new Point(12, 35);
            CPBSpindle.Margin = new Padding(0);
            CPBSpindle.MarqueeAnimationSpeed = 2000;
            CPBSpindle.Maximum = 160;
            CPBSpindle.Name = "CPBSpindle";
            CPBSpindle.OuterColor = Color.Gray;
            CPBSpindle.OuterMargin = -25;
            CPBSpindle.OuterWidth = 26;
            CPBSpindle.ProgressColor = Color.SpringGreen;
            CPBSpindle.ProgressWidth = 25;
            CPBSpindle.SecondaryFont = new Font("Segoe UI", 36F, FontStyle.Regular);
            CPBSpindle.Size = new Size(140, 140);
            CPBSpindle.StartAngle = 120;
            CPBSpindle.Style = ProgressBarStyle.Continuous;
            CPBSpindle.SubscriptColor = Color.FromArgb(166, 166, 166);
            CPBSpindle.SubscriptMargin = new Padding(10, -35, 0, 0);
            CPBSpindle.SubscriptText = "";
            CPBSpindle.SuperscriptColor = Color.FromArgb(166, 166, 166);
            CPBSpindle.SuperscriptMargin = new Padding(10, 35, 0, 0);
            CPBSpindle.SuperscriptText = "";
            CPBSpindle.TabIndex = 20;
            CPBSpindle.Text = "0";
            CPBSpindle.TextMargin = new Padding(0);
            CPBSpindle.Value = 68;
            // 
            // lblFanucVsStop
            // 
            lblFanucVsStop.FlatStyle = FlatStyle.Flat;
            lblFanucVsStop.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucVsStop.ImeMode = ImeMode.NoControl;
            lblFanucVsStop.Location = new Point(6, 434);
            lblFanucVsStop.Name = "lblFanucVsStop";
            lblFanucVsStop.Size = new Size(72, 21);
            lblFanucVsStop.TabIndex = 31;
            lblFanucVsStop.Text = "***";
            lblFanucVsStop.Visible = false;
            // 
            // lblFanucBlockSkip
            // 
            lblFanucBlockSkip.FlatStyle = FlatStyle.Flat;
            lblFanucBlockSkip.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucBlockSkip.ImeMode = ImeMode.NoControl;
            lblFanucBlockSkip.Location = new Point(6, 387);
            lblFanucBlockSkip.Name = "lblFanucBlockSkip";
            lblFanucBlockSkip.Size = new Size(72, 21);
            lblFanucBlockSkip.TabIndex = 30;
            lblFanucBlockSkip.Text = "***";
            // 
            // lblFanucVsStart
            // 
            lblFanucVsStart.FlatStyle = FlatStyle.Flat;
            lblFanucVsStart.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucVsStart.ImeMode = ImeMode.NoControl;
            lblFanucVsStart.Location = new Point(87, 434);
            lblFanucVsStart.Name = "lblFanucVsStart";
            lblFanucVsStart.Size = new Size(72, 21);
            lblFanucVsStart.TabIndex = 29;
            lblFanucVsStart.Text = "***";
            // 
            // lblFanucDRN
            // 
            lblFanucDRN.FlatStyle = FlatStyle.Flat;
            lblFanucDRN.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucDRN.ImeMode = ImeMode.NoControl;
            lblFanucDRN.Location = new Point(87, 387);
            lblFanucDRN.Name = "lblFanucDRN";
            lblFanucDRN.Size = new Size(72, 21);
            lblFanucDRN.TabIndex = 28;
            lblFanucDRN.Text = "***";
            // 
            // lblNcStop
            // 
            lblNcStop.FlatStyle = FlatStyle.Flat;
            lblNcStop.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblNcStop.ImeMode = ImeMode.NoControl;
            lblNcStop.Location = new Point(6, 411);
            lblNcStop.Name = "lblNcStop";
            lblNcStop.Size = new Size(72, 21);
            lblNcStop.TabIndex = 28;
            lblNcStop.Text = "***";
            // 
            // lblFanucSBK
            // 
            lblFanucSBK.FlatStyle = FlatStyle.Flat;
            lblFanucSBK.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucSBK.ImeMode = ImeMode.NoControl;
            lblFanucSBK.Location = new Point(87, 364);
            lblFanucSBK.Name = "lblFanucSBK";
            lblFanucSBK.Size = new Size(72, 21);
            lblFanucSBK.TabIndex = 27;
            lblFanucSBK.Text = "***";
            // 
            // SpindelOverride
            // 
            SpindelOverride.FlatStyle = FlatStyle.Flat;
            SpindelOverride.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            SpindelOverride.ImeMode = ImeMode.NoControl;
            SpindelOverride.Location = new Point(9, 14);
            SpindelOverride.Name = "SpindelOverride";
            SpindelOverride.Size = new Size(136, 21);
            SpindelOverride.TabIndex = 4;
            SpindelOverride.Text = "SpindleOverride:";
            // 
            // lblFanucPartCount
            // 
            lblFanucPartCount.FlatStyle = FlatStyle.Flat;
            lblFanucPartCount.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucPartCount.ImeMode = ImeMode.NoControl;
            lblFanucPartCount.Location = new Point(9, 177);
            lblFanucPartCount.Name = "FeedOverride";
            lblFanucPartCount.Size = new Size(116, 21);
            lblFanucPartCount.TabIndex = 5;
            lblFanucPartCount.Text = "FeedOverride:";
            // 
            // lblFanucTime
            // 
            lblFanucTime.FlatStyle = FlatStyle.Flat;
            lblFanucTime.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFanucTime.ImeMode = ImeMode.NoControl;
            lblFanucTime.Location = new Point(6, 341);
            lblFanucTime.Name = "lblCNCMode";
            lblFanucTime.Size = new Size(57, 21);
            lblFanucTime.TabIndex = 7;
            lblFanucTime.Text = "Mode:";
            // 
            // lblMode
            // 
            lblMode.FlatStyle = FlatStyle.Flat;
            lblMode.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMode.ImeMode = ImeMode.NoControl;
            lblMode.Location = new Point(87, 341);
            lblMode.Name = "lblMode";
            lblMode.Size = new Size(72, 21);
            lblMode.TabIndex = 8;
            lblMode.Text = "***";
            // 
            // LblEstop
            // 
            LblEstop.FlatStyle = FlatStyle.Flat;
            LblEstop.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            LblEstop.ImeMode = ImeMode.NoControl;
            LblEstop.Location = new Point(6, 364);
            LblEstop.Name = "LblEstop";
            LblEstop.Size = new Size(72, 21);
            LblEstop.TabIndex = 13;
            LblEstop.Text = "***";
            // 
            // lblNcStart
            // 
            lblNcStart.FlatStyle = FlatStyle.Flat;
            lblNcStart.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblNcStart.ImeMode = ImeMode.NoControl;
            lblNcStart.Location = new Point(87, 411);
            lblNcStart.Name = "lblNcStart";
            lblNcStart.Size = new Size(72, 21);
            lblNcStart.TabIndex = 26;
            lblNcStart.Text = "***";
            // 
            // tabPageSettings
            // 
            tabPageSettings.BackColor = Color.LightSteelBlue;
            tabPageSettings.Controls.Add(lblSiemensVar12);
            tabPageSettings.Controls.Add(lblSiemensVar13);
            tabPageSettings.Controls.Add(lblSiemensVar2);
            tabPageSettings.Controls.Add(lblVarNumberSiemens);
            tabPageSettings.Controls.Add(lblStartInfo2);
            tabPageSettings.Controls.Add(lblStartInfo);
            tabPageSettings.Controls.Add(lblSiemensConnectionInfo);
            tabPageSettings.Controls.Add(lblSiemensConnection);
            tabPageSettings.Controls.Add(lblSiemensConnectionText);
            tabPageSettings.Controls.Add(grpMpiSettings);
            tabPageSettings.Controls.Add(lblVarLabel14);
            tabPageSettings.Controls.Add(grpFanucDetails);
            tabPageSettings.Location = new Point(4, 26);
            tabPageSettings.Name = "tabPage3";
            tabPageSettings.Size = new Size(777, 496);
            tabPageSettings.TabIndex = 2;
            tabPageSettings.Text = "Siemens";
            // 
            // lblSiemensVar12
            // 
            lblSiemensVar12.AutoSize = true;
            lblSiemensVar12.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar12.ImeMode = ImeMode.NoControl;
            lblSiemensVar12.Location = new Point(173, 190);
            lblSiemensVar12.Name = "label71";
            lblSiemensVar12.Size = new Size(90, 17);
            lblSiemensVar12.TabIndex = 92;
            lblSiemensVar12.Text = "ToolNumber:";
            // 
            // lblSiemensVar13
            // 
            lblSiemensVar13.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar13.ImeMode = ImeMode.NoControl;
            lblSiemensVar13.Location = new Point(270, 190);
            lblSiemensVar13.Name = "lblToolNumberSiemens";
            lblSiemensVar13.Size = new Size(40, 17);
            lblSiemensVar13.TabIndex = 75;
            lblSiemensVar13.Text = "***";
            // 
            // lblSiemensVar2
            // 
            lblSiemensVar2.AutoSize = true;
            lblSiemensVar2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar2.ImeMode = ImeMode.NoControl;
            lblSiemensVar2.Location = new Point(176, 88);
            lblSiemensVar2.Name = "lblSiemensMacro";
            lblSiemensVar2.Size = new Size(63, 17);
            lblSiemensVar2.TabIndex = 74;
            lblSiemensVar2.Text = "Variable:";
            // 
            // lblVarNumberSiemens
            // 
            lblVarNumberSiemens.AutoSize = true;
            lblVarNumberSiemens.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarNumberSiemens.ImeMode = ImeMode.NoControl;
            lblVarNumberSiemens.Location = new Point(270, 88);
            lblVarNumberSiemens.Name = "lblVarNumberSiemens";
            lblVarNumberSiemens.Size = new Size(16, 17);
            lblVarNumberSiemens.TabIndex = 73;
            lblVarNumberSiemens.Text = "0";
            // 
            // lblStartInfo2
            // 
            lblStartInfo2.AutoSize = true;
            lblStartInfo2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblStartInfo2.ImeMode = ImeMode.NoControl;
            lblStartInfo2.Location = new Point(380, 88);
            lblStartInfo2.Name = "lblVarDecValueSiemens";
            lblStartInfo2.Size = new Size(16, 17);
            lblStartInfo2.TabIndex = 72;
            lblStartInfo2.Text = "0";
            // 
            // lblStartInfo
            // 
            lblStartInfo.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblStartInfo.Location = new Point(223, 266);
            lblStartInfo.Name = "lblActivProgramSiemens";
            lblStartInfo.Size = new Size(119, 17);
            lblStartInfo.TabIndex = 71;
            lblStartInfo.Text = "***";
            lblStartInfo.Visible = false;
            // 
            // lblSiemensConnectionInfo
            // 
            lblSiemensConnectionInfo.AutoSize = true;
            lblSiemensConnectionInfo.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensConnectionInfo.Location = new Point(723, 238);
            lblSiemensConnectionInfo.Name = "label22";
            lblSiemensConnectionInfo.Size = new Size(16, 17);
            lblSiemensConnectionInfo.TabIndex = 70;
            lblSiemensConnectionInfo.Text = "0";
            lblSiemensConnectionInfo.Visible = false;
            // 
            // lblSiemensConnection
            // 
            lblSiemensConnection.AutoSize = true;
            lblSiemensConnection.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensConnection.ImeMode = ImeMode.NoControl;
            lblSiemensConnection.Location = new Point(176, 139);
            lblSiemensConnection.Name = "label21";
            lblSiemensConnection.Size = new Size(47, 17);
            lblSiemensConnection.TabIndex = 69;
            lblSiemensConnection.Text = "Parts:";
            // 
            // lblSiemensConnectionText
            // 
            lblSiemensConnectionText.AutoSize = true;
            lblSiemensConnectionText.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensConnectionText.Location = new Point(270, 139);
            lblSiemensConnectionText.Name = "lblPartsSiemens";
            lblSiemensConnectionText.Size = new Size(16, 17);
            lblSiemensConnectionText.TabIndex = 20;
            lblSiemensConnectionText.Text = "0";
            // 
            // grpMpiSettings
            // 
            grpMpiSettings.Controls.Add(lblMlfbNumber);
            grpMpiSettings.Controls.Add(lblMpiAddress);
            grpMpiSettings.Controls.Add(lblMpiBaud);
            grpMpiSettings.Controls.Add(lblMpiComPort);
            grpMpiSettings.Controls.Add(lblMpiMode);
            grpMpiSettings.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpMpiSettings.Location = new Point(176, 294);
            grpMpiSettings.Name = "grpSiemensStatus";
            grpMpiSettings.Size = new Size(559, 195);
            grpMpiSettings.TabIndex = 19;
            grpMpiSettings.TabStop = false;
            grpMpiSettings.Text = "PLC Status";
            // 
            // lblMlfbNumber
            // 
            lblMlfbNumber.AutoSize = true;
            lblMlfbNumber.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMlfbNumber.ImeMode = ImeMode.NoControl;
            lblMlfbNumber.Location = new Point(275, 145);
            lblMlfbNumber.Name = "lblmlfbNr";
            lblMlfbNumber.Size = new Size(26, 17);
            lblMlfbNumber.TabIndex = 50;
            lblMlfbNumber.Text = "***";
            // 
            // lblMpiAddress
            // 
            lblMpiAddress.AutoSize = true;
            lblMpiAddress.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiAddress.ImeMode = ImeMode.NoControl;
            lblMpiAddress.Location = new Point(6, 14);
            lblMpiAddress.Name = "label32";
            lblMpiAddress.Size = new Size(26, 17);
            lblMpiAddress.TabIndex = 5;
            lblMpiAddress.Text = "***";
            // 
            // lblMpiBaud
            // 
            lblMpiBaud.AutoSize = true;
            lblMpiBaud.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiBaud.ImeMode = ImeMode.NoControl;
            lblMpiBaud.Location = new Point(275, 14);
            lblMpiBaud.Name = "label33";
            lblMpiBaud.Size = new Size(26, 17);
            lblMpiBaud.TabIndex = 6;
            lblMpiBaud.Text = "***";
            // 
            // lblMpiComPort
            // 
            lblMpiComPort.AutoSize = true;
            lblMpiComPort.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiComPort.ImeMode = ImeMode.NoControl;
            lblMpiComPort.Location = new Point(6, 121);
            lblMpiComPort.Name = "lblSiemensPLCState";
            lblMpiComPort.Size = new Size(26, 17);
            lblMpiComPort.TabIndex = 15;
            lblMpiComPort.Text = "***";
            // 
            // lblMpiMode
            // 
            lblMpiMode.AutoSize = true;
            lblMpiMode.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMpiMode.ImeMode = ImeMode.NoControl;
            lblMpiMode.Location = new Point(275, 121);
            lblMpiMode.Name = "lblSiemensPLCDate";
            lblMpiMode.Size = new Size(26, 17);
            lblMpiMode.TabIndex = 16;
            lblMpiMode.Text = "***";
            // 
            // lblVarLabel14
            // 
            lblVarLabel14.AutoSize = true;
            lblVarLabel14.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVarLabel14.ImeMode = ImeMode.NoControl;
            lblVarLabel14.Location = new Point(720, 266);
            lblVarLabel14.Name = "lblSiemensPLCDiagnosticBuffer";
            lblVarLabel14.Size = new Size(26, 17);
            lblVarLabel14.TabIndex = 18;
            lblVarLabel14.Text = "***";
            lblVarLabel14.Visible = false;
            // 
            // grpFanucDetails
            // 
            grpFanucDetails.Controls.Add(CPBSiemensFeed);
            grpFanucDetails.Controls.Add(CPBSiemensSpindle);
            grpFanucDetails.Controls.Add(lblSiemensDRF);
            grpFanucDetails.Controls.Add(lblSiemensDRY);
            grpFanucDetails.Controls.Add(lblDetailS);
            grpFanucDetails.Controls.Add(lblDetailT);
            grpFanucDetails.Controls.Add(lblDetailt);
            grpFanucDetails.Controls.Add(lblDetailU);
            grpFanucDetails.Controls.Add(lblDetailu);
            grpFanucDetails.Controls.Add(lblDetailV);
            grpFanucDetails.Controls.Add(lblDetailv);
            grpFanucDetails.Controls.Add(lblSiemensSpindleOverride);
            grpFanucDetails.Controls.Add(lblDetailW);
            grpFanucDetails.Controls.Add(lblDetailw);
            grpFanucDetails.Controls.Add(lblDetailX);
            grpFanucDetails.Controls.Add(lblDetailx);
            grpFanucDetails.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            grpFanucDetails.Location = new Point(3, 3);
            grpFanucDetails.Name = "grpSiemensMode";
            grpFanucDetails.Size = new Size(167, 486);
            grpFanucDetails.TabIndex = 14;
            grpFanucDetails.TabStop = false;
            grpFanucDetails.Text = "Mode";
            // 
            // CPBSiemensFeed
            // 
            CPBSiemensFeed.AnimationFunction = KnownAnimationFunctions.Liner;
            CPBSiemensFeed.AnimationSpeed = 10;
            CPBSiemensFeed.BackColor = Color.LightSteelBlue;
            CPBSiemensFeed.Font = new Font("Arial", 24F, FontStyle.Bold);
            CPBSiemensFeed.ForeColor = Color.FromArgb(64, 64, 64);
            CPBSiemensFeed.InnerColor = Color.FromArgb(224, 224, 224);
            CPBSiemensFeed.InnerMargin = 2;
            CPBSiemensFeed.InnerWidth = -1;
            CPBSiemensFeed.Location = new Point(12, 199);
            CPBSiemensFeed.Margin = new Padding(0);
            CPBSiemensFeed.MarqueeAnimationSpeed = 2000;
            CPBSiemensFeed.Maximum = 163;
            CPBSiemensFeed.Name = "CPBSiemensFeed";
            CPBSiemensFeed.OuterColor = Color.Gray;
            CPBSiemensFeed.OuterMargin = -25;
            CPBSiemensFeed.OuterWidth = 26;
            CPBSiemensFeed.ProgressColor = Color.SpringGreen;
            CPBSiemensFeed.ProgressWidth = 25;
            CPBSiemensFeed.SecondaryFont = new Font("Arial", 24F, FontStyle.Regular);
            CPBSiemensFeed.Size = new Size(140, 140);
            CPBSiemensFeed.StartAngle = 135;
            CPBSiemensFeed.Step = 1;
            CPBSiemensFeed.Style = ProgressBarStyle.Continuous;
            CPBSiemensFeed.SubscriptColor = Color.FromArgb(166, 166, 166);
            CPBSiemensFeed.SubscriptMargin = new Padding(10, -35, 0, 0);
            CPBSiemensFeed.SubscriptText = "";
            CPBSiemensFeed.SuperscriptColor = Color.FromArgb(166, 166, 166);
            CPBSiemensFeed.SuperscriptMargin = new Padding(10, 35, 0, 0);
            CPBSiemensFeed.SuperscriptText = "";
            CPBSiemensFeed.TabIndex = 11;
            CPBSiemensFeed.Text = "0";
            CPBSiemensFeed.TextMargin = new Padding(0);
            CPBSiemensFeed.Value = 63;
            // 
            // CPBSiemensSpindle
            // 
            CPBSiemensSpindle.AnimationFunction = KnownAnimationFunctions.Liner;
            CPBSiemensSpindle.AnimationSpeed = 10;
            CPBSiemensSpindle.BackColor = Color.LightSteelBlue;
            CPBSiemensSpindle.Font = new Font("Arial", 24F, FontStyle.Bold);
            CPBSiemensSpindle.ForeColor = Color.FromArgb(64, 64, 64);
            CPBSiemensSpindle.InnerColor = Color.FromArgb(224, 224, 224);
            CPBSiemensSpindle.InnerMargin = 2;
            CPBSiemensSpindle.InnerWidth = -1;
            CPBSiemensSpindle.Location = new Point(12, 35);
            CPBSiemensSpindle.Margin = new Padding(0);
            CPBSiemensSpindle.MarqueeAnimationSpeed = 2000;
            CPBSiemensSpindle.Maximum = 163;
            CPBSiemensSpindle.Name = "CPBSiemensSpindle";
            CPBSiemensSpindle.OuterColor = Color.Gray;
            CPBSiemensSpindle.OuterMargin = -25;
            CPBSiemensSpindle.OuterWidth = 26;
            CPBSiemensSpindle.ProgressColor = Color.SpringGreen;
            CPBSiemensSpindle.ProgressWidth = 25;
            CPBSiemensSpindle.SecondaryFont = new Font("Arial", 24F, FontStyle.Regular);
            CPBSiemensSpindle.Size = new Size(140, 140);
            CPBSiemensSpindle.StartAngle = 135;
            CPBSiemensSpindle.Step = 1;
            CPBSiemensSpindle.Style = ProgressBarStyle.Continuous;
            CPBSiemensSpindle.SubscriptColor = Color.FromArgb(166, 166, 166);
            CPBSiemensSpindle.SubscriptMargin = new Padding(10, -35, 0, 0);
            CPBSiemensSpindle.SubscriptText = "";
            CPBSiemensSpindle.SuperscriptColor = Color.FromArgb(166, 166, 166);
            CPBSiemensSpindle.SuperscriptMargin = new Padding(10, 35, 0, 0);
            CPBSiemensSpindle.SuperscriptText = "";
            CPBSiemensSpindle.TabIndex = 13;
            CPBSiemensSpindle.Text = "0";
            CPBSiemensSpindle.TextMargin = new Padding(0);
            CPBSiemensSpindle.Value = 68;
            // 
            // lblSiemensDRF
            // 
            lblSiemensDRF.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensDRF.ImeMode = ImeMode.NoControl;
            lblSiemensDRF.Location = new Point(87, 411);
            lblSiemensDRF.Name = "lblSiemensDRF";
            lblSiemensDRF.Size = new Size(72, 21);
            lblSiemensDRF.TabIndex = 20;
            lblSiemensDRF.Text = "***";
            // 
            // lblSiemensDRY
            // 
            lblSiemensDRY.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensDRY.ImeMode = ImeMode.NoControl;
            lblSiemensDRY.Location = new Point(87, 387);
            lblSiemensDRY.Name = "lblSiemensDRY";
            lblSiemensDRY.Size = new Size(72, 21);
            lblSiemensDRY.TabIndex = 21;
            lblSiemensDRY.Text = "***";
            // 
            // lblDetailS
            // 
            lblDetailS.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailS.ImeMode = ImeMode.NoControl;
            lblDetailS.Location = new Point(6, 411);
            lblDetailS.Name = "lblSiemensM01";
            lblDetailS.Size = new Size(72, 21);
            lblDetailS.TabIndex = 19;
            lblDetailS.Text = "***";
            // 
            // lblDetailT
            // 
            lblDetailT.FlatStyle = FlatStyle.Flat;
            lblDetailT.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailT.ImeMode = ImeMode.NoControl;
            lblDetailT.Location = new Point(9, 177);
            lblDetailT.Name = "lblSiemensFeedOverride";
            lblDetailT.Size = new Size(116, 21);
            lblDetailT.TabIndex = 15;
            lblDetailT.Text = "FeedOverride:";
            // 
            // lblDetailt
            // 
            lblDetailt.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailt.ImeMode = ImeMode.NoControl;
            lblDetailt.Location = new Point(6, 457);
            lblDetailt.Name = "lblSiemensVsStop";
            lblDetailt.Size = new Size(72, 21);
            lblDetailt.TabIndex = 16;
            lblDetailt.Text = "***";
            // 
            // lblDetailU
            // 
            lblDetailU.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailU.ImeMode = ImeMode.NoControl;
            lblDetailU.Location = new Point(87, 457);
            lblDetailU.Name = "lblSiemensVsStart";
            lblDetailU.Size = new Size(72, 21);
            lblDetailU.TabIndex = 17;
            lblDetailU.Text = "***";
            // 
            // lblDetailu
            // 
            lblDetailu.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailu.ImeMode = ImeMode.NoControl;
            lblDetailu.Location = new Point(6, 434);
            lblDetailu.Name = "lblSiemensNcStop";
            lblDetailu.Size = new Size(72, 21);
            lblDetailu.TabIndex = 3;
            lblDetailu.Text = "***";
            // 
            // lblDetailV
            // 
            lblDetailV.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailV.ImeMode = ImeMode.NoControl;
            lblDetailV.Location = new Point(87, 364);
            lblDetailV.Name = "lblSiemensSingleBlock";
            lblDetailV.Size = new Size(72, 21);
            lblDetailV.TabIndex = 5;
            lblDetailV.Text = "***";
            // 
            // lblDetailv
            // 
            lblDetailv.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailv.ImeMode = ImeMode.NoControl;
            lblDetailv.Location = new Point(6, 387);
            lblDetailv.Name = "lblSiemensSkip";
            lblDetailv.Size = new Size(72, 21);
            lblDetailv.TabIndex = 18;
            lblDetailv.Text = "***";
            // 
            // lblSiemensSpindleOverride
            // 
            lblSiemensSpindleOverride.FlatStyle = FlatStyle.Flat;
            lblSiemensSpindleOverride.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensSpindleOverride.ImeMode = ImeMode.NoControl;
            lblSiemensSpindleOverride.Location = new Point(9, 14);
            lblSiemensSpindleOverride.Name = "lblSiemensSpindleOverride";
            lblSiemensSpindleOverride.Size = new Size(136, 21);
            lblSiemensSpindleOverride.TabIndex = 14;
            lblSiemensSpindleOverride.Text = "SpindleOverride:";
            // 
            // lblDetailW
            // 
            lblDetailW.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailW.ImeMode = ImeMode.NoControl;
            lblDetailW.Location = new Point(87, 434);
            lblDetailW.Name = "lblSiemensNcStart";
            lblDetailW.Size = new Size(72, 21);
            lblDetailW.TabIndex = 2;
            lblDetailW.Text = "***";
            // 
            // lblDetailw
            // 
            lblDetailw.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailw.ImeMode = ImeMode.NoControl;
            lblDetailw.Location = new Point(6, 364);
            lblDetailw.Name = "lblSiemensEstop";
            lblDetailw.Size = new Size(72, 21);
            lblDetailw.TabIndex = 12;
            lblDetailw.Text = "***";
            // 
            // lblDetailX
            // 
            lblDetailX.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailX.ImeMode = ImeMode.NoControl;
            lblDetailX.Location = new Point(87, 341);
            lblDetailX.Name = "lblSiemensMode";
            lblDetailX.Size = new Size(72, 21);
            lblDetailX.TabIndex = 1;
            lblDetailX.Text = "***";
            // 
            // lblDetailx
            // 
            lblDetailx.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDetailx.ImeMode = ImeMode.NoControl;
            lblDetailx.Location = new Point(6, 341);
            lblDetailx.Name = "label37";
            lblDetailx.Size = new Size(72, 21);
            lblDetailx.TabIndex = 0;
            lblDetailx.Text = "Mode: ";
            // 
            // lblTrialNote
            // 
            lblTrialNote.AutoSize = true;
            lblTrialNote.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblTrialNote.ForeColor = Color.Red;
            lblTrialNote.Location = new Point(66, 564);
            lblTrialNote.Name = "lblUpdateMessage";
            lblTrialNote.Size = new Size(34, 24);
            lblTrialNote.TabIndex = 124;
            lblTrialNote.Text = "***";
            lblTrialNote.Visible = false;
            // 
            // lblLicenseExpired
            // 
            lblLicenseExpired.AutoSize = true;
            lblLicenseExpired.Font = new Font("Arial", 24F, FontStyle.Regular, GraphicsUnit.Point);
            lblLicenseExpired.ForeColor = Color.Red;
            lblLicenseExpired.Location = new Point(-1, 609);
            lblLicenseExpired.Name = "lblRegister";
            lblLicenseExpired.Size = new Size(658, 36);
            lblLicenseExpired.TabIndex = 119;
            lblLicenseExpired.Text = "Test period ended please register this product.";
            lblLicenseExpired.Visible = false;
            // 
            // lblVersionInfo
            // 
            lblVersionInfo.AutoSize = true;
            lblVersionInfo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblVersionInfo.ImeMode = ImeMode.NoControl;
            lblVersionInfo.Location = new Point(646, 529);
            lblVersionInfo.Name = "lblStoppuhr";
            lblVersionInfo.Size = new Size(19, 14);
            lblVersionInfo.TabIndex = 48;
            lblVersionInfo.Text = "***";
            lblVersionInfo.DoubleClick += OnStartWebUpdateClick;
            // 
            // lblNetworkInfo
            // 
            lblNetworkInfo.AutoSize = true;
            lblNetworkInfo.Location = new Point(257, 532);
            lblNetworkInfo.Name = "lblEmailSent";
            lblNetworkInfo.Size = new Size(19, 14);
            lblNetworkInfo.TabIndex = 108;
            lblNetworkInfo.Text = "***";
            // 
            // timerUpdate
            // 
            timerUpdate.Interval = timerLong;
            timerUpdate.Tick += TimerClock;
            // 
            // timerSiemens
            // 
            timerSiemens.Interval = timerLong;
            timerSiemens.Tick += tmrFanucConnection_Tick;
            // 
            // timerEmail
            // 
            timerEmail.Interval = 60000;
            timerEmail.Tick += ResetEmailTimer;
            // 
            // lblErrorCode
            // 
            lblErrorCode.AutoSize = true;
            lblErrorCode.Location = new Point(2, 564);
            lblErrorCode.Name = "lblErrorCode";
            lblErrorCode.Size = new Size(19, 14);
            lblErrorCode.TabIndex = 115;
            lblErrorCode.Text = "***";
            // 
            // lblErrorCode1
            // 
            lblErrorCode1.AutoSize = true;
            lblErrorCode1.Location = new Point(2, 578);
            lblErrorCode1.Name = "lblErrorCode1";
            lblErrorCode1.Size = new Size(19, 14);
            lblErrorCode1.TabIndex = 116;
            lblErrorCode1.Text = "***";
            // 
            // lblErrorCode2
            // 
            lblErrorCode2.AutoSize = true;
            lblErrorCode2.Location = new Point(2, 592);
            lblErrorCode2.Name = "lblErrorCode2";
            lblErrorCode2.Size = new Size(19, 14);
            lblErrorCode2.TabIndex = 117;
            lblErrorCode2.Text = "***";
            // 
            // lblErrorCode3
            // 
            lblErrorCode3.AutoSize = true;
            lblErrorCode3.Location = new Point(2, 606);
            lblErrorCode3.Name = "lblErrorCode3";
            lblErrorCode3.Size = new Size(19, 14);
            lblErrorCode3.TabIndex = 118;
            lblErrorCode3.Text = "***";
            // 
            // csvTimer
            // 
            csvTimer.Interval = 60000;
            csvTimer.Tick += MarkProductionDataActual;
            // 
            // btnStartSiemens
            // 
            btnStartSiemens.FlatStyle = FlatStyle.Flat;
            btnStartSiemens.Location = new Point(166, 532);
            btnStartSiemens.Name = "btnStartSiemens";
            btnStartSiemens.Size = new Size(82, 31);
            btnStartSiemens.TabIndex = 120;
            btnStartSiemens.Text = "StartSiemens";
            btnStartSiemens.UseVisualStyleBackColor = true;
            btnStartSiemens.BackColorChanged += ToggleSiemensConnection;
            btnStartSiemens.Click += ToggleSiemensConnectButton;
            // 
            // btnStartFanuc
            // 
            btnStartFanuc.FlatStyle = FlatStyle.Flat;
            btnStartFanuc.Location = new Point(2, 532);
            btnStartFanuc.Name = "btnStartFanuc";
            btnStartFanuc.Size = new Size(82, 31);
            btnStartFanuc.TabIndex = 121;
            btnStartFanuc.Text = "StartFanuc";
            btnStartFanuc.UseVisualStyleBackColor = true;
            btnStartFanuc.BackColorChanged += ToggleFanucConnection;
            btnStartFanuc.Click += ToggleFanucConnectButton;
            // 
            // lblStartInfo3
            // 
            lblStartInfo3.AutoSize = true;
            lblStartInfo3.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblStartInfo3.ForeColor = Color.Red;
            lblStartInfo3.Location = new Point(226, 594);
            lblStartInfo3.Name = "lblUpdate";
            lblStartInfo3.Size = new Size(298, 24);
            lblStartInfo3.TabIndex = 114;
            lblStartInfo3.Text = "Update in progress please wait";
            lblStartInfo3.Visible = false;
            // 
            // btnStartUpdate
            // 
            btnStartUpdate.BackColor = Color.SpringGreen;
            btnStartUpdate.FlatStyle = FlatStyle.Flat;
            btnStartUpdate.ForeColor = SystemColors.ControlText;
            btnStartUpdate.Location = new Point(648, 598);
            btnStartUpdate.Name = "btnStartUpdate";
            btnStartUpdate.Size = new Size(137, 47);
            btnStartUpdate.TabIndex = 122;
            btnStartUpdate.Text = "Start update";
            btnStartUpdate.UseVisualStyleBackColor = false;
            btnStartUpdate.Visible = false;
            btnStartUpdate.Click += OnStartUpdateClick;
            // 
            // lblTrialDays
            // 
            lblTrialDays.AutoSize = true;
            lblTrialDays.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblTrialDays.ForeColor = Color.Red;
            lblTrialDays.Location = new Point(254, 570);
            lblTrialDays.Name = "lblTestVersion";
            lblTrialDays.Size = new Size(213, 24);
            lblTrialDays.TabIndex = 123;
            lblTrialDays.Text = "Trialversion is running";
            lblTrialDays.Visible = false;
            // 
            // downTimeLabel
            // 
            downTimeLabel.AutoSize = true;
            downTimeLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            downTimeLabel.ForeColor = Color.Red;
            downTimeLabel.Location = new Point(785, 126);
            downTimeLabel.Name = "lblDownTime";
            downTimeLabel.Size = new Size(64, 17);
            downTimeLabel.TabIndex = 125;
            downTimeLabel.Text = "00:00:00";
            // 
            // cutTimeLabel
            // 
            cutTimeLabel.AutoSize = true;
            cutTimeLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cutTimeLabel.ForeColor = Color.SpringGreen;
            cutTimeLabel.Location = new Point(785, 86);
            cutTimeLabel.Name = "lblCutTime";
            cutTimeLabel.Size = new Size(64, 17);
            cutTimeLabel.TabIndex = 126;
            cutTimeLabel.Text = "00:00:00";
            // 
            // lblSiemensVar5
            // 
            lblSiemensVar5.AutoSize = true;
            lblSiemensVar5.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar5.Location = new Point(785, 46);
            lblSiemensVar5.Name = "lblTimeStart";
            lblSiemensVar5.Size = new Size(16, 17);
            lblSiemensVar5.TabIndex = 127;
            lblSiemensVar5.Text = "0";
            // 
            // lblSiemensVar6
            // 
            lblSiemensVar6.AutoSize = true;
            lblSiemensVar6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar6.ImeMode = ImeMode.NoControl;
            lblSiemensVar6.Location = new Point(680, 529);
            lblSiemensVar6.Name = "label66";
            lblSiemensVar6.Size = new Size(82, 14);
            lblSiemensVar6.TabIndex = 128;
            lblSiemensVar6.Text = "ms refresh time";
            // 
            // lblSiemensVar7
            // 
            lblSiemensVar7.AutoSize = true;
            lblSiemensVar7.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar7.Location = new Point(785, 26);
            lblSiemensVar7.Name = "label67";
            lblSiemensVar7.Size = new Size(82, 17);
            lblSiemensVar7.TabIndex = 129;
            lblSiemensVar7.Text = "Start timing";
            // 
            // lblSiemensVar8
            // 
            lblSiemensVar8.AutoSize = true;
            lblSiemensVar8.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar8.Location = new Point(785, 66);
            lblSiemensVar8.Name = "label68";
            lblSiemensVar8.Size = new Size(59, 17);
            lblSiemensVar8.TabIndex = 130;
            lblSiemensVar8.Text = "Cuttime";
            // 
            // lblSiemensVar9
            // 
            lblSiemensVar9.AutoSize = true;
            lblSiemensVar9.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSiemensVar9.Location = new Point(785, 106);
            lblSiemensVar9.Name = "label69";
            lblSiemensVar9.Size = new Size(74, 17);
            lblSiemensVar9.TabIndex = 131;
            lblSiemensVar9.Text = "Downtime";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(925, 647);
            Controls.Add(lblSiemensVar9);
            Controls.Add(lblSiemensVar8);
            Controls.Add(lblSiemensVar7);
            Controls.Add(lblSiemensVar6);
            Controls.Add(lblSiemensVar5);
            Controls.Add(cutTimeLabel);
            Controls.Add(downTimeLabel);
            Controls.Add(lblTrialNote);
            Controls.Add(lblTrialDays);
            Controls.Add(btnStartUpdate);
            Controls.Add(lblLicenseExpired);
            Controls.Add(lblStartInfo3);
            Controls.Add(btnStartFanuc);
            Controls.Add(btnStartSiemens);
            Controls.Add(lblVersionInfo);
            Controls.Add(lblErrorCode3);
            Controls.Add(lblErrorCode2);
            Controls.Add(lblErrorCode1);
            Controls.Add(lblErrorCode);
            Controls.Add(btnJsonSchreiben);
            Controls.Add(tabControlMain);
            Controls.Add(lblNetworkInfo);
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(941, 686);
            Name = "Form1";
            Text = "CNC-Monitoring";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            Shown += Form1_Shown;
            grpMachine.ResumeLayout(false);
            grpMachine.PerformLayout();
            grpSiemensStatus.ResumeLayout(false);
            grpSiemensStatus.PerformLayout();
            grpSiemensSignals.ResumeLayout(false);
            grpSiemensSignals.PerformLayout();
            grpEmailSignals.ResumeLayout(false);
            grpEmailSignals.PerformLayout();
            tabControlMain.ResumeLayout(false);
            tabPageFanuc.ResumeLayout(false);
            grpSiemensVars.ResumeLayout(false);
            grpSiemensVars.PerformLayout();
            grpSiemensProgram.ResumeLayout(false);
            grpSiemensProgram.PerformLayout();
            grpSiemensOverride.ResumeLayout(false);
            grpSiemensOverride.PerformLayout();
            grpSettingsNetwork.ResumeLayout(false);
            grpSettingsNetwork.PerformLayout();
            tabPageSiemens.ResumeLayout(false);
            tabPageSiemens.PerformLayout();
            grpSettingsLicense.ResumeLayout(false);
            grpSettingsLicense.PerformLayout();
            grpFanucStatus.ResumeLayout(false);
            tabPageSettings.ResumeLayout(false);
            tabPageSettings.PerformLayout();
            grpMpiSettings.ResumeLayout(false);
            grpMpiSettings.PerformLayout();
            grpFanucDetails.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
