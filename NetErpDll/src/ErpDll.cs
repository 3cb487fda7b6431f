/*
 * Creates or updates database tables, indexes and stored objects from parallel column and index
 * arrays. It writes SQL text for SQL Server or, when BackEnd equals "MYSQL", for MySQL. updateFile
 * passes straight to g_updateFile, which checks whether the table exists and then either alters
 * each listed column in place or builds one CREATE TABLE statement; on SQL Server, indexes are
 * dropped before that work and recreated after it. Every statement runs through ExecuteNon,
 * ExecuteRead or GetDataSet, and each of these builds a fresh connection into the shared sqlconn
 * field, opens it and closes it in finally. Failures do not throw: ExecuteNon logs them to a file,
 * and the other helpers return false or an empty result.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace NetErpDll
{

    public partial class ErpDll : NetErpDll.IErpDll
    {
        /// <summary>
        /// Replaced by my_conn on every execution, so it only ever holds the connection of the most
        /// recent statement; procConnClosed closes whichever instance it currently refers to.
        /// </summary>
        SqlConnection sqlconn;
        /// <summary>
        /// Read by every execution helper to build its new connection; all statements in a call use
        /// the same connection string.
        /// </summary>
        string connectionstring;

        /// <summary>
        /// Inside updateFile and g_updateFile, the parameters of the same name hide this field, so
        /// index counts reach createindex and dropindex only through those parameters.
        /// </summary>
        int No_of_Indexes;
        int num_field = 0;

        int NUM_FIELD;
        /// <summary>
        /// strsql is shared by several methods that build a query into it and then pass it on.
        /// ExecuteNon, ExecuteRead and GetDataSet each take a parameter also named strsql, which
        /// hides this field inside them.
        /// </summary>
        string data_table = ""; string strsql = "";

        /// <summary>
        ///  Create data table if not exists, otherwise update its columns
        /// </summary>
        /// <param name="Table_Name">Name of the table</param>
        /// <param name="No_of_Fields">Index of the last column</param>
        /// <param name="Fields_Name">Name of the all columns</param>
        /// <param name="Fields_Type">Type of the all columns</param>
        /// <param name="Fields_Size">Size of the all columns</param>
        /// <param name="Field_Not_Null">Columns that are created NOT NULL</param>
        /// <param name="Allow_AutoIncreament">Integer columns that are created as auto number</param>
        /// <param name="Allow_Default">Columns that get a default value</param>
        /// <param name="Default_Value">Default values of the columns</param>
        /// <param name="No_of_Indexes">Number of indexes</param>
        /// <param name="Index_Name">Names of the indexes</param>
        /// <param name="Indx_field_Name">Column list of each index</param>
        /// <param name="Prim_info">Indexes that are primary keys</param>
        /// <param name="Uniq_info">Indexes that are unique</param>

        public void updateFile(string Table_Name, int No_of_Fields, string[] Fields_Name, string[] Fields_Type, int[] Fields_Size, bool[] Field_Not_Null, bool[] Allow_AutoIncreament, bool[] Allow_Default, object[] Default_Value, int No_of_Indexes, string[] Index_Name, string[] Indx_field_Name, bool[] Prim_info, bool[] Uniq_info)
        {

            // All arguments are forwarded unchanged; only the parameter names differ from
            // g_updateFile's.
            g_updateFile(Table_Name, No_of_Fields, Fields_Name, Fields_Type, Fields_Size, Field_Not_Null, Allow_AutoIncreament, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

        }
        public void g_updateFile(string Table_Name, int No_of_Fields, string[] Fields_Name, string[] Fields_Type, int[] Fields_Size, bool[] Fields_Not_Null, bool[] Fields_Type_As_AutoNumber, bool[] Fields_Default_TF, object[] Fields_Default_Val, int No_of_Indexes, string[] Index_Name, string[] Indx_field_Name, bool[] Prim_info, bool[] Uniq_info)
        {

            ArrayList arrField_Name = new ArrayList();
            ArrayList arrField_Type = new ArrayList();
            ArrayList arrField_Size = new ArrayList();
            bool flgTableExist = false;

            // Single quotes in the name are doubled so the name stays inside the string literal.
            // Both queries return a row only when an object with that name exists.
            if (BackEnd == "MYSQL") strsql = "SELECT * from information_schema.tables where TABLE_NAME ='" + Table_Name.Replace("'", "''") + "'";
            else strsql = "select * from sysobjects where name='" + Table_Name.Replace("'", "''") + "'";

            // ExecuteRead returns false both when no row comes back and when the query throws, so
            // a failed lookup sends control to the CREATE TABLE branch.
            flgTableExist = ExecuteRead(strsql);

            if (flgTableExist)
            {

                // Indexes and key constraints are dropped first because SQL Server refuses ALTER
                // COLUMN on a column that an index or constraint uses. The same names are
                // recreated at the end of this method.
                if (BackEnd != "MYSQL") dropindex(Table_Name, No_of_Indexes, Indx_field_Name, Index_Name, Prim_info);
                Update_Table_Structure(Table_Name, No_of_Fields, Fields_Name, Fields_Type, Fields_Size, Fields_Not_Null, Fields_Type_As_AutoNumber, Fields_Default_TF, Fields_Default_Val);
            }
            else
            {

                Create_Table_Structure(Table_Name, No_of_Fields, Fields_Name, Fields_Type, Fields_Size, Fields_Not_Null, Fields_Type_As_AutoNumber, Fields_Default_TF, Fields_Default_Val);

            }
            // This runs after both branches, so a new table also gets its indexes here. On MySQL
            // no index statements are issued; only auto number columns get an inline PRIMARY KEY
            // in Create_Table_Structure.
            if (BackEnd != "MYSQL") createindex(Table_Name, No_of_Indexes, Indx_field_Name, Index_Name, Prim_info, Uniq_info);

        }

        /// <summary>
        /// Issues one ALTER TABLE statement per listed column: ADD when the column is missing, and
        /// ALTER COLUMN (SQL Server) or MODIFY COLUMN (MySQL) when it exists. Defaults and auto
        /// numbering are not applied here, and columns missing from the list are left untouched.
        /// </summary>
        public void Update_Table_Structure(string Table_Name, int No_of_Fields, string[] Fields_Name, string[] Fields_Type, int[] Fields_Size, bool[] Fields_Not_Null, bool[] Fields_Type_As_AutoNumber, bool[] Fields_Default_TF, object[] Fields_Default_Val)
        {
            string StrCrTab;
            int I;
            string TP;
            bool Fl;
            string SQL;
            int PK;

            ArrayList ArrField_Name = new ArrayList();
            ArrayList ArrField_Type = new ArrayList();
            ArrayList ArrField_Size = new ArrayList();

            DataSet DTST = new DataSet();
            I = 0;
            // The bound is inclusive because No_of_Fields is the index of the last column. For
            // example, No_of_Fields = 3 processes entries 0 to 3, so every array needs at least
            // four entries.
            for (I = 0; I <= No_of_Fields; I++)
            {
                Fl = false;

                TP = RetFieldTypeString(Fields_Type[I]);


                StrCrTab = "";
                // The current schema is read only once, on the first pass, and DTST is reused for
                // all later fields. "where 1=2" returns no rows but still fills the column list.
                if (I == 0)
                {
                    SQL = "select * from " + Table_Name + " where 1=2 ";
                    DTST = GetDataSet(SQL);
                }

                // If GetDataSet failed, it returns a DataSet with no tables. Fl then stays false
                // for every field and each column is sent as ADD.
                if (DTST.Tables.Count > 0)
                {
                    for (int j = 0; j < DTST.Tables[0].Columns.Count; j++)
                    {
                        // Column names are compared case-insensitively, so "qty" in the list
                        // matches an existing "Qty" column.
                        if (DTST.Tables[0].Columns[j].ToString().ToUpper() == Fields_Name[I].ToString().ToUpper())
                        {
                            Fl = true;
                            break;

                        }
                    }
                }


                    StrCrTab = StrCrTab + " " + Fields_Name[I] + " " + TP + " ";
                    // A length is appended only for nvarchar, text and ntext. For example, Varchar
                    // with size 50 gives " Name nvarchar (50)", while size 0 leaves nvarchar
                    // without a length.
                    if (Fields_Size[I] > 0)
                    {
                        if (TP == "nvarchar" || TP == "text" || TP == "ntext")
                            StrCrTab = StrCrTab + "(" + Fields_Size[I].ToString() + ")";
                    }

                    // The nullability is always written explicitly, because ALTER COLUMN replaces
                    // the column definition as a whole.
                    if (Fields_Not_Null[I] == true)
                    {
                        StrCrTab = StrCrTab + " not null";
                    }
                    else
                    {
                        StrCrTab = StrCrTab + " null";
                    }


                    // Each else pairs with the nearest if, as the indentation shows. Example on
                    // SQL Server for an existing dbLong column Qty that is not null: "ALTER TABLE
                    // T ALTER COLUMN  Qty int  not null".
                    if (BackEnd == "MYSQL")
                        if (Fl == false) StrCrTab = "ALTER TABLE " + Table_Name + " ADD " + StrCrTab;
                        else StrCrTab = "ALTER TABLE " + Table_Name + " MODIFY COLUMN " + StrCrTab;
                    else
                        if (Fl == false)
                        StrCrTab = "ALTER TABLE " + Table_Name + " ADD " + StrCrTab;
                    else
                        StrCrTab = "ALTER TABLE " + Table_Name + " ALTER COLUMN " + StrCrTab;

                    // Each column is executed separately, so one rejected statement is logged and
                    // the loop moves on to the next column.
                    ExecuteNon(StrCrTab);

            }
        }
        /// <summary>
        /// Builds constraints or indexes for entries 0 to noofindex-1. Prim_info takes priority
        /// over Unique_info, and anything marked as neither becomes a plain CREATE INDEX. Each
        /// indexfield entry is inserted as a ready-made column list, such as "Code,Year".
        /// </summary>
        public void createindex(string tablename, int noofindex, string[] indexfield, string[] indexname, bool[] Prim_info, bool[] Unique_info)
        {
            string single = "";
            for (int i = 0; i < indexfield.Length; i++)
            {
                single += indexfield[i];
                if (i != (indexfield.Length - 1))
                {
                    single += ",";
                }
            }

            // Prim_info, Unique_info, indexname and indexfield all need at least noofindex
            // entries.
            for (int i = 0; i <= noofindex - 1; i++)
            {
                if (Prim_info[i])
                {
                    single = "Alter table " + tablename + " add constraint " + indexname[i] + " primary key(" + indexfield[i] + ")";
                    ExecuteNon(single);
                }
                else if (Unique_info[i])
                {
                    single = "Alter table " + tablename + " add constraint " + indexname[i] + " UNIQUE(" + indexfield[i] + ")";
                    ExecuteNon(single);
                }
                else
                {
                    single = "CREATE  index " + indexname[i] + " on " + tablename + " ( " + indexfield[i] + " )";
                    ExecuteNon(single);
                }
            }
        }



        /// <summary>
        /// Reverses createindex for the same arrays, so that columns can be altered without index
        /// conflicts. Since it runs only for existing tables, a name that is not present makes its
        /// statement fail; the failure is logged and the next index is tried.
        /// </summary>
        public void dropindex(string tablename, int noofindex, string[] indexfield, string[] indexname, bool[] Prim_info)
        {
            string single = "";
            for (int i = 0; i < indexfield.Length; i++)
            {
                single += indexfield[i];
                if (i != (indexfield.Length - 1))
                {
                    single += ",";
                }
            }



            // Each primary key is dropped through its constraint name, as is any other index that
            // exists as a key constraint on the table. Everything else goes through DROP INDEX.
            for (int i = 0; i <= noofindex - 1; i++)
            {
                // A primary key is always dropped through its constraint name. Other names are
                // looked up in sys.key_constraints, which lists primary key and unique
                // constraints, so unique constraints made by createindex are also dropped as
                // constraints.
                if (Prim_info[i])
                {
                    single = "Alter table " + tablename + " drop constraint " + indexname[i];
                    ExecuteNon(single);
                }
                else if (ExecuteRead("select * from sys.key_constraints where name='" + indexname[i].Replace("'", "''") + "' and parent_object_id=object_id('" + tablename.Replace("'", "''") + "')"))
                {
                    single = "Alter table " + tablename + " drop constraint " + indexname[i];
                    ExecuteNon(single);
                }
                else
                {
                    single = "drop  index " + indexname[i] + " on " + tablename;
                    ExecuteNon(single);
                }

            }
        }



        /// <summary>
        /// Concatenates every column definition into one comma-separated list and runs a single
        /// CREATE statement. Example for two fields: " ID int  not null IDENTITY(1,1), Name
        /// nvarchar (50) null".
        /// </summary>
        public void Create_Table_Structure(string Table_Name, int No_of_Fields, string[] Fields_Name, string[] Fields_Type, int[] Fields_Size, bool[] Fields_Not_Null, bool[] Fields_Type_As_AutoNumber, bool[] Fields_Default_TF, object[] Fields_Default_Val)
        {
            string StrCrTab = "";
            string TP;
            for (int I = 0; I <= No_of_Fields; I++)
            {

                TP = RetFieldTypeString(Fields_Type[I]);

                StrCrTab = StrCrTab + " " + Fields_Name[I] + " " + TP + " ";

                if (Fields_Size[I] > 0)
                {
                    if (TP == "nvarchar" || TP == "text" || TP == "ntext")
                        StrCrTab = StrCrTab + "(" + Fields_Size[I].ToString() + ")";
                }



                // Any exception in this block, such as an index past the end of a shorter flag or
                // default array, appends " null" and lets the loop continue.
                try
                {
                    if (Fields_Not_Null[I] == true)
                    {
                        StrCrTab = StrCrTab + " not null";

                        if (Fields_Default_TF[I] == true)
                        {
                            // The default value is inserted through its ToString form with no
                            // quoting, so a text default must include its own quotes. A default
                            // also rules out auto numbering, because that branch is an else.
                            StrCrTab = StrCrTab + " DEFAULT " + Fields_Default_Val[I] + "";
                        }

                        else if (Fields_Type[I] == "dbbigint" || (Fields_Type[I] == "dbLong") || Fields_Type[I] == "dbInteger")
                        {
                            if (Fields_Type_As_AutoNumber[I] == true)
                            {
                                if (BackEnd == "MYSQL")
                                {
                                    // MySQL requires an AUTO_INCREMENT column to be a key, so a
                                    // PRIMARY KEY clause follows inline. Example: " ID int  not
                                    // null AUTO_INCREMENT ,PRIMARY KEY (ID)".
                                    StrCrTab += " AUTO_INCREMENT";
                                    StrCrTab = StrCrTab + " ,PRIMARY KEY (" + Fields_Name[I] + ")";
                                }
                                else StrCrTab += " IDENTITY(1,1)";
                            }
                        }

                    }
                    else
                    {
                        StrCrTab = StrCrTab + " null";
                    }


                }
                catch
                {
                    StrCrTab = StrCrTab + " null";
                }




                if (I != No_of_Fields)
                {

                    StrCrTab = StrCrTab + ",";
                }
            }


            // A "TT" prefix marks a table that is created as a temporary or type object under the
            // name without the prefix. Table_Name needs at least two characters, because
            // Substring(0, 2) throws otherwise.
            if (Table_Name.Substring(0, 2) == "TT")
            {
                if (BackEnd == "MYSQL")
                {
                    // Example: "TTLines" becomes a temporary table named Lines, and any existing
                    // table with that name is dropped first.
                    Table_Name = Table_Name.Substring(2);
                    strsql = "SELECT * from information_schema.tables where TABLE_NAME ='" + Table_Name.Replace("'", "''") + "'";
                    bool flag = ExecuteRead(strsql);
                    if (flag == true)
                    {
                        strsql = "Drop Temporary Table " + Table_Name;
                        ExecuteNon(strsql);
                    }
                    StrCrTab = "CREATE Temporary Table " + Table_Name + "   ( " + StrCrTab + " )";
                    ExecuteNon(StrCrTab);
                }
                else
                {
                    // On SQL Server the prefixed name becomes a user-defined table type. For
                    // example, "TTLines" creates [dbo].[Lines], and any existing type is dropped
                    // first because CREATE TYPE cannot replace one.
                    Table_Name = Table_Name.Substring(2);
                    strsql = "select * from sys.types where name='" + Table_Name.Replace("'", "''") + "'";
                    bool flag = ExecuteRead(strsql);
                    if (flag == true)
                    {
                        strsql = "Drop Type " + Table_Name;
                        ExecuteNon(strsql);
                    }
                    StrCrTab = "CREATE Type [dbo].[" + Table_Name + "] AS Table  ( " + StrCrTab + " )";
                    ExecuteNon(StrCrTab);
                }
            }
            else
            {
                // Plain tables are created directly, with no existence check; g_updateFile has
                // already made sure the table does not exist.
                StrCrTab = "CREATE TABLE " + Table_Name + " ( " + StrCrTab + " )";
                ExecuteNon(StrCrTab);
            }

        }

        /// <summary>
        /// Each call makes a new, unopened connection; the previous reference is simply replaced.
        /// </summary>
        public void my_conn(string strconn)
        {
            sqlconn = new SqlConnection(strconn);
        }

        /// <summary>
        /// The state checks let callers open and close without tracking whether the connection is
        /// already in that state.
        /// </summary>
        public void procConnOpen()
        {
            if (sqlconn.State == ConnectionState.Closed)
                sqlconn.Open();
        }

        public void procConnClosed()
        {
            if (sqlconn.State == ConnectionState.Open)
                sqlconn.Close();
        }

        /// <summary>
        /// Appends one line to UpdateErrorLog.txt, a relative path that resolves against the
        /// process's current directory. Any I/O error is ignored so that logging never interrupts
        /// the schema update.
        /// </summary>
        private void writelog(string error)
        {
            try
            {
                // The append flag creates the file if it is missing and otherwise adds to its end.
                System.IO.StreamWriter file = new System.IO.StreamWriter("UpdateErrorLog.txt", true);
                file.WriteLine(error);
                file.Close();
            }
            catch { }
        }

        /// <summary>
        /// Returns the row count from ExecuteNonQuery. ADO.NET reports -1 for DDL statements such
        /// as ALTER TABLE, so 0 comes back only from the caught failure path or from a data
        /// statement that touched no rows.
        /// </summary>
        public int ExecuteNon(string strsql)
        {
            int flag = 0;
            try
            {
                my_conn(connectionstring);
                procConnOpen();
                SqlCommand sqlcommand = new SqlCommand(strsql, sqlconn);
                flag = sqlcommand.ExecuteNonQuery();
                return flag;
            }
            catch (Exception exp)
            {
                // The timestamp and the message are joined with no separator, for example
                // "…10:15:02Invalid column name…".
                writelog(DateTime.Now.ToString() + (exp.Message).ToString());
                return flag;
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// Serves as the existence test throughout the class. It returns true only when the first
        /// Read succeeds, meaning at least one row came back, and returns false on no rows or on
        /// any exception, which is not logged.
        /// </summary>
        public bool ExecuteRead(string strsql)
        {
            int flag = 0;
            bool flag1 = false;
            try
            {
                my_conn(connectionstring);
                procConnOpen();
                SqlCommand sqlcommand = new SqlCommand(strsql, sqlconn);
                SqlDataReader sqlDatareader = sqlcommand.ExecuteReader();
                if (sqlDatareader.Read() == true)
                {
                    flag1 = true;
                }
                // The reader is disposed before finally closes the connection.
                sqlDatareader.Dispose();
                sqlcommand.Dispose();
                return flag1;
            }
            catch (Exception exp)
            {
                return flag1;
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// On failure it returns the new DataSet with no tables, which is the case
        /// Update_Table_Structure checks with Tables.Count.
        /// </summary>
        public DataSet GetDataSet(string strsql)
        {
            int flag = 0;
            DataSet ds = new DataSet();
            try
            {
                my_conn(connectionstring);
                procConnOpen();
                SqlDataAdapter sqldataadap = new SqlDataAdapter(strsql, sqlconn);
                sqldataadap.Fill(ds);
                return ds;
            }
            catch (Exception exp)
            {
                return ds;
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// Maps the DAO-style type codes to SQL type names, with BackEnd choosing the name for
        /// dbMemo, dbCurrency and dbLongBinary. Matching is case-sensitive. An unknown code returns
        /// null, and null concatenates as an empty string, leaving the column with no type, e.g. "
        /// Qty  null".
        /// </summary>
        public string RetFieldTypeString(string F_TYPE)
        {
            string TP = null;

            switch (F_TYPE)
            {
                case "dbDate":
                    TP = "datetime";
                    break;
                case "Varchar":
                    TP = "nvarchar";
                    break;
                case "dbText":
                    TP = "nvarchar";
                    break;
                case "dbMemo":
                    if (BackEnd == "MYSQL") TP = "longtext";
                    else TP = "ntext";
                    break;
                case "dbDouble":
                    TP = "float";
                    break;
                case "dbSingle":
                    TP = "real";
                    break;
                case "dbCurrency":
                    if (BackEnd == "MYSQL") TP = "float";
                    else TP = "money";
                    break;
                case "dbInteger":
                    TP = "smallint";
                    break;
                case "dbLong":
                    TP = "int";
                    break;
                case "dbBoolean":
                    TP = "bit";
                    break;
                case "dbLongBinary":
                    if (BackEnd == "MYSQL") TP = "BLOB";
                    else TP = "image";
                    break;
                case "dbByte":
                    TP = "tinyint";
                    break;
                case "dbntext":
                    TP = "ntext";
                    break;
                case "dbbigint":
                    TP = "bigint";
                    break;
            }
            return TP;
        }

        /// <summary>
        /// Runs the existence check on its own connection, drops any existing object with that
        /// name, and then executes query, which must hold the complete CREATE statement. Every
        /// exception is swallowed.
        /// </summary>
        private void CreateProcedure(string functionname, string query)
        {
            try
            {
                bool procedurestatus = false;
                my_conn(connectionstring);
                procConnOpen();
                // object_id resolves the bracketed name, so the query returns a row only when an
                // object with that name exists.
                strsql = "(select name  from sysobjects where id = object_id(N'.[" + functionname.Replace("'", "''") + "]') )";
                SqlCommand sqlc = new SqlCommand(strsql, sqlconn);
                SqlDataReader myReader3 = sqlc.ExecuteReader();
                while (myReader3.Read())
                {
                    procedurestatus = true;
                }
                myReader3.Close();
                // The check's connection is closed here because ExecuteNon replaces sqlconn with a
                // new connection of its own.
                procConnClosed();
                if (procedurestatus == true)
                {
                    strsql = "drop Procedure " + functionname;
                    ExecuteNon(strsql);
                }
                ExecuteNon(query);
            }
            catch
            {
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// Follows the same drop-then-create sequence as CreateProcedure, but for a trigger, and
        /// also disposes the command.
        /// </summary>
        private void CreateTrigger(string functionname, string query)
        {
            try
            {
                bool triggerstatus = false;
                my_conn(connectionstring);
                procConnOpen();
                strsql = "(select name  from sysobjects where id = object_id(N'.[" + functionname.Replace("'", "''") + "]') )";
                SqlCommand sqlc = new SqlCommand(strsql, sqlconn);
                SqlDataReader myReader3 = sqlc.ExecuteReader();
                while (myReader3.Read())
                {
                    triggerstatus = true;
                }
                myReader3.Close();
                sqlc.Dispose();
                procConnClosed();
                if (triggerstatus == true)
                {
                    strsql = "drop Trigger " + functionname;
                    ExecuteNon(strsql);
                }
                ExecuteNon(query);
            }
            catch
            {
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// When BackEnd equals "MYSQL", nothing is executed, not even query. Otherwise it follows
        /// the same drop-then-create sequence as CreateProcedure, but for a view.
        /// </summary>
        private void ViewCreate(string viewname, string query)
        {
            try
            {
                bool viewstatus = false;
                if (BackEnd == "MYSQL")
                {

                }
                else
                {
                    my_conn(connectionstring);
                    procConnOpen();
                    strsql = "(select name  from sysobjects where id = object_id(N'.[" + viewname.Replace("'", "''") + "]') )";
                    SqlCommand sqlc = new SqlCommand(strsql, sqlconn);
                    SqlDataReader myReader3 = sqlc.ExecuteReader();
                    while (myReader3.Read())
                    {
                        viewstatus = true;
                    }
                    myReader3.Close();
                    procConnClosed();

                    if (viewstatus == true)
                    {
                        strsql = "drop View " + viewname;
                        ExecuteNon(strsql);
                    }
                    ExecuteNon(query);
                }
            }
            catch
            {
            }
            finally
            {
                procConnClosed();
            }
        }

        /// <summary>
        /// When BackEnd equals "MYSQL", the existence check is skipped, so functionstatus stays
        /// false and query runs without any drop. The connection is still opened and then closed on
        /// that path.
        /// </summary>
        private void CreateFunction(string functionname, string query)
        {
            try
            {
                bool functionstatus = false;
                my_conn(connectionstring);
                procConnOpen();

                if (BackEnd == "MYSQL")
                {

                }
                else
                {
                    strsql = "(select name  from sysobjects where id = object_id(N'.[" + functionname.Replace("'", "''") + "]') )";
                    SqlCommand sqlc = new SqlCommand(strsql, sqlconn);
                    SqlDataReader myReader3 = sqlc.ExecuteReader();
                    while (myReader3.Read())
                    {
                        functionstatus = true;
                    }
                    myReader3.Close();
                }
                procConnClosed();

                if (functionstatus == true)
                {
                    strsql = "drop function " + functionname;
                    ExecuteNon(strsql);
                }
                // query must contain the whole CREATE FUNCTION statement; a failure is logged by
                // ExecuteNon.
                ExecuteNon(query);
            }
            catch
            {
            }
            finally
            {
                procConnClosed();
            }
        }




    }
}
