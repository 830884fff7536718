/*
 * Checks for program updates for Form1 and installs them. Also provides a registration dialog that
 * checks a three-part numeric key, plus small holders that pair read values with a
 * ReturnCodes.Code. StartWebUpdate refreshes a version file in the roaming application-data folder
 * and copies its fields into Form1 state. RunUpdate starts from the update button, downloads the
 * files those fields name, then applies the web update and the program update. Both paths end with
 * timerUpdate and timerSiemens on timerShort; RunUpdate holds them at timerLong while it works.
 * FrmRegister sets DialogResult.OK only after the key passes its checksum, leaving the shortened
 * key in keyGerechnet.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;
using App.Startup;
using static ReturnCodes;

namespace CNCMonitoring
{
    // Form1
    public partial class Form1 : Form

    {
        //---------------------------------------------------------------------------
        private async void StartWebUpdate()
        {

            try
            {
                // The old version file is removed first, so a file read below can only come from
                // this run's download; offline, nothing is read and no update is offered.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdateNet.json"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdateNet.json");
                }
                using Ping ping = new Ping();
                // The ping has a 500 ms timeout. If the name cannot be resolved, Ping.Send throws,
                // and the catch below handles it the same as no network.
                if (NetworkInterface.GetIsNetworkAvailable() && ping.Send("google.com", 500).Status == IPStatus.Success)
                {
                    LicenseChecker DownloadVersionJson = new LicenseChecker();
                    await DownloadVersionJson.DownloadFileAsync(DownLoadVersionJson,
                           Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdateNet.json");
                }

                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdateNet.json"))
                {
                    // JSON property names must match the cncMoUpdate members. A malformed file
                    // throws and skips every assignment below.
                    cncMoUpdate cNCMoUpdate = JsonSerializer.Deserialize<cncMoUpdate>(File.ReadAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdateNet.json"));
                    newversion = cNCMoUpdate.version;
                    newwebversion = cNCMoUpdate.webVersion;
                    UpdateFileDownload = cNCMoUpdate.updateFileDownload;
                    DownLoadProgram = cNCMoUpdate.downLoadProgram;
                    DownLoadWeb = cNCMoUpdate.downLoadWeb;
                    lblTrialNote.Text = cNCMoUpdate.updateMessage;
                    // Only messages of six or more characters show the label, so an empty or very
                    // short updateMessage keeps it hidden.
                    if (lblTrialNote.Text.Length >= 6)
                    {
                        lblTrialNote.Visible = true;
                    }

                    // With no local web version known, the downloaded one is adopted, so a missing
                    // value alone never offers or runs a web update.
                    if (webversion == null)
                    {
                        webversion = newwebversion;
                    }

                    // The button appears when either version differs, in either direction; the
                    // strings are compared for equality, not by order.
                    if (newversion != version || webversion != newwebversion)
                    {
                        btnStartUpdate.Visible = true;
                    }

                }
            }
            catch (Exception)
            {
                // On failure the start info is hidden as well; the timers are reset again after
                // the catch, so both paths leave timerShort in place.
                lblStartInfo3.Visible = false; timerUpdate.Interval = timerShort;
                timerSiemens.Interval = timerShort;

            }
            timerUpdate.Interval = timerShort;
            timerSiemens.Interval = timerShort;

        }

        //---------------------------------------------------------------------------
        private void OnStartUpdateClick(object sender, EventArgs e)
        {
            RunUpdate();
        }

        //---------------------------------------------------------------------------
        private async void RunUpdate()
        {
            // While the update runs, both timers are slowed to timerLong and the button is hidden,
            // so the update cannot be started twice.
            lblStartInfo3.Visible = true;
            timerUpdate.Interval = timerLong;
            timerSiemens.Interval = timerLong;
            btnStartUpdate.Visible = false;
            prmSchreibenvorgabe();
            try
            {
                #region DOWNLOAD
                LicenseChecker helper1 = new LicenseChecker();
                // The three downloads run one after another into the TL folder. If any one throws,
                // the rest are skipped and the catch returns before anything is applied.
                await helper1.DownloadFileAsync(DownLoadProgram,
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoUpdate.zip");

                await helper1.DownloadFileAsync(DownLoadWeb,
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\CNCMoWebUpdate.zip");

                await helper1.DownloadFileAsync(UpdateFileDownload,
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TL\\UpdateNet.exe");

                #endregion DOWNLOAD
            }
            catch (Exception ex)
            {
                lblErrorCode3.Text = "Download failed.\r\n" + ex.Message;
                lblStartInfo3.Visible = false;
                // Without all three files neither the web update nor the updater may run.
                timerUpdate.Interval = timerShort;
                timerSiemens.Interval = timerShort;
                return;
            }

            // The web files are replaced only when the web version changed, and before the updater
            // is launched for the program itself.
            if (webversion != newwebversion)
            {
                UpdateWebFiles();
            }

            // LaunchUpdateNet runs only on a program version change; a web-only update never
            // starts it.
            if (newversion != version)
            {
                LaunchUpdateNet();
            }

            lblStartInfo3.Visible = false;
            timerUpdate.Interval = timerShort;
            timerSiemens.Interval = timerShort;

        }
    }

    /// <summary>
    /// Registration dialog. The caller reads keyGerechnet after an OK result.
    /// </summary>
    public class FrmRegister : System.Windows.Forms.Form
    {
        private string keyGerechnet_Renamed;
        private string activeLanguage_Renamed;
        /// <summary>
        /// summeLinks holds the checksum of the key's first 11 characters; it is reset on every OK
        /// click.
        /// </summary>
        public int summe;
        public int summeCheck;
        public int summeLinks;
        public int zahlRechts;
        public int Index;

        public string keyGerechnet
        {
            get
            {
                return keyGerechnet_Renamed;
            }
            set
            {
                keyGerechnet_Renamed = value;
            }
        }
        public string activeLanguage
        {
            get
            {
                return activeLanguage_Renamed;
            }
            set
            {
                activeLanguage_Renamed = value;
            }
        }

        #region Wenn das Feld Key voll ist soll man ins naechste (Keytextbox1) springen

        /// <summary>
        /// After five characters, focus moves on to the next box, then to the OK button, so the
        /// 15-character key can be typed in one go.
        /// </summary>
        private void KeyTextBox_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (KeyTextBox.TextLength == 5)
            {
                this.KeyTextBox1.Focus();
            }
        }

        private void KeyTextBox_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {

            // Only digits, '.' and backspace are let through; any other key is marked handled and
            // dropped. Pasted text bypasses this filter.
            if ("1234567890.\b".IndexOf(eventArgs.KeyChar.ToString()) < 0)
            {
                eventArgs.Handled = true;
            }
        }
        #endregion


        private void KeyTextBox1_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (KeyTextBox1.TextLength == 5)
            {
                this.KeyTextBox2.Focus();
            }
        }

        private void KeyTextBox1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {

            if ("1234567890.\b".IndexOf(eventArgs.KeyChar.ToString()) < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void KeyTextBox2_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (KeyTextBox2.TextLength == 5)
            {
                this.RegisterOKButton.Focus();
            }
        }

        private void KeyTextBox2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {

            if ("1234567890.\b".IndexOf(eventArgs.KeyChar.ToString()) < 0)
            {
                eventArgs.Handled = true;
            }
        }

        public FrmRegister()

        {
            InitializeComponent();
        }

        private void RegisterOKButton_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            summeLinks = 0;
            keyGerechnet = "";
            try
            {
                // The three boxes are trimmed and joined; the result must be exactly 15
                // characters.
                keyGerechnet = KeyTextBox.Text.Trim() + KeyTextBox1.Text.Trim() + KeyTextBox2.Text.Trim();

                if (keyGerechnet.Length == 15)
                {
                    // Sums the character codes of the first 11 characters. For "12345678901" that
                    // is 49+50+…+57+48+49 = 574.
                    for (int x = 0; x < keyGerechnet.Substring(0, 11).Length; x++)

                    {
                        // The cast to byte keeps only the low 8 bits, which leaves digits and '.'
                        // unchanged.
                        char bytes = (char)(byte)keyGerechnet[x];
                        summeLinks = summeLinks + (int)bytes;
                    }

                    // The last four characters must equal that sum as a number. For the example,
                    // "0574" parses to 574 and passes; a '.' there makes Convert.ToInt32 throw,
                    // and the catch reports a wrong code.
                    if (summeLinks != Convert.ToInt32(keyGerechnet.Substring(11)))
                    {
                        MessageBox.Show("Wrong code in row Key, please try again.");
                        return;
                    }
                    // Only seven characters from index 2 are kept; for "123456789010574"
                    // keyGerechnet becomes "3456789".
                    keyGerechnet = keyGerechnet.Substring(2, 7);
                }
                else
                {
                    MessageBox.Show("Wrong length in row Key, please try again.");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Wrong code, please try again.");
                return;
            }

            // DialogResult is reached only after the checksum passes. Every failure returns
            // earlier with a message box and leaves the dialog open.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;


            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void RegisterHelpButton_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Both order forms, German and English, open with the shell's default viewer.
            if (System.IO.File.Exists(Application.StartupPath + @"\orderForm_g.pdf") == true)
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\orderForm_g.pdf") { UseShellExecute = true });
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\orderForm_e.pdf") { UseShellExecute = true });
            }
        }

        #region Dispose
        /// <summary>
        /// Releases the designer components container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button RegisterOKButton;
        public System.Windows.Forms.Button RegisterHelpButton;
        public System.Windows.Forms.TextBox UserNameTextBox;
        public System.Windows.Forms.TextBox KeyTextBox;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Label UserKeyLabel;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox KeyTextBox1;
        public System.Windows.Forms.TextBox KeyTextBox2;
        #endregion Dispose

        [System.Diagnostics.DebuggerStepThrough]

        private void InitializeComponent()
        {

            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegister));
            this.RegisterOKButton = new System.Windows.Forms.Button();
            this.RegisterHelpButton = new System.Windows.Forms.Button();
            this.UserNameTextBox = new System.Windows.Forms.TextBox();
            this.KeyTextBox = new System.Windows.Forms.TextBox();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.UserKeyLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.KeyTextBox1 = new System.Windows.Forms.TextBox();
            this.KeyTextBox2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            //RegisterOKButton
            //
            resources.ApplyResources(this.RegisterOKButton, "RegisterOKButton");
            this.RegisterOKButton.Name = "RegisterOKButton";
            this.RegisterOKButton.UseVisualStyleBackColor = false;
            this.RegisterOKButton.Click += new System.EventHandler(this.RegisterOKButton_Click);
            //
            //RegisterHelpButton
            //
            resources.ApplyResources(this.RegisterHelpButton, "RegisterHelpButton");
            this.RegisterHelpButton.Name = "RegisterHelpButton";
            this.RegisterHelpButton.UseVisualStyleBackColor = false;
            this.RegisterHelpButton.Click += new System.EventHandler(this.RegisterHelpButton_Click);
            //
            //UserNameTextBox
            //
            this.UserNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.UserNameTextBox, "UserNameTextBox");
            this.UserNameTextBox.Name = "UserNameTextBox";
            //
            //KeyTextBox
            //
            this.KeyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.KeyTextBox, "KeyTextBox");
            this.KeyTextBox.Name = "KeyTextBox";
            this.KeyTextBox.TextChanged += new System.EventHandler(this.KeyTextBox_TextChanged);
            this.KeyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyTextBox_KeyPress);
            //
            //UserNameLabel
            //
            resources.ApplyResources(this.UserNameLabel, "UserNameLabel");
            this.UserNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserNameLabel.Name = "UserNameLabel";
            //
            //UserKeyLabel
            //
            resources.ApplyResources(this.UserKeyLabel, "UserKeyLabel");
            this.UserKeyLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserKeyLabel.Name = "UserKeyLabel";
            //
            //label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Name = "label1";
            //
            //KeyTextBox1
            //
            this.KeyTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.KeyTextBox1, "KeyTextBox1");
            this.KeyTextBox1.Name = "KeyTextBox1";
            this.KeyTextBox1.TextChanged += new System.EventHandler(this.KeyTextBox1_TextChanged);
            this.KeyTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyTextBox1_KeyPress);
            //
            //KeyTextBox2
            //
            this.KeyTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.KeyTextBox2, "KeyTextBox2");
            this.KeyTextBox2.Name = "KeyTextBox2";
            this.KeyTextBox2.TextChanged += new System.EventHandler(this.KeyTextBox2_TextChanged);
            this.KeyTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyTextBox2_KeyPress);
            //
            //FrmRegister
            //
            this.AcceptButton = this.RegisterOKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.KeyTextBox2);
            this.Controls.Add(this.KeyTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UserKeyLabel);
            this.Controls.Add(this.UserNameLabel);
            this.Controls.Add(this.KeyTextBox);
            this.Controls.Add(this.UserNameTextBox);
            this.Controls.Add(this.RegisterHelpButton);
            this.Controls.Add(this.RegisterOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegister";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
    /// <summary>
    /// Pairs an override value with the ReturnCodes.Code of the read that produced it; Programm,
    /// Spindle and Status follow the same pattern.
    /// </summary>
    public class AxisOverride
    {
        public int Override;
        public ReturnCodes.Code returnCode;

    }
    public class Programm
    {
        public short Main;
        public short Running;
        public ReturnCodes.Code returnCode;
    }
    public class Spindle
    {
        public int Override;
        public ReturnCodes.Code returnCode;
    }
    public class Status
    {
        public short Auto;
        public short Emergency;
        public short Run;
        public short Motion;
        public short Edit;
        public ReturnCodes.Code returnCode;
    }
}
