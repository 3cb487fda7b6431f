/*
 * Seeds the POS_Geography table with city rows, filing each city under a state row that must
 * already exist in the same table. For each of 35 states or territories it looks up rows with Flag
 * 'S' and a literal State name, and keeps the ID of the last row returned in stname. It copies
 * that ID into the one @state parameter and then runs one INSERT per city, 506 in all, each with
 * Flag 'T', the city name, that ID in the State column and Status 'A'. A single SqlCommand and its
 * single parameter are reused for every insert, with only CommandText changing between executions.
 * Every lookup and insert runs on the shared globalclass.conn, which must already be open, and a
 * state whose lookup finds no row reuses the ID left over from the state before it.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;


using System.IO.Ports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

using System.Drawing.Text;
using System.Data.SqlClient;
using Microsoft.Win32;

using System.Management;

using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Main;

using System.Web.Util;

using System.Runtime.InteropServices.ComTypes;

namespace Main
{
    public partial class frmmain : Form
    {
        /// <summary>
        /// Runs only for its side effects: it returns nothing and catches nothing, so a failed
        /// lookup or insert throws out of the method partway through. The command never has a
        /// Transaction set, so under SQL Server's default autocommit each INSERT stands on its own,
        /// and rows written before a failure stay in POS_Geography. No step checks for an existing
        /// city row, so a second run adds every city again unless the table itself rejects the
        /// duplicate.
        /// </summary>
        private void fillcities()
        {
            // Holds the ID of the state currently being filled, as text. It is declared once and
            // shared by every block below, and it only changes when a lookup returns at least one
            // row. Otherwise it keeps whatever the previous block left in it, and for the first
            // block that is this initial value.
            string stname = "";
            //ANDAMAN AND NICOBAR ISLAND
            SqlCommand sqlCommand22 = new SqlCommand();
            // The @state parameter is created once, here, before any ID is known. AddWithValue
            // infers the SQL type from the string it is given, so every state ID is sent to the
            // server as text. Later blocks only change Value, and every insert text below names
            // @state, so this one parameter object serves all the inserts.
            sqlCommand22.Parameters.AddWithValue("@state", stname);
            // The state name is written into the SQL text as a literal, and "tbl" is passed as the
            // table name. The code below only reads Tables[0] of the DataSet that comes back, so
            // that DataSet must hold at least one table or the indexer throws.
            DataSet cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='ANDAMAN AND NICOBAR ISLAND'", "tbl");
            // The query has no ORDER BY and no TOP. If several state rows carry this name, the
            // loop visits all of them and the last one in result order wins. If none match, the
            // body never runs and stname keeps its initial value.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // ToString turns any column type into text; for example, an integer ID 4 becomes
                // "4". A DBNull ID would become an empty string, because DBNull.ToString returns
                // one.
                stname = dataRow[0].ToString();
            }
            // Value must be set after the loop finishes and before the first ExecuteNonQuery. The
            // parameter is read when the command executes, not when CommandText is assigned, so
            // setting it later would send the wrong ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Only flag, city, state and Status are supplied. 'T' marks the row as a city, in
            // contrast to the 'S' rows the lookup searches, and the State column receives the
            // parent row's ID rather than its name. Any other column of POS_Geography gets
            // whatever the table defines for omitted columns.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Port Blair',@state,'A')";
            // Binds the command to the shared globalclass.conn. ExecuteNonQuery needs that
            // connection open already, and nothing in this method opens or closes it.
            sqlCommand22.Connection = globalclass.conn;
            // The returned count of affected rows is discarded. A constraint violation or a
            // dropped connection surfaces as an exception that ends the whole method here, with no
            // later state filled.
            sqlCommand22.ExecuteNonQuery();
            // Clear empties the rows of every table in the DataSet. cs99 is then pointed at the
            // next lookup's result, so this only drops rows that have already been read.
            cs99.Clear();


            //ANDHRA PRADESH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='ANDHRA PRADESH'", "tbl");
            // Same lookup shape as the first block. If ANDHRA PRADESH had no 'S' row, stname would
            // still hold the Andaman ID, and all twenty cities below would be filed under that
            // state instead.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Each pass overwrites stname and never appends to it; for example, rows with IDs
                // 3 and then 8 leave stname as "8".
                stname = dataRow[0].ToString();
            }
            // Rebinds the shared parameter once for the whole state, and the twenty Andhra Pradesh
            // inserts that follow all read this value when they execute.
            sqlCommand22.Parameters["@state"].Value = stname;
            // From here on, only CommandText changes between executions. Parameters is left as it
            // is, and the @state placeholder in each new text binds to the same parameter object
            // set just above.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Adoni',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            // Each ExecuteNonQuery is a separate round trip to the server, so a state with twenty
            // cities costs one lookup plus twenty inserts.
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amaravati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Anantapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chandragiri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chittoor',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dowlaiswaram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Eluru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Guntur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kadapa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kakinada',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kurnool',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Machilipatnam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagarjunakonda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajahmundry',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Srikakulam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tirupati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vijayawada',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Visakhapatnam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vizianagaram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Twentieth and last Andhra Pradesh city. A city added to this group needs the same
            // three steps: set CommandText, set Connection, execute, all before the Clear that
            // closes the block.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Yemmiganur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Drops the Andhra Pradesh lookup rows before the next block reassigns cs99 to a new
            // result.
            cs99.Clear();


            //ARUNACHAL PRADESH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='ARUNACHAL PRADESH'", "tbl");
            // A block with a single city still needs the full lookup and rebind. Without it, the
            // parameter would still carry the Andhra Pradesh ID into the Itanagar insert.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // With exactly one ARUNACHAL PRADESH state row, this runs once and stname becomes
                // that row's ID.
                stname = dataRow[0].ToString();
            }
            // Replaces the Andhra Pradesh ID in the shared parameter; this must come before the
            // insert below executes.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Itanagar is the only city inserted for ARUNACHAL PRADESH.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Itanagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Releases the Arunachal Pradesh lookup rows, and the next block overwrites cs99
            // anyway.
            cs99.Clear();


            //ASSAM
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='ASSAM'", "tbl");
            // The loop for ASSAM behaves like the others: zero rows leave the Arunachal Pradesh ID
            // in place, and several rows leave the last one's ID.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // The ID is kept as a string because the parameter was created from a string, and
                // every block reuses it without changing its type.
                stname = dataRow[0].ToString();
            }
            // Binds the ASSAM ID before the first of its ten cities is written.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First of ten Assam cities, all sharing the ID bound just above.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhuburi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dibrugarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dispur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Guwahati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jorhat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagaon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sivasagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Silchar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tezpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Tenth and last Assam city. Because autocommit applies, a failure here would leave
            // the nine earlier Assam rows already saved.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tinsukia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Assam rows before the Bihar lookup replaces cs99.
            cs99.Clear();


            //BIHAR
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='BIHAR'", "tbl");
            // BIHAR is the largest group so far, with 28 cities, all hanging off whichever ID this
            // single lookup yields.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // A repeated BIHAR state row would change the result only if it came last in the
                // returned order, since each pass overwrites the previous value.
                stname = dataRow[0].ToString();
            }
            // Sets the parameter once; the 28 Bihar inserts below never touch it again.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Bihar city; the CommandText change is the only thing that differs between this
            // insert and the next.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Barauni',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Begusarai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bettiah',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhagalpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Names with spaces, such as 'Bihar Sharif', sit unchanged inside the quoted SQL
            // literal. Only a single quote inside a name would end the literal early; it would
            // have to be doubled, or the name passed as a parameter.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bihar Sharif',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bodh Gaya',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Buxar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chapra',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Darbhanga',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dehri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dinapur Nizamat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gaya',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hajipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jamalpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Katihar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Madhubani',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Motihari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Munger',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Muzaffarpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Patna goes in like every other Bihar city; position in the list decides only the
            // order in which the rows are written.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Patna',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Purnia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pusa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Saharsa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Samastipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sasaram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sitamarhi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Last of the 28 Bihar inserts.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Siwan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Bihar lookup rows.
            cs99.Clear();


            //CHANDIGARH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='CHANDIGARH'", "tbl");
            // The city and the state share the name here, but they are separate rows told apart by
            // Flag. The lookup asks for Flag 'S' and the insert writes Flag 'T', so the new city
            // row can never be picked up by a later 'S' lookup.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // With one CHANDIGARH state row this loop runs once; with none, the Bihar ID stays
                // in stname.
                stname = dataRow[0].ToString();
            }
            // Binds the CHANDIGARH ID for its single city.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Only one city is inserted for CHANDIGARH, and it carries the same text as the state
            // literal.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chandigarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Chandigarh lookup rows.
            cs99.Clear();


            //CHHATTISGARH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='CHHATTISGARH'", "tbl");
            // Lookup for CHHATTISGARH, which has eight cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Chandigarh ID as soon as a CHHATTISGARH row is read.
                stname = dataRow[0].ToString();
            }
            // All eight Chhattisgarh inserts read this value.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Chhattisgarh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ambikapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhilai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Bilaspur is inserted again under HIMACHAL PRADESH further down. The two rows differ
            // only in their State ID, so anything that looks a city up by name alone would find
            // both.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bilaspur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhamtari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Durg',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jagdalpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Raipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Eighth and last Chhattisgarh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajnandgaon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Chhattisgarh rows.
            cs99.Clear();


            //DADAR AND NAGAR HAVELI
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='DADAR AND NAGAR HAVELI'", "tbl");
            // The literal 'DADAR AND NAGAR HAVELI' must match the stored state name exactly,
            // character for character, for the loop to find a row.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // If the lookup comes back empty, the Chhattisgarh ID would be reused for the
                // three cities below.
                stname = dataRow[0].ToString();
            }
            // Binds the ID once for the three cities of this group.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First of three cities filed under the DADAR AND NAGAR HAVELI state ID.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Daman',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Diu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Third and last city of this group.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Silvassa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the rows of this lookup.
            cs99.Clear();
            

            //DELHI
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='DELHI'", "tbl");
            // Lookup for DELHI; the same ID serves both cities inserted below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Takes the DELHI state row's ID as text.
                stname = dataRow[0].ToString();
            }
            // Binds the DELHI ID before the first insert executes.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Delhi and New Delhi both go under the single DELHI state ID. The Flag value keeps
            // this 'Delhi' city row apart from the 'DELHI' state row.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Delhi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Second and last Delhi city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','New Delhi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Delhi rows.
            cs99.Clear();


            //GOA
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='GOA'", "tbl");
            // Lookup for GOA, which has two cities.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the GOA ID, replacing the Delhi one.
                stname = dataRow[0].ToString();
            }
            // The two Goa inserts read this value at execution time.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Goa city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Madgaon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Second and last Goa city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Panaji',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Goa rows.
            cs99.Clear();


            //GUJARAT
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='GUJARAT'", "tbl");
            // Lookup for GUJARAT, feeding 26 city inserts.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Goa ID once a GUJARAT state row is read.
                stname = dataRow[0].ToString();
            }
            // Binds the Gujarat ID for all 26 inserts below.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Gujarat city; as in every block, the insert text repeats the whole column
            // list.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ahmadabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amreli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bharuch',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhavnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhuj',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dwarka',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gandhinagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Godhra',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jamnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Junagadh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Nothing in this list is deduplicated; if a name were repeated within one state, both
            // rows would be written.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kandla',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Khambhat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kheda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mahesana',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Morbi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nadiad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Navsari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Okha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Palanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Patan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Porbandar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajkot',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Surat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Surendranagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Valsad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Twenty-sixth and last Gujarat city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Veraval',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Gujarat rows.
            cs99.Clear();


            //HARYANA
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='HARYANA'", "tbl");
            // Lookup for HARYANA, with seventeen cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Takes the Haryana ID as text.
                stname = dataRow[0].ToString();
            }
            // All seventeen Haryana inserts share this binding.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Haryana city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ambala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhiwani',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Faridabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // 'Firozpur Jhirka' and the Punjab city 'Firozpur' are different strings, so they stay
            // separate rows even under a name-only lookup.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Firozpur Jhirka',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gurugram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hansi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hisar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jind',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kaithal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Karnal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kurukshetra',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Panipat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pehowa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rewari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rohtak',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sirsa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Seventeenth and last Haryana city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sonipat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Haryana rows.
            cs99.Clear();
            

            //HIMACHAL PRADESH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='HIMACHAL PRADESH'", "tbl");
            // Lookup for HIMACHAL PRADESH, with eleven cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Haryana ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Himachal Pradesh ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // The second Bilaspur row, this time carrying the Himachal Pradesh ID; the pair
            // differs from the Chhattisgarh one only in that column.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bilaspur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chamba',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dalhousie',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dharmshala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Hamirpur is also inserted under Uttar Pradesh later on, so it too exists twice with
            // different State IDs.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hamirpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kangra',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kullu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mandi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nahan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shimla',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Eleventh and last Himachal Pradesh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Una',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Himachal Pradesh rows.
            cs99.Clear();
            

            //JAMMU & KASHMIR
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='JAMMU & KASHMIR'", "tbl");
            // The ampersand in 'JAMMU & KASHMIR' is an ordinary character inside a SQL string
            // literal. The stored state name must contain it with exactly this spacing for a row
            // to match.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // If that match fails, the ten cities below would take the Himachal Pradesh ID
                // left in stname.
                stname = dataRow[0].ToString();
            }
            // Binds the Jammu and Kashmir ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First of ten cities for this state.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Anantnag',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Baramula',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Doda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gulmarg',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jammu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kathua',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Punch',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajouri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Srinagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Tenth and last city for JAMMU & KASHMIR.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Udhampur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the rows of this lookup.
            cs99.Clear();


            //JHARKHAND
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='JHARKHAND'", "tbl");
            // Lookup for JHARKHAND, with twelve cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Jharkhand ID.
                stname = dataRow[0].ToString();
            }
            // All twelve Jharkhand inserts read this value.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Jharkhand city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bokaro',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chaibasa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Deoghar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhanbad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dumka',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Giridih',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hazaribag',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jamshedpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jharia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajmahal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ranchi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Twelfth and last Jharkhand city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Saraikela',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Jharkhand rows.
            cs99.Clear();
            

            //KARNATAKA
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='KARNATAKA'", "tbl");
            // Lookup for KARNATAKA, with 24 cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Takes the Karnataka ID as text.
                stname = dataRow[0].ToString();
            }
            // Binds it for all 24 inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Karnataka city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Badami',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ballari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bengaluru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Belagavi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhadravati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bidar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chikkamagaluru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chitradurga',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Davangere',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Halebid',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hassan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // The hyphen in 'Hubballi-Dharwad' has no special meaning inside a quoted SQL literal,
            // so the name is stored exactly as written.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hubballi-Dharwad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kalaburagi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kolar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Madikeri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mandya',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mangaluru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mysuru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Raichur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shivamogga',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shravanabelagola',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shrirangapattana',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tumakuru',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Twenty-fourth and last Karnataka city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vijayapura',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Karnataka rows.
            cs99.Clear();

            
            //KERALA
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='KERALA'", "tbl");
            // Lookup for KERALA, with thirteen cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Karnataka ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Kerala ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Kerala city; the list is not kept in alphabetical order, and nothing depends
            // on that order.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Alappuzha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vatakara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Idukki',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kannur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kochi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kollam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kottayam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kozhikode',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mattancheri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Palakkad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thalassery',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thiruvananthapuram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Thirteenth and last Kerala city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thrissur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Kerala rows.
            cs99.Clear();


            //Ladakh
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Ladakh'", "tbl");
            // The literal is mixed-case, 'Ladakh', unlike the upper-case names above. Whether it
            // matches a state row stored in another case depends on the collation of the State
            // column, not on anything in this method.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // With no match under a case-sensitive collation, the Kerala ID would stay here
                // and Kargil and Leh would be filed under Kerala.
                stname = dataRow[0].ToString();
            }
            // Binds the Ladakh ID for its two cities.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Ladakh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kargil',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Second and last Ladakh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Leh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Ladakh rows.
            cs99.Clear();


            //MADHYA PRADESH
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='MADHYA PRADESH'", "tbl");
            // Lookup for MADHYA PRADESH, the second-largest group, with 52 cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Takes the Madhya Pradesh ID as text.
                stname = dataRow[0].ToString();
            }
            // One binding serves all 52 inserts, since nothing below touches Parameters.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Madhya Pradesh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Balaghat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Barwani',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Betul',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bharhut',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhind',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhojpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhopal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Burhanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chhatarpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chhindwara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Damoh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Datia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dewas',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Each city text is fixed at compile time; only the State value comes from the lookup,
            // so which state a city lands under depends on its position in the method.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ambedkar Nagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Guna',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gwalior',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hoshangabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Indore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Itarsi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jabalpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jhabua',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Khajuraho',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Khandwa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Khargone',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Maheshwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mandla',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mandsaur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Morena',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Murwara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Narsimhapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Narsinghgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Narwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Neemuch',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nowgong',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Orchha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Panna',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Raisen',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ratlam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rewa',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sarangpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Satna',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sehore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Seoni',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shahdol',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shajapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sheopur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shivpuri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ujjain',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Fifty-second and last Madhya Pradesh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vidisha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Madhya Pradesh rows.
            cs99.Clear();
            

            //Maharashtra
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Maharashtra'", "tbl");
            // Another mixed-case literal, 'Maharashtra'. The same collation rule applies to
            // whether it matches the stored state row.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Madhya Pradesh ID once a row is found.
                stname = dataRow[0].ToString();
            }
            // Binds the Maharashtra ID for its 36 cities.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Maharashtra city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ahmadnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Akola',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amravati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Aurangabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhandara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhusawal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bid',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Buldhana',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chandrapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Daulatabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhule',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jalgaon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kalyan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Karli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kolhapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mahabaleshwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Malegaon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Matheran',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Like every city name here, Mumbai is stored exactly as the literal spells it, with
            // no trimming or case change applied by this code.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mumbai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nanded',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nashik',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Osmanabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pandharpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Parbhani',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pune',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ratnagiri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sangli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Satara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sevagram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Solapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thane',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ulhasnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vasai-Virar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Wardha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Thirty-sixth and last Maharashtra city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Yavatmal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Maharashtra rows.
            cs99.Clear();
            

            //Manipur
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Manipur'", "tbl");
            // Lookup for Manipur, with one city below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Manipur ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for the single insert.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Imphal is the only Manipur city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Imphal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Manipur rows.
            cs99.Clear();
            

            //Meghalaya
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Meghalaya'", "tbl");
            // Lookup for Meghalaya, with two cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Manipur ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Meghalaya ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Meghalaya city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Cherrapunji',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Second and last Meghalaya city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shillong',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Meghalaya rows.
            cs99.Clear();


            //Mizoram
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Mizoram'", "tbl");
            // Lookup for Mizoram, with two cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Mizoram ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for both inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Mizoram city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Aizawl',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Second and last Mizoram city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Lunglei',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Mizoram rows.
            cs99.Clear();


            //Nagaland
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Nagaland'", "tbl");
            // Lookup for Nagaland, with five cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Mizoram ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Nagaland ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Nagaland city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kohima',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mon',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Phek',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Wokha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Fifth and last Nagaland city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Zunheboto',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Nagaland rows.
            cs99.Clear();


            //Odisha
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='ORISSA'", "tbl");
            // Odisha links 15 cities to the state seeded as ORISSA (fillstates).
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // The loop reads the ID of the 'ORISSA' row, so the block heading and the lookup
                // literal differ; a renamed state row would not match this literal.
                stname = dataRow[0].ToString();
            }
            // Binds that ID for the Odisha inserts below.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First city of this group.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Balangir',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Baleshwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Baripada',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhubaneshwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Brahmapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Cuttack',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhenkanal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kendujhar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Konark',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Koraput',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Paradip',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Phulabani',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Puri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sambalpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Last city of this group.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Udayagiri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the rows of this lookup.
            cs99.Clear();


            //PUDUCHERRY
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='PUDUCHERRY'", "tbl");
            // Lookup for PUDUCHERRY, with four cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Puducherry ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for all four inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Puducherry city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Karaikal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mahe',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // The city 'Puducherry' and the state 'PUDUCHERRY' differ in case and in Flag, and the
            // insert never consults the state name, only its ID.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Puducherry',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Fourth and last Puducherry city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Yanam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Puducherry rows.
            cs99.Clear();


            //Punjab
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Punjab'", "tbl");
            // Lookup for Punjab, with thirteen cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Puducherry ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Punjab ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Punjab city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amritsar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Batala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Faridkot',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Firozpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gurdaspur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hoshiarpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jalandhar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kapurthala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ludhiana',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nabha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Patiala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rupnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Thirteenth and last Punjab city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sangrur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Punjab rows.
            cs99.Clear();


            //Rajasthan
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Rajasthan'", "tbl");
            // Lookup for Rajasthan, with 36 cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Rajasthan ID.
                stname = dataRow[0].ToString();
            }
            // One binding covers all 36 Rajasthan inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Rajasthan city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Abu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ajmer',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Alwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amer',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Barmer',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Beawar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bharatpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhilwara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bikaner',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bundi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chittaurgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Churu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dhaulpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dungarpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ganganagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hanumangarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jaipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jaisalmer',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jalor',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jhalawar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jhunjhunu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jodhpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kishangarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kota',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Merta',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagaur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nathdwara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pali',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Phalodi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pushkar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // 'Sawai Madhopur', like the other multi-word names, is one literal including its
            // space.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sawai Madhopur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shahpura',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sikar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sirohi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tonk',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Thirty-sixth and last Rajasthan city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Udaipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Rajasthan rows.
            cs99.Clear();


            //Sikkim
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Sikkim'", "tbl");
            // Lookup for Sikkim, with four cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Rajasthan ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Sikkim ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Sikkim city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gangtok',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gyalshing',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Lachung',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Fourth and last Sikkim city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mangan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Sikkim rows.
            cs99.Clear();


            //Tamil Nadu
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Tamil Nadu'", "tbl");
            // Lookup for 'Tamil Nadu', a two-word literal, with 29 cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Tamil Nadu ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for the 29 inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Tamil Nadu city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Arcot',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chengalpattu',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chennai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chidambaram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Coimbatore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Cuddalore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dharmapuri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dindigul',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Erode',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kanchipuram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kanniyakumari',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kodaikanal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kumbakonam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Madurai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mamallapuram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagappattinam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nagercoil',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Palayamkottai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pudukkottai',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rajapalayam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ramanathapuram',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Salem',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thanjavur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tiruchchirappalli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tirunelveli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tiruppur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Thoothukudi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Udhagamandalam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Twenty-ninth and last Tamil Nadu city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Vellore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Tamil Nadu rows.
            cs99.Clear();


            //Telangana
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Telangana'", "tbl");
            // Lookup for Telangana, with seven cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Tamil Nadu ID.
                stname = dataRow[0].ToString();
            }
            // Binds the Telangana ID.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Telangana city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hyderabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Karimnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Khammam',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mahbubnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nizamabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sangareddi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Seventh and last Telangana city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Warangal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Telangana rows.
            cs99.Clear();


            //Tripura
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Tripura'", "tbl");
            // Lookup for Tripura, with one city below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Tripura ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for the single insert.
            sqlCommand22.Parameters["@state"].Value = stname;
            // Agartala is the only Tripura city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Agartala',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Tripura rows.
            cs99.Clear();


            //Uttar Pradesh
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Uttar Pradesh'", "tbl");
            // Lookup for 'Uttar Pradesh', the largest group, with 55 cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Tripura ID.
                stname = dataRow[0].ToString();
            }
            // One binding covers all 55 inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Uttar Pradesh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Agra',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Aligarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Amroha',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ayodhya',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Azamgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bahraich',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ballia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Banda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bara Banki',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bareilly',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Basti',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bijnor',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bithur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Budaun',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bulandshahr',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Deoria',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Etah',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Etawah',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Faizabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // 'Farrukhabad-cum-Fatehgarh' is among the longest names in the method. Every name
            // must fit the width of the city column, or SQL Server rejects that insert and the
            // method stops there.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Farrukhabad-cum-Fatehgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Fatehpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Fatehpur Sikri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ghaziabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ghazipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gonda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Gorakhpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // The second Hamirpur row, this time with the Uttar Pradesh ID; the Himachal Pradesh
            // one was written earlier.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hamirpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hardoi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hathras',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jalaun',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jaunpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jhansi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kannauj',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Lakhimpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Lalitpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Lucknow',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mainpuri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mathura',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Meerut',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mirzapur-Vindhyachal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Moradabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Muzaffarnagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Partapgarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pilibhit',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Prayagraj',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rae Bareli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Rampur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Saharanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sambhal',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shahjahanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sitapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Sultanpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tehri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Fifty-fifth and last Uttar Pradesh city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Varanasi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Clears the Uttar Pradesh rows.
            cs99.Clear();


            //Uttarakhand
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='Uttarakhand'", "tbl");
            // Lookup for Uttarakhand, with six cities below.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Stores the Uttarakhand ID.
                stname = dataRow[0].ToString();
            }
            // Binds it for the six inserts.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First Uttarakhand city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Almora',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dehra Dun',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Haridwar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Mussoorie',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nainital',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Pithoragarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            // Sixth and last Uttarakhand city. The next statement reassigns cs99 straight away,
            // with no Clear in between.
            sqlCommand22.ExecuteNonQuery();
            

            //West Bengal
            cs99 = globalclass.GetDataset("select ID from POS_GEOGRAPHY WHERE Flag='S' and State='West Bengal'", "tbl");
            // At this point cs99 has just been given the West Bengal result in place of the
            // Uttarakhand one, so the loop reads only West Bengal rows.
            foreach (DataRow dataRow in cs99.Tables[0].Rows)
            {
                // Overwrites the Uttarakhand ID once a West Bengal row is read.
                stname = dataRow[0].ToString();
            }
            // Binds the West Bengal ID for its 47 cities.
            sqlCommand22.Parameters["@state"].Value = stname;
            // First West Bengal city.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Alipore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Alipur Duar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Asansol',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Baharampur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bally',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Balurghat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bankura',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Baranagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Barasat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Barrackpore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Basirhat',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bhatpara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Bishnupur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Budge Budge',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Burdwan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Chandernagore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Darjeeling',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Diamond Harbour',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Dum Dum',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Durgapur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Halisahar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Haora',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Hugli',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Ingraj Bazar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Jalpaiguri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kalimpong',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kamarhati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kanchrapara',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kharagpur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // 'Cooch Behar' sits out of alphabetical order in this list; insert order only decides
            // the order in which rows are written.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Cooch Behar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Kolkata goes in like the others, under the same West Bengal ID.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Kolkata',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Krishnanagar',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Malda',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Midnapore',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Murshidabad',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Nabadwip',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Palashi',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Panihati',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Purulia',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Raiganj',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Santipur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shantiniketan',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Shrirampur',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Siliguri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Siuri',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Tamluk',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            sqlCommand22.ExecuteNonQuery();
            // Forty-seventh and last West Bengal city, and the last insert of the method.
            sqlCommand22.CommandText = "Insert into POS_Geography(flag,city,state,Status) values('T','Titagarh',@state,'A')";
            sqlCommand22.Connection = globalclass.conn;
            // After this execute the method returns. Nothing reports how many rows were written,
            // so a caller learns of trouble only through an exception.
            sqlCommand22.ExecuteNonQuery();

        }
    }
}
