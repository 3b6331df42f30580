/*
 * Builds a MailMessage from up to thirteen positional operands and sends it synchronously with
 * SmtpClient. Every getter returns a default when the operand list is too short, so a script may
 * stop after any position. Recipient and attachment operands are single strings split on ',' or
 * ';'. SMTP settings fall back to a null host, port 25, no SSL and an idle time of 1. True is
 * returned once Send completes, and any failure surfaces as an exception.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Net;
using System.Net.Mail;
using dk.dalvilix.Cryptography;

namespace dk.dalvilix.Script.XmlScript {
    /// <summary>
    /// Sends a email ...
    /// </summary>
    public class XSendEmail : XFunction {
        /// <summary>
        /// The getters index Operands by these same positions; for example, smtpport is read from
        /// this[8].
        /// </summary>
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "from";
                case 1: return "to";
                case 2: return "cc";
                case 3: return "bcc";
                case 4: return "subject";
                case 5: return "body";
                case 6: return "attachments";
                case 7: return "smtphost";
                case 8: return "smtpport";
                case 9: return "smtpenblessl";
                case 10: return "smtpmaxidletime";
                case 11: return "smtpusername";
                case 12: return "smtppassword";
                default: return null;
            }
        }

        protected override object getvalue(IDictionary context) {
            using (MailMessage mail = new MailMessage()) {
            // getFrom returns null when there are no operands, and MailAddress throws on a null
            // address, so a sender must be supplied.
            mail.From = new MailAddress(getFrom(context));
            string[] to = getTo(context);
            if (to != null) {
                // Each part becomes its own MailAddress, so "p;q" adds two recipients, while a
                // trailing separator leaves an empty part that MailAddress rejects.
                for (int i = 0; i < to.Length; i++) mail.To.Add(new MailAddress(to[i]));
            }
            string[] cc = getCC(context);
            if (cc != null) {
                for (int i = 0; i < cc.Length; i++) mail.CC.Add(new MailAddress(cc[i]));
            }
            string[] bcc = getBCC(context);
            if (bcc != null) {
                for (int i = 0; i < bcc.Length; i++) mail.Bcc.Add(new MailAddress(bcc[i]));
            }
            mail.Subject = getSubject(context);
            mail.Body = getBody(context);
            string[] attachments = getAttachments(context);
            if (attachments != null) {
                // Each entry is taken as a file path by the Attachment constructor, so a path that
                // cannot be opened throws before anything is sent.
                for (int i = 0; i < attachments.Length; i++) mail.Attachments.Add(new Attachment(attachments[i]));
            }
            using (SmtpClient smtp = new SmtpClient()) {
            smtp.Host = getHost(context);
            smtp.Port = getPort(context);
            // ServicePoint.MaxIdleTime is in milliseconds, so the default of 1 lets the pooled
            // connection expire almost at once.
            smtp.ServicePoint.MaxIdleTime = getMaxIdleTime(context);
            smtp.EnableSsl = getEnableSsl(context);
            NetworkCredential credentials = GetSmtpCredentials(context);
            if (credentials != null)
                smtp.Credentials = credentials;

            // Send blocks until the message is handed over, and SMTP or network errors propagate
            // as exceptions, so true is only reached after a successful send.
            smtp.Send(mail);
            }
            }

            return true;
        }

        private bool getEnableSsl(IDictionary context) {
            if (Operands.Count < 10) return false;
            // When the operand exists, its value is unboxed directly, so it must evaluate to a
            // bool (and to an int for port and idle time) or an InvalidCastException is thrown.
            return (bool)this[9].Get(context);
        }

        private int getMaxIdleTime(IDictionary context) {
            if (Operands.Count < 11) return 1;
            return (int)this[10].Get(context);
        }

        private int getPort(IDictionary context) {
            if (Operands.Count < 9) return 25;
            return (int)this[8].Get(context);
        }

        private string getHost(IDictionary context) {
            if (Operands.Count < 8) return null;
            return (string)this[7].Get(context);
        }

        private string getBody(IDictionary context) {
            if (Operands.Count < 6) return null;
            return (string)this[5].Get(context);
        }

        private string getSubject(IDictionary context) {
            if (Operands.Count < 5) return null;
            return (string)this[4].Get(context);
        }

        private string[] getBCC(IDictionary context) {
            if (Operands.Count < 4) return null;
            string bcc = (string)this[3].Get(context);
            // Null and empty both mean no BCC, so the caller adds nothing; to, cc and attachments
            // follow the same rule.
            if (bcc == null || "".Equals(bcc)) return null;
            return bcc.Split(new char[] { ',', ';' });
        }

        private string[] getCC(IDictionary context) {
            if (Operands.Count < 3) return null;
            string cc = (string)this[2].Get(context);
            if (cc == null || "".Equals(cc)) return null;
            return cc.Split(new char[] { ',', ';' });
        }

        private string[] getAttachments(IDictionary context) {
            if (Operands.Count < 7) return null;
            string attachments = (string)this[6].Get(context);
            if (attachments == null || "".Equals(attachments)) return null;
            return attachments.Split(new char[] { ',', ';' });
        }

        private string getFrom(IDictionary context) {
            if (Operands.Count < 1) return null;
            return (string)this[0].Get(context);
        }

        private string[] getTo(IDictionary context) {
            if (Operands.Count < 2) return null;
            string to = (string)this[1].Get(context);
            if (to == null || "".Equals(to)) return null;
            return to.Split(new char[] { ',', ';' });
        }

        private string getSmtpUsername(IDictionary context) {
            if (Operands.Count < 12) return null;
            return (string)this[11].Get(context);
        }

        private string getSmtpPassword(IDictionary context) {
            if (Operands.Count < 13) return null;
            // Only the password goes through CryptUtils.MagicDecrypt; the user name is used as
            // given.
            return CryptUtils.MagicDecrypt((string)this[12].Get(context));
        }

        private NetworkCredential GetSmtpCredentials(System.Collections.IDictionary context) {
            string username = getSmtpUsername(context);
            string password = getSmtpPassword(context);
            // Both values are read even when the first is empty. Credentials are set only when
            // neither value is null or empty; otherwise smtp.Credentials is left untouched.
            if (!String.IsNullOrEmpty(username) && !String.IsNullOrEmpty(password))
                return new NetworkCredential(username, password);
            return null;
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            // Each operand writes its own text form, separated by commas inside Mail.Send([...]),
            // in operand order.
            w.Write("Mail.Send([");
            bool first = true;
            foreach (XFunction arg in Operands) {
                if (!first) w.Write(",");
                first = false;
                arg.AsString(w, options, context);
            }
            w.Write("])");
        }
    }
}
