/*
 * Drives the Fanuc monitoring of Form1 through its start button against a CNC sample file named by
 * the FANUC_STANDIN environment variable. It checks what the poll writes to labels, gauges, the
 * web data file and the daily CSV. The constructor copies the sample into a fresh folder for each
 * test, so CncAendern can rewrite it while the form runs and later polls pick up the new values.
 * Starten builds the form on that folder, sets the address and presses start; each test disposes
 * the form itself. Form1.FlibHndl is static and shared by every form, so it is zeroed before each
 * test and checked after stop, loss and errors.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CNCMonitoring.Tests
{
    /// <summary>
    /// The Fanuc poll against the FOCAS stand-in: every test gets its own copy of the sample CNC
    /// file and its own web root, and starts without a library handle.
    /// </summary>
    public class FanucTests
    {
        /// <summary>
        /// xUnit makes one instance per test, so every test gets its own folder and no file carries
        /// over from another test.
        /// </summary>
        private readonly string ordner = Pruefstand.NeuerOrdner();
        private readonly string cncDatei;

        public FanucTests()
        {
            cncDatei = ordner + "fanuc.json";
            File.Copy(Pruefstand.Stubs + "fanuc-standin.json", cncDatei);
            // The variable is process-wide; it names the copy that this test may change.
            Environment.SetEnvironmentVariable("FANUC_STANDIN", cncDatei);
            // The handle is static; a form disposed while running would leave it to the next test.
            Form1.FlibHndl = 0;
        }

        /// <summary>
        /// The default address connects to the sample; the refusal test passes another address to
        /// get a connection error.
        /// </summary>
        private Form1 Starten(string ip = "127.0.0.1")
        {
            Form1 form = Pruefstand.NeuesForm(ordner);
            Pruefstand.Feld<TextBox>(form, "iPAddressTextBox").Text = ip;
            Pruefstand.Feld<Button>(form, "btnStartFanuc").PerformClick();
            return form;
        }

        private void CncAendern(Action<JsonObject> aenderung)
        {
            // Reads the whole file, changes it and writes it back; the running poll shows the new
            // values on later ticks without a restart.
            JsonObject cnc = JsonNode.Parse(File.ReadAllText(cncDatei)).AsObject();
            aenderung(cnc);
            File.WriteAllText(cncDatei, cnc.ToJsonString());
        }

        /// <summary>
        /// Trailing NUL characters are cut before comparing, so the label can equal a plain name
        /// such as "O1234".
        /// </summary>
        private static string Programm(Form1 form) => Pruefstand.Text(form, "lblVarLabel4").TrimEnd('\0');

        private static CircularProgressBar_NET5.CircularProgressBar Anzeige(Form1 form, string feld) =>
            Pruefstand.Feld<CircularProgressBar_NET5.CircularProgressBar>(form, feld);

        [Fact]
        public void StartFanuc_FuelltTabWebDateiUndCsvUndStopSetztZurueck()
        {
            using (Form1 form = Starten())
            {
                // Set after start because the CSV path below uses this name; the test creates the
                // machine folder itself before any row is written.
                form.machineName = "M1";
                Directory.CreateDirectory(ordner + "cncmonitoring/M1");
                // Waiting for the program name proves the first poll has finished; the other
                // labels are asserted only after that.
                Assert.True(Pruefstand.Warte(() => Programm(form) == "O1234"));
                // The detail label shows the number of the library handle this connection got.
                Assert.Equal(Form1.FlibHndl.ToString(), Pruefstand.Text(form, "lblDetailY"));
                Assert.Equal("MEM", Pruefstand.Text(form, "lblMode"));
                Assert.Equal("Start", Pruefstand.Text(form, "lblNcStart"));
                Assert.Equal("F  1200", Pruefstand.Text(form, "lblVarLabel5"));
                Assert.Equal("N120", Pruefstand.Text(form, "lblVarLabel3"));
                Assert.Equal("42", Pruefstand.Text(form, "lblWebsiteText"));
                Assert.Equal("100", Pruefstand.Text(form, "lblVarNumber"));
                Assert.Equal("000012.345", Pruefstand.Text(form, "lblSiemensNote"));
                Assert.Equal("NO ALARM", Pruefstand.Text(form, "lblVarLabel12"));
                // G12 = 155 is a feed override of 100 %, G30 = 100 a spindle override of 100 %.
                Assert.Equal(100, Anzeige(form, "CPBFeed").Value);
                Assert.Equal("100%", Anzeige(form, "CPBSpindle").Text);
                Assert.Equal("5", Pruefstand.Text(form, "lblToolNumberFanuc"));
                Assert.Equal("00000101", Pruefstand.Text(form, "lblCopyrightText"));
                Assert.True(int.TryParse(Pruefstand.Text(form, "lblVersionInfo"), out _));
                Assert.Equal(1, (int)Form1.ersterStart);

                // G12 135 gives 255 − 135 = 120 %, just as 155 gives 100 %. D410 is where the tool
                // number is read, and alarm 1 gives the P/S 100 text.
                CncAendern(cnc =>
                {
                    cnc["program"] = "O5678";
                    cnc["alarm"] = 1;
                    cnc["pmc"]["G"]["12"] = 135;
                    cnc["pmc"]["D"]["410"] = 7;
                });
                Assert.True(Pruefstand.Warte(() => Programm(form) == "O5678"));
                Assert.Equal("120%", Anzeige(form, "CPBFeed").Text);
                Assert.Equal("7", Pruefstand.Text(form, "lblToolNumberFanuc"));
                Assert.Equal("P/S 100 ALARM", form.alarmMessage);
                // diagData.json under cncinfo carries the same values the labels show, as strings.
                SchickeDatenZuWeb web = JsonSerializer.Deserialize<SchickeDatenZuWeb>(File.ReadAllText(ordner + "cncinfo/diagData.json"));
                Assert.Equal(("O5678", "120", "100", "7", "42", "P/S 100 ALARM"), (web.aktuellesProg, web.vSPoti, web.sPPoti, web.toolNumber, web.parts, web.alarmMeldung));

                // Setting the flag asks for one CSV row; the poll writes the row and sets the flag
                // back to 0.
                form.ProduktionsdatenAktual = 1;
                Assert.True(Pruefstand.Warte(() => form.ProduktionsdatenAktual == 0));
                string[] zeilen = File.ReadAllLines(ordner + "cncmonitoring/M1/" + DateTime.Now.ToString("ddMMyy") + ".csv");
                // One header line and one data row.
                Assert.Equal(2, zeilen.Length);
                string[] felder = zeilen[1].Split(',');
                // Column 6 names the controller; columns 9 to 11 hold the tool, the feed override
                // and the spindle override.
                Assert.Equal(("3", "42", "O5678", "Fanuc"), (felder[0], felder[1], felder[2], felder[6]));
                Assert.Equal(("7", "120", "100"), (felder[9], felder[10], felder[11]));

                // A second click on the same button stops monitoring: labels go back to "***",
                // gauges to 0 % and the handle is released.
                Pruefstand.Feld<Button>(form, "btnStartFanuc").PerformClick();
                Assert.Equal("***", Programm(form));
                Assert.Equal("***", Pruefstand.Text(form, "lblDetailY"));
                Assert.Equal("0%", Anzeige(form, "CPBFeed").Text);
                Assert.Equal(0, (int)Form1.FlibHndl);
            }
        }

        [Fact]
        public void Verbindung_AbgelehntWiederholtVerlorenUndNeu()
        {
            using (Form1 form = Starten("192.168.101.10"))
            {
                // This address gets no connection: the FOCAS code -16 shows in one label and the
                // plain message in the other.
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode") == "Error in FOCAS: -16"));
                Assert.StartsWith("No connection to the controller", Pruefstand.Text(form, "lblErrorCode1"));
                Assert.Equal("***", Pruefstand.Text(form, "lblDetailY"));

                // The next tick tries again with the address as it is then.
                Pruefstand.Feld<TextBox>(form, "iPAddressTextBox").Text = "127.0.0.1";
                Assert.True(Pruefstand.Warte(() => Programm(form) == "O1234"));
                // A good connection clears the connection message.
                Assert.Equal("", Pruefstand.Text(form, "lblErrorCode1"));

                // Removing the file makes the next read fail on a held connection; the form
                // reports a lost connection and frees the handle.
                File.Delete(cncDatei);
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode1") == "Lost connection to the controller!"));
                Assert.Equal(("***", "***", "0%"), (Programm(form), Pruefstand.Text(form, "lblMode"), Anzeige(form, "CPBSpindle").Text));
                Assert.Equal(0, (int)Form1.FlibHndl);

                // With the file back, a later tick connects again and the detail label shows a
                // handle number.
                File.Copy(Pruefstand.Stubs + "fanuc-standin.json", cncDatei);
                Assert.True(Pruefstand.Warte(() => Programm(form) == "O1234"));
                Assert.NotEqual("***", Pruefstand.Text(form, "lblDetailY"));
            }
        }

        [Fact]
        public void Tick_FehlerInEinstellung_ZeigtMeldungUndVerbindetDanach()
        {
            using (Form1 form = Starten())
            {
                // An empty port cannot be parsed, so the tick shows the format error and never
                // gets a handle.
                Pruefstand.Feld<TextBox>(form, "portTextBox").Text = "";
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode").Contains("format")));
                Assert.Equal(0, (int)Form1.FlibHndl);

                // The tick after the port is fixed connects by itself, without a second start
                // click, and clears the error.
                Pruefstand.Feld<TextBox>(form, "portTextBox").Text = "8193";
                Assert.True(Pruefstand.Warte(() => Programm(form) == "O1234"));
                Assert.Equal("", Pruefstand.Text(form, "lblErrorCode"));
            }
        }

        [Fact]
        public void PmcBytes_OverrideInvertiertStatusNurAktivUnbekannterBereich()
        {
            // G12 = 0 is the highest feed override; the gauges stop at their Maximum.
            CncAendern(cnc =>
            {
                // G12 0 gives 255 − 0 = 255 %. The text keeps 255 % while the gauge Value stops at
                // 163.
                cnc["pmc"]["G"]["12"] = 0;
                // G30 is shown directly as a percentage: 200 reads "200%", with Value capped at
                // 160.
                cnc["pmc"]["G"]["30"] = 200;
            });
            using (Form1 form = Starten())
            {
                Assert.True(Pruefstand.Warte(() => Anzeige(form, "CPBFeed").Text == "255%"));
                Assert.Equal(163, Anzeige(form, "CPBFeed").Value);
                Assert.Equal(("200%", 160), (Anzeige(form, "CPBSpindle").Text, Anzeige(form, "CPBSpindle").Value));
                // Four PMC status bytes, each shown as an eight-digit binary string.
                Assert.Equal(("00000101", "00000011", "00000000", "00000001"), (Pruefstand.Text(form, "lblCopyrightText"),
                    Pruefstand.Text(form, "lblContact"), Pruefstand.Text(form, "lblCopyright"), Pruefstand.Text(form, "lblVersionInfoText")));

                // With chkSignalB off the status bytes are hidden; checking it again shows them on
                // a later tick.
                Pruefstand.Feld<CheckBox>(form, "chkSignalB").Checked = false;
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblCopyrightText") == "***"));
                Assert.Equal("***", Pruefstand.Text(form, "lblVersionInfoText"));
                Pruefstand.Feld<CheckBox>(form, "chkSignalB").Checked = true;
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblCopyrightText") == "00000101"));

                // "Q" is no PMC area: the read is refused (EW_ATTRIB) instead of reading G.
                Assert.Equal((short)-1, form.pmcAddressToValue("Q"));
                // The library refuses Q410 with code 4, which is shown together with the address,
                // and the tool label falls back to "***".
                Pruefstand.Feld<TextBox>(form, "fanucSpindelToolTextBox").Text = "Q410";
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode") == "Error in FOCAS: 4 at Q410"));
                Assert.Equal("***", Pruefstand.Text(form, "lblToolNumberFanuc"));
            }
        }
    }
}
