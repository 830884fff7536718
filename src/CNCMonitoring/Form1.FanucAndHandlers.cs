/*
 * Polls a FANUC controller through the FOCAS library and writes status, feed and spindle speed,
 * program name and directories, alarms, PMC bits, a macro variable and a timer value onto the
 * form's labels. Those labels are also shared state. FanucZuWeb reads their text back into a daily
 * JSON packet and uses lblNcStart's colour to add to cutting or down time, and
 * FanucCheckEmailSignal takes the part count from lblWebsiteText. The connect toggles decide from
 * a button's colour whether to start the polling timers or stop them, and they zero the time
 * counters and the eight e-mail timers. Every FOCAS call uses FlibHndl; stopping frees it, sets it
 * to 0 and restores the placeholders through FanucLabelsZuruck. The rest handles the registration
 * dialog, the connection options, the e-mail delay boxes and the key filters.
 */
using App.Startup;
using CsvHelper;
using DataJuggler.Net5.Cryptography;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.Json;
using System.Text.Json.Nodes;
using static Focas1;
using Microsoft.Win32;
using System.Configuration;
using System.IO.Compression;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the controller status once and maps it onto the mode, emergency and run labels.
        /// The run-state colours matter elsewhere: FanucZuWeb counts cutting time only while
        /// lblNcStart is SpringGreen, and only run == 3 sets that colour.
        /// </summary>
        private void UpdateStatusDisplay()// status, emergency and run labels
        {
            // If emergency or run falls outside 0 to 3, the matching labels are not touched and
            // keep their previous text and colour.
            ODBST odbst = new ODBST();
            Focas1.cnc_statinfo(FlibHndl, (odbst));
            // The aut field goes through GetOperationModeName; for example aut 1 shows "MEM" and
            // aut 42 shows "UNAVAILABLE".
            lblMode.Text = GetOperationModeName(odbst.aut);
            if (odbst.emergency == 0)
            {
                LblEstop.Text = "ON";
                LblEstop.BackColor = Color.SpringGreen;
            }
            else if (odbst.emergency == 1)
            {
                LblEstop.Text = "E-Stop";
                LblEstop.BackColor = Color.Red;
            }
            else if (odbst.emergency == 2)
            {
                LblEstop.Text = "ReSet";
                LblEstop.BackColor = Color.SpringGreen;
            }
            else if (odbst.emergency == 3)
            {
                LblEstop.Text = "WAIT";
                LblEstop.BackColor = Color.Yellow;
            }

            // Only run 3 paints lblNcStart green. Run 2 shows "Hold" in red, and run 1 and run 0
            // are red too. Any other value keeps the old colour, so FanucZuWeb goes on adding to
            // whichever counter it used last.
            if (odbst.run == 3)
            {
                lblNcStop.Text = "Stop";
                lblNcStop.BackColor = Color.SpringGreen;
                lblNcStart.Text = "Start";
                lblNcStart.BackColor = Color.SpringGreen;
            }
            else if (odbst.run == 2)
            {
                lblNcStop.Text = "Stop";
                lblNcStop.BackColor = Color.LightSteelBlue;
                lblNcStart.Text = "Hold";
                lblNcStart.BackColor = Color.Red;
            }
            else if (odbst.run == 1)
            {
                lblNcStop.Text = "Stop";
                lblNcStop.BackColor = Color.Red;
                lblNcStart.Text = "Stop";
                lblNcStart.BackColor = Color.Red;
            }
            else if (odbst.run == 0)
            {
                lblNcStop.Text = "Stop";
                lblNcStop.BackColor = Color.Red;
                lblNcStart.Text = "Reset";
                lblNcStart.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Maps 0 to 10 onto short mode texts and every other value, negatives included, onto
        /// "UNAVAILABLE". Case 2 yields "****". The result ends up in lblMode, which FanucZuWeb
        /// sends as the current status.
        /// </summary>
        private string GetOperationModeName(short Aufgelistet)//  auto status convert function
        {
            switch (Aufgelistet)
            {
                case 0:
                    return "MDI"; //0
                case 1:
                    return "MEM"; //1
                case 2:
                    return "****"; //2
                case 3:
                    return "EDIT"; //3
                case 4:
                    return "HND"; //4
                case 5:
                    return "JOG"; //5
                case 6:
                    return "T-JOG"; //6
                case 7:
                    return "T-HND"; //7
                case 8:
                    return "INC"; //8
                case 9:
                    return "REF"; //9
                case 10:
                    return "RMT"; //10
                default:
                    return "UNAVAILABLE";
            }
        }

        /// <summary>
        /// The -1 argument reads the feed (actf) and the spindle (acts) together in one call. On a
        /// nonzero return both labels keep their previous text.
        /// </summary>
        private void UpdateSpeedDisplay()//Actual feed and spindle speed
        {

            ODBSPEED odbspeed = new ODBSPEED();
            if (Focas1.cnc_rdspeed(FlibHndl, -1, odbspeed) == 0)
            {
                // The name field is turned into a character and followed by two spaces and the
                // value; for example name 70 with data 1200 shows "F  1200".
                lblVarLabel5.Text = Convert.ToChar(odbspeed.actf.name).ToString() + "  " + odbspeed.actf.data.ToString();
                lblVarLabel7.Text = Convert.ToChar(odbspeed.acts.name).ToString() + "  " + odbspeed.acts.data.ToString();
            }
        }

        /// <summary>
        /// The return code of cnc_exeprgname is not checked, so the label is built from whatever
        /// the name buffer holds after the call.
        /// </summary>
        private void UpdateProgramName()//Selected program
        {

            ODBEXEPRG odbexeprg = new ODBEXEPRG();
            string ProgrammName = "";
            Focas1.cnc_exeprgname(FlibHndl, (odbexeprg));
            int I = 35;
            // Only index 35 is checked and dropped when it is zero. Any earlier nulls stay in the
            // text, and FanucZuWeb later removes them with Trim('\0').
            if (odbexeprg.name[I] == 0)
                I--;
            for (int n = 0; n <= I; n++)
            {
                ProgrammName = ProgrammName + odbexeprg.name[n];
            }
            lblVarLabel4.Text = ProgrammName;
        }


        /// <summary>
        /// Fills three labels: the main program path from cnc_pdf_rdmain, then the current
        /// directories of paths 1 and 2 from cnc_rdpdf_curdir. Results 0 and 1 are both accepted as
        /// usable.
        /// </summary>
        private void UpdateDirectoryLabels()//Path
        {
            char[] szBuffer = new char[242 + 2];
            string FName = "";
            int I = 243;
            short mainResult = Focas1.cnc_pdf_rdmain(FlibHndl, szBuffer);
            if (mainResult == 0 || mainResult == 1)
            {
                // Index 243 is the last element of the 244-character buffer; it is dropped only
                // when it is a null character.
                if (szBuffer[I] == 0)
                    I--;
                for (int n = 0; n <= I; n++)
                {
                    FName = FName + szBuffer[n];
                }
                lblVarLabel9.Text = FName;
                // FName is cleared so the directory loop below does not start with the main path
                // already in it.
                FName = string.Empty;
            }


            //Directory buffers
            char[] sPathBuffer = new char[210 + 2];
            I = 210 + 1;
            for (short j = 1; j <= 2; j++)
            {
                short dirResult = Focas1.cnc_rdpdf_curdir(FlibHndl, j, sPathBuffer);
                if (dirResult == 0 || dirResult == 1)
                {
                    int o = I;

                    if (sPathBuffer[I] == 0)
                        o = I - 1;
                    for (int n = 0; n <= o; n++)
                        FName = FName + sPathBuffer[n];
                    // Pass 2 goes to lblVarLabel10 and pass 1 to lblVarLabel11. FanucLabelsZuruck
                    // resets these to the background and foreground placeholders.
                    if (j == 2)
                        lblVarLabel10.Text = FName;
                    else
                        lblVarLabel11.Text = FName;
                    FName = string.Empty;
                }
            }
        }

        private void UpdateSequenceNumber()//Sequence number
        {
            ODBSEQ odbseq = new ODBSEQ();
            Focas1.cnc_rdseqnum(FlibHndl, odbseq);
            // The sequence number gets an "N" in front; for example data 120 shows "N120".
            lblVarLabel3.Text = "N" + odbseq.data.ToString();

        }

        /// <summary>
        /// The alarm state comes back as a bit mask in which bit i selects alm[i]. Only bits 0 to
        /// 10 are looked at.
        /// </summary>
        private void UpdateAlarmDisplay()//Alarms
        {
            string[] alm = new string[]
                {"P/S 100 ALARM",
                "P/S 000 ALARM",
                "P/S 101 ALARM",
                "P/S ALARM (1-255)",
                "OT ALARM",
                "OH ALARM",
                "SERVO ALARM",
                "SYSTEM ALARM",
                "APC ALARM",
                "SPINDLE ALARM",
                "P/S ALARM (5000-)"
                };
            int dt;
            // The return code is ignored; only dt is used.
            Focas1.cnc_alarm2(FlibHndl, out dt);
            if (dt == 0)
            {
                lblVarLabel12.Text = "NO ALARM";
                return;
            }
            else
            {
                // For example, dt 68 is binary 1000100, so bits 2 and 6 add "P/S 101 ALARM  SERVO
                // ALARM  ".
                for (ushort i = 0; i < 11; i++)
                {
                    if ((dt & 1) > 0)
                    {
                        StatusVarName += alm[i] + "  ";
                    }
                    dt = dt >> 1;
                }
            }
            // StatusVarName is a shared field used here as an accumulator. It is emptied after use
            // so the next call starts clean.
            lblVarLabel12.Text = StatusVarName;
            StatusVarName = "";
        }

        /// <summary>
        /// Reads parameter 6711 (axis 0, length 8) into lblWebsiteText. FanucZuWeb sends that label
        /// as parts, and FanucCheckEmailSignal passes it to CheckPartCounter. On failure the label
        /// keeps its old value.
        /// </summary>
        public void FanucParameter()//CNC Parameter
        {
            IODBPSD parameter = new IODBPSD();
            returnCode = Focas1.cnc_rdparam(FlibHndl, 6711, 0, 8, parameter);
            if (returnCode == 0)
            {
                lblWebsiteText.Text = Convert.ToString(parameter.u.idata);
            }
        }

        /// <summary>
        /// Reads PMC bytes 44 to 46 of area type 0 and shows three switch bits. It then reads byte
        /// 8 of the same area to colour the start and stop labels.
        /// </summary>
        public void FanucOptionSwitch()
        {
            string adress;
            ushort addressAnfang = 44;
            ushort addressEnde = 46;
            // The buffer length is an 8-byte header plus one byte per address: 8 + (46 - 44) + 1 =
            // 11. The data therefore starts at bit8[8].
            ushort addressLength = (ushort)(8 + (addressEnde - addressAnfang) + 1);
            ushort i;
            byte[] bit8 = new byte[addressLength];
            returnCode = Focas1.pmc_rdpmcrng(FlibHndl, 0, 0, addressAnfang, addressEnde, addressLength, bit8);
            if (returnCode == 0)
            {
                for (i = 0; i <= addressEnde - addressAnfang; i++)
                {
                    // The binary string has bit 7 at index 0 and bit 0 at index 7. So
                    // Substring(7,1) is bit 0, Substring(6,1) is bit 1 and Substring(0,1) is bit
                    // 7.
                    adress = Convert.ToString(bit8[8 + i], 2).PadLeft(8, '0');
                    if (i == 0)
                    {
                        // Address 44 bit 0 drives BLK.
                        if (adress.Substring(7, 1) == "1")
                            lblFanucBlockSkip.Text = "BLK: On";
                        else
                            lblFanucBlockSkip.Text = "BLK: Off";
                    }
                    // Address 46 bit 1 drives SBK and bit 7 drives DRY. Address 45 (i == 1) is
                    // read but not shown.
                    if (i == 2)
                    {
                        if (adress.Substring(6, 1) == "1")
                            lblFanucSBK.Text = "SBK: On";
                        else
                            lblFanucSBK.Text = "SBK: Off";
                        if (adress.Substring(0, 1) == "1")
                            lblFanucDRN.Text = "DRY: On";
                        else
                            lblFanucDRN.Text = "DRY: Off";
                    }
                }
            }

            // This reuses the 11-byte buffer and length for the single address 8; only bit8[8] is
            // used.
            returnCode = Focas1.pmc_rdpmcrng(FlibHndl, 0, 0, 8, 8, addressLength, bit8);
            if (returnCode == 0)
            {
                string hex8 = Convert.ToString(bit8[8], 2).PadLeft(8, '0');
                // Index 2 is bit 5. When it is set, start is green and stop is red; otherwise the
                // colours swap.
                if (hex8.Substring(2, 1) == "1")
                {
                    lblFanucVsStart.Text = "F. Start";
                    lblFanucVsStart.BackColor = System.Drawing.Color.SpringGreen;
                    lblFanucVsStop.Text = "F. Stop";
                    lblFanucVsStop.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblFanucVsStart.Text = "F. Start";
                    lblFanucVsStart.BackColor = System.Drawing.Color.Red;
                    lblFanucVsStop.Text = "F. Stop";
                    lblFanucVsStop.BackColor = System.Drawing.Color.SpringGreen;
                }
            }
        }

        /// <summary>
        /// The macro number comes from the text box. A non-numeric or out-of-range entry makes
        /// Convert.ToInt16 throw before any read.
        /// </summary>
        private void UpdateMacroDisplay()
        {
            ODBM odbm = new ODBM();
            if (Focas1.cnc_rdmacro(FlibHndl, Convert.ToInt16(macroVariableTextBox.Text), 10, odbm) == 0)
            {
                // mcr_val is an integer and dec_val counts its decimal places. The magnitude is
                // padded to nine digits, so -12345 with dec_val 3 becomes "000012345".
                var z = string.Format("{0:d9}", Math.Abs(odbm.mcr_val));
                // The point is inserted at 9 - dec_val, giving "000012.345" in the example. A
                // dec_val above 9 would make the index negative and Insert would throw.
                if (0 < odbm.dec_val)
                    z = z.Insert(9 - odbm.dec_val, ".");
                // The sign is added back after padding, which gives "-000012.345". FanucZuWeb
                // sends this label as macroVariableValue.
                if (odbm.mcr_val < 0)
                    z = "-" + z;
                lblSiemensNote.Text = z.ToString();
            }
            else
                lblSiemensNote.Text = "0";
        }

        /// <summary>
        /// Reads timer type 3. The minute count goes to lblWebsite and the millisecond part, in
        /// seconds, goes to lblEmailText; both show "***" when the read fails.
        /// </summary>
        public void FanucTimer()
        {
            Focas1.IODBTIME Powerontime = new Focas1.IODBTIME();
            if (Focas1.cnc_rdtimer(FlibHndl, 3, Powerontime) == 0)
            {
                float l = ((float)Powerontime.msec);
                lblWebsite.Text = System.Convert.ToString(Powerontime.minute);
                // For example msec 45500 gives 45.5. The decimal separator follows the current
                // culture.
                lblEmailText.Text = System.Convert.ToString(l / 1000);
            }
            else
            {
                lblWebsite.Text = "***";
                lblEmailText.Text = "***";
            }
        }


        /// <summary>
        /// Checks the part counter first, then evaluates up to eight configured PMC bits and hands
        /// each bit state to EmailSignalAuswerten.
        /// </summary>
        public void FanucCheckEmailSignal()//check E-mail signals function
        {
            // These two conversions run outside the try block. Non-numeric text in either control
            // throws from this method; FanucLabelsZuruck sets lblWebsiteText to "0" so that text
            // still parses.
            if (Convert.ToInt32(emailPartCountTextBox.Text) >= 1)
                CheckPartCounter(Convert.ToInt32(lblWebsiteText.Text), Convert.ToInt32(emailPartCountTextBox.Text));


            byte[] bit8 = new byte[9];
            for (int num = 0; num < 8; num++)//loop for 8 email signals
            {
                // A slot is skipped when its address text is empty or its function is "0".
                if ((Email_Signal[num].Length != 0) && (EmailFunktion[num] != "0"))
                {
                    // The address text splits into a leading letter, a middle number and a final
                    // bit digit. The character just before the bit is skipped; for example "G44.5"
                    // gives "G", "44" and "5".
                    PartCountVarName = Email_Signal[num].Substring(0, 1);
                    TimeVarName = Email_Signal[num].Substring(1, Email_Signal[num].Length - 3);
                    // The bit digit gets a minus sign so that adding 7 turns bit n into string
                    // index 7 - n. For example "-5" gives index 2, which is bit 5 of the binary
                    // string.
                    OverrideVarName = Email_Signal[num].Substring(Email_Signal[num].Length - 1, 1);
                    OverrideVarName = "-" + OverrideVarName.ToString();

                    // The letter becomes the PMC area type that is passed to the range read.
                    short pmctype = pmcAddressToValue(PartCountVarName);
                    try
                    {
                        Focas1.IODBPMC0 pmc_data = new Focas1.IODBPMC0();
                        returnCode = Focas1.pmc_rdpmcrng(FlibHndl, pmctype, 0, Convert.ToUInt16(TimeVarName), Convert.ToUInt16(TimeVarName), 16, bit8);
                        if (returnCode == 0)
                        {
                            string hex8 = Convert.ToString(bit8[8], 2).PadLeft(8, '0');
                            // Only the data byte at bit8[8] is used.
                            EmailSignalAuswerten(num, hex8.Substring(Convert.ToInt32(OverrideVarName) + 7, 1) == "1");
                        }
                        else if (returnCode == -16)// Lost connection to the controller
                        {
                            lblErrorCode1.Text = "Lost connection to the controller!";
                            FanucLabelsZuruck();
                        }
                        else//Error in adress , set mail signal to 0
                        {
                            EmailSignalAbschalten(num, "Error in FOCAS: " + returnCode.ToString());
                            // Any other FOCAS error switches this slot off and leaves the loop, so
                            // later slots are not checked in this pass.
                            break;
                        }
                    }
                    catch
                    {
                        // A conversion failure in the address parts, such as a non-numeric middle
                        // part, also switches the slot off and ends the loop.
                        EmailSignalAbschalten(num, "Setting error in adress: Signal " + (num + 1));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills a packet from BuildWebDataPacket and the current label texts, writes it as JSON,
        /// and then adds one timer interval to the cutting or down time.
        /// </summary>
        public void FanucZuWeb()//Write info to Webpage
        {
            try
            {
                // The name is two-digit day, month and year, so each day gets its own file name.
                string z = DateTime.Now.ToString("ddMMyy");//new file name every day

                SchickeDatenZuWeb sendenZuWeb = BuildWebDataPacket();
                sendenZuWeb.machineName = machineName;
                sendenZuWeb.fileName = z + ".csv";
                // The "%" is removed from the progress bar texts, so "85%" is sent as "85".
                sendenZuWeb.sPPoti = CPBSpindle.Text.Trim('%');
                sendenZuWeb.vSPoti = CPBFeed.Text.Trim('%');
                sendenZuWeb.aktuellesProg = (lblVarLabel4.Text).Trim('\0');
                sendenZuWeb.aktuellerStatus = lblMode.Text;
                // When both registriert and testPhase are 0, the fixed code "777" replaces the
                // mode text.
                if ((registriert == 0) && (testPhase == 0))
                    sendenZuWeb.aktuellerStatus = "777";
                sendenZuWeb.parts = lblWebsiteText.Text;
                sendenZuWeb.nCStart = lblNcStart.Text;
                sendenZuWeb.maOk = LblEstop.Text;
                sendenZuWeb.senderEmail = emailFromNameTextBox.Text;
                sendenZuWeb.receiverEmail = emailToTextBox.Text;
                sendenZuWeb.macroVariableNumber = lblVarNumber.Text;
                sendenZuWeb.macroVariableValue = lblSiemensNote.Text;
                sendenZuWeb.updateAvailable = btnStartUpdate.Visible;
                sendenZuWeb.alarmMeldung = alarmMessage;
                sendenZuWeb.toolNumber = lblToolNumberFanuc.Text.Trim('\0');
            
                string txt = JsonSerializer.Serialize(sendenZuWeb);
                // The file is overwritten on every call. webPath must end with a path separator
                // because the name is simply appended.
                using (StreamWriter sw_web = new StreamWriter(webPath + "cncinfo\\diagData.json"))
                {
                    sw_web.Write(txt);
                    sw_web.Flush();
                    sw_web.Close();
                }
                // The error label is only cleared after a successful write. Any exception earlier
                // in the block also skips the time accounting for that call.
                lblErrorCode3.Text = "";

                // The colour of lblNcStart decides cutting versus downtime. One timer
                // interval, in milliseconds, is added per call, and the total is divided by 1000
                // to get seconds.
                if (lblNcStart.BackColor == Color.SpringGreen) // Cutting or operating time
                {
                    cuttime = cuttime + timerSiemens.Interval;
                    // This assumes one call per tick. For example, a 1000 ms interval over 90
                    // calls gives 90000 / 1000 = 90 seconds, shown as "00:01:30".
                    TimeSpan t = TimeSpan.FromSeconds(cuttime / 1000);
                    cutTimeLabel.Text = t.ToString();
                }
                else
                {
                    downtime = downtime + timerSiemens.Interval;
                    TimeSpan t = TimeSpan.FromSeconds(downtime / 1000);
                    downTimeLabel.Text = t.ToString();
                }
            }
            catch (Exception excp)
            {
                lblErrorCode3.Text=excp.Message;
            }
        }


        /// <summary>
        /// Restores the placeholders after a disconnect or a lost connection.
        /// </summary>
        public void FanucLabelsZuruck()
        {
            lblVarLabel4.Text = "***";
            lblNcStart.Text = "***";
            // The neutral colour makes FanucZuWeb count down time instead of cutting time.
            lblNcStart.BackColor = Color.LightSteelBlue;
            lblMode.Text = "***";
            CPBSpindle.Text = "0%";
            CPBSpindle.Value = 0;
            CPBFeed.Text = "0%";
            CPBFeed.Value = 0;
            // "0" keeps lblWebsiteText parseable by Convert.ToInt32 in FanucCheckEmailSignal.
            lblWebsiteText.Text = "0";
            lblToolNumberFanuc.Text = "***";
            lblDetailY.Text = "***";
            lblVarLabel11.Text = "LabelForeGroundDir";
            lblVarLabel10.Text = "LabelBackGroundDir";
            lblVarLabel9.Text = "LabelSelectedProgram";
            lblCopyrightText.Text = "***";
            lblContact.Text = "***";
            lblCopyright.Text = "***";
            lblVersionInfoText.Text = "***";
            lblVarLabel12.Text = "";
            LblEstop.Text = "***";
            LblEstop.BackColor = Color.LightSteelBlue;
            lblFanucSBK.Text = "***";
            lblFanucBlockSkip.Text = "***";
            lblFanucDRN.Text = "***";
            lblNcStop.Text = "***";
            lblNcStop.BackColor = Color.LightSteelBlue;
            lblFanucVsStart.Text = "***";
            lblFanucVsStart.BackColor = Color.LightSteelBlue;
        }

        public void keyEintragen()//open register form
        {
            //get serial no of motherboard
            ManagementObjectSearcher mainBoard = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            // The board query above is only run, through Get(), after a successful registration.
            FrmRegister frm = new FrmRegister();
            LicenseChecker kryptIt = new LicenseChecker();
            RegisterUserKey = "";
            // The "Testen" name is cleared so the dialog opens with an empty name field.
            if (RegisterUserName == "Testen")
                RegisterUserName = "";
            frm.label1.Text = helpfile;
            frm.UserNameTextBox.Text = RegisterUserName;
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RegisterUserName = frm.UserNameTextBox.Text;
                RegisterUserKey = frm.keyGerechnet;
                // An empty name or key falls back to the "Testen" and "12345678" pair.
                if ((RegisterUserName == "") || (RegisterUserKey == ""))
                {
                    RegisterUserName = "Testen";
                    RegisterUserKey = "12345678";
                }
                // The result is stored in registriert; only a value of 1 continues.
                registriert = kryptIt.bg(RegisterUserName, RegisterUserKey, 67998, 6788999);
                if (registriert == 1)
                {
                    lblTrialDays.Visible = false;
                    // For each board object, the serial is shown and an encoded copy is stored as
                    // MAINBOARD under the current user's Software key.
                    foreach (ManagementObject obj in mainBoard.Get())//show serial no on screen
                    {
                        BoardSeriennummer = obj["SerialNumber"].ToString();
                        lblMotherboardSerial.Text = "Your motherboard serial is : " + BoardSeriennummer;
                        using (RegistryKey rkTestKey = Registry.CurrentUser.OpenSubKey("Software", true))
                        {
                            RegistryKey subkey = rkTestKey.CreateSubKey(@"TL\C-N-C_Monitor");
                            subkey.SetValue("MAINBOARD", Encode(obj["SerialNumber"].ToString()));
                        }
                    }
                    MessageBox.Show("Thank you for registering.\r\nCNC-Monitoring will be closed soon.\r\nPlease restart this Program.");
                    if (File.Exists(appDataConfigFile))
                    {
                        // The old "_old" copy is deleted first because File.Move throws when the
                        // target file already exists.
                        if (File.Exists(appDataConfigFile + "_old"))
                            File.Delete(appDataConfigFile + "_old");
                        File.Move(appDataConfigFile, appDataConfigFile + "_old");
                    }

                    ParameterSchreiben();
                    Thread.Sleep(timerShort);
                    // The process ends with exit code 1 after ParameterSchreiben and a pause of
                    // timerShort milliseconds.
                    Environment.Exit(1);
                    Application.Exit();
                }
            }
        }

        public void emailTimers_Tick(object sender, EventArgs e)
        {
            // Each e-mail timer's Tag must hold its slot index, 0 to 7, as text; the matching
            // emailTimeron flag is then raised.
            int nummer = Convert.ToInt32(((System.Windows.Forms.Timer)sender).Tag.ToString());
            emailTimeron[nummer] = true;
        }

        /// <summary>
        /// Sets the shared EmailTimer counter back to 0.
        /// </summary>
        private void ResetEmailTimer(object sender, EventArgs e)
        {
            EmailTimer = 0;
        }

        /// <summary>
        /// Sets the ProduktionsdatenAktual flag to 1.
        /// </summary>
        private void MarkProductionDataActual(object sender, EventArgs e)
        {
            ProduktionsdatenAktual = 1;
        }

        // Fanuc  start stop button
        private void ToggleFanucConnectButton(object sender, EventArgs e)
        {
            // The button colour is the connection state. ToggleFanucConnection reads it, so the
            // colour must already be flipped when that handler runs.
            EmailTimer = 0;
            if (btnStartFanuc.BackColor == Color.SpringGreen)
                btnStartFanuc.BackColor = Color.LightSteelBlue;
            else
            {
                // Switching to green also resets ersterStart to 0.
                btnStartFanuc.BackColor = Color.SpringGreen;
                ersterStart = 0;
            }
        }
        // Siemens start stop button
        private void ToggleSiemensConnectButton(object sender, EventArgs e)
        {
            // Works the same way as the Fanuc button, but for the Siemens connection.
            EmailTimer = 0;
            if (btnStartSiemens.BackColor == Color.SpringGreen)
                btnStartSiemens.BackColor = Color.LightSteelBlue;
            else
            {
                btnStartSiemens.BackColor = Color.SpringGreen;
                ersterStart = 0;
            }
        }

        //Fanuc Start Stop
        private void ToggleFanucConnection(object sender, EventArgs e)
        {
            if (btnStartFanuc.BackColor == Color.SpringGreen)//if button is green start polling, otherwise stop and reset the labels
            {
                // The FOCAS handle is not opened here. This branch only sets the mode, zeroes both
                // time counters and locks the Siemens controls.
                verbindung = "Fanuc";
                lblSiemensVar5.Text = DateTime.Now.ToString();
                cuttime = 0;
                downtime = 0;
                grpSiemensVars.Enabled = false;
                btnStartSiemens.Enabled = false;

                // Fanuc polling runs on timerSiemens, and FanucZuWeb uses the same timer's
                // interval as its time step.
                timerSiemens.Enabled = true;
                timerSiemens.Interval = timerShort;
                csvTimer.Enabled = true;
                // All eight e-mail slots are stopped and their flags cleared, so no signal carries
                // over from an earlier session.
                for (int num = 0; num < 8; num++)
                {
                    emailTimeron[num] = false;
                    emailTimers[num].Enabled = false;
                    emailTimers[num].Stop();
                    Mailsend[num] = 0;
                }
            }
            else
            {
                // The handle is freed before FlibHndl is set to 0.
                Focas1.cnc_freelibhndl(FlibHndl);
                FanucLabelsZuruck();
                FlibHndl = 0;
                lblErrorCode.Text = "";
                lblErrorCode1.Text = "";
                lblErrorCode2.Text = "";
                lblErrorCode3.Text = "";
                verbindung = "";

                timerSiemens.Enabled = false;
                btnStartSiemens.Enabled = true;
                csvTimer.Enabled = false;
                // The settings group is unlocked only when the Siemens side is idle as well.
                if (btnStartSiemens.BackColor == Color.LightSteelBlue)
                    grpSiemensVars.Enabled = true;
            }
        }
        private void ToggleSiemensConnection(object sender, EventArgs e)//start process if button color green, otherwise close process
        {
            // Siemens polling uses timerUpdate instead of timerSiemens.
            if (btnStartSiemens.BackColor == Color.SpringGreen)
            {
                verbindung = "Siemens";
                lblSiemensVar5.Text = DateTime.Now.ToString();
                cuttime = 0;
                downtime = 0;
                grpSiemensVars.Enabled = false;
                btnStartFanuc.Enabled = false;

                timerUpdate.Enabled = true;
                timerUpdate.Interval = timerShort;
                csvTimer.Enabled = true;
                for (int num = 0; num < 8; num++)
                {
                    emailTimeron[num] = false;
                    emailTimers[num].Enabled = false;
                    emailTimers[num].Stop();
                    Mailsend[num] = 0;
                }
                // Returns so that the teardown below runs only when the button is not green.
                return;
            }

            lblErrorCode.Text = "";
            lblErrorCode1.Text = "";
            lblErrorCode2.Text = "";
            lblErrorCode3.Text = "";
            verbindung = "";

            // A live connection is disconnected, given timerShort milliseconds, and then disposed.
            if (plcConnection != null)
            {
                plcConnection.Disconnect();
                Thread.Sleep(timerShort);
                plcConnection.Dispose();
            }
            SiemensLabelsZuruck();
            SiemensConnected = 0;
            plcConnection = null;

            timerUpdate.Enabled = false;
            btnStartFanuc.Enabled = true;
            csvTimer.Enabled = false;
            // The settings group is unlocked only when the Fanuc side is idle too.
            if (btnStartFanuc.BackColor == Color.LightSteelBlue)
                grpSiemensVars.Enabled = true;
        }

        private void TogglePasswordMask(object sender, EventArgs e)// show or mask the e-mail password
        {
            // PasswordChar '\0' shows the password as plain text.
            if (chkPasswordView.Checked == true)
                emailPasswordTextBox.PasswordChar = '\0';
            else
                emailPasswordTextBox.PasswordChar = '*';
        }


        /// <summary>
        /// chkSignalA acts as a custom-port flag: unchecked means the interface default, 102 for IP
        /// and 7777 for NetlinkPro.
        /// </summary>
        private void UpdateConnectionOptions(object sender, EventArgs e)// show the options of the selected interface and set its default port
        {
            if (comboMPIIP.Text == "RS232")
            {
                comboMPICOM.Visible = true;
                comboSiemensMPIBaud.Visible = true;
                comboMPICOM.Items.Clear();
                infoLabel.Visible = true;

                // The COM list is rebuilt from the serial port names currently present.
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                foreach (string port in ports)
                {
                    comboMPICOM.Items.Add(port);
                }

                // When no port exists the method returns here and the IP and NetlinkPro settings
                // below are not applied.
                if (comboMPICOM.Items.Count == 0)
                    return;
            }
            else
                comboMPICOM.Visible = false;

            if (comboMPIIP.Text == "IP")
            {
                // For example, IP with the box unchecked forces "102" and the box stays unchecked.
                // With the box checked, port "5000" stays checked, but port "102" unchecks it.
                if (!chkSignalA.Checked)
                    siemensPortTextBox.Text = "102";
                if (siemensPortTextBox.Text == "102")
                    chkSignalA.Checked = false;
                else
                    chkSignalA.Checked = true;
                infoLabel.Visible = false;
                comboSiemensMPIBaud.Visible = false;
            }

            // Works the same way for NetlinkPro with 7777, but keeps the info and baud controls
            // visible.
            if (comboMPIIP.Text == "NetlinkPro")
            {
                if (!chkSignalA.Checked)
                    siemensPortTextBox.Text = "7777";
                if (siemensPortTextBox.Text == "7777")
                    chkSignalA.Checked = false;
                else
                    chkSignalA.Checked = true;
                infoLabel.Visible = true;
                comboSiemensMPIBaud.Visible = true;
            }
        }

        private void SyncPortCheckBox(object sender, EventArgs e)// uncheck the port checkbox for a default port
        {
            // Either default counts for either interface, so 7777 under IP also unchecks the box.
            if ((siemensPortTextBox.Text == "102") || (siemensPortTextBox.Text == "7777"))
                chkSignalA.Checked = false;
            else
                chkSignalA.Checked = true;
        }

        /// <summary>
        /// Empty text becomes "0" so the box never stays blank.
        /// </summary>
        private void ZeroIfEmptyPlainBox(object sender, EventArgs e)
        {
            if (txtSignalG.Text == "")
            {
                txtSignalG.Text = "0";
            }
        }

        private void FilterCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the keys 1, 2, 0 and backspace get through; every other key is swallowed.
            if ("120\b".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Converts delay box A from seconds into the interval of e-mail timer 0.
        /// </summary>
        private void ApplyDelayInterval0(object sender, EventArgs e)
        {
            if (txtTimeA.Text == "")
            {
                txtTimeA.Text = "0";
            }
            // For example "30" gives 30000 ms. "0" maps to 1 ms because a Windows Forms timer
            // interval must be at least 1.
            if (txtTimeA.Text != "0")
                emailTimers[0].Interval = int.Parse(txtTimeA.Text) * 1000;//set emailtimer 0 to textbox interval
            else
                emailTimers[0].Interval = 1;
        }

        private void FilterNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, so delays are whole, non-negative seconds and int.Parse
            // normally succeeds.
            if ("1234567890\b".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        private void ZeroIfEmptyDelayBox1(object sender, EventArgs e)
        {
            if (txtSignalF.Text == "")
            {
                txtSignalF.Text = "0";
            }
        }

        /// <summary>
        /// The letters run backwards: txtTimeH feeds timer 1 and txtTimeC feeds timer 6. Check this
        /// mapping when adding a box.
        /// </summary>
        private void ApplyDelayInterval1(object sender, EventArgs e)
        {
            if (txtTimeH.Text == "")
            {
                txtTimeH.Text = "0";
            }
            if (txtTimeH.Text != "0")
                emailTimers[1].Interval = int.Parse(txtTimeH.Text) * 1000;
            else
                emailTimers[1].Interval = 1;
        }

        private void ZeroIfEmptyDelayBox2(object sender, EventArgs e)
        {
            if (txtSignalD.Text == "")
            {
                txtSignalD.Text = "0";
            }
        }

        private void ApplyDelayInterval2(object sender, EventArgs e)
        {
            if (txtTimeG.Text == "")
            {
                txtTimeG.Text = "0";
            }
            if (txtTimeG.Text != "0")
                emailTimers[2].Interval = int.Parse(txtTimeG.Text) * 1000;
            else
                emailTimers[2].Interval = 1;
        }

        private void ZeroIfEmptyDelayBox3(object sender, EventArgs e)
        {
            if (txtSignalE.Text == "")
            {
                txtSignalE.Text = "0";
            }
        }

        private void ApplyDelayInterval3(object sender, EventArgs e)
        {
            if (txtTimeF.Text == "")
            {
                txtTimeF.Text = "0";
            }
            if (txtTimeF.Text != "0")
                emailTimers[3].Interval = int.Parse(txtTimeF.Text) * 1000;
            else
                emailTimers[3].Interval = 1;
        }

        private void ZeroIfEmptyDelayBox4(object sender, EventArgs e)
        {
            if (txtSignalA.Text == "")
            {
                txtSignalA.Text = "0";
            }
        }

        private void ApplyDelayInterval4(object sender, EventArgs e)
        {
            if (txtTimeE.Text == "")
            {
                txtTimeE.Text = "0";
            }
            if (txtTimeE.Text != "0")
                emailTimers[4].Interval = int.Parse(txtTimeE.Text) * 1000;
            else
                emailTimers[4].Interval = 1;
        }

        private void ZeroIfEmptyDelayBox5(object sender, EventArgs e)
        {
            if (txtSignalC.Text == "")
            {
                txtSignalC.Text = "0";
            }
        }

        private void ApplyDelayInterval5(object sender, EventArgs e)
        {
            if (txtTimeD.Text == "")
            {
                txtTimeD.Text = "0";
            }
            if (txtTimeD.Text != "0")
                emailTimers[5].Interval = int.Parse(txtTimeD.Text) * 1000;
            else
                emailTimers[5].Interval = 1;
        }

        /// <summary>
        /// Empty text becomes "0", as in the other delay boxes.
        /// </summary>
        private void ZeroIfEmptyDelayBox6(object sender, EventArgs e)
        {
            if (txtSiemensOverride.Text == "")
            {
                txtSiemensOverride.Text = "0";
            }
        }

        private void ApplyDelayInterval6(object sender, EventArgs e)
        {
            if (txtTimeC.Text == "")
            {
                txtTimeC.Text = "0";
            }
            if (txtTimeC.Text != "0")
                emailTimers[6].Interval = int.Parse(txtTimeC.Text) * 1000;
            else
                emailTimers[6].Interval = 1;
        }

        /// <summary>
        /// Empty text becomes "0".
        /// </summary>
        private void ZeroIfEmptyPlainBox2(object sender, EventArgs e)
        {
            if (txtSignalB.Text == "")
            {
                txtSignalB.Text = "0";
            }
        }




    }
}
