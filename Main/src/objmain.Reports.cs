// The report side of objmain: the report window, the progress window of long reports, the
// day-end e-mail, and the report that the manager window's menu chose for frmmiscellaneousreport.
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using CrystalDecisions.CrystalReports.Engine;

namespace Main
{
    public partial class objmain
    {
        private static string reportflag = "";
        private static frmprogressbar progressbar;

        /// <summary>
        /// The report the menu chose: BILLMOD, ORDMOD, ORDREG, TBLTR, COMP, ORDCAN, ORDPEN, BLCHK,
        /// BILLCAN, BILLPEN or DISBILL. The menu sets it before it opens frmmiscellaneousreport.
        /// </summary>
        public string Get_reportflag() { return reportflag; }
        public void Set_reportflag(string flag) { reportflag = flag; }

        /// <summary>
        /// Opens a report window on the report. The window is not modal, so the report form stays
        /// usable and several reports can be open at once.
        /// </summary>
        public void showReportViewer(ReportDocument rpt)
        {
            frmreportviewer frm = new frmreportviewer();
            frm.crystalReportViewer1.ReportSource = rpt;
            frm.Show();
        }

        /// <summary>
        /// Shows the progress window for a run of max steps; one incProgressBar per step, then
        /// CancelProgressBar closes it.
        /// </summary>
        public void showProgressBar(int max)
        {
            progressbar = new frmprogressbar();
            progressbar.progressBar1.Maximum = max;
            progressbar.Show();
            progressbar.Refresh();
        }

        public void incProgressBar()
        {
            progressbar.progressBar1.PerformStep();
            progressbar.progressBar1.Refresh();
        }

        public void CancelProgressBar()
        {
            progressbar.Close();
            progressbar = null;
        }

        /// <summary>
        /// Sends a mail through the SMTP server set in POS_Config: SMTP_Server and Port, with Email
        /// as the sender and, with Password, the login. to and cc are comma-separated addresses;
        /// attachments are file paths joined with '#'. Returns false when the mail could not be
        /// sent, for example with no recipient or no SMTP setting.
        /// </summary>
        public bool sendEmail(string subject, string body, string to, string cc, string attachments)
        {
            try
            {
                string server = "", port = "", email = "", password = "";
                SqlCommand cmd = new SqlCommand("select SMTP_Server,Port,Email,Password from POS_Config", globalclass.conn);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    server = dr["SMTP_Server"].ToString();
                    port = dr["Port"].ToString();
                    email = dr["Email"].ToString();
                    password = dr["Password"].ToString();
                }
                dr.Dispose();
                cmd.Dispose();

                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(email);
                    mail.To.Add(to);
                    if (cc != "") mail.CC.Add(cc);
                    mail.Subject = subject;
                    mail.Body = body;
                    foreach (string file in attachments.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries))
                        mail.Attachments.Add(new Attachment(file));
                    using (SmtpClient smtp = new SmtpClient(server, Convert.ToInt32(port)))
                    {
                        smtp.Credentials = new NetworkCredential(email, password);
                        smtp.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
