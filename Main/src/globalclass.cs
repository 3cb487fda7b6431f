using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The connection objmain.connect opens, the logged-in user and company, and the SQL helpers
    /// Main's forms use. Restaurant's global hands out the same values.
    /// </summary>
    public static partial class globalclass
    {
        public static SqlConnection conn;
        public static string UID;
        public static int UserTyp;
        public static string CompName, add1, add2, add3;

        // The theme colours, the same ones objmain hands to Restaurant.
        public static Color formbackcolor1 { get { return new objmain().Get_FormBackColor1(); } }
        public static Color formbackcolor2 { get { return new objmain().Get_FormBackColor2(); } }
        public static Color buttonbakcolor1 { get { return new objmain().Get_btnbackcolor1(); } }
        public static Color buttonbakcolor2 { get { return new objmain().Get_btnbackcolor2(); } }
        public static Color buttonforecolor { get { return new objmain().Get_btnForecolor(); } }

        /// <summary>Runs a query into a DataSet; null when the query fails.</summary>
        public static DataSet GetDataset(string sql, string table)
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
                    da.Fill(ds, table);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        public static void ExecuteNon(string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The next document number, as the SQL function dbo.OrderNo makes it: the trailing digits
        /// are counted up and keep their width ("D000099" gives "D000100", "A99" gives "A00"); a
        /// number with no trailing digits comes back unchanged. It touches no table, so it can run
        /// inside a pending transaction.
        /// </summary>
        public static string GenNextNumber(string no)
        {
            int n = no.Length;
            while (n > 0 && char.IsDigit(no[n - 1])) n--;
            string digits = no.Substring(n);
            if (digits == "") return no;
            string next = (Convert.ToInt64(digits) + 1).ToString().PadLeft(digits.Length, '0');
            return no.Substring(0, n) + next.Substring(next.Length - digits.Length);
        }

        /// <summary>Stretches a touch screen laid out for 1024 x 768 to the screen.</summary>
        public static void ResizeAll(Form f)
        {
            SizeF area = objmain.ScreenArea();
            objmain.ResizeTo(f, area.Width, area.Height);
        }
    }
}
