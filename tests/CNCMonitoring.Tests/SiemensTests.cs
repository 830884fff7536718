/*
 * Drives the Siemens monitoring of Form1 against a PLC sample file named by SIEMENS_STANDIN. It
 * checks the mode labels and their colours, the override gauges, the ten status lines, the web
 * data file, the CSV row and the reset on stop or loss. Starten builds the form on a per-test
 * folder, lets a test fill boxes through vorher, and then presses start. Verbunden waits until the
 * first read has filled lblDetailX and then requires SiemensConnected to be 1. Tests that change
 * PLC values rewrite the copied file, and the running poll shows the change on later reads.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CNCMonitoring.Tests
{
    /// <summary>
    /// The Siemens poll against the PLC stand-in: every test gets its own copy of the sample PLC
    /// file and its own web root.
    /// </summary>
    public class SiemensTests
    {
        /// <summary>
        /// One folder per test instance, holding both the PLC copy and the web root.
        /// </summary>
        private readonly string ordner = Pruefstand.NeuerOrdner();
        private readonly string plcDatei;

        public SiemensTests()
        {
            plcDatei = ordner + "siemens.json";
            File.Copy(Pruefstand.Stubs + "siemens-standin.json", plcDatei);
            Environment.SetEnvironmentVariable("SIEMENS_STANDIN", plcDatei);
        }

        private Form1 Starten(string ip = "127.0.0.1", Action<Form1> vorher = null)
        {
            Form1 form = Pruefstand.NeuesForm(ordner);
            Pruefstand.Feld<TextBox>(form, "siemensIpTextBox").Text = ip;
            // Boxes are filled before the start click so the first read already uses them.
            vorher?.Invoke(form);
            Pruefstand.Feld<Button>(form, "btnStartSiemens").PerformClick();
            return form;
        }

        /// <summary>
        /// Both checks matter: the label leaves "***" on the first good read, and the flag confirms
        /// the connection is still held.
        /// </summary>
        private static bool Verbunden(Form1 form) =>
            Pruefstand.Warte(() => Pruefstand.Text(form, "lblDetailX") != "***") && form.SiemensConnected == 1;

        /// <summary>Text and colour of a mode label, "Text/Colour".</summary>
        private static string Zustand(Form1 form, string feld) =>
            Pruefstand.Text(form, feld) + "/" + Pruefstand.Feld<Label>(form, feld).BackColor.Name;

        private static CircularProgressBar_NET5.CircularProgressBar Anzeige(Form1 form, string feld) =>
            Pruefstand.Feld<CircularProgressBar_NET5.CircularProgressBar>(form, feld);

        /// <summary>
        /// The ten address boxes in order; the first five feed lblMpiAddress and the last five
        /// lblMpiBaud.
        /// </summary>
        private static readonly string[] StatusBoxen = { "TextSiemensVar1", "TextSiemensVar2", "TextSiemensVar3", "TextSiemensVar4", "TextSiemensVar5", "TextSiemensVar6", "TextSiemensVar7", "TextSiemensVar8", "TextSiemensVar9", "TextSiemensVar10" };

        [Fact]
        public void StartSiemens_FuelltTabWebDateiUndCsvUndStopSetztZurueck()
        {
            using (Form1 form = Starten())
            {
                form.machineName = "S1";
                Directory.CreateDirectory(ordner + "cncmonitoring/S1");
                // The error label serves as the assertion message, so a failed connect shows its
                // reason.
                Assert.True(Verbunden(form), Pruefstand.Text(form, "lblErrorCode"));
                // DB10 bytes 0 to 3 of the sample: mode 1, status bits 3 (NC start, feed start),
                // spindle 100 %, feed 90 %.
                Assert.Equal("MEM", Pruefstand.Text(form, "lblDetailX"));
                Assert.Equal("ON/SpringGreen", Zustand(form, "lblDetailw"));
                Assert.Equal("Start/SpringGreen", Zustand(form, "lblDetailW"));
                Assert.Equal("Stop/SpringGreen", Zustand(form, "lblDetailu"));
                Assert.Equal("F. Start/SpringGreen", Zustand(form, "lblDetailU"));
                Assert.Equal("F. Stop/Red", Zustand(form, "lblDetailt"));
                // The five option labels are joined with spaces so that one assertion covers them;
                // every option bit is off in the sample.
                Assert.Equal("SBK: Off BLK: Off DRY: Off M01: Off DRF: Off", string.Join(" ", new[] { "lblDetailV", "lblDetailv", "lblSiemensDRY", "lblDetailS", "lblSiemensDRF" }.Select(f => Pruefstand.Text(form, f))));
                Assert.Equal(100, Anzeige(form, "CPBSiemensSpindle").Value);
                Assert.Equal("100%", Anzeige(form, "CPBSiemensSpindle").Text);
                Assert.Equal(90, Anzeige(form, "CPBSiemensFeed").Value);
                Assert.Equal("90%", Anzeige(form, "CPBSiemensFeed").Text);
                Assert.Equal("MPF_TEST1", Pruefstand.Text(form, "lblStartInfo"));
                Assert.Equal("42", Pruefstand.Text(form, "lblSiemensConnectionText"));
                Assert.Equal("DB10.DBW210", Pruefstand.Text(form, "lblVarNumberSiemens"));
                Assert.Equal("1234", Pruefstand.Text(form, "lblStartInfo2"));
                Assert.Equal("7", Pruefstand.Text(form, "lblSiemensVar13"));
                Assert.Equal("Running", Pruefstand.Text(form, "lblMpiComPort"));
                // Only the timestamp's form is checked, not its value.
                Assert.True(DateTime.TryParse(Pruefstand.Text(form, "lblMpiMode"), out _));
                Assert.Equal("6ES7 315-2EH14-0AB0", Pruefstand.Text(form, "lblMlfbNumber"));
                // The designer's ten status addresses, no format chosen: decimal.
                Assert.Equal("DB20.DBB20: 2\r\nMB0: 7\r\nEB0: 133\r\nE1.5: 1\r\nAB0: 3", Pruefstand.Text(form, "lblMpiAddress"));
                // E1.5 is bit 5 of EB1, and 32 = 00100000, hence 1; E1.6 is bit 6, hence 0.
                Assert.Equal("DB20.DBB21: 5\r\nMB1: 1\r\nEB1: 32\r\nE1.6: 0\r\nAB1: 0", Pruefstand.Text(form, "lblMpiBaud"));
                Assert.True(int.TryParse(Pruefstand.Text(form, "lblVersionInfo"), out _));
                Assert.Equal(1, (int)Form1.ersterStart);
                // Cut time has grown while NC start is on.
                Assert.True(form.cuttime > 0);

                SchickeDatenZuWeb web = JsonSerializer.Deserialize<SchickeDatenZuWeb>(File.ReadAllText(ordner + "cncinfo/diagData.json"));
                // The web file mirrors the tab, with the spindle and feed overrides as strings.
                Assert.Equal(("S1", "100", "90", "MPF_TEST1", "MEM", "42"), (web.machineName, web.sPPoti, web.vSPoti, web.aktuellesProg, web.aktuellerStatus, web.parts));
                Assert.Equal(("Start", "ON", "DB10.DBW210", "1234", "7", "NO ALARM"), (web.nCStart, web.maOk, web.macroVariableNumber, web.macroVariableValue, web.toolNumber, web.alarmMeldung));

                // Every other status bit, NC start and feed start off, spindle at 75 %, alarm 300.
                JsonObject plc = JsonNode.Parse(File.ReadAllText(plcDatei)).AsObject();
                // DB10 bytes 0 to 5: mode 1, then status 252 = 11111100, which clears bits 0 and 1
                // and sets bits 2 to 7. Then spindle 75 and feed 90, and finally 1 and 44, read as
                // the word 1 × 256 + 44 = 300, the alarm number.
                plc["DB"]["10"]["bytes"]["0"] = new JsonArray(1, 252, 75, 90, 1, 44);
                File.WriteAllText(plcDatei, plc.ToJsonString());
                // Waiting on the spindle text ensures the rewritten file has been read before the
                // other labels are checked.
                Assert.True(Pruefstand.Warte(() => Anzeige(form, "CPBSiemensSpindle").Text == "75%"));
                // Colours follow the bits: after this read NC start and feed start turn red and
                // feed stop turns green.
                Assert.Equal("E-Stop/Red", Zustand(form, "lblDetailw"));
                Assert.Equal("Stop/Red", Zustand(form, "lblDetailW"));
                Assert.Equal("Stop/Red", Zustand(form, "lblDetailu"));
                Assert.Equal("F. Start/Red", Zustand(form, "lblDetailU"));
                Assert.Equal("F. Stop/SpringGreen", Zustand(form, "lblDetailt"));
                Assert.Equal("SBK: On BLK: On DRY: On M01: On DRF: On", string.Join(" ", new[] { "lblDetailV", "lblDetailv", "lblSiemensDRY", "lblDetailS", "lblSiemensDRF" }.Select(f => Pruefstand.Text(form, f))));
                Assert.Equal("PLC alarm 300", form.alarmMessage);
                // Downtime has grown after the status change.
                Assert.True(form.downtime > 0);

                form.ProduktionsdatenAktual = 1;
                Assert.True(Pruefstand.Warte(() => form.ProduktionsdatenAktual == 0));
                string[] csv = File.ReadAllLines(ordner + "cncmonitoring/S1/" + DateTime.Now.ToString("ddMMyy") + ".csv");
                Assert.Equal(2, csv.Length);
                // Only the two ends of the row are compared; the columns between them are not
                // checked.
                Assert.StartsWith("1,42,MPF_TEST1,0,", csv[1]);
                Assert.EndsWith(",1234,Siemens,00:00:00,00:00:00,7,90,75", csv[1]);

                // Stopping clears the connection flag and resets labels, colours, counts and
                // gauges.
                Pruefstand.Feld<Button>(form, "btnStartSiemens").PerformClick();
                Assert.Equal(0, form.SiemensConnected);
                Assert.Equal("***/LightSteelBlue", Zustand(form, "lblDetailw"));
                Assert.Equal("***", Pruefstand.Text(form, "lblMpiAddress"));
                Assert.Equal("0", Pruefstand.Text(form, "lblSiemensConnectionText"));
                Assert.Equal(0, Anzeige(form, "CPBSiemensSpindle").Value);
                Assert.Equal("0%", Anzeige(form, "CPBSiemensFeed").Text);
            }
        }

        /// <summary>
        /// Every address form in the ten status boxes, shown as "address: value" lines in each
        /// format.
        /// </summary>
        [Theory]
        [InlineData("Dez", "1|0|133|3|1793|117506048|1|100|1234|42")]
        [InlineData("Bin", "1|0|10000101|00000011|0000011100000001|00000111000000010000000000000000|1|01100100|0000010011010010|00000000000000000000000000101010")]
        [InlineData("Hex", "1|0|85|03|0701|07010000|1|64|04D2|0000002A")]
        public void Statuszeilen_JedeAdressformImGewaehltenFormat(string format, string werte)
        {
            // One address of each kind: input and output bit, input and output byte, marker word
            // and double word, then a DB bit, byte, word and double word. Their values come from
            // the same sample; for example, MW0 1793 = 0x0701 is made of MB0 7 and MB1 1.
            string[] adressen = { "E1.5", "A0.2", "EB0", "AB0", "MW0", "MD0", "DB10.DBX1.1", "DB10.DBB2", "DB10.DBW210", "DB94.DBD35" };
            using (Form1 form = Starten(vorher: f =>
            {
                for (int i = 0; i < 10; i++)
                    Pruefstand.Feld<TextBox>(f, StatusBoxen[i]).Text = adressen[i];
                // The format is chosen before start; without a choice the lines are decimal, as in
                // the first test.
                Pruefstand.Feld<ComboBox>(f, "comboSiemensVarFormat").SelectedItem = format;
            }))
            {
                Assert.True(Verbunden(form), Pruefstand.Text(form, "lblErrorCode"));
                // Bits print as 0 or 1 in every format. Bytes, words and double words pad to 8, 16
                // and 32 binary digits or to 2, 4 and 8 hex digits; for example, 133 = 10000101 =
                // 85.
                string[] zeilen = adressen.Zip(werte.Split('|'), (a, w) => a + ": " + w).ToArray();
                Assert.Equal(string.Join("\r\n", zeilen.Take(5)), Pruefstand.Text(form, "lblMpiAddress"));
                Assert.Equal(string.Join("\r\n", zeilen.Skip(5)), Pruefstand.Text(form, "lblMpiBaud"));
                // No address failed, so the error label for the lines stays empty.
                Assert.Equal("", Pruefstand.Text(form, "lblErrorCode1"));
            }
        }

        /// <summary>A bad or refused address shows its message; the other lines and reads go on.</summary>
        [Fact]
        public void Statuszeile_FalscheAdresse_ZeigtFehlerUndLiestWeiter()
        {
            // XY12 matches no address form.
            using (Form1 form = Starten(vorher: f => Pruefstand.Feld<TextBox>(f, "TextSiemensVar1").Text = "XY12"))
            {
                Assert.True(Verbunden(form), Pruefstand.Text(form, "lblErrorCode"));
                // Only the bad line shows "***"; the other four lines in this label and all of the
                // second label are still read.
                Assert.Equal("XY12: ***\r\nMB0: 7\r\nEB0: 133\r\nE1.5: 1\r\nAB0: 3", Pruefstand.Text(form, "lblMpiAddress"));
                Assert.Contains("Invalid S7 address 'XY12'", Pruefstand.Text(form, "lblErrorCode1"));
                Assert.StartsWith("DB20.DBB21: 5", Pruefstand.Text(form, "lblMpiBaud"));
                // The part count is still read after the bad address.
                Assert.Equal("42", Pruefstand.Text(form, "lblSiemensConnectionText"));
            }
        }

        [Fact]
        public void Verbindung_AbgelehntOderVerloren_SetztZurueckUndVerbindetNeu()
        {
            // The connection to this address fails; the message names port 102, the port of the IP
            // interface.
            using (Form1 form = Starten("192.0.2.1"))
            {
                // Any value other than "***" here proves that the failure resets the label.
                Pruefstand.Feld<Label>(form, "lblDetailX").Text = "alt";
                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode").Contains("PLC not reachable at 192.0.2.1:102")));
                Assert.Equal("***", Pruefstand.Text(form, "lblDetailX"));
                Assert.Equal(0, form.SiemensConnected);

                // The next ticks try again.
                Pruefstand.Feld<TextBox>(form, "siemensIpTextBox").Text = "127.0.0.1";
                Assert.True(Verbunden(form));
                Assert.Equal("", Pruefstand.Text(form, "lblErrorCode"));

                // Moving the file away makes the next read fail on a held connection.
                File.Move(plcDatei, plcDatei + ".weg");
                Assert.True(Pruefstand.Warte(() => form.SiemensConnected == 0));
                Assert.Contains("connection lost to PLC", Pruefstand.Text(form, "lblErrorCode"));
                Assert.Equal("***", Pruefstand.Text(form, "lblDetailX"));
                // On loss the form drops its connection object, so a later tick builds a new one.
                Assert.Null(Pruefstand.Feld<object>(form, "plcConnection"));

                // Putting the file back lets a later tick connect again; the stop click ends
                // polling before the form is disposed.
                File.Move(plcDatei + ".weg", plcDatei);
                Assert.True(Verbunden(form));
                Pruefstand.Feld<Button>(form, "btnStartSiemens").PerformClick();
            }
        }
    }
}
