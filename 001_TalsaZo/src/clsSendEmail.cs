/*
 * Builds one MailMessage from the public fields and sends it through an SmtpClient built from the
 * saved SMTP server and port, so the fields must be set before SendMailWithAttachment is called.
 * Any exception, such as a malformed receiver address or a null receiver list or body, is shown in
 * a message box, and no mail is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Sends one e-mail from the campus e-mail address, through the SMTP server in the settings,
    /// to every receiver in the list, with up to two attachments.
    /// </summary>
    internal class clsSendEmail
    {
        public List<string> lstListOfEmailReceivers;
        public string strEmailSubject;
        public string strEmailBodyMessage;
        public byte[] bytBLOB_Attachment1;
        public string strAttachment1_FileName;
        public byte[] bytBLOB_Attachment2;
        public string strAttachment2_FileName;

        public void SendMailWithAttachment()
        {
            try
            {
                using (MailMessage myMailMessage = new MailMessage())
                using (SmtpClient mySmtpClient = new SmtpClient(Properties.Settings.Default.SmtpServer, Properties.Settings.Default.SmtpPort))
                {
                    myMailMessage.From = new MailAddress(clsProgramVariables.strCampusEmail);
                    foreach (string strReceiver in lstListOfEmailReceivers)
                    {
                        myMailMessage.To.Add(strReceiver);
                    }
                    myMailMessage.Subject = strEmailSubject;
                    myMailMessage.Body = strEmailBodyMessage;
                    // The body is sent as HTML only when it holds a closing tag: "<p>Hi</p>" is
                    // HTML, while "Hi" stays plain text.
                    myMailMessage.IsBodyHtml = strEmailBodyMessage.Contains("</");
                    AddAttachment(myMailMessage, bytBLOB_Attachment1, strAttachment1_FileName);
                    AddAttachment(myMailMessage, bytBLOB_Attachment2, strAttachment2_FileName);
                    mySmtpClient.Send(myMailMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Send Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null byte array skips the attachment, so both attachments are optional. The stream is
        /// released when the message is disposed.
        /// </summary>
        private void AddAttachment(MailMessage myMailMessage, byte[] bytBLOB, string strFileName)
        {
            if (bytBLOB != null)
            {
                myMailMessage.Attachments.Add(new Attachment(new MemoryStream(bytBLOB), strFileName));
            }
        }
    }
}
