/*
 * Sends one SMS by building a query URL from the gateway settings and fetching it, returning "SMS
 * Sent" for a numeric message id, otherwise the trimmed reply or the exception message.
 */
using System;
using System.Linq;
using System.Net;

namespace TalsaZo
{
    /// <summary>
    /// Sends one SMS through the SMS gateway's HTTP address in the settings. The gateway answers
    /// "number=messageid" for a sent message and anything else for a failure.
    /// </summary>
    internal class clsSendSMSviaWinSMS
    {
        public string SendSMSviaHTTP(string strCellNumber, string strMessage)
        {
            try
            {
                Properties.Settings settings = Properties.Settings.Default;
                // Each value is escaped so an ampersand or space in the message cannot split the
                // query string.
                string strUrl = settings.SmsGatewayUrl
                              + "?user=" + Uri.EscapeDataString(settings.SmsGatewayUser)
                              + "&password=" + Uri.EscapeDataString(settings.SmsGatewayPassword)
                              + "&message=" + Uri.EscapeDataString(strMessage)
                              + "&numbers=" + Uri.EscapeDataString(strCellNumber);
                string strAnswer;
                using (WebClient myWebClient = new WebClient())
                {
                    strAnswer = myWebClient.DownloadString(strUrl).Trim();
                }
                // The id is taken only after the exact number passed in plus "=": for number "123"
                // and reply "123=456", the id is "456".
                string strMessageId = strAnswer.StartsWith(strCellNumber + "=") ? strAnswer.Substring(strCellNumber.Length + 1) : "";
                // An empty or non-digit id falls through, so the caller gets the raw reply as its
                // failure text.
                if (strMessageId.Length > 0 && strMessageId.All(char.IsDigit))
                {
                    return "SMS Sent";
                }
                return strAnswer;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
