using System.Diagnostics;
using System.Text.Json;
using DotNetSiemensPLCToolBoxLibrary.Communication;
using DotNetSiemensPLCToolBoxLibrary.Communication.Transportation;
using DotNetSiemensPLCToolBoxLibrary.DataTypes;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        // Where the PLC program keeps the machine data for the mode group, in the data blocks
        // that StatusDbNumber, SpindleDbNumber, FeedDbNumber, ProgramDbNumber and AlarmDbNumber
        // name (all DB 10). The README lists the same layout for the PLC programmer:
        // DBB0 mode in the codes of GetOperationModeName (1 = MEM, the automatic mode),
        // DBB1 status bits (below), DBB2 spindle override %, DBB3 feed override %,
        // DBW4 alarm number (0 = no alarm), DBB16 to DBB39 active program name in ASCII, ended
        // by a 0 byte.
        private const int SiemensModusByte = 0;
        private const int SiemensStatusByte = 1;
        private const int SiemensSpindelByte = 2;
        private const int SiemensVorschubByte = 3;
        private const int SiemensAlarmWort = 4;
        private const int SiemensProgrammByte = 16;
        private const int SiemensProgrammLaenge = 24;
        // The bits of DBB1.
        private const int BitNcStart = 0x01;
        private const int BitVorschubStart = 0x02;
        private const int BitNotAus = 0x04;
        private const int BitEinzelsatz = 0x08;
        private const int BitSatzAusblenden = 0x10;
        private const int BitProbelauf = 0x20;
        private const int BitM01 = 0x40;
        private const int BitDrf = 0x80;

        /// <summary>
        /// One Siemens poll (timerUpdate). Without a connection it connects first. Connected, it
        /// reads the PLC into the Siemens tab, checks the e-mail rows, writes diagData.json and,
        /// when csvTimer has asked for it, the CSV row. A failed connect or a lost connection
        /// resets the tab and leaves the connection to the next tick.
        /// </summary>
        private void TimerClock(object sender, EventArgs e)
        {
            Stopwatch uhr = Stopwatch.StartNew();
            try
            {
                if (SiemensConnected == 0 || plcConnection == null)
                    SiemensVerbinden();
                // Cleared each tick, so an address message stays only while the address fails.
                lblErrorCode1.Text = "";
                SiemensModusAnzeigen();

                if (chkSignalB.Checked)
                {
                    // Var1 to Var5 form the left column of the settings grid, Var6 to Var10 the
                    // right one, and so the two status labels.
                    TextBox[] statusBoxen = { TextSiemensVar1, TextSiemensVar2, TextSiemensVar3, TextSiemensVar4, TextSiemensVar5, TextSiemensVar6, TextSiemensVar7, TextSiemensVar8, TextSiemensVar9, TextSiemensVar10 };
                    for (int i = 0; i < 10; i++)
                    {
                        SiemensStatusVar[i] = statusBoxen[i].Text.Trim();
                        // An empty box is an unused line, not a bad address.
                        PLCTag tag = SiemensStatusVar[i] == "" ? null : SiemensLesen(SiemensStatusVar[i]);
                        plcContent[i] = tag == null ? "***" : SiemensFormat(tag);
                    }
                    lblMpiAddress.Text = SiemensStatusZeilen(0);
                    lblMpiBaud.Text = SiemensStatusZeilen(5);
                }

                lblSiemensConnectionText.Text = SiemensWert(txtSiemensPartcounter.Text)?.ToString() ?? "0";
                lblVarNumberSiemens.Text = siemensMacroVariableTextBox.Text;
                lblStartInfo2.Text = SiemensWert(siemensMacroVariableTextBox.Text)?.ToString() ?? "0";
                lblSiemensVar13.Text = SiemensWert(txtSiemensVar2.Text)?.ToString() ?? "***";
                lblMpiComPort.Text = plcConnection.PLCGetState().ToString();
                lblMpiMode.Text = plcConnection.PLCReadTime().ToString();
                lblMlfbNumber.Text = plcConnection.PLCGetMLFB();

                // The rows are read once per start, on the first connected tick.
                if (ersterStart == 0)
                {
                    EmailZeilenLesen();
                    ersterStart = 1;
                }
                SiemensCheckEmailSignal();
                SiemensZuWeb();
                if (ProduktionsdatenAktual == 1)
                {
                    // Status in the Fanuc run codes (3 start, 1 stop), so both controls log alike.
                    StatusSpeichern(lblDetailW.BackColor == Color.SpringGreen ? 3 : 1, lblSiemensConnectionText.Text, lblStartInfo.Text, 0, lblStartInfo2.Text, webPath + @"cncmonitoring\" + machineName + @"\" + DateTime.Now.ToString("ddMMyy") + ".csv", cutTimeLabel.Text, downTimeLabel.Text, lblSiemensVar13.Text, CPBSiemensFeed.Text.Trim('%'), CPBSiemensSpindle.Text.Trim('%'));
                    ProduktionsdatenAktual = 0;
                }
            }
            catch (Exception ex)
            {
                lblErrorCode.Text = ex.Message;
                // Only a connection that never came or is gone is dropped; any other error keeps
                // it for the next tick.
                if (plcConnection == null || !plcConnection.Connected)
                {
                    SiemensLabelsZuruck();
                    plcConnection?.Dispose();
                    plcConnection = null;
                    SiemensConnected = 0;
                }
            }
            lblVersionInfo.Text = uhr.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// Connects with the Siemens IP settings group. Every setting goes into the configuration
        /// and the interface decides which of them the library uses. Throws when the PLC does not
        /// answer or a box holds no number.
        /// </summary>
        private void SiemensVerbinden()
        {
            plcConnection = new PLCConnection(new PLCConnectionConfiguration
            {
                ConnectionName = "CNCMonitoring",
                // No choice in the combo counts as IP, the designer's first entry.
                ConnectionType = comboMPIIP.Text == "NetlinkPro" ? LibNodaveConnectionTypes.Netlink_Pro
                    : comboMPIIP.Text == "RS232" ? LibNodaveConnectionTypes.MPI_over_Serial_Adapter
                    : LibNodaveConnectionTypes.ISO_over_TCP,
                CpuIP = siemensIpTextBox.Text.Trim(),
                Port = int.Parse(siemensPortTextBox.Text),
                CpuRack = int.Parse(moduleTextBox.Text),
                CpuSlot = int.Parse(slotTextBox.Text),
                CpuMpi = int.Parse(siemensMpiTextBox.Text),
                ComPort = comboMPICOM.Text,
                // The baud combo lists 19.2 k, 187.5 k and 1.5 M in the order of the enum.
                BusSpeed = comboSiemensMPIBaud.SelectedIndex < 0 ? LibNodaveConnectionBusSpeed.Speed_187k : (LibNodaveConnectionBusSpeed)comboSiemensMPIBaud.SelectedIndex,
                Timeout = TimeSpan.FromSeconds(int.Parse(siemensTimeoutTextBox.Text))
            });
            plcConnection.Connect();
            SiemensConnected = 1;
            lblErrorCode.Text = "";
        }

        /// <summary>
        /// Reads one S7 address. A bad or refused address puts its message in lblErrorCode1 and
        /// gives null, so the rest of the tick goes on; a lost connection throws on to TimerClock.
        /// </summary>
        private PLCTag SiemensLesen(string adresse)
        {
            try
            {
                PLCTag tag = new PLCTag(adresse);
                plcConnection.ReadValue(tag);
                return tag;
            }
            catch (Exception ex) when (plcConnection.Connected)
            {
                lblErrorCode1.Text = ex.Message;
                return null;
            }
        }

        private long? SiemensWert(string adresse)
        {
            PLCTag tag = SiemensLesen(adresse);
            return tag == null ? null : Convert.ToInt64(tag.Value);
        }

        /// <summary>
        /// The value in the format of comboSiemensVarFormat: Bin and Hex with all digits of the
        /// tag's size, anything else (no choice too) decimal.
        /// </summary>
        private string SiemensFormat(PLCTag tag)
        {
            long wert = Convert.ToInt64(tag.Value);
            int bits = tag.TagDataType == TagDataType.Bool ? 1 : tag.ByteLength * 8;
            if (comboSiemensVarFormat.Text == "Bin")
                return Convert.ToString(wert, 2).PadLeft(bits, '0');
            if (comboSiemensVarFormat.Text == "Hex")
                return wert.ToString("X" + Math.Max(1, bits / 4));
            return wert.ToString();
        }

        /// <summary>Five status lines "address: value" from the given index, empty boxes left out.</summary>
        private string SiemensStatusZeilen(int von)
        {
            return string.Join("\r\n", Enumerable.Range(von, 5).Where(i => SiemensStatusVar[i] != "").Select(i => SiemensStatusVar[i] + ": " + plcContent[i]));
        }

        /// <summary>
        /// The mode group from the DB layout above, with the texts and colours of the Fanuc twins
        /// (UpdateStatusDisplay, FanucOptionSwitch). An unreadable status byte resets the tab
        /// first; the reads after it fill their labels again.
        /// </summary>
        private void SiemensModusAnzeigen()
        {
            long? bits = SiemensWert("DB" + StatusDbNumber + ".DBB" + SiemensStatusByte);
            if (bits == null)
                SiemensLabelsZuruck();
            else
            {
                long b = bits.Value;
                string AnAus(string name, int bit) => name + ((b & bit) != 0 ? ": On" : ": Off");
                SiemensBitZeigen(lblDetailw, (b & BitNotAus) != 0, "E-Stop", Color.Red, "ON", Color.SpringGreen);
                SiemensBitZeigen(lblDetailW, (b & BitNcStart) != 0, "Start", Color.SpringGreen, "Stop", Color.Red);
                SiemensBitZeigen(lblDetailu, (b & BitNcStart) != 0, "Stop", Color.SpringGreen, "Stop", Color.Red);
                SiemensBitZeigen(lblDetailU, (b & BitVorschubStart) != 0, "F. Start", Color.SpringGreen, "F. Start", Color.Red);
                SiemensBitZeigen(lblDetailt, (b & BitVorschubStart) != 0, "F. Stop", Color.Red, "F. Stop", Color.SpringGreen);
                lblDetailV.Text = AnAus("SBK", BitEinzelsatz);
                lblDetailv.Text = AnAus("BLK", BitSatzAusblenden);
                lblSiemensDRY.Text = AnAus("DRY", BitProbelauf);
                lblDetailS.Text = AnAus("M01", BitM01);
                lblSiemensDRF.Text = AnAus("DRF", BitDrf);
            }
            long? modus = SiemensWert("DB" + StatusDbNumber + ".DBB" + SiemensModusByte);
            lblDetailX.Text = modus == null ? "***" : GetOperationModeName((short)modus);
            OverrideZeigen(CPBSiemensSpindle, (int)(SiemensWert("DB" + SpindleDbNumber + ".DBB" + SiemensSpindelByte) ?? 0));
            OverrideZeigen(CPBSiemensFeed, (int)(SiemensWert("DB" + FeedDbNumber + ".DBB" + SiemensVorschubByte) ?? 0));

            string programm = "";
            for (int i = 0; i < SiemensProgrammLaenge; i++)
            {
                long? zeichen = SiemensWert("DB" + ProgramDbNumber + ".DBB" + (SiemensProgrammByte + i));
                if (zeichen == null || zeichen == 0)
                    break;
                programm += (char)zeichen;
            }
            lblStartInfo.Text = programm;
            // Only the web export shows the alarm, as FanucZuWeb sends the Fanuc one.
            AlarmCode = (short)(SiemensWert("DB" + AlarmDbNumber + ".DBW" + SiemensAlarmWort) ?? 0);
            alarmMessage = AlarmCode == 0 ? "NO ALARM" : "PLC alarm " + (ushort)AlarmCode;
        }

        private static void SiemensBitZeigen(Label label, bool gesetzt, string textGesetzt, Color farbeGesetzt, string textSonst, Color farbeSonst)
        {
            label.Text = gesetzt ? textGesetzt : textSonst;
            label.BackColor = gesetzt ? farbeGesetzt : farbeSonst;
        }

        /// <summary>
        /// The Siemens twin of FanucZuWeb: the same cncinfo\diagData.json from the Siemens tab.
        /// One timerUpdate interval goes to cut time while NC start is on, else to down time.
        /// </summary>
        public void SiemensZuWeb()
        {
            try
            {
                SchickeDatenZuWeb sendenZuWeb = BuildWebDataPacket();
                sendenZuWeb.sPPoti = CPBSiemensSpindle.Text.Trim('%');
                sendenZuWeb.vSPoti = CPBSiemensFeed.Text.Trim('%');
                sendenZuWeb.aktuellesProg = lblStartInfo.Text;
                // The same trial rule as FanucZuWeb.
                sendenZuWeb.aktuellerStatus = (registriert == 0) && (testPhase == 0) ? "777" : lblDetailX.Text;
                sendenZuWeb.parts = lblSiemensConnectionText.Text;
                sendenZuWeb.nCStart = lblDetailW.Text;
                sendenZuWeb.maOk = lblDetailw.Text;
                sendenZuWeb.macroVariableNumber = lblVarNumberSiemens.Text;
                sendenZuWeb.macroVariableValue = lblStartInfo2.Text;
                sendenZuWeb.toolNumber = lblSiemensVar13.Text;
                File.WriteAllText(webPath + "cncinfo\\diagData.json", JsonSerializer.Serialize(sendenZuWeb));
                lblErrorCode3.Text = "";

                if (lblDetailW.BackColor == Color.SpringGreen)
                {
                    cuttime = cuttime + timerUpdate.Interval;
                    cutTimeLabel.Text = TimeSpan.FromSeconds(cuttime / 1000).ToString();
                }
                else
                {
                    downtime = downtime + timerUpdate.Interval;
                    downTimeLabel.Text = TimeSpan.FromSeconds(downtime / 1000).ToString();
                }
            }
            catch (Exception excp)
            {
                lblErrorCode3.Text = excp.Message;
            }
        }

        /// <summary>
        /// Puts every value label of the Siemens tab back to its placeholder and neutral colour,
        /// and the gauges to 0%, after a stop, a failed connect or a lost connection.
        /// </summary>
        public void SiemensLabelsZuruck()
        {
            foreach (Label label in new[] { lblDetailX, lblDetailw, lblDetailV, lblDetailv, lblSiemensDRY, lblDetailS, lblSiemensDRF, lblDetailW, lblDetailu, lblDetailU, lblDetailt, lblStartInfo, lblSiemensVar13, lblMpiAddress, lblMpiBaud, lblMpiComPort, lblMpiMode, lblMlfbNumber })
            {
                label.Text = "***";
                label.BackColor = Color.LightSteelBlue;
            }
            lblSiemensConnectionText.Text = "0";
            lblVarNumberSiemens.Text = "0";
            lblStartInfo2.Text = "0";
            OverrideZeigen(CPBSiemensSpindle, 0);
            OverrideZeigen(CPBSiemensFeed, 0);
        }
    }
}
