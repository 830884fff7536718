/*
 * Handles input checks for the settings boxes, the web update and self-update steps, and the CSV
 * logs. Key and leave handlers keep the numeric boxes in a parseable state, because the timer
 * setup and BuildDiagData later call int.Parse on their text. UpdateWebFiles stops Apache, moves
 * the current web content into an "_old" folder and unpacks the update archive from the user's
 * roaming AppData\TL folder. It then restarts Apache and records the new web version.
 * historySpeichern and StatusSpeichern add one CsvHelper record per call to CSV files. The Build
 * methods collect form state into objects for serialization elsewhere.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.IO.Ports;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when focus leaves the e-mail interval box. The box holds seconds and the timer
        /// takes milliseconds, so "30" becomes 30000.
        /// </summary>
        private void EmailIntervalLeave(object sender, EventArgs e)
        {
            // An empty box is set to "0" so the int.Parse below and later readers always get a
            // number.
            if (emailIntervalTextBox.Text == "")
            {
                emailIntervalTextBox.Text = "0";
            }

            if (emailIntervalTextBox.Text != "0")
            {
                emailTimers[7].Interval = int.Parse(emailIntervalTextBox.Text) * 1000;
            }
            else
            {
                // A zero entry gives the timer 1 instead of 0, so Interval is never zero.
                emailTimers[7].Interval = 1;
            }
            
        }

        private void CsvIntervalLeave(object sender, EventArgs e)
        {
            // Empty text or any value up to 4 becomes "5", so the CSV timer never runs faster than
            // every 5 seconds. For example, "3" becomes "5" and gives 5000 ms, while "12" gives
            // 12000 ms. The empty check comes first so int.Parse never sees an empty string.
            if (csvTimerTextBox.Text == "" || int.Parse(csvTimerTextBox.Text) <= 4)
            {
                csvTimerTextBox.Text = "5";
            }
            csvTimer.Interval = int.Parse(csvTimerTextBox.Text) * 1000;
        }

        /// <summary>
        /// Shared pattern of the KeyPress filters: a key whose character is not in the allowed
        /// string is marked handled, so the box never receives it. Backspace is in every list so
        /// the user can still delete. Control characters such as those from Ctrl+C or Ctrl+V are
        /// not listed, so those keys are swallowed too.
        /// </summary>
        private void DigitsOnlyKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the digits-only filters, this one also lets '.' and ':' through, so time-like
        /// text such as "1:30" or "1.5" can be typed.
        /// </summary>
        private void DigitsAndColonKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890.:\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows the same characters as DigitsAndColonKeyPress: digits, '.', ':' and backspace.
        /// </summary>
        private void TimeKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890.:\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void CsvIntervalKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void OnSendEmailClick(object sender, EventArgs e)
        {
            SendEmail();
        }

        /// <summary>
        /// Leaving the part count box empty sets it to "0", so the part count is always stored as a
        /// number string in BuildDiagData.
        /// </summary>
        private void EmailPartCountLeave(object sender, EventArgs e)
        {
            if (emailPartCountTextBox.Text == "")
            {
                emailPartCountTextBox.Text = "0";
            }
        }

        private void TimeoutKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void IpKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void PortKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void MacroKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void FanucStatusKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void SiemensKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void EmailPartKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void EmailIntervalKeyPress(object sender, KeyPressEventArgs e)
        {
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the sender address when the handler runs. A mismatch only shows a warning; the
        /// text is kept and nothing is cancelled.
        /// </summary>
        private void ValidateEmailFrom(object sender, EventArgs e)
        {
           Regex validEmailRegex = new Regex(@"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$", RegexOptions.IgnoreCase);

            if (!validEmailRegex.IsMatch(emailFromTextBox.Text))
            {
                MessageBox.Show(this, emailFromTextBox.Text + "  does not match the expected format.", "Attention!");
            }
        }

        /// <summary>
        /// Same check and pattern as ValidateEmailFrom, applied to the recipient box.
        /// </summary>
        private void ValidateEmailTo(object sender, EventArgs e)
        {
            Regex validEmailRegex = new Regex(@"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$", RegexOptions.IgnoreCase);

            if (!validEmailRegex.IsMatch(emailToTextBox.Text))
            {
                MessageBox.Show(this, emailToTextBox.Text + "  does not match the expected format.", "Attention!");
            }
        }

        private void OnStartWebUpdateClick(object sender, EventArgs e)
        {
            StartWebUpdate();
        }

        /// <summary>
        /// Replaces the web content under webPath with the contents of CNCMoWebUpdate.zip. webPath
        /// is joined to names by plain concatenation, so it must end with a separator. For example,
        /// "C:\web\" plus "_old" gives "C:\web\_old".
        /// </summary>
        private void UpdateWebFiles()
        {
            try
            {
                if (File.Exists(@"c:\Apache24\bin\httpd.exe"))
                {
                    // Apache is stopped through an elevated, hidden httpd.exe "-k stop". The stop
                    // is not waited for; the short sleep below is the only delay before files are
                    // moved.
                    Process.Start(new ProcessStartInfo(@"c:\Apache24\bin\httpd.exe", "-k stop")
                    {
                        UseShellExecute = true,
                        WindowStyle = ProcessWindowStyle.Hidden,
                        Verb = "runas"
                    });
                }

                Thread.Sleep(200);

                // Any earlier backup is deleted, so "_old" only ever holds the content from the
                // run just before this one.
                if (Directory.Exists(webPath + @"_old"))
                {
                    Directory.Delete(webPath + @"_old", true);
                }
                Directory.CreateDirectory(webPath + @"_old");


                if (Directory.Exists(webPath + @"images"))
                {
                    // Only the "images" and "static" folders and the top-level files are moved
                    // aside. Other subfolders, such as "cncinfo" used by historySpeichern, stay in
                    // place. Entries from the archive overwrite them.
                    Directory.Move(webPath + @"images", webPath + @"_old\images");
                }
                if (Directory.Exists(webPath + @"static"))
                {
                    Directory.Move(webPath + @"static", webPath + @"_old\static");
                }

                // GetFiles returns files only, so the freshly created "_old" folder is not moved
                // into itself.
                String[] files = Directory.GetFiles(webPath);
                foreach (String s in files)
                {
                    String fileName = Path.GetFileName(s);
                    File.Move(s, webPath + @"_old\" + fileName);

                }

                using (ZipArchive archive = ZipFile.OpenRead(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TL\CNCMoWebUpdate.zip"))
                {
                    // Builds a full base path that ends in a separator, so the prefix check below
                    // cannot match a sibling folder. For example, "C:\web2\x" does not start with
                    // "C:\web\".
                    string webBasePath = Path.GetFullPath(string.IsNullOrEmpty(webPath) ? "." : webPath);
                    if (!webBasePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        webBasePath += Path.DirectorySeparatorChar;
                    }

                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string completeFileName = Path.Combine(webPath, entry.FullName);
                        string fullFileName = Path.GetFullPath(completeFileName);
                        // Entries whose resolved path falls outside webBasePath, for example names
                        // containing "..", are skipped and not written.
                        if (!fullFileName.StartsWith(webBasePath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        string directory = Path.GetDirectoryName(fullFileName);

                        // The target folder is created before extraction, since ExtractToFile does
                        // not create folders.
                        if (!Directory.Exists(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }
                        // Entries whose names end in '/' are folder entries. For them only the
                        // folder is created and nothing is extracted. Files are overwritten
                        // because the last argument is true.
                        if (!completeFileName.EndsWith(@"/"))
                        {
                            entry.ExtractToFile(fullFileName, true);
                        }
                    }
                }

                Thread.Sleep(200);

                if (File.Exists(@"c:\Apache24\bin\httpd.exe"))
                {

                    // Tries to start Apache up to three times, waiting for each httpd.exe "-k
                    // start" to exit. After each try it checks whether the "Apache2.4" service
                    // reports Running. If the third try still fails, the user is told to restart
                    // the computer.
                    for (int i = 0; i < 3; i++)
                    {
                        ProcessStartInfo startInfo = new (@"c:\Apache24\bin\httpd.exe", "-k start");
                        startInfo.UseShellExecute = true;
                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        startInfo.Verb = "runas";

                        using (Process process = Process.Start(startInfo))

                        {
                            process.WaitForExit();
                        }
                        Thread.Sleep(200);
                        using ServiceController apache = new ServiceController("Apache2.4");
                        if (apache.Status == ServiceControllerStatus.Running)
                            break;
                        if (i >= 2)
                        {
                            MessageBox.Show("Failed to restart Apache\r\nplease restart this computer");
                        }
                    }
                }

                // The web version is only advanced after extraction and restart steps completed
                // without an exception; prmSchreibenvorgabe is called right after.
                webversion = newwebversion;
                prmSchreibenvorgabe();
            }
            catch (Exception ex)
            {
                // On any failure, Apache is started once so the web server does not stay stopped.
                // Files already moved into "_old" stay there. The error text is then shown in
                // lblErrorCode3.
                if (File.Exists(@"c:\Apache24\bin\httpd.exe"))
                {
                    ProcessStartInfo startInfo = new (@"c:\Apache24\bin\httpd.exe", "-k start");
                    startInfo.UseShellExecute = true;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    startInfo.Verb = "runas";

                    using (Process process = Process.Start(startInfo))
                    {
                        process.WaitForExit();
                    }
                }

                Thread.Sleep(300);

                lblErrorCode3.Text = "Update failed.\r\n" + ex.Message;
                lblStartInfo3.Visible = false;
            }
        }

        /// <summary>
        /// Writes the current process's location and id to UpdateNetPrm.json and then starts
        /// UpdateNet.exe from the same AppData\TL folder with elevation. The method does not wait
        /// for UpdateNet.exe to exit.
        /// </summary>
        private void LaunchUpdateNet()
        {
            string pathDefault2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TL";
            string paraJson2 = JsonSerializer.Serialize(BuildUpdateNetSettings(), new JsonSerializerOptions { WriteIndented = true });
            // The settings file is written and closed before the updater starts, so the updater
            // can read the finished file.
            using (StreamWriter SettingWrite2 = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TL\UpdateNetPrm.json"))

            {
                SettingWrite2.Write(paraJson2);
            }

            Thread.Sleep(100);
            lblStartInfo3.Text = "Wait for restart";

            ProcessStartInfo procInfo = new ProcessStartInfo(pathDefault2 + @"\UpdateNet.exe")
            {
                UseShellExecute = true,
                Verb = "runas"

            };

            try
            {
                Process proc = Process.Start(procInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                lblStartInfo3.Visible = false;
                // Native error 1223 from the elevated start is treated as the user cancelling the
                // prompt and only shows a message. Any other Win32 error is rethrown to the
                // caller.
                if (ex.NativeErrorCode == 1223)
                {
                    MessageBox.Show("Cancel was pressed");
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns true when the current Windows identity is in the built-in Administrators role.
        /// </summary>
        private static bool IsRunningAsAdministrator()
        {
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());

            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Appends one event row to a daily file named events_ plus day, month and two-digit year,
        /// stored in webPath's cncinfo folder. That folder must already exist, since nothing here
        /// creates it.
        /// </summary>
        public void historySpeichern(string triggerName, string triggerMessage1, string triggerMessage2, string triggerMessage3, string triggerMessage4)
        {
            string historyFile = webPath + @"cncinfo\events_" + DateTime.Now.ToString("ddMMyy") + ".csv";
            List<eventData> records = new()
            {
                new eventData
                {
                    // The event time uses DateTime's default ToString, so its text format follows
                    // the current culture even though the CSV itself uses the invariant culture.
                    dateTime = DateTime.Now.ToString(),
                    eventTrigger = triggerName,
                    eventTriggerMessage1 = triggerMessage1,
                    eventTriggerMessage2 = triggerMessage2,
                    eventTriggerMessage3 = triggerMessage3,
                    eventTriggerMessage4 = triggerMessage4,
                },
            };

            // A new file gets a header row, because CsvWriter writes one by default. Later calls
            // open the file for append with HasHeaderRecord false, so the header appears only
            // once.
            if (!File.Exists(historyFile))
            {
                using (StreamWriter stream = new(historyFile))
                using (var csv = new CsvHelper.CsvWriter(stream, CultureInfo.InvariantCulture, false))
                {
                    csv.WriteRecords(records);
                }
            }
            else
            {
                var config_file_config = new CsvConfiguration(CultureInfo.InvariantCulture) { HasHeaderRecord = false };

                using (FileStream stream = File.Open(historyFile, FileMode.Append))
                using (StreamWriter writer = new StreamWriter(stream))
                using (CsvWriter csvHelper_config_append = new CsvWriter(writer, config_file_config))
                {
                  csvHelper_config_append.WriteRecords(records);
                }
            }
        }
        /// <summary>
        /// Writes one production status row to Filename. Creating the file also resets the cut and
        /// down time counters and their labels to zero. Appending to an existing file only happens
        /// when registriert or testPhase is 1.
        /// </summary>
        public void StatusSpeichern(int Status, string Parts, string ncProg, int Reserve, string MacroVariableValue, string Filename, string cutTime, string downTime, string toolNumber, string feedValue, string spindleValue)
        {
            List<ProductionData> records = new()
            {
                new ProductionData
                {
                status = Status,
                parts = Parts,
                ncProg = ncProg,
                reserve = Reserve,
                timestamp = DateTime.Now.ToString("dd/MM/yy HH:mm:ss"),
                macroVariableValue = MacroVariableValue,
                controlType = verbindung,
                cutTime = cutTime ,
                downTime = downTime,
                toolNumber = toolNumber,
                feedValue = feedValue,
                spindleValue = spindleValue
                },
            };

            // checkDate runs before any writing whenever the program is not registered.
            if (registriert != 1)
            {
                checkDate();
            }


            // A missing file marks the start of a new log. The counters are zeroed and the
            // record's times are replaced with "00:00:00", so the first row never carries the
            // previous file's totals.
            if (!File.Exists(Filename))
            {
                lblSiemensVar5.Text = DateTime.Now.ToString();
                cuttime = 0;
                downtime = 0;
                cutTimeLabel.Text = "00:00:00";
                downTimeLabel.Text = "00:00:00";
                records[0].cutTime = cutTimeLabel.Text;
                records[0].downTime = downTimeLabel.Text;
 
                // The first row and header are written whatever the registration state is. Only
                // appends are gated below.
                using (StreamWriter stream = new(Filename))
                using (CsvHelper.CsvWriter csv = new(stream, CultureInfo.InvariantCulture, false))
                {
                    csv.WriteRecords(records);
                }
            }
            else
            {
                    if (registriert == 1 || testPhase == 1)
                    {
                        var config_file_config = new CsvConfiguration(CultureInfo.InvariantCulture) { HasHeaderRecord = false };

                        using (FileStream stream = File.Open(Filename, FileMode.Append))
                        using (StreamWriter writer = new StreamWriter(stream))
                        using (CsvWriter csvHelper_config_append = new CsvWriter(writer, config_file_config))
                        {
                            csvHelper_config_append.WriteRecords(records);
                        }
                    }

            }
        }

        /// <summary>
        /// Returns a new packet each call. Its fileName follows the same day, month and two-digit
        /// year pattern as the event files.
        /// </summary>
        private SchickeDatenZuWeb BuildWebDataPacket()
        {
            // What every control sends alike; FanucZuWeb and SiemensZuWeb add the machine's values.
            return new SchickeDatenZuWeb
            {
                machineName = machineName,
                fileName = DateTime.Now.ToString("ddMMyy") + ".csv",
                senderEmail = emailFromNameTextBox.Text,
                receiverEmail = emailToTextBox.Text,
                updateAvailable = btnStartUpdate.Visible,
                alarmMeldung = alarmMessage
            };
        }

        /// <summary>
        /// Collects every connection, e-mail and control setting from the form into one object. The
        /// SMTP password, user name and key go through Encode first.
        /// </summary>
        private DiagData BuildDiagData()
        {
            return new()
            {
                emailFROM = emailFromTextBox.Text,
                emailFROMNAME = emailFromNameTextBox.Text,
                emailTO = emailToTextBox.Text,
                emailSMTPUSERNAME = emailUserNameTextBox.Text,
                emailSMTPPASSWORD = Encode(emailPasswordTextBox.Text),
                emailHOST = emailHostTextBox.Text,
                emailPORT = int.Parse(emailPortTextBox.Text),
                emailSUBJECT = emailSubjectTextBox.Text,
                emailBODY = emailBodyTextBox.Text,
                emailPartReachedMessage = emailPartMessageTextBox.Text,
                emailPartReachedCount = emailPartCountTextBox.Text,
                siemensIP = siemensIpTextBox.Text,
                siemensTimeout = siemensTimeoutTextBox.Text,
                siemensPort = siemensPortTextBox.Text,
                siemensPortStandard = chkSignalA.Checked,
                siemensMPI = siemensMpiTextBox.Text,
                baugruppe = moduleTextBox.Text,
                steckplatz = slotTextBox.Text,
                mpiIP = comboMPIIP.Text,
                siemensMPIBaud = comboSiemensMPIBaud.Text,
                mpiCom = comboMPICOM.Text,
                user = Encode(RegisterUserName),
                key = Encode(RegisterUserKey),
                siemensMacroVariable = siemensMacroVariableTextBox.Text,
                iPAdress = iPAddressTextBox.Text,
                timeout = timeoutTextBox.Text,
                port = portTextBox.Text,
                macroVariable = macroVariableTextBox.Text,
                fanucStatus1 = fanucStatus1TextBox.Text,
                fanucStatus2 = fanucStatus2TextBox.Text,
                fanucStatus3 = fanucStatus3TextBox.Text,
                fanucStatus4 = fanucStatus4TextBox.Text,
                fanucSpindelTool = fanucSpindelToolTextBox.Text,
                machineName = machineName,
                pLCBitsActive = chkSignalB.Checked,
                fanucStatusOn = btnStartFanuc.BackColor.ToString(),
                siemensStatusOn = btnStartSiemens.BackColor.ToString(),
                csvTimerWert = int.Parse(csvTimerTextBox.Text),
                webVersion = webversion
            };
        }

        /// <summary>
        /// Stores today's date in the current culture's short date format ("d"), passed through
        /// Encode.
        /// </summary>
        private installDate BuildInstallDate()
        {
            return new()
            {
                date = Encode(DateTime.Today.ToString("d"))
            };
        }

        /// <summary>
        /// Supplies LaunchUpdateNet with the data folder, the program folder, the executable name
        /// and the current process id.
        /// </summary>
        private cncUpdateNet BuildUpdateNetSettings()
        {
            return new()
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TL",
                programPath = Application.StartupPath,
                fileName = Path.GetFileName(Application.ExecutablePath),
                pid = Process.GetCurrentProcess().Id,
                programName = "CNCMonitoring.exe"
            };
        }

        /// <summary>
        /// Adds an Allow rule for Write rights for the World SID to the directory at the given
        /// path, keeping its existing rules. Any exception is swallowed, so a failure leaves the
        /// rights unchanged without notice.
        /// </summary>
        public void AddWriteRightsToEveryone(string filename)
        {
            try
            {
                DirectorySecurity directorySecurity = new DirectorySecurity();
                FileSystemAccessRule accessRule = new FileSystemAccessRule(
                    new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    FileSystemRights.Write,
                    AccessControlType.Allow);

                DirectoryInfo file = new DirectoryInfo(filename);
                // The object created above is replaced by the directory's current ACL, so the new
                // rule is added to the rules already present.
                directorySecurity = file.GetAccessControl();
                directorySecurity.AddAccessRule(accessRule);
                file.SetAccessControl(directorySecurity);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, not when
            // this runs from the finalizer. The base Form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
