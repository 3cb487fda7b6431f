/*
 * Adds India's states and union territories to POS_GEOGRAPHY as child rows of the India country
 * row. The method first reads the country row's ID with globalclass.GetDataset. It then runs one
 * parameterised INSERT per region on a single SqlCommand over the shared globalclass.conn,
 * changing only CommandText between runs. Each row gets flag 'S', that country ID, the region
 * name, status 'A' and a two-digit code in the nationality column. Nothing checks for existing
 * rows, so each call adds the full set again.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Main
{
    public partial class frmmain : Form
    {

        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the rows it writes.
        /// globalclass.conn must already be open, because SqlCommand.ExecuteNonQuery does not open
        /// a connection itself. No Transaction is set on cmd, so each insert commits on its own. A
        /// SqlException partway through leaves the earlier regions in place and skips the rest.
        /// </summary>
        private void fillstates()
        {
            // Holds the country ID as text; it stays empty when the lookup finds no row.
            string CountryID = "";
            // One command is reused for every insert, so the parameter added below is bound once
            // and applies to all statements.
            SqlCommand cmd = new SqlCommand();

            // Country rows are picked out by Flag 'C', while the inserts below write Flag 'S'. The
            // same table holds both levels, linked through the Country column.
            DataSet ds = globalclass.GetDataset("select ID from POS_GEOGRAPHY where Flag='C' and Country='INDIA'", "tbl");
            // The loop keeps the ID from the last row, so if several India country rows exist, the
            // one returned last is used; with none, the empty string remains.
            foreach (DataRow dr in ds.Tables[0].Rows) { CountryID = dr[0].ToString(); }

            // Added before any CommandText is set. The Parameters collection survives each
            // CommandText change, so every INSERT references the same @CountryID value.
            cmd.Parameters.AddWithValue("@CountryID", CountryID);

            // Only the Country value is parameterised; the name, status and code are literals, so
            // changing a region means editing its SQL text.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'DELHI','A','07')";
            cmd.Connection = globalclass.conn;
            // Runs synchronously and throws on a database error; the returned row count is
            // ignored.
            cmd.ExecuteNonQuery();

            // Every later block repeats the same pattern: replace CommandText, set the same
            // connection, execute. The order of the blocks only decides the order in which rows
            // are inserted.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'UTTAR PRADESH','A','09')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'BIHAR','A','10')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'JHARKHAND','A','20')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'WEST BENGAL','A','19')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'ORISSA','A','21')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'RAJASTHAN','A','08')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'MAHARASHTRA','A','27')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'TAMIL NADU','A','33')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'KARNATAKA','A','29')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'GUJARAT','A','24')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'KERALA','A','32')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'MADHYA PRADESH','A','23')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'ANDHRA PRADESH','A','37')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'PUNJAB','A','03')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'HIMACHAL PRADESH','A','02')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // The ampersand is an ordinary character inside the SQL string literal and needs no
            // escaping; only a single quote would.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'JAMMU & KASHMIR','A','01')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'GOA','A','30')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'HARYANA','A','06')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'UTTARAKHAND','A','05')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'CHHATTISGARH','A','22')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'ASSAM','A','18')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'MIZORAM','A','15')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
            // No blank line separates this block from the one above, but it runs in the same
            // sequence as the rest.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'MANIPUR','A','14')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'SIKKIM','A','11')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'ARUNACHAL PRADESH','A','12')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'TRIPURA','A','16')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'NAGALAND','A','13')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'MEGHALAYA','A','17')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // The codes follow no numeric order in this list. Each is written beside its own
            // region, so reordering blocks changes no code.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'TELANGANA','A','36')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'CHANDIGARH','A','04')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'DAMAN AND DIU','A','25')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'DADAR AND NAGAR HAVELI','A','26')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'LAKSHADWEEP','A','31')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'PUDUCHERRY','A','34')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // This is the longest name in the list, so the state column must be wide enough to
            // hold it without the insert failing.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'ANDAMAN AND NICOBAR ISLAND','A','35')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // Unlike every other name here, this one is written in mixed case, and it is stored
            // exactly as written.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,state,Status,nationality) values('S',@CountryID,'Ladakh','A','38')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


        }



    }
}
