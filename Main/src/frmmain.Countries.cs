/*
 * Seeds the POS_Geography table with a fixed, alphabetical list of country names, one INSERT per
 * country, sent over the shared connection held in globalclass.conn. A single SqlCommand is
 * reused: for each country the code swaps in new SQL text, points the command at the same
 * connection again and executes it before moving on. Every row gets flag 'C' and Status 'A', and
 * nothing is read back. The connection must already be open and free when fillcountries is called.
 * The method adds rows without checking for existing ones, so calling it again repeats the whole
 * list.
 */
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Main
{
    public partial class frmmain: Form
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole result is the set of rows it leaves in
        /// POS_Geography. Statements run synchronously, one round trip each, in the order they
        /// appear. If this is called from a form event, the window stays unresponsive until the
        /// last insert finishes. There is no try/catch here, so any SqlException or
        /// InvalidOperationException escapes to the caller, with every row inserted before the
        /// failing one already stored.
        /// </summary>
        private void fillcountries()
        {

            // One parameterless command object serves every insert, and only CommandText changes
            // between executions. The connection assignment is repeated, but always to the same
            // object, so nothing from one statement carries into the next. CommandTimeout stays at
            // the SqlCommand default of 30 seconds, which applies separately to each execution
            // rather than to the whole run.
            SqlCommand cmd = new SqlCommand();



            // Values travel as quoted literals inside the statement text. A name added to this
            // list that contains a single quote must have that quote doubled; otherwise the
            // statement fails to parse and the method stops at that country. The 'C' flag and 'A'
            // status are identical for every row, so a query that picks these rows out by flag or
            // status has to compare against exactly these literals.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Afghanistan','A')";
            // Must point at an open connection: SqlCommand throws InvalidOperationException when
            // ExecuteNonQuery is called on a closed one. If another command on globalclass.conn
            // still holds an open data reader, execution also throws, unless that connection
            // enables multiple active result sets.
            cmd.Connection = globalclass.conn;
            // The affected-row count, which is 1 for each successful insert, is ignored. No
            // transaction is assigned to the command, so each insert commits on its own as soon as
            // it finishes. If globalclass.conn has a pending local transaction, SqlCommand refuses
            // to run a command without that transaction set, so this first insert throws before
            // any row is written.
            cmd.ExecuteNonQuery();


            // Each following block repeats the same three steps for the next name. Source order is
            // insertion order and is alphabetical. SQL Server promises no row order for a SELECT
            // without ORDER BY, so a list shown alphabetically needs its own sort rather than
            // relying on this sequence.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Albania','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // Nothing before an insert checks whether the country is already present. Running the
            // method a second time adds a second Algeria row and a second copy of every other
            // name. If a unique constraint on the table rejects the repeat instead, the first
            // duplicate throws a SqlException and the run stops there.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Algeria','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // A server-side error that does not depend on the value, such as an unknown table or
            // column name, surfaces as a SqlException at the very first insert, so nothing is
            // stored. An error that depends on the value, such as column width, can instead appear
            // at any block, after earlier rows are already committed.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Andorra','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Angola','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Multi-word names such as this one are stored as a single Country value, spaces and
            // the word 'and' included. A lookup by equality must use the full string, and a search
            // for 'Barbuda' alone finds this row only through a pattern such as LIKE '%Barbuda'.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Antigua and Barbuda','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Argentina','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Armenia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Names that share a prefix need care in pattern searches. LIKE 'Austr%' matches both
            // this row and Austria, while an equality test against 'Austria' matches only the next
            // row.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Australia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Austria','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Azerbaijan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bahamas','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bahrain','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bangladesh','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Barbados','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Belarus','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Belgium','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Belize','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Benin','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bhutan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bolivia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bosnia and Herzegovina','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Botswana','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Brazil','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Brunei','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Bulgaria','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Burkina Faso','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // The blank gaps between blocks carry no meaning. Every block has the same shape and
            // depends on nothing its neighbours set, apart from the shared command object, whose
            // text each block overwrites. A block can therefore be removed or moved without
            // affecting the others.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Burundi','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();




            // Each name is stored exactly as spelled in its literal. Any comparison by equality
            // against POS_Geography must use this spelling, so changing a spelling here changes
            // what such a comparison finds in a table seeded afterwards.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Cabo Verde','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Cambodia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Cameroon','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // Around two hundred separate statements run in this method, each waiting for the
            // server's reply before the next is sent. Total time is roughly the row count times
            // the network round trip: for example, 200 rows at 20 ms each takes about 4 seconds.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Canada','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // The values are constants, so every statement's text is fixed at compile time. If a
            // country name were ever taken from a variable instead, it would have to go through a
            // SqlParameter, so that quotes inside it cannot change the statement.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Central African Republic','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Chad','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Chile','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','China','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Colombia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Comoros','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Two rows contain the word Congo: this one and Democratic Republic of the Congo
            // further down. An equality test on 'Congo' returns one row, but LIKE '%Congo%'
            // returns both.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Congo','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Costa Rica','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Croatia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Cuba','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Cyprus','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Czechia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // This name and Saint Vincent and the Grenadines are the longest values in the list,
            // at 32 characters each (10+1+8+1+2+1+3+1+5 for this one). A Country column narrower
            // than 32 characters makes SQL Server reject this insert with a truncation error under
            // default settings. The run then stops here, with every earlier country already
            // committed.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Democratic Republic of the Congo','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Denmark','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Djibouti','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Dominica and the next row share a prefix. LIKE 'Dominica%' matches both Dominica and
            // Dominican Republic, so only an equality test tells them apart.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Dominica','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Dominican Republic','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();



            // Suppose a run fails at Ecuador. Every row up to Dominican Republic is already
            // stored, and calling the method again from the start would insert those rows a second
            // time. Recovery therefore means removing the partial rows first, or running only the
            // blocks that were not reached.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Ecuador','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Egypt','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','El Salvador','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Four names contain 'Guinea': this one, Guinea, Guinea-Bissau and Papua New Guinea.
            // LIKE '%Guinea%' therefore returns four rows, while LIKE 'Guinea%' returns two.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Equatorial Guinea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Eritrea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Estonia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Eswatini','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Ethiopia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // To add a country, copy a whole block and change only the quoted name. The
            // CommandText and ExecuteNonQuery steps must stay together. A block that sets
            // CommandText without executing it is overwritten by the next block, and its country
            // is never inserted.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Fiji','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Finland','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','France','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Gabon','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Gambia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Georgia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Germany','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Ghana','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Greece','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Grenada','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Guatemala','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Guinea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // The hyphen is stored as an ordinary character. It has no special meaning in a T-SQL
            // string literal or in a LIKE pattern, so this value needs no escaping, either here or
            // when searched for.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Guinea-Bissau','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Guyana','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Haiti','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // This entry, like Palestine State, gets the same flag and status values as every
            // other row. Rows seeded here can therefore only be told apart by their Country text.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Holy See','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Honduras','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Hungary','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Iceland','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','India','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Indonesia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Iran','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Iraq','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Ireland','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Israel','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Italy','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Jamaica','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Japan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Jordan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Kazakhstan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Kenya','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Kiribati','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Kuwait','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Kyrgyzstan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Laos','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Latvia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Lebanon','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Lesotho','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Liberia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Libya','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Liechtenstein','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Lithuania','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Luxembourg','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // The method issues only INSERT statements, never DELETE or UPDATE. Calling it on a
            // table that already holds rows with flag 'C' adds to them rather than replacing them,
            // so any clearing of old country rows has to happen before the call.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Madagascar','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Malawi','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Malaysia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Maldives','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mali','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Malta','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Marshall Islands','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mauritania','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mauritius','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mexico','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Micronesia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Moldova','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Monaco','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mongolia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Montenegro','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Morocco','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // SqlConnection handles one command execution at a time. Other database work on
            // globalclass.conn therefore has to wait until this method returns, rather than run
            // alongside it from another thread.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Mozambique','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Myanmar','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Namibia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Nauru','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Nepal','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Netherlands','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','New Zealand','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Nicaragua','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Niger and Nigeria differ only by the trailing 'ia'. LIKE 'Niger%' matches both,
            // while equality with 'Niger' matches only this row.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Niger','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Nigeria','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // North Korea and South Korea are separate rows. LIKE '%Korea' returns both, while an
            // equality search for 'Korea' returns neither, since no row holds that bare word.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','North Korea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','North Macedonia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Norway','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Oman','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Pakistan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Palau','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // The word order here, with State after the name, is the stored value. An equality
            // search for 'State of Palestine' finds nothing.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Palestine State','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Panama','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Papua New Guinea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Paraguay','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Peru','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Philippines','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Poland','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Portugal','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Qatar','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Romania','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Russia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Rwanda','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // Three rows begin with 'Saint' and run consecutively: this one, Saint Lucia and Saint
            // Vincent and the Grenadines. LIKE 'Saint%' returns those three, but not San Marino or
            // Sao Tome and Principe, which follow them.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Saint Kitts and Nevis','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Saint Lucia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // This is the second of the two 32-character names (5+1+7+1+3+1+3+1+10). It sets the
            // same minimum Country width as Democratic Republic of the Congo.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Saint Vincent and the Grenadines','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Samoa','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','San Marino','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Written without accents, in keeping with the other names. The literals throughout
            // have no N prefix, so they are non-Unicode. A name with accented letters added
            // without that prefix is converted through the database's code page and may lose those
            // letters.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Sao Tome and Principe','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Saudi Arabia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Senegal','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Serbia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Seychelles','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Sierra Leone','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Singapore','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Slovakia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Slovenia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Solomon Islands','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Somalia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','South Africa','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','South Korea','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            // South Sudan and Sudan both end in 'Sudan', so LIKE '%Sudan' returns two rows. They
            // are not adjacent because the list follows alphabetical order, with Spain and Sri
            // Lanka between them.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','South Sudan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Spain','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Sri Lanka','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Sudan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Suriname','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Sweden','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Switzerland','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Syria','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Tajikistan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Tanzania','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Thailand','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Timor-Leste','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Togo','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Tonga','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Trinidad and Tobago','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Tunisia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Turkey','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Turkmenistan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Tuvalu','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Uganda','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Ukraine','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Three rows start with 'United': this one, United Kingdom and United States of
            // America. LIKE 'United%' returns all three; the last, at 24 characters, is the
            // longest of the group.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','United Arab Emirates','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','United Kingdom','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','United States of America','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Uruguay','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Uzbekistan','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Vanuatu','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Venezuela','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();


            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Vietnam','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Yemen','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Zambia','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // This is the last insert. When it completes, the method returns normally, which means
            // every block before it has run and been committed. The shared connection is left in
            // whatever state it was in, since nothing here opens or closes it.
            cmd.CommandText = "Insert into POS_Geography(flag,Country,Status) values('C','Zimbabwe','A')";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
        }
    }
}
