using System.Text.Json;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads CNCMonitoringSys.json back into the settings screen. Without the file the
        /// designer defaults stay. A start button saved green starts its monitoring again through
        /// the BackColorChanged handlers.
        /// </summary>
        public void ParameterLesen()
        {
            if (!File.Exists(appDataConfigFile))
                return;
            DiagData prm = JsonSerializer.Deserialize<DiagData>(File.ReadAllText(appDataConfigFile));
            emailFromTextBox.Text = prm.emailFROM;
            emailFromNameTextBox.Text = prm.emailFROMNAME;
            emailToTextBox.Text = prm.emailTO;
            emailUserNameTextBox.Text = prm.emailSMTPUSERNAME;
            emailPasswordTextBox.Text = Decode(prm.emailSMTPPASSWORD);
            emailHostTextBox.Text = prm.emailHOST;
            emailPortTextBox.Text = prm.emailPORT.ToString();
            emailSubjectTextBox.Text = prm.emailSUBJECT;
            emailBodyTextBox.Text = prm.emailBODY;
            emailPartMessageTextBox.Text = prm.emailPartReachedMessage;
            emailPartCountTextBox.Text = prm.emailPartReachedCount;
            // The interface first: choosing it sets the default port, which the saved port and
            // its checkbox then overwrite.
            comboMPIIP.Text = prm.mpiIP;
            siemensIpTextBox.Text = prm.siemensIP;
            siemensTimeoutTextBox.Text = prm.siemensTimeout;
            siemensPortTextBox.Text = prm.siemensPort;
            chkSignalA.Checked = prm.siemensPortStandard;
            siemensMpiTextBox.Text = prm.siemensMPI;
            moduleTextBox.Text = prm.baugruppe;
            slotTextBox.Text = prm.steckplatz;
            comboSiemensMPIBaud.Text = prm.siemensMPIBaud;
            comboMPICOM.Text = prm.mpiCom;
            RegisterUserName = Decode(prm.user);
            RegisterUserKey = Decode(prm.key);
            siemensMacroVariableTextBox.Text = prm.siemensMacroVariable;
            iPAddressTextBox.Text = prm.iPAdress;
            timeoutTextBox.Text = prm.timeout;
            portTextBox.Text = prm.port;
            macroVariableTextBox.Text = prm.macroVariable;
            fanucStatus1TextBox.Text = prm.fanucStatus1;
            fanucStatus2TextBox.Text = prm.fanucStatus2;
            fanucStatus3TextBox.Text = prm.fanucStatus3;
            fanucStatus4TextBox.Text = prm.fanucStatus4;
            fanucSpindelToolTextBox.Text = prm.fanucSpindelTool;
            machineName = prm.machineName;
            txtMachineName.Text = machineName;
            MaschinenOrdnerAnlegen();
            chkSignalB.Checked = prm.pLCBitsActive;
            csvTimerTextBox.Text = prm.csvTimerWert.ToString();
            webversion = prm.webVersion;
            if (prm.fanucStatusOn == Color.SpringGreen.ToString())
                btnStartFanuc.BackColor = Color.SpringGreen;
            if (prm.siemensStatusOn == Color.SpringGreen.ToString())
                btnStartSiemens.BackColor = Color.SpringGreen;
        }

        /// <summary>
        /// Writes the settings screen to CNCMonitoringSys.json. The machine name is taken from
        /// its box here, so the web export, the CSV log and the trial check use the saved name.
        /// </summary>
        public void ParameterSchreiben()
        {
            machineName = txtMachineName.Text;
            string paraJson = JsonSerializer.Serialize(BuildDiagData(), new JsonSerializerOptions { WriteIndented = true });
            using (StreamWriter settingWrite = new StreamWriter(appDataConfigFile))
            {
                settingWrite.Write(paraJson);
            }
            MaschinenOrdnerAnlegen();
        }

        public void prmSchreibenvorgabe()
        {
            ParameterSchreiben();
        }

        /// <summary>
        /// The machine's CSV folder; checkDate counts its files, so it must exist once the name
        /// is known.
        /// </summary>
        private void MaschinenOrdnerAnlegen()
        {
            if (!string.IsNullOrEmpty(machineName))
                Directory.CreateDirectory(webPath + @"cncmonitoring\" + machineName + @"\");
        }
    }
}
