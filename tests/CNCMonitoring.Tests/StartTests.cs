/*
 * Checks what Form1 shows at start, the about box opened through the system menu, the registration
 * form, the rules that end the trial, and the release of both controller connections on close. The
 * trial test fills the machine folder, the install date and the check counter and then calls
 * checkDate directly, so each row tests one rule on its own. The closing test builds its form
 * outside a using block because Close is the step under test.
 */
using App.Startup;

namespace CNCMonitoring.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ZeigtPcNameAdapterUndTrial()
        {
            using (Form1 form = Pruefstand.NeuesForm())
            {
                Assert.Equal("CNC-Monitoring: " + Environment.MachineName, form.Text);
                Assert.NotEqual("", Pruefstand.Text(form, "lblAdapters"));
                Assert.Contains(".", Pruefstand.Text(form, "lblIpAddresses"));
                // An unregistered form starts in the trial: the days label is shown, registriert
                // is 0 and testPhase is 1.
                Assert.True(Pruefstand.Feld<Label>(form, "lblTrialDays").Visible);
                Assert.Equal(0, form.registriert);
                Assert.Equal(1, form.testPhase);
            }
        }

        [Fact]
        public void About_UeberWmSysCommand_ZeigtDieTexte()
        {
            using (Form1 form = Pruefstand.NeuesForm())
            {
                CopyRightBox gezeigt = null;
                // The box is modal: a timer inside its message loop reads and closes it.
                using (Timer schliessen = new Timer { Interval = 200 })
                {
                    // The timer keeps ticking at an interval of 200 until the box has opened. It
                    // then compares the box's three labels with the form's fields and closes the
                    // box, which ends the modal loop.
                    schliessen.Tick += (s, e) =>
                    {
                        gezeigt = Application.OpenForms.OfType<CopyRightBox>().FirstOrDefault();
                        if (gezeigt != null)
                        {
                            schliessen.Stop();
                            Assert.Equal(form.copyright, gezeigt.label3.Text);
                            Assert.Equal(form.version, gezeigt.label9.Text);
                            Assert.Equal(form.Datum, gezeigt.lblDate.Text);
                            gezeigt.Close();
                        }
                    };
                    schliessen.Start();
                    // 0x0112 is WM_SYSCOMMAND; the form answers command value 256 by opening the
                    // box.
                    Message msg = Message.Create(form.Handle, 0x0112, (IntPtr)256, IntPtr.Zero);
                    // WndProc is protected, so it is called by name; it returns only after the box
                    // has closed.
                    Pruefstand.Rufe(form, "WndProc", msg);
                }
                // Non-null means the box really opened and the checks inside the tick ran.
                Assert.NotNull(gezeigt);
            }
        }

        [Fact]
        public void Registrierung_MitGueltigerPruefsumme_WirdAbgelehnt()
        {
            using (FrmRegister frm = new FrmRegister())
            {
                // Eleven digits and their character sum as the last four: the form accepts the
                // key's form and hands the seven middle digits on.
                string links = "12345678901";
                frm.KeyTextBox.Text = links.Substring(0, 5);
                frm.KeyTextBox1.Text = links.Substring(5, 5);
                // The character sum of "12345678901" is 9 × 49 + 36 + 48 + 49 = 574, so the third
                // box gets "1" followed by "0574".
                frm.KeyTextBox2.Text = links.Substring(10) + links.Sum(c => (int)c).ToString("D4");
                Pruefstand.Rufe(frm, "RegisterOKButton_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The seven digits handed on are characters 2 to 8 of the eleven, "3456789".
                Assert.Equal("3456789", frm.keyGerechnet);
                Assert.Equal(0, new LicenseChecker().bg("Tester", frm.keyGerechnet, 67998, 6788999));
                Assert.Equal(0, new LicenseChecker().bg("Testen", "12345678", 67998, 6788999));
            }
        }

        [Theory]
        [InlineData(3, 0, 0, 1)]     // within the trial
        [InlineData(15, 0, 0, 0)]    // past MaxDays
        [InlineData(-2, 0, 0, 0)]    // clock set back
        [InlineData(3, 14, 0, 0)]    // too many files in the machine folder
        [InlineData(3, 0, 500, 0)]   // too many checks for a 60 s CSV cycle
        public void Trial_EndetNachDenRegeln(int tageSeitInstallation, int dateien, int pruefungen, int testPhase)
        {
            string web = Pruefstand.NeuerOrdner();
            using (Form1 form = Pruefstand.NeuesForm(web))
            {
                form.machineName = "Trial";
                Directory.CreateDirectory(web + "cncmonitoring/Trial");
                for (int i = 0; i < dateien; i++)
                    File.WriteAllText(web + "cncmonitoring/Trial/" + i + ".csv", "");
                // The install date is stored as text in the current culture's short date format.
                form.Load_Date = DateTime.Today.AddDays(-tageSeitInstallation).ToString("d");
                form.minuteCounter = pruefungen;
                // Forcing the trial on means the assertion shows whether checkDate ended it.
                form.testPhase = 1;
                form.checkDate();
                Assert.Equal(testPhase, form.testPhase);
                // The expired label is shown exactly when the trial was ended.
                Assert.Equal(testPhase == 0, Pruefstand.Feld<Label>(form, "lblLicenseExpired").Visible);
            }
        }

        [Fact]
        public void Schliessen_TrenntPlcUndGibtFocasHandleFrei()
        {
            Environment.SetEnvironmentVariable("FANUC_STANDIN", Pruefstand.Stubs + "fanuc-standin.json");
            Environment.SetEnvironmentVariable("SIEMENS_STANDIN", Pruefstand.Stubs + "siemens-standin.json");
            // The static handle must start at 0 so that the wait below sees the handle this form
            // gets.
            Form1.FlibHndl = 0;
            Form1 form = Pruefstand.NeuesForm();
            Pruefstand.Feld<TextBox>(form, "iPAddressTextBox").Text = "127.0.0.1";
            form.btnStartFanuc.PerformClick();
            Assert.True(Pruefstand.Warte(() => Form1.FlibHndl != 0));
            // Kept so that after closing the test can show this handle was already freed.
            ushort handle = Form1.FlibHndl;
            // The Siemens connection as the Siemens poll leaves it.
            Pruefstand.Feld<TextBox>(form, "siemensIpTextBox").Text = "127.0.0.1";
            // SiemensVerbinden is called directly instead of starting the Siemens poll.
            Pruefstand.Rufe(form, "SiemensVerbinden");
            DotNetSiemensPLCToolBoxLibrary.Communication.PLCConnection plc = Pruefstand.Feld<DotNetSiemensPLCToolBoxLibrary.Communication.PLCConnection>(form, "plcConnection");

            form.Close();
            Assert.Equal(0, (int)Form1.FlibHndl);
            // Freeing the old handle again is refused with -8, which shows Close already released
            // it.
            Assert.Equal(-8, (int)Focas1.cnc_freelibhndl(handle));
            Assert.False(plc.Connected);
            // Close disconnects the PLC and also clears the field.
            Assert.Null(Pruefstand.Feld<object>(form, "plcConnection"));
        }
    }
}
