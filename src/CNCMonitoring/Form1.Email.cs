using System.Net;
using System.Net.Mail;
using DotNetSiemensPLCToolBoxLibrary.Communication;
using DotNetSiemensPLCToolBoxLibrary.DataTypes;

namespace CNCMonitoring
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the eight signal rows of the e-mail settings into Email_Signal, EmailFunktion
        /// and Email_MessageArray. The designer's field names do not follow the rows, so the boxes
        /// are listed here in row order (row N is txtEmail_SignalN, txtEmailFunktionN,
        /// txtEmail_MessageN).
        /// </summary>
        public void EmailZeilenLesen()
        {
            TextBox[] signale = { txtFieldH, txtFieldC, txtFieldB, txtFieldA, txtFieldD, txtFieldE, txtFieldF, txtFieldG };
            TextBox[] funktionen = { txtSignalG, txtSignalF, txtSignalD, txtSignalE, txtSignalA, txtSignalC, txtSiemensOverride, txtSignalB };
            TextBox[] meldungen = { txtEmail_Message1, txtMessageG, txtMessageA, txtMessageE, txtMessageB, txtMessageD, txtMessageF, txtMessageC };
            for (int i = 0; i < 8; i++)
            {
                Email_Signal[i] = signale[i].Text;
                EmailFunktion[i] = funktionen[i].Text;
                Email_MessageArray[i] = meldungen[i].Text;
            }
        }

        /// <summary>
        /// Sends one mail with the e-mail settings: the first-line box, then Email_Message. A
        /// failure only shows its message. Each mail sent is logged in the event log under
        /// ausloeser and locks re-arming for a minute (EmailTimer, cleared by timerEmail).
        /// </summary>
        public void SendEmail(string ausloeser = "Test E-Mail")
        {
            try
            {
                using (SmtpClient client = new SmtpClient(emailHostTextBox.Text, int.Parse(emailPortTextBox.Text)))
                using (MailMessage mail = new MailMessage(new MailAddress(emailFromTextBox.Text, emailFromNameTextBox.Text), new MailAddress(emailToTextBox.Text)))
                {
                    // The settings offer no encryption choice, and Mono cannot STARTTLS with
                    // current servers, so the mail goes as plain SMTP.
                    client.EnableSsl = false;
                    client.Credentials = new NetworkCredential(emailUserNameTextBox.Text, emailPasswordTextBox.Text);
                    mail.Subject = emailSubjectTextBox.Text;
                    mail.Body = emailBodyTextBox.Text + "\r\n" + Email_Message;
                    client.Send(mail);
                }
                EmailTimer = 1;
                timerEmail.Start();
                historySpeichern(ausloeser, Email_Message, emailToTextBox.Text, machineName, verbindung);
            }
            catch (Exception ex)
            {
                lblErrorCode3.Text = ex.Message;
            }
        }

        /// <summary>
        /// Mails the part-count message once when parts reaches target. emailSperre holds the
        /// mail back until the count has gone below the target again (a counter reset).
        /// </summary>
        public void CheckPartCounter(int parts, int target)
        {
            if (parts < target)
                emailSperre = false;
            else if (!emailSperre)
            {
                emailSperre = true;
                Email_Message = emailPartMessageTextBox.Text;
                SendEmail("Partcounter");
            }
        }

        /// <summary>
        /// The Siemens twin of FanucCheckEmailSignal: each row's address is read as a bit from
        /// the PLC (for example E0.7).
        /// </summary>
        public void SiemensCheckEmailSignal()
        {
            // The part counter is checked only when the configured count is at least 1.
            if (int.TryParse(lblSiemensConnectionText.Text, out int parts) && (Convert.ToInt32(emailPartCountTextBox.Text) >= 1))
                CheckPartCounter(parts, Convert.ToInt32(emailPartCountTextBox.Text));

            for (int num = 0; num < 8; num++)
            {
                if ((Email_Signal[num].Length == 0) || (EmailFunktion[num] == "0"))
                    continue;
                PLCTag tag;
                try
                {
                    tag = new PLCTag(Email_Signal[num]);
                    if (tag.TagDataType != TagDataType.Bool)
                        throw new FormatException(Email_Signal[num] + " is not a bit address");
                    plcConnection.ReadValue(tag);
                }
                catch (Exception ex)
                {
                    // A read that dropped the connection is no fault of the address: the poll
                    // reports it and reconnects.
                    if (!plcConnection.Connected)
                        return;
                    // As on Fanuc, the row is switched off and the rest of this pass skipped.
                    EmailSignalAbschalten(num, ex.Message);
                    break;
                }
                EmailSignalAuswerten(num, (bool)tag.Value);
            }
        }

        /// <summary>
        /// The alert rules for one row once its bit is read, shared by the Fanuc and Siemens
        /// checks: delay, one mail per activation, re-arm.
        /// </summary>
        private void EmailSignalAuswerten(int num, bool bit)
        {
            // Function "2" swaps the active and inactive levels, so the alert fires while
            // the bit is 0.
            bool aktiv = (EmailFunktion[num] == "2") ? !bit : bit;
            if (aktiv)
            {
                // The timer runs the delay set in the matching ApplyDelayInterval
                // handler. Its tick sets emailTimeron for this signal.
                emailTimers[num].Enabled = true;
                emailTimers[num].Start();
                // Delays are set as seconds × 1000, so an interval below one
                // second counts as no delay and arms sending at once.
                if (emailTimers[num].Interval <= 999)
                    emailTimeron[num] = true;

                // Mailsend stays 1 after a send, so one alert goes out per
                // activation until the reset branch clears it.
                if ((Mailsend[num] == 0) && emailTimeron[num])
                {
                    Email_Message = Email_MessageArray[num];
                    Mailsend[num] = 1;
                    lblNetworkInfo.Visible = true;
                    lblNetworkInfo.Text = "Email sent: " + Email_Message + " Signal: " + (num + 1) + " Date: " + DateTime.Now;
                    SendEmail(Email_Signal[num]);
                }
            }
            else if (EmailTimer == 0)
            {
                // The signal is rearmed only when it shows the reset level and
                // EmailTimer is 0.
                emailTimers[num].Enabled = false;
                emailTimers[num].Stop();
                emailTimeron[num] = false;
                Mailsend[num] = 0;
            }
        }

        /// <summary>
        /// Switches a row off after an error in its address and names the row's message, so the
        /// user finds the row in the settings.
        /// </summary>
        private void EmailSignalAbschalten(int num, string fehler)
        {
            EmailFunktion[num] = "0";
            lblErrorCode2.Text = "Error in adress: Signal " + (num + 1) + "\r\nSignal switched off!\r\nPlease leave the status window and check your settings in: " + Email_MessageArray[num] + fehler;
        }
    }
}
