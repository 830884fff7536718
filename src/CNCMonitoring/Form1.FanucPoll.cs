using System.Diagnostics;
using CircularProgressBar_NET5;
using static ReturnCodes;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One Fanuc poll, every timerShort ms while StartFanuc is green. Without a handle it
        /// connects first and, when that fails, tries again on the next tick. With a handle it
        /// fills the Fanuc tab, writes the web file, checks the e-mail signals and appends the CSV
        /// row when csvTimer asked for one.
        /// </summary>
        private void tmrFanucConnection_Tick(object sender, EventArgs e)
        {
            Stopwatch stoppuhr = Stopwatch.StartNew();
            try
            {
                if (FlibHndl == 0)
                {
                    short verbunden = Focas1.cnc_allclibhndl3(iPAddressTextBox.Text, Convert.ToUInt16(portTextBox.Text), Convert.ToInt32(timeoutTextBox.Text), out FlibHndl);
                    if (verbunden != 0)
                    {
                        FanucVerbindungTrennen("Error in FOCAS: " + verbunden, "No connection to the controller " + iPAddressTextBox.Text + ":" + portTextBox.Text);
                        return;
                    }
                    lblDetailY.Text = FlibHndl.ToString();
                }

                // The status is read once more than UpdateStatusDisplay does, because that reader
                // ignores its return code: here the code tells a lost connection, and the run
                // state goes into the CSV row.
                Focas1.ODBST odbst = new Focas1.ODBST();
                short status = Focas1.cnc_statinfo(FlibHndl, odbst);
                if (status == (short)Code.EW_SOCKET)
                {
                    FanucVerbindungTrennen("Error in FOCAS: " + status, "Lost connection to the controller!");
                    return;
                }
                // Cleared on every connected tick, so they show only what went wrong in this one.
                lblErrorCode.Text = "";
                lblErrorCode1.Text = "";
                // FanucCheckEmailSignal needs the signal rows, which are read once per start.
                if (ersterStart == 0)
                {
                    EmailZeilenLesen();
                    ersterStart = 1;
                }

                UpdateStatusDisplay();
                UpdateSpeedDisplay();
                UpdateProgramName();
                UpdateDirectoryLabels();
                UpdateSequenceNumber();
                UpdateAlarmDisplay();
                FanucParameter();
                FanucOptionSwitch();
                UpdateMacroDisplay();
                FanucTimer();
                lblVarNumber.Text = macroVariableTextBox.Text;
                // UpdateAlarmDisplay leaves two blanks after each alarm text.
                alarmMessage = lblVarLabel12.Text.Trim();

                byte wert;
                // G12 holds the feed override inverted (*FV0 to *FV7), so 255 - value is the
                // percentage. G30 holds the spindle override as it is.
                if (PmcByteLesen("G12", out wert))
                    OverrideZeigen(CPBFeed, 255 - wert);
                if (PmcByteLesen("G30", out wert))
                    OverrideZeigen(CPBSpindle, wert);
                lblToolNumberFanuc.Text = PmcByteLesen(fanucSpindelToolTextBox.Text, out wert) ? wert.ToString() : "***";
                TextBox[] statusAdressen = { fanucStatus1TextBox, fanucStatus2TextBox, fanucStatus3TextBox, fanucStatus4TextBox };
                Label[] statusLabels = { lblCopyrightText, lblContact, lblCopyright, lblVersionInfoText };
                for (int i = 0; i < statusAdressen.Length; i++)
                {
                    statusLabels[i].Text = chkSignalB.Checked && PmcByteLesen(statusAdressen[i].Text, out wert)
                        ? Convert.ToString(wert, 2).PadLeft(8, '0') : "***";
                }

                FanucZuWeb();
                FanucCheckEmailSignal();

                if (ProduktionsdatenAktual == 1)
                {
                    StatusSpeichern(odbst.run, lblWebsiteText.Text, lblVarLabel4.Text.Trim('\0'), 0, lblSiemensNote.Text,
                        webPath + @"cncmonitoring\" + machineName + @"\" + DateTime.Now.ToString("ddMMyy") + ".csv",
                        cutTimeLabel.Text, downTimeLabel.Text, lblToolNumberFanuc.Text, CPBFeed.Text.Trim('%'), CPBSpindle.Text.Trim('%'));
                    ProduktionsdatenAktual = 0;
                }
            }
            catch (Exception ex)
            {
                // As in TimerClock, an error (a setting that is no number, a bad signal row) ends
                // this tick, not the program; the next tick connects again.
                FanucVerbindungTrennen(ex.Message, "");
            }
            finally
            {
                lblVersionInfo.Text = stoppuhr.ElapsedMilliseconds.ToString();
            }
        }

        /// <summary>
        /// Maps a PMC area letter to its FOCAS address type. Any other text gives -1, which the
        /// library refuses (EW_ATTRIB), so a wrong letter cannot read another area.
        /// </summary>
        public short pmcAddressToValue(string letter)
        {
            // The position in this string is the address type: G 0, F 1, Y 2, ... Z 13.
            return letter.Length == 1 ? (short)"GFYXARTKCDMNEZ".IndexOf(letter[0]) : (short)-1;
        }

        /// <summary>
        /// Reads the byte at an address text such as "D410" (area letter, then byte address).
        /// On failure the FOCAS code goes to the error label and false is returned; a number that
        /// does not parse counts as EW_NUMBER without a read.
        /// </summary>
        private bool PmcByteLesen(string adresse, out byte wert)
        {
            // 8-byte header, then the one byte asked for.
            byte[] bit8 = new byte[9];
            ushort nummer;
            short code = (short)Code.EW_NUMBER;
            if (adresse.Length > 1 && ushort.TryParse(adresse.Substring(1), out nummer))
                code = Focas1.pmc_rdpmcrng(FlibHndl, pmcAddressToValue(adresse.Substring(0, 1)), 0, nummer, nummer, (ushort)bit8.Length, bit8);
            wert = bit8[8];
            if (code != 0)
                lblErrorCode.Text = "Error in FOCAS: " + code + " at " + adresse;
            return code == 0;
        }

        // The gauge stops at its Maximum; the text still shows the real percentage.
        private void OverrideZeigen(CircularProgressBar anzeige, int prozent)
        {
            anzeige.Value = Math.Min(prozent, anzeige.Maximum);
            anzeige.Text = prozent + "%";
        }

        /// <summary>
        /// Shows the error and why there is no connection, puts the placeholders back and drops
        /// the handle, so the next tick connects again.
        /// </summary>
        private void FanucVerbindungTrennen(string fehler, string meldung)
        {
            FanucLabelsZuruck();
            lblErrorCode.Text = fehler;
            lblErrorCode1.Text = meldung;
            if (FlibHndl != 0)
                Focas1.cnc_freelibhndl(FlibHndl);
            FlibHndl = 0;
        }
    }
}
