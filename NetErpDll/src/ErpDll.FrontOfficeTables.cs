/*
 * Brings the front-office tables in line with a fixed schema. Each table is described in a set of
 * shared parallel arrays that are class fields, and the arrays are passed to updateFile one table
 * at a time. Every block follows the same steps. It empties the flag arrays, resizes all column
 * arrays to the column count, and fills name, type and size for each column index. It then sets
 * num_field to the last index, fills the index arrays and No_of_Indexes, and names data_table
 * before calling updateFile. Because the arrays are shared fields, each block depends on its own
 * reset, and createprocedurefo runs only after the last table.
 */
using System;
using System.Data.Common;

namespace NetErpDll {
    public partial class ErpDll : IErpDll {
        #region Table UPDATED
        /// <summary>
        /// Runs the table blocks in a fixed sequence on the same instance fields. Two overlapping
        /// calls on one object would therefore overwrite each other's arrays between a fill and its
        /// updateFile call. There is no catch here, so an exception from updateFile or
        /// createprocedurefo ends the sequence at that point, and later tables are not processed.
        /// </summary>
        public void FOTableUpdate() {

            #region FO_Company_Master
            // Replacing the flag and default arrays with empty ones before the resize guarantees
            // they start all false or null. Array.Resize keeps existing elements, so without this
            // a not-null or auto-increment flag set at the same index for an earlier table, or in
            // an earlier call, would carry over into this table.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // The seven column arrays must all reach the same length, 17 here, because each index
            // from 0 to 16 describes one column across all of them. m_Data_Field, m_dat_type and
            // m_dat_size are not emptied first. Their old contents survive the resize and are
            // replaced only because every index is assigned below.
            Array.Resize(ref m_Data_Field, 17);
            Array.Resize(ref m_dat_type, 17);
            Array.Resize(ref m_dat_size, 17);
            Array.Resize(ref Field_Not_Null, 17);
            Array.Resize(ref Allow_AutoIncrement, 17);
            Array.Resize(ref Allow_Default, 17);
            Array.Resize(ref Default_Value, 17);

            // Each line fills one column at one index in all three descriptor arrays. The type is
            // a string such as dbInteger or dbText, and the size is passed with it exactly as
            // written. Index 0 sets no flags, so it keeps the false values of the freshly emptied
            // arrays.
            m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6;
            // ID is marked required and auto-increment, and index entry 0 below makes it the
            // primary key. The flags passed for this table therefore ask for a required,
            // self-numbering key column.
            m_Data_Field[1] = "ID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 12; Field_Not_Null[1] = true; Allow_AutoIncrement[1] = true; Field_Not_Null[1] = true;
            m_Data_Field[2] = "Name"; m_dat_type[2] = "dbText"; m_dat_size[2] = 50; Field_Not_Null[1] = true;
            m_Data_Field[3] = "Phone"; m_dat_type[3] = "dbText"; m_dat_size[3] = 12;
            m_Data_Field[4] = "Email"; m_dat_type[4] = "dbText"; m_dat_size[4] = 50;
            m_Data_Field[5] = "Address_Line1"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50;
            m_Data_Field[6] = "Address_Line2"; m_dat_type[6] = "dbText"; m_dat_size[6] = 50;
            // City, STATE and country are integer columns, not text, so this table stores numbers
            // for them rather than names. Their sizes of 8, 8 and 10 are passed as written.
            m_Data_Field[7] = "City"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 8;
            m_Data_Field[8] = "Pin"; m_dat_type[8] = "dbText"; m_dat_size[8] = 10;
            m_Data_Field[9] = "Address_Line3"; m_dat_type[9] = "dbText"; m_dat_size[9] = 50;
            m_Data_Field[10] = "Status"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
            m_Data_Field[11] = "STATE"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 8;
            m_Data_Field[12] = "GST_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "country"; m_dat_type[13] = "dbInteger"; m_dat_size[13] = 10;
            m_Data_Field[14] = "Cont_Person"; m_dat_type[14] = "dbText"; m_dat_size[14] = 50;
            m_Data_Field[15] = "Cont_Phone"; m_dat_type[15] = "dbText"; m_dat_size[15] = 20;
            m_Data_Field[16] = "Remark"; m_dat_type[16] = "dbText"; m_dat_size[16] = 50;

            // num_field is the last column index, not the count: 17 columns occupy indices 0 to
            // 16, so it is 16. Every block in this method keeps that rule. Adding a column means
            // raising both the resize length and this value by one, or the two fall out of step.
            num_field = 16;

            // The four index arrays get one slot per index entry, here 2. No_of_Indexes is set to
            // the same number, so both filled slots, 0 and 1, are counted.
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;

            // Each index entry pairs a name with the column list in Indx_field_Name; Prim_info
            // marks it primary and Uniq_info marks it unique. Entry 0 makes ID the primary key.
            // Entry 1 is a unique index that is not primary, which asks that no two companies
            // share a Name.
            Index_Name[0] = "FO_Company_Master_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
            Index_Name[1] = "FO_Company_Master_UNQ_INDX"; Indx_field_Name[1] = "Name"; Prim_info[1] = false; Uniq_info[1] = true;

            // data_table is the table name passed to updateFile. It is assigned just before the
            // call, so the call pairs this name with the arrays filled above.
            data_table = "FO_Company_Master";
            // The fourteen arguments are positional, so their order must match updateFile's
            // parameter list. Allow_Default and Default_Value are never set to anything in this
            // method. Every column of every table is therefore passed with no default flag and a
            // null default value.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_Operation_Log
            // This table sets no flags at all, so all seven columns are passed nullable and
            // without auto-increment. The reset still matters, because the company table above
            // left its ID column flagged at index 1.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 7);
            Array.Resize(ref m_dat_type, 7);
            Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7);
            Array.Resize(ref Allow_AutoIncrement, 7);
            Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);

            // Seven text and date columns, with DT the only date field. No column is used as a
            // key.
            m_Data_Field[0] = "IPADD"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 8;
            m_Data_Field[2] = "UID"; m_dat_type[2] = "dbText"; m_dat_size[2] = 10;
            m_Data_Field[3] = "TRN"; m_dat_type[3] = "dbText"; m_dat_size[3] = 50;
            m_Data_Field[4] = "Remark"; m_dat_type[4] = "dbText"; m_dat_size[4] = 50;
            m_Data_Field[5] = "Ref_No"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50;
            m_Data_Field[6] = "Type"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;

            // Seven columns, indices 0 to 6, give 6.
            num_field = 6;

            // The index arrays are shrunk to one slot but not cleared. Array.Resize keeps element
            // 0, so slot 0 still holds FO_Company_Master_INDX, "ID", true and true from the block
            // above. No_of_Indexes of 0 is the only value here that says this table has no index.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            // The log table is given no primary key, so rows are not distinguished by any key
            // column the schema defines.
            data_table = "FO_Operation_Log";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_CONFIG
            // The flag arrays are emptied and then resized to 60. None of them is set in this
            // block, so every configuration column is nullable and none is auto-increment.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 60);
            Array.Resize(ref m_dat_type, 60);
            Array.Resize(ref m_dat_size, 60);
            Array.Resize(ref Field_Not_Null, 60);
            Array.Resize(ref Allow_AutoIncrement, 60);
            Array.Resize(ref Allow_Default, 60);
            Array.Resize(ref Default_Value, 60);

            // Memo columns such as Transaction_Header carry size 0, while dbDate and dbInteger
            // columns in this block mostly carry 8. The size is passed with each type exactly as
            // written.
            m_Data_Field[0] = "Bill_No"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20;
            m_Data_Field[1] = "Transaction_Header"; m_dat_type[1] = "dbMemo"; m_dat_size[1] = 0;
            m_Data_Field[2] = "Transaction_Footer"; m_dat_type[2] = "dbMemo"; m_dat_size[2] = 0;
            m_Data_Field[3] = "Reg_No"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20;
            m_Data_Field[4] = "Rec_No"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "Pay_No"; m_dat_type[5] = "dbText"; m_dat_size[5] = 20;
            m_Data_Field[6] = "Agent_Codeon"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
            m_Data_Field[7] = "Agent_ID"; m_dat_type[7] = "dbText"; m_dat_size[7] = 10;
            // APP_Date and Dep_Time are both dbDate columns. A time-of-day value such as Dep_Time
            // is stored in a date-typed field, as the other tables in this method also do.
            m_Data_Field[8] = "APP_Date"; m_dat_type[8] = "dbDate"; m_dat_size[8] = 8;
            m_Data_Field[9] = "Res_No"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
            m_Data_Field[10] = "Property_ID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 8;
            m_Data_Field[11] = "Bill_Format"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 8;
            m_Data_Field[12] = "Bill_Header"; m_dat_type[12] = "dbMemo"; m_dat_size[12] = 0;
            m_Data_Field[13] = "Bill_Footer"; m_dat_type[13] = "dbMemo"; m_dat_size[13] = 0;
            m_Data_Field[14] = "Nationality"; m_dat_type[14] = "dbInteger"; m_dat_size[14] = 8;
            m_Data_Field[15] = "Country"; m_dat_type[15] = "dbInteger"; m_dat_size[15] = 8;
            m_Data_Field[16] = "State"; m_dat_type[16] = "dbInteger"; m_dat_size[16] = 8;
            m_Data_Field[17] = "Checkin_Type"; m_dat_type[17] = "dbText"; m_dat_size[17] = 8;
            m_Data_Field[18] = "Default_Title"; m_dat_type[18] = "dbText"; m_dat_size[18] = 40;
            m_Data_Field[19] = "Dep_Time"; m_dat_type[19] = "dbDate"; m_dat_size[19] = 8;
            m_Data_Field[20] = "Default_MealPlan"; m_dat_type[20] = "dbText"; m_dat_size[20] = 8;
            m_Data_Field[21] = "Receipt_Footer"; m_dat_type[21] = "dbMemo"; m_dat_size[21] = 0;
            // From index 22 to 35 the columns are dbBoolean with size 1, one on/off setting per
            // column.
            m_Data_Field[22] = "Apply_Lodging"; m_dat_type[22] = "dbBoolean"; m_dat_size[22] = 1;
            m_Data_Field[23] = "Address_Mandatory"; m_dat_type[23] = "dbBoolean"; m_dat_size[23] = 1;
            m_Data_Field[24] = "City_Mandatory"; m_dat_type[24] = "dbBoolean"; m_dat_size[24] = 1;
            m_Data_Field[25] = "State_Mandatory"; m_dat_type[25] = "dbBoolean"; m_dat_size[25] = 1;
            m_Data_Field[26] = "Country_Mandatory"; m_dat_type[26] = "dbBoolean"; m_dat_size[26] = 1;
            m_Data_Field[27] = "Nationality_Mandatory"; m_dat_type[27] = "dbBoolean"; m_dat_size[27] = 1;
            m_Data_Field[28] = "Sex_Mandatory"; m_dat_type[28] = "dbBoolean"; m_dat_size[28] = 1;
            m_Data_Field[29] = "Phone_Mandatory"; m_dat_type[29] = "dbBoolean"; m_dat_size[29] = 1;
            m_Data_Field[30] = "Email_Mandatory"; m_dat_type[30] = "dbBoolean"; m_dat_size[30] = 1;
            m_Data_Field[31] = "VisitP_Mandatory"; m_dat_type[31] = "dbBoolean"; m_dat_size[31] = 1;
            m_Data_Field[32] = "ID_Mandatory"; m_dat_type[32] = "dbBoolean"; m_dat_size[32] = 1;
            m_Data_Field[33] = "DOB_Mandatory"; m_dat_type[33] = "dbBoolean"; m_dat_size[33] = 1;
            m_Data_Field[34] = "DOM_Mandatory"; m_dat_type[34] = "dbBoolean"; m_dat_size[34] = 1;
            m_Data_Field[35] = "POS_Link"; m_dat_type[35] = "dbBoolean"; m_dat_size[35] = 1;
            // Print settings come in groups of a dbInteger format column and two memo columns for
            // header and footer. CheckinPrint_Format, CheckinPrint_Header and CheckinPrint_Footer
            // at 36 to 38 are one such group.
            m_Data_Field[36] = "CheckinPrint_Format"; m_dat_type[36] = "dbInteger"; m_dat_size[36] = 8;
            m_Data_Field[37] = "CheckinPrint_Header"; m_dat_type[37] = "dbMemo"; m_dat_size[37] = 0;
            m_Data_Field[38] = "CheckinPrint_Footer"; m_dat_type[38] = "dbMemo"; m_dat_size[38] = 0;
            // The eight BACKCOLOR and FORECOLOR columns at indices 39 to 46 are the only dbLong
            // columns in this table; each holds one numeric value per setting.
            m_Data_Field[39] = "VACANT_BACKCOLOR"; m_dat_type[39] = "dbLong"; m_dat_size[39] = 8;
            m_Data_Field[40] = "VACANT_FORECOLOR"; m_dat_type[40] = "dbLong"; m_dat_size[40] = 8;
            m_Data_Field[41] = "OCC_BACKCOLOR"; m_dat_type[41] = "dbLong"; m_dat_size[41] = 8;
            m_Data_Field[42] = "OCC_FORECOLOR"; m_dat_type[42] = "dbLong"; m_dat_size[42] = 8;
            m_Data_Field[43] = "EXP_BACKCOLOR"; m_dat_type[43] = "dbLong"; m_dat_size[43] = 8;
            m_Data_Field[44] = "EXP_FORECOLOR"; m_dat_type[44] = "dbLong"; m_dat_size[44] = 8;
            m_Data_Field[45] = "BLOCK_BACKCOLOR"; m_dat_type[45] = "dbLong"; m_dat_size[45] = 8;
            m_Data_Field[46] = "BLOCK_FORECOLOR"; m_dat_type[46] = "dbLong"; m_dat_size[46] = 8;
            m_Data_Field[47] = "Receipt_Format"; m_dat_type[47] = "dbInteger"; m_dat_size[47] = 8;
            m_Data_Field[48] = "Transaction_Format"; m_dat_type[48] = "dbInteger"; m_dat_size[48] = 8;
            m_Data_Field[49] = "Receipt_Header"; m_dat_type[49] = "dbMemo"; m_dat_size[49] = 0;
            // CForm_RefNo through CForm_Format at 50 to 53 form another text, memo and format
            // group, like the bill and receipt groups earlier in the list.
            m_Data_Field[50] = "CForm_RefNo"; m_dat_type[50] = "dbText"; m_dat_size[50] = 10;
            m_Data_Field[51] = "CForm_Header"; m_dat_type[51] = "dbMemo"; m_dat_size[51] = 0;
            m_Data_Field[52] = "CForm_Footer"; m_dat_type[52] = "dbMemo"; m_dat_size[52] = 0;
            m_Data_Field[53] = "CForm_Format"; m_dat_type[53] = "dbInteger"; m_dat_size[53] = 0;
            m_Data_Field[54] = "House_Keeping"; m_dat_type[54] = "dbBoolean"; m_dat_size[54] = 0;
            m_Data_Field[55] = "Ref_By"; m_dat_type[55] = "dbText"; m_dat_size[55] = 20;
            m_Data_Field[56] = "Tally_Link"; m_dat_type[56] = "dbBoolean"; m_dat_size[56] = 0;
            // Tax_Template is an integer column, the same type as the TAXID column of
            // FO_TAX_TEMPLATE further down.
            m_Data_Field[57] = "Tax_Template"; m_dat_type[57] = "dbInteger"; m_dat_size[57] = 8;
            m_Data_Field[58] = "Lodging_Departure"; m_dat_type[58] = "dbBoolean"; m_dat_size[58] = 1;
            m_Data_Field[59] = "Settlement_Mandatory"; m_dat_type[59] = "dbBoolean"; m_dat_size[59] = 1;

            // Sixty columns, indices 0 to 59, give 59. This is the widest table in the method, so
            // a mismatch between this value and the resize to 60 is the easiest to miss.
            num_field = 59;

            // As in the log table, no index is defined. Slot 0 of the index arrays still carries
            // the company master's first index values, because neither block since has written to
            // it.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            // The name passed is FO_Config, cased differently from the region title. Only the
            // string in data_table reaches updateFile.
            data_table = "FO_Config";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Room_Type_MST
            // Room types use a dbLong ID with auto-increment, whereas the company, head and agent
            // tables use dbInteger for their auto-increment keys.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 6);
            Array.Resize(ref m_dat_type, 6);
            Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6);
            Array.Resize(ref Allow_AutoIncrement, 6);
            Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);
            // ID and Room_Type are both required. ID is the primary key and Room_Type gets a
            // unique index below, so each room type name can appear only once.
            m_Data_Field[0] = "ID"; m_dat_type[0] = "dbLong"; m_dat_size[0] = 8; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "Room_Type"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
            m_Data_Field[2] = "TotalRooms"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8;
            m_Data_Field[3] = "Remark"; m_dat_type[3] = "dbText"; m_dat_size[3] = 50;
            m_Data_Field[4] = "Status"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
            m_Data_Field[5] = "UPD_DATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8;
            // Six columns give 5.
            num_field = 5;

            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;

            // Both index slots are overwritten in full here. Nothing left over from earlier blocks
            // reaches this table's index list.
            Index_Name[0] = "FO_ROOM_TYPE_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
            Index_Name[1] = "FO_ROOM_TYPE_UNQ_INDX"; Indx_field_Name[1] = "Room_Type"; Prim_info[1] = false; Uniq_info[1] = true;

            // The table name is FO_ROOM_TYPE_MST, which differs from the region title
            // Room_Type_MST.
            data_table = "FO_ROOM_TYPE_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Room_mst
            // Rooms store Room_Type as a dbInteger column, the same family of numeric type as the
            // room-type table's ID, rather than the room type's text name.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 8);
            Array.Resize(ref m_dat_type, 8);
            Array.Resize(ref m_dat_size, 8);
            Array.Resize(ref Field_Not_Null, 8);
            Array.Resize(ref Allow_AutoIncrement, 8);
            Array.Resize(ref Allow_Default, 8);
            Array.Resize(ref Default_Value, 8);

            // RoomNo is required text up to 20 characters. It is also the only key column, so room
            // numbers must be unique across the whole table whatever the Property_ID.
            m_Data_Field[0] = "RoomNo"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Room_Type"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
            m_Data_Field[2] = "Floor"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8;
            m_Data_Field[3] = "Remark"; m_dat_type[3] = "dbText"; m_dat_size[3] = 50;
            m_Data_Field[4] = "Status"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
            m_Data_Field[5] = "UPD_DATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8;
            m_Data_Field[6] = "ROOM_STATUS"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1;
            // Property_ID is required here even though it is not part of the key, so every room
            // row must name a property.
            m_Data_Field[7] = "Property_ID"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 6;  Field_Not_Null[7] = true;
            // Eight columns give 7.
            num_field = 7;

            // Resizing from two slots to one drops the room-type unique index from slot 1. Slot 0
            // is then overwritten just below.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            Index_Name[0] = "FO_ROOM_MST_INDX"; Indx_field_Name[0] = "RoomNo"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_ROOM_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion 

            #region TRANSACTION_HEAD_MST
            // The transaction head table follows the same pattern as the company table: an
            // auto-increment integer Code as the primary key and a unique index on Name.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 11);
            Array.Resize(ref m_dat_type, 11);
            Array.Resize(ref m_dat_size, 11);
            Array.Resize(ref Field_Not_Null, 11);
            Array.Resize(ref Allow_AutoIncrement, 11);
            Array.Resize(ref Allow_Default, 11);
            Array.Resize(ref Default_Value, 11);

            m_Data_Field[0] = "Code"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 12; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
            m_Data_Field[2] = "Remark"; m_dat_type[2] = "dbText"; m_dat_size[2] = 50;
            m_Data_Field[3] = "Tax_Stru"; m_dat_type[3] = "dbText"; m_dat_size[3] = 8;
            // Current_No is a text column 20 wide, stored per head alongside Series_On at index
            // 10.
            m_Data_Field[4] = "Current_No"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "HSN"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
            m_Data_Field[6] = "ORD"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;
            m_Data_Field[7] = "Status"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1;
            m_Data_Field[8] = "UPD_DATE"; m_dat_type[8] = "dbDate"; m_dat_size[8] = 8;
            m_Data_Field[9] = "Head"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
            m_Data_Field[10] = "Series_On"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
            // Eleven columns give 10.
            num_field = 10;

            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;

            // Code is the primary key and Name is unique, so two heads cannot share a name even
            // with different codes.
            Index_Name[0] = "FO_TRANSACTION_HEAD_MST_INDX"; Indx_field_Name[0] = "Code"; Prim_info[0] = true; Uniq_info[0] = true;
            Index_Name[1] = "FO_TRANSACTION_UNQ_HEAD_MST_INDX"; Indx_field_Name[1] = "Name"; Prim_info[1] = false; Uniq_info[1] = true;

            data_table = "FO_TRANSACTION_HEAD_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_TRANSACTION_SUB_HEAD_MST
            // Unlike the head table, Code here is text and not auto-increment. It is unique only
            // together with Head, because the primary key covers both columns.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 12);
            Array.Resize(ref m_dat_type, 12);
            Array.Resize(ref m_dat_size, 12);
            Array.Resize(ref Field_Not_Null, 12);
            Array.Resize(ref Allow_AutoIncrement, 12);
            Array.Resize(ref Allow_Default, 12);
            Array.Resize(ref Default_Value, 12);

            // Code, Name and Head are all required; Code and Head are the two key columns.
            m_Data_Field[0] = "Code"; m_dat_type[0] = "dbText"; m_dat_size[0] = 12; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 40; Field_Not_Null[1] = true;
            m_Data_Field[2] = "Head"; m_dat_type[2] = "dbText"; m_dat_size[2] = 12; Field_Not_Null[2] = true;
            m_Data_Field[3] = "Rate"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
            m_Data_Field[4] = "Tax_Stru"; m_dat_type[4] = "dbText"; m_dat_size[4] = 8;
            m_Data_Field[5] = "ISOPEN"; m_dat_type[5] = "dbBoolean"; m_dat_size[5] = 1;
            // Status is dbBoolean in this table, whereas most other tables in this method store
            // Status as short text.
            m_Data_Field[6] = "Status"; m_dat_type[6] = "dbBoolean"; m_dat_size[6] = 1;
            m_Data_Field[7] = "UPD_DATE"; m_dat_type[7] = "dbDate"; m_dat_size[7] = 8;
            // Rate and Rate1 to Rate4 are five separate dbDouble columns at indices 3 and 8 to 11.
            m_Data_Field[8] = "Rate1"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "Rate2"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "Rate3"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8;
            m_Data_Field[11] = "Rate4"; m_dat_type[11] = "dbDouble"; m_dat_size[11] = 8;
            // Twelve columns give 11.
            num_field = 11;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // A composite key is written as one comma-separated string of column names in a single
            // Indx_field_Name slot. Here that string is Code then Head, and the order in the
            // string is the order passed to updateFile.
            Index_Name[0] = "FO_TRANSACTION_SUB_HEAD_MST_INDX"; Indx_field_Name[0] = "Code,Head"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_TRANSACTION_SUB_HEAD_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_Agent_MST
            // Agents follow the company-table pattern: an auto-increment integer Code as primary
            // key and a unique Name.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 11);
            Array.Resize(ref m_dat_type, 11);
            Array.Resize(ref m_dat_size, 11);
            Array.Resize(ref Field_Not_Null, 11);
            Array.Resize(ref Allow_AutoIncrement, 11);
            Array.Resize(ref Allow_Default, 11);
            Array.Resize(ref Default_Value, 11);

            m_Data_Field[0] = "Code"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 12; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 50; Field_Not_Null[1] = true;
            // Address is 300 characters wide, the largest text size given to any column in this
            // method.
            m_Data_Field[2] = "Address"; m_dat_type[2] = "dbText"; m_dat_size[2] = 300;
            m_Data_Field[3] = "City"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8;
            m_Data_Field[4] = "GSTIN"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "CONT_PERSON"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50;
            m_Data_Field[6] = "Phone"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
            m_Data_Field[7] = "Email"; m_dat_type[7] = "dbText"; m_dat_size[7] = 50;
            m_Data_Field[8] = "State"; m_dat_type[8] = "dbInteger"; m_dat_size[8] = 1;
            m_Data_Field[9] = "Pin"; m_dat_type[9] = "dbText"; m_dat_size[9] = 6;
            m_Data_Field[10] = "Status"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;

            // Eleven columns give 10.
            num_field = 10;

            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;

            // Two entries fill both slots, so No_of_Indexes of 2 covers them exactly.
            Index_Name[0] = "FO_Agent_MST_INDX"; Indx_field_Name[0] = "Code"; Prim_info[0] = true; Uniq_info[0] = true;
            Index_Name[1] = "FO_Agent_MST_UNQ_INDX"; Indx_field_Name[1] = "Name"; Prim_info[1] = false; Uniq_info[1] = true;

            data_table = "FO_Agent_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_REC_TRN
            // Rows are keyed by REF_NO together with Property_ID, so the same REF_NO may appear
            // once under each property.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 16);
            Array.Resize(ref m_dat_type, 16);
            Array.Resize(ref m_dat_size, 16);
            Array.Resize(ref Field_Not_Null, 16);
            Array.Resize(ref Allow_AutoIncrement, 16);
            Array.Resize(ref Allow_Default, 16);
            Array.Resize(ref Default_Value, 16);

            // REF_NO, TRN_TYPE and Property_ID are the required columns. TRN_TYPE holds at most 3
            // characters.
            m_Data_Field[0] = "REF_NO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "TRN_TYPE"; m_dat_type[1] = "dbText"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "AMOUNT"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8;
            m_Data_Field[3] = "PAY_MODE"; m_dat_type[3] = "dbText"; m_dat_size[3] = 10;
            m_Data_Field[4] = "GR_NO"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "BILL_No"; m_dat_type[5] = "dbText"; m_dat_size[5] = 20;
            m_Data_Field[6] = "Remark"; m_dat_type[6] = "dbText"; m_dat_size[6] = 50;
            m_Data_Field[7] = "UID"; m_dat_type[7] = "dbText"; m_dat_size[7] = 10;
            m_Data_Field[8] = "Status"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
            m_Data_Field[9] = "DT"; m_dat_type[9] = "dbDate"; m_dat_size[9] = 8;
            m_Data_Field[10] = "Property_ID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 6; Field_Not_Null[10] = true;
            m_Data_Field[11] = "Res_No"; m_dat_type[11] = "dbText"; m_dat_size[11] = 20;
            // CompID and GuestID are text columns 12 wide, the same width used for GUESTID and
            // COMPID in FO_Checkin_Detail.
            m_Data_Field[12] = "CompID"; m_dat_type[12] = "dbText"; m_dat_size[12] = 12;
            m_Data_Field[13] = "GuestID"; m_dat_type[13] = "dbText"; m_dat_size[13] = 12;
            // Time is a date-typed column separate from DT, so a date and a time can be stored in
            // two fields.
            m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
            m_Data_Field[15] = "Room_No"; m_dat_type[15] = "dbText"; m_dat_size[15] = 20;


            // Sixteen columns give 15. The blank lines above do not affect the count, which
            // depends only on the highest index assigned.
            num_field = 15;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // The key string REF_NO,Property_ID names two columns, and both are flagged required
            // above.
            Index_Name[0] = "FO_REC_TRN_INDX"; Indx_field_Name[0] = "REF_NO,Property_ID"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_REC_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_REC_TRN_HISTORY
            // The history table repeats the FO_REC_TRN columns in the same order up to index 10,
            // then inserts Edit_No at 11. This shifts Res_No and every later column up by one. A
            // change to one table's column list is not carried to the other.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 17);
            Array.Resize(ref m_dat_type, 17);
            Array.Resize(ref m_dat_size, 17);
            Array.Resize(ref Field_Not_Null, 17);
            Array.Resize(ref Allow_AutoIncrement, 17);
            Array.Resize(ref Allow_Default, 17);
            Array.Resize(ref Default_Value, 17);

            m_Data_Field[0] = "REF_NO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "TRN_TYPE"; m_dat_type[1] = "dbText"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "AMOUNT"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8;
            m_Data_Field[3] = "PAY_MODE"; m_dat_type[3] = "dbText"; m_dat_size[3] = 10;
            m_Data_Field[4] = "GR_NO"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "BILL_No"; m_dat_type[5] = "dbText"; m_dat_size[5] = 20;
            m_Data_Field[6] = "Remark"; m_dat_type[6] = "dbText"; m_dat_size[6] = 50;
            m_Data_Field[7] = "UID"; m_dat_type[7] = "dbText"; m_dat_size[7] = 10;
            m_Data_Field[8] = "Status"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
            m_Data_Field[9] = "DT"; m_dat_type[9] = "dbDate"; m_dat_size[9] = 8;
            // Property_ID is sized 8 here, while FO_REC_TRN passes 6 for the same column.
            m_Data_Field[10] = "Property_ID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 8; Field_Not_Null[10] = true;
            // Edit_No is required because it is part of the key. REF_NO, Property_ID and Edit_No
            // together allow one row per edit number of the same receipt.
            m_Data_Field[11] = "Edit_No"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 8; Field_Not_Null[11] = true;
            m_Data_Field[12] = "Res_No"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "CompID"; m_dat_type[13] = "dbText"; m_dat_size[13] = 12;
            m_Data_Field[14] = "GuestID"; m_dat_type[14] = "dbText"; m_dat_size[14] = 12;
            m_Data_Field[15] = "Time"; m_dat_type[15] = "dbDate"; m_dat_size[15] = 8;
            m_Data_Field[16] = "Room_No"; m_dat_type[16] = "dbText"; m_dat_size[16] = 20;


            // Seventeen columns give 16.
            num_field = 16;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Three key columns: the FO_REC_TRN key extended by Edit_No.
            Index_Name[0] = "FO_REC_TRN_HIS_INDX"; Indx_field_Name[0] = "REF_NO,Property_ID,Edit_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_REC_TRN_HIS";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_CHECKIN
            // Check-in rows are keyed by GR_NO and Property_ID. GR_NO, DT and Property_ID are the
            // required columns.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 21);
            Array.Resize(ref m_dat_type, 21);
            Array.Resize(ref m_dat_size, 21);
            Array.Resize(ref Field_Not_Null, 21);
            Array.Resize(ref Allow_AutoIncrement, 21);
            Array.Resize(ref Allow_Default, 21);
            Array.Resize(ref Default_Value, 21);

            m_Data_Field[0] = "GR_NO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "BILL_NO"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20;
            // Arrival, expected departure and actual departure each use two dbDate columns, one
            // meant for the date and one for the time.
            m_Data_Field[2] = "ARRIVAL_DATE"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8;
            m_Data_Field[3] = "ARRIVAL_TIME"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8;
            m_Data_Field[4] = "C_TYPE"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
            m_Data_Field[5] = "UID"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
            m_Data_Field[6] = "BOOKING_NO"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
            m_Data_Field[7] = "RATE_TYPE"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1;
            m_Data_Field[8] = "FD_DISC"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "VISIT_PURPOSE"; m_dat_type[9] = "dbText"; m_dat_size[9] = 50;
            m_Data_Field[10] = "REMARK"; m_dat_type[10] = "dbText"; m_dat_size[10] = 100;
            m_Data_Field[11] = "ABOUT"; m_dat_type[11] = "dbText"; m_dat_size[11] = 100;
            m_Data_Field[12] = "STATUS"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
            m_Data_Field[13] = "EXP_DEP"; m_dat_type[13] = "dbDate"; m_dat_size[13] = 8;
            m_Data_Field[14] = "EXP_TIME"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
            m_Data_Field[15] = "DEP_DATE"; m_dat_type[15] = "dbDate"; m_dat_size[15] = 8;
            m_Data_Field[16] = "DEP_TIME"; m_dat_type[16] = "dbDate"; m_dat_size[16] = 8;
            m_Data_Field[17] = "DT"; m_dat_type[17] = "dbDate"; m_dat_size[17] = 8; Field_Not_Null[17] = true;
            m_Data_Field[18] = "Property_ID"; m_dat_type[18] = "dbInteger"; m_dat_size[18] = 6; Field_Not_Null[18] = true;
            
            // The blank line above does not break the index sequence; AGENTID and CO_UID continue
            // at 19 and 20.
            m_Data_Field[19] = "AGENTID"; m_dat_type[19] = "dbText"; m_dat_size[19] = 8;
            m_Data_Field[20] = "CO_UID"; m_dat_type[20] = "dbText"; m_dat_size[20] = 10;

            // Twenty-one columns give 20.
            num_field = 20;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // GR_NO is unique only within a property, because Property_ID is the second key
            // column.
            Index_Name[0] = "FO_CHECKIN_INDX"; Indx_field_Name[0] = "GR_NO,Property_ID"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_CHECKIN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_CHECKIN_DETAIL
            // FO_CHECKIN above is also resized to 21, but it flagged indices 17 and 18 as
            // required. Without this reset, Arr_Date and Dep_Date at those positions in this table
            // would be passed as required.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 21);
            Array.Resize(ref m_dat_type, 21);
            Array.Resize(ref m_dat_size, 21);
            Array.Resize(ref Field_Not_Null, 21);
            Array.Resize(ref Allow_AutoIncrement, 21);
            Array.Resize(ref Allow_Default, 21);
            Array.Resize(ref Default_Value, 21);

            m_Data_Field[0] = "GR_NO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 8;
            // Room_No is required because it is one of the four key columns.
            m_Data_Field[2] = "Room_No"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
            m_Data_Field[3] = "MEAL_PLAN"; m_dat_type[3] = "dbText"; m_dat_size[3] = 3;
            m_Data_Field[4] = "ADULT"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8;
            m_Data_Field[5] = "MINOR"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
            m_Data_Field[6] = "TARIFF"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "ST_TARIFF"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "EXTRA_BED"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "TAX_STRU"; m_dat_type[9] = "dbText"; m_dat_size[9] = 12;
            m_Data_Field[10] = "DISC"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8;
            m_Data_Field[11] = "GUESTID"; m_dat_type[11] = "dbText"; m_dat_size[11] = 12;
            m_Data_Field[12] = "COMPID"; m_dat_type[12] = "dbText"; m_dat_size[12] = 12;
            m_Data_Field[13] = "Property_ID"; m_dat_type[13] = "dbInteger"; m_dat_size[13] = 6; Field_Not_Null[13] = true;
            // SN is a required integer that completes the key. It allows several rows for the same
            // GR_NO, Room_No and Property_ID, one for each SN value.
            m_Data_Field[14] = "SN"; m_dat_type[14] = "dbInteger"; m_dat_size[14] = 8; Field_Not_Null[14] = true;
            // Status is six characters wide here, while most other Status text columns in this
            // method are one character.
            m_Data_Field[15] = "Status"; m_dat_type[15] = "dbText"; m_dat_size[15] = 6;
            m_Data_Field[16] = "Arr_Date"; m_dat_type[16] = "dbDate"; m_dat_size[16] = 8;
            m_Data_Field[17] = "Dep_Date"; m_dat_type[17] = "dbDate"; m_dat_size[17] = 8;
            m_Data_Field[18] = "Arr_Time"; m_dat_type[18] = "dbDate"; m_dat_size[18] = 8;
            m_Data_Field[19] = "Dep_Time"; m_dat_type[19] = "dbDate"; m_dat_size[19] = 8;
            m_Data_Field[20] = "Exp_Date"; m_dat_type[20] = "dbDate"; m_dat_size[20] = 8;
            // Twenty-one columns give 20.
            num_field = 20;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Four key columns in one string, in this order: GR_NO, Room_No, Property_ID, SN.
            Index_Name[0] = "FO_Checkin_Detail_INDX"; Indx_field_Name[0] = "GR_NO,Room_No,Property_ID,SN"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_Checkin_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion
            #region FO_CHECKIN_PAX_DETAIL
            // Guest detail rows set no not-null flags and define no index, so the schema does not
            // block duplicate rows.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 14);
            Array.Resize(ref m_dat_type, 14);
            Array.Resize(ref m_dat_size, 14);
            Array.Resize(ref Field_Not_Null, 14);
            Array.Resize(ref Allow_AutoIncrement, 14);
            Array.Resize(ref Allow_Default, 14);
            Array.Resize(ref Default_Value, 14);

            // GR_NO, Room_No, Property_ID and SN appear here as in FO_Checkin_Detail, but no key
            // is built over them. SN is sized 6 here and 8 there.
            m_Data_Field[0] = "GR_NO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 8;
            m_Data_Field[2] = "Room_No"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20;
            m_Data_Field[3] = "GUESTName"; m_dat_type[3] = "dbText"; m_dat_size[3] = 40;
            m_Data_Field[4] = "Property_ID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 6;
            m_Data_Field[5] = "SN"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 6;
            m_Data_Field[6] = "Address"; m_dat_type[6] = "dbText"; m_dat_size[6] = 200;
            m_Data_Field[7] = "Sex"; m_dat_type[7] = "dbText"; m_dat_size[7] = 10;
            m_Data_Field[8] = "Age"; m_dat_type[8] = "dbText"; m_dat_size[8] = 10;
            m_Data_Field[9] = "Nationality"; m_dat_type[9] = "dbText"; m_dat_size[9] = 10;
            m_Data_Field[10] = "Relation"; m_dat_type[10] = "dbText"; m_dat_size[10] = 40;
            m_Data_Field[11] = "ID_TYPE"; m_dat_type[11] = "dbText"; m_dat_size[11] = 20;
            m_Data_Field[12] = "ID_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "Title"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20;
            // Fourteen columns give 13.
            num_field = 13;

            // Unlike the other tables without an index, the four index arrays are resized to 0.
            // updateFile therefore receives empty arrays with no leftover slot-0 values.
            Array.Resize(ref Indx_field_Name, 0);
            Array.Resize(ref Prim_info, 0);
            Array.Resize(ref Uniq_info, 0);
            Array.Resize(ref Index_Name, 0);
            No_of_Indexes = 0;

            data_table = "FO_Checkin_PAX_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_BILL_TRN
            // Bill transactions store Amount as dbCurrency and the tax parts CGST, SGST, IGST and
            // CESS as separate dbDouble columns.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 19);
            Array.Resize(ref m_dat_type, 19);
            Array.Resize(ref m_dat_size, 19);
            Array.Resize(ref Field_Not_Null, 19);
            Array.Resize(ref Allow_AutoIncrement, 19);
            Array.Resize(ref Allow_Default, 19);
            Array.Resize(ref Default_Value, 19);

            // TRN_REFNO, DT and Property_ID are required; TRN_REFNO and Property_ID form the key.
            m_Data_Field[0] = "TRN_REFNO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "MOD_CODE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
            m_Data_Field[3] = "Amount"; m_dat_type[3] = "dbCurrency"; m_dat_size[3] = 10;
            m_Data_Field[4] = "TAX_STRU"; m_dat_type[4] = "dbText"; m_dat_size[4] = 12;
            m_Data_Field[5] = "DISC"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
            m_Data_Field[6] = "CGST"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "SGST"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "IGST"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "CESS"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "REMARK"; m_dat_type[10] = "dbText"; m_dat_size[10] = 50;
            m_Data_Field[11] = "Property_ID"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 6; Field_Not_Null[11] = true;
            m_Data_Field[12] = "REG_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "UID"; m_dat_type[13] = "dbText"; m_dat_size[13] = 10;
            // TRN_TYPE is 10 characters wide here, while FO_REC_TRN uses 3 for its TRN_TYPE.
            m_Data_Field[14] = "TRN_TYPE"; m_dat_type[14] = "dbText"; m_dat_size[14] = 10;
            m_Data_Field[15] = "TRN_TIME"; m_dat_type[15] = "dbDate"; m_dat_size[15] = 8;
            m_Data_Field[16] = "Status"; m_dat_type[16] = "dbText"; m_dat_size[16] = 1;
            m_Data_Field[17] = "Room_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
            m_Data_Field[18] = "Flag"; m_dat_type[18] = "dbText"; m_dat_size[18] = 1;
            // Nineteen columns give 18.
            num_field = 18;

            // The arrays were emptied by the guest block, so this resize to 1 creates a slot
            // holding null and false values. The slot is then filled below.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Two-column key, TRN_REFNO then Property_ID.
            Index_Name[0] = "FO_BILL_TRN_INDX"; Indx_field_Name[0] = "TRN_REFNO,Property_ID"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region BILL_TRN_HIS
            // The history copy inserts Edit_No at index 18, in front of Flag, so Flag moves from
            // 18 to 19. Property_ID is sized 8 here and 6 in FO_BILL_TRN.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 20);
            Array.Resize(ref m_dat_type, 20);
            Array.Resize(ref m_dat_size, 20);
            Array.Resize(ref Field_Not_Null, 20);
            Array.Resize(ref Allow_AutoIncrement, 20);
            Array.Resize(ref Allow_Default, 20);
            Array.Resize(ref Default_Value, 20);

            m_Data_Field[0] = "TRN_REFNO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "MOD_CODE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
            m_Data_Field[3] = "Amount"; m_dat_type[3] = "dbCurrency"; m_dat_size[3] = 10;
            m_Data_Field[4] = "TAX_STRU"; m_dat_type[4] = "dbText"; m_dat_size[4] = 12;
            m_Data_Field[5] = "DISC"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
            m_Data_Field[6] = "CGST"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "SGST"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "IGST"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "CESS"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "REMARK"; m_dat_type[10] = "dbText"; m_dat_size[10] = 50;
            m_Data_Field[11] = "Property_ID"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 8; Field_Not_Null[11] = true;
            m_Data_Field[12] = "REG_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "UID"; m_dat_type[13] = "dbText"; m_dat_size[13] = 10;
            m_Data_Field[14] = "TRN_TYPE"; m_dat_type[14] = "dbText"; m_dat_size[14] = 10;
            m_Data_Field[15] = "TRN_TIME"; m_dat_type[15] = "dbDate"; m_dat_size[15] = 8;
            m_Data_Field[16] = "Status"; m_dat_type[16] = "dbText"; m_dat_size[16] = 1;
            m_Data_Field[17] = "Room_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
            m_Data_Field[18] = "Edit_No"; m_dat_type[18] = "dbInteger"; m_dat_size[18] = 8; Field_Not_Null[18] = true;
            m_Data_Field[19] = "Flag"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;
            // Twenty columns give 19.
            num_field = 19;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Adding Edit_No to the key allows one row per edit of each bill transaction.
            Index_Name[0] = "FO_BILL_TRN_HIS_INDX"; Indx_field_Name[0] = "TRN_REFNO,Property_ID,Edit_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_TRN_HIS";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region BILL_MST
            // Bill headers require Bill_No, Reg_No, DT and Property_ID. The key is Bill_No with
            // Property_ID, so Reg_No is required but not unique.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 15);
            Array.Resize(ref m_dat_type, 15);
            Array.Resize(ref m_dat_size, 15);
            Array.Resize(ref Field_Not_Null, 15);
            Array.Resize(ref Allow_AutoIncrement, 15);
            Array.Resize(ref Allow_Default, 15);
            Array.Resize(ref Default_Value, 15);

            m_Data_Field[0] = "Bill_No"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Reg_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            // Amount, Discount, the four tax columns and Total are all dbDouble here, unlike the
            // dbCurrency Amount in FO_BILL_TRN.
            m_Data_Field[3] = "Amount"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
            m_Data_Field[4] = "Discount"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
            m_Data_Field[5] = "Status"; m_dat_type[5] = "dbText"; m_dat_size[5] = 1;
            m_Data_Field[6] = "CGST"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "SGST"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "IGST"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "CESS"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "Property_ID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 8; Field_Not_Null[10] = true;
            m_Data_Field[11] = "UID"; m_dat_type[11] = "dbText"; m_dat_size[11] = 10;
            m_Data_Field[12] = "TRN_TIME"; m_dat_type[12] = "dbDate"; m_dat_size[12] = 8;
            m_Data_Field[13] = "Remark"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
            m_Data_Field[14] = "Total"; m_dat_type[14] = "dbDouble"; m_dat_size[14] = 8;
            // Fifteen columns give 14.
            num_field = 14;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Bill numbers are unique only within one property.
            Index_Name[0] = "FO_BILL_MST_INDX"; Indx_field_Name[0] = "Bill_No,Property_ID"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_TRN_TAX
            // Every column except TAXPER is required. The key spans four columns, so a transaction
            // can carry one row per tax code on each date.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 7);
            Array.Resize(ref m_dat_type, 7);
            Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7);
            Array.Resize(ref Allow_AutoIncrement, 7);
            Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "TRN_REFNO"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "TAXCODE"; m_dat_type[3] = "dbText"; m_dat_size[3] = 10; Field_Not_Null[3] = true;
            // TAXONAMT and TAXAMT are dbCurrency, while TAXPER at index 6 is dbDouble.
            m_Data_Field[4] = "TAXONAMT"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
            m_Data_Field[5] = "TAXAMT"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; Field_Not_Null[5] = true;
            m_Data_Field[6] = "TAXPER"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            // Seven columns give 6.
            num_field = 6;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // The key order is PROPERTY_ID, TRN_REFNO, DT, TAXCODE. The property comes first here,
            // whereas in FO_BILL_TRN Property_ID is second.
            Index_Name[0] = "FO_TRN_TAX_INDX"; Indx_field_Name[0] = "PROPERTY_ID,TRN_REFNO,DT,TAXCODE"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_TRN_TAX";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_BILL_TRN_DETAIL
            // Item lines reuse the FO_BILL_TRN columns 0 to 12 in the same order, then add
            // Item_Code, Item_Qty, Item_Rate, Item_Name, SN and TYP.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 19);
            Array.Resize(ref m_dat_type, 19);
            Array.Resize(ref m_dat_size, 19);
            Array.Resize(ref Field_Not_Null, 19);
            Array.Resize(ref Allow_AutoIncrement, 19);
            Array.Resize(ref Allow_Default, 19);
            Array.Resize(ref Default_Value, 19);

            m_Data_Field[0] = "TRN_REFNO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "MOD_CODE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
            m_Data_Field[3] = "Amount"; m_dat_type[3] = "dbCurrency"; m_dat_size[3] = 10;
            m_Data_Field[4] = "TAX_STRU"; m_dat_type[4] = "dbText"; m_dat_size[4] = 12;
            m_Data_Field[5] = "DISC"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
            m_Data_Field[6] = "CGST"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "SGST"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "IGST"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "CESS"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "REMARK"; m_dat_type[10] = "dbText"; m_dat_size[10] = 50;
            m_Data_Field[11] = "Property_ID"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 6; Field_Not_Null[11] = true;
            m_Data_Field[12] = "REG_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            // Item_Code is required because it is part of the key.
            m_Data_Field[13] = "Item_Code"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20; Field_Not_Null[13] = true;
            m_Data_Field[14] = "Item_Qty"; m_dat_type[14] = "dbDouble"; m_dat_size[14] = 8;
            m_Data_Field[15] = "Item_Rate"; m_dat_type[15] = "dbDouble"; m_dat_size[15] = 8;
            m_Data_Field[16] = "Item_Name"; m_dat_type[16] = "dbText"; m_dat_size[16] = 40;
            // SN is required and ends the key, so the same item code can appear on several lines
            // of one transaction as long as each SN differs.
            m_Data_Field[17] = "SN"; m_dat_type[17] = "dbInteger"; m_dat_size[17] = 8; Field_Not_Null[17] = true;
            m_Data_Field[18] = "TYP"; m_dat_type[18] = "dbText"; m_dat_size[18] = 1;

            // Nineteen columns give 18.
            num_field = 18;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Four key columns: TRN_REFNO, Property_ID, Item_Code, SN.
            Index_Name[0] = "FO_BILL_TRN_Detail_INDX"; Indx_field_Name[0] = "TRN_REFNO,Property_ID,Item_Code,SN"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_TRN_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_BILL_TRN_DETAIL_His
            // Edit_No is inserted at index 18 before TYP, which moves TYP from 18 to 19 compared
            // with FO_BILL_TRN_Detail.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 20);
            Array.Resize(ref m_dat_type, 20);
            Array.Resize(ref m_dat_size, 20);
            Array.Resize(ref Field_Not_Null, 20);
            Array.Resize(ref Allow_AutoIncrement, 20);
            Array.Resize(ref Allow_Default, 20);
            Array.Resize(ref Default_Value, 20);

            m_Data_Field[0] = "TRN_REFNO"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
            m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 3; Field_Not_Null[1] = true;
            m_Data_Field[2] = "MOD_CODE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
            m_Data_Field[3] = "Amount"; m_dat_type[3] = "dbCurrency"; m_dat_size[3] = 10;
            m_Data_Field[4] = "TAX_STRU"; m_dat_type[4] = "dbText"; m_dat_size[4] = 12;
            m_Data_Field[5] = "DISC"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
            m_Data_Field[6] = "CGST"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "SGST"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "IGST"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "CESS"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
            m_Data_Field[10] = "REMARK"; m_dat_type[10] = "dbText"; m_dat_size[10] = 50;
            m_Data_Field[11] = "Property_ID"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 6; Field_Not_Null[11] = true;
            m_Data_Field[12] = "REG_NO"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
            m_Data_Field[13] = "Item_Code"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20; Field_Not_Null[13] = true;
            m_Data_Field[14] = "Item_Qty"; m_dat_type[14] = "dbDouble"; m_dat_size[14] = 8;
            m_Data_Field[15] = "Item_Rate"; m_dat_type[15] = "dbDouble"; m_dat_size[15] = 8;
            m_Data_Field[16] = "Item_Name"; m_dat_type[16] = "dbText"; m_dat_size[16] = 40;
            m_Data_Field[17] = "SN"; m_dat_type[17] = "dbInteger"; m_dat_size[17] = 8; Field_Not_Null[17] = true;
            m_Data_Field[18] = "Edit_No"; m_dat_type[18] = "dbText"; m_dat_size[18] = 1; Field_Not_Null[18] = true;
            m_Data_Field[19] = "TYP"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;


            // Twenty columns give 19.
            num_field = 19;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Five key columns, the detail key with Edit_No appended last.
            Index_Name[0] = "FO_BILL_TRN_Detail_INDX_His"; Indx_field_Name[0] = "TRN_REFNO,Property_ID,Item_Code,SN,Edit_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_TRN_Detail_His";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_BILL_TAX
            // Same seven-column shape as FO_TRN_TAX, keyed on BILL_NO instead of the transaction
            // reference.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 7);
            Array.Resize(ref m_dat_type, 7);
            Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7);
            Array.Resize(ref Allow_AutoIncrement, 7);
            Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "BILL_NO"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "TAXCODE"; m_dat_type[3] = "dbText"; m_dat_size[3] = 10; Field_Not_Null[3] = true;
            m_Data_Field[4] = "TAXONAMT"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
            m_Data_Field[5] = "TAXAMT"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; Field_Not_Null[5] = true;
            m_Data_Field[6] = "TAXPER"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
            // Seven columns give 6.
            num_field = 6;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // The key order is PROPERTY_ID, DT, BILL_NO, TAXCODE. Here DT comes before the bill
            // number, whereas FO_TRN_TAX puts the reference before DT.
            Index_Name[0] = "FO_BILL_TAX_INDX"; Indx_field_Name[0] = "PROPERTY_ID,DT,BILL_NO,TAXCODE"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_BILL_TAX";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Transfer_Room
            // Room transfers require six columns, including From_Room and To_Room. No index is
            // defined, so the schema allows identical transfer rows.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 9);
            Array.Resize(ref m_dat_type, 9);
            Array.Resize(ref m_dat_size, 9);
            Array.Resize(ref Field_Not_Null, 9);
            Array.Resize(ref Allow_AutoIncrement, 9);
            Array.Resize(ref Allow_Default, 9);
            Array.Resize(ref Default_Value, 9);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Reg_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "From_Room"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
            m_Data_Field[4] = "To_Room"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20; Field_Not_Null[4] = true;
            m_Data_Field[5] = "UID"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10; Field_Not_Null[5] = true;
            // From_Tariff and To_Tariff are optional dbCurrency columns, recording the tariff on
            // each side of the move.
            m_Data_Field[6] = "From_Tariff"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
            m_Data_Field[7] = "To_Tariff"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
            m_Data_Field[8] = "Remark"; m_dat_type[8] = "dbText"; m_dat_size[8] = 50;

            // Nine columns give 8.
            num_field = 8;

            // One index slot is kept while No_of_Indexes stays 0. Slot 0 still holds
            // FO_BILL_TAX_INDX and its column list from the block before.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            // The name passed is FO_Transfer_Room, while the region title is Transfer_Room.
            data_table = "FO_Transfer_Room";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Block_Room
            // Block records require the property, room, entry date, the From_Date to To_Date
            // range, and UID. B_Type, Remark and Res_No are optional.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 9);
            Array.Resize(ref m_dat_type, 9);
            Array.Resize(ref m_dat_size, 9);
            Array.Resize(ref Field_Not_Null, 9);
            Array.Resize(ref Allow_AutoIncrement, 9);
            Array.Resize(ref Allow_Default, 9);
            Array.Resize(ref Default_Value, 9);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Room_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "From_Date"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
            m_Data_Field[4] = "To_Date"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
            m_Data_Field[5] = "UID"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10; Field_Not_Null[5] = true;
            m_Data_Field[6] = "B_Type"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
            m_Data_Field[7] = "Remark"; m_dat_type[7] = "dbText"; m_dat_size[7] = 50;
            m_Data_Field[8] = "Res_No"; m_dat_type[8] = "dbText"; m_dat_size[8] = 20;


            // Nine columns give 8.
            num_field = 8;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // As in the transfer table there is no index. Slot 0 still carries FO_BILL_TAX_INDX,
            // because the transfer block did not overwrite it.
            No_of_Indexes = 0;

            data_table = "FO_Block_Room";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_HouseKeeping_Detail

            // Every column except Remark and Time is required.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 7);
            Array.Resize(ref m_dat_type, 7);
            Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7);
            Array.Resize(ref Allow_AutoIncrement, 7);
            Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Room_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "STS"; m_dat_type[3] = "dbText"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
            m_Data_Field[4] = "Cleaner"; m_dat_type[4] = "dbText"; m_dat_size[4] = 40; Field_Not_Null[4] = true;
            m_Data_Field[5] = "Remark"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50;
            // Time is text 10 wide here, while other tables in this method hold times in dbDate
            // columns.
            m_Data_Field[6] = "Time"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
            

            // Seven columns give 6.
            num_field = 6;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // No index is defined, so several status rows for the same room and date are allowed.
            No_of_Indexes = 0;

            data_table = "FO_HouseKeeping_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Reservation
            // Reservations require the property, Res_No, DT and both arrival and departure dates;
            // the time columns are optional.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 18);
            Array.Resize(ref m_dat_type, 18);
            Array.Resize(ref m_dat_size, 18);
            Array.Resize(ref Field_Not_Null, 18);
            Array.Resize(ref Allow_AutoIncrement, 18);
            Array.Resize(ref Allow_Default, 18);
            Array.Resize(ref Default_Value, 18);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Res_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "Arrival_Date"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
            m_Data_Field[4] = "Departure_Date"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
            m_Data_Field[5] = "Arrival_Time"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8; 
            m_Data_Field[6] = "Departure_Time"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8; 
            // LD_DISC and FD_DISC are dbDouble; FD_DISC also appears in FO_CHECKIN with the same
            // type and size.
            m_Data_Field[7] = "LD_DISC"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8; 
            m_Data_Field[8] = "FD_DISC"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8; 
            m_Data_Field[9] = "Remark"; m_dat_type[9] = "dbText"; m_dat_size[9] = 50;  
            m_Data_Field[10] = "Status"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
            m_Data_Field[11] = "GR_No"; m_dat_type[11] = "dbText"; m_dat_size[11] = 20; 
            m_Data_Field[12] = "UID"; m_dat_type[12] = "dbText"; m_dat_size[12] = 10;  
            // Agent, GuestID and Company are text 12 wide, the width used for guest and company
            // identifiers elsewhere in this method.
            m_Data_Field[13] = "Agent"; m_dat_type[13] = "dbText"; m_dat_size[13] = 12; 
            m_Data_Field[14] = "GuestID"; m_dat_type[14] = "dbText"; m_dat_size[14] = 12; 
            m_Data_Field[15] = "Tax_Stru"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10; 
            m_Data_Field[16] = "Rate_Type"; m_dat_type[16] = "dbText"; m_dat_size[16] = 20; 
            m_Data_Field[17] = "Company"; m_dat_type[17] = "dbText"; m_dat_size[17] = 12; 
            // Eighteen columns give 17.
            num_field = 17;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Reservation numbers are unique within a property; the key lists PROPERTY_ID first.
            Index_Name[0] = "FO_Reservation_INDX"; Indx_field_Name[0] = "PROPERTY_ID,Res_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_Reservation";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Reservation_Detail
            // Reservation lines are stored per room type under a reservation number.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 9);
            Array.Resize(ref m_dat_type, 9);
            Array.Resize(ref m_dat_size, 9);
            Array.Resize(ref Field_Not_Null, 9);
            Array.Resize(ref Allow_AutoIncrement, 9);
            Array.Resize(ref Allow_Default, 9);
            Array.Resize(ref Default_Value, 9);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Res_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            // Room_Type is a required integer and the third key column, so one reservation holds
            // at most one line per room type.
            m_Data_Field[3] = "Room_Type"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
            m_Data_Field[4] = "Tot_Rooms"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8;
            m_Data_Field[5] = "Adult"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
            m_Data_Field[6] = "Minor"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;
            m_Data_Field[7] = "Tariff"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "Meal_Plan"; m_dat_type[8] = "dbText"; m_dat_size[8] = 8;

            // Nine columns give 8.
            num_field = 8;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Three key columns: PROPERTY_ID, Res_No, Room_Type.
            Index_Name[0] = "FO_Reservation_Detail_INDX"; Indx_field_Name[0] = "PROPERTY_ID,Res_No,Room_Type"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_Reservation_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion 

            #region FO_Room_Rate
            // Rates are held one row per room per property. There are eight dbDouble columns, a
            // Single and a Double for each of the EP, CP, MAP and AP prefixes.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 10);
            Array.Resize(ref m_dat_type, 10);
            Array.Resize(ref m_dat_size, 10);
            Array.Resize(ref Field_Not_Null, 10);
            Array.Resize(ref Allow_AutoIncrement, 10);
            Array.Resize(ref Allow_Default, 10);
            Array.Resize(ref Default_Value, 10);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Room_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            // Only EP_Single and CP_Single are required among the rate columns; the other six may
            // be null.
            m_Data_Field[2] = "EP_Single"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
            m_Data_Field[3] = "CP_Single"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
            m_Data_Field[4] = "MAP_Single"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
            m_Data_Field[5] = "AP_Single"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
            m_Data_Field[6] = "EP_Double"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
            m_Data_Field[7] = "CP_Double"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
            m_Data_Field[8] = "MAP_Double"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
            m_Data_Field[9] = "AP_Double"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;

            // Ten columns give 9.
            num_field = 9;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Two-column key: each room has one rate row within a property.
            Index_Name[0] = "FO_Room_Rate_INDX"; Indx_field_Name[0] = "PROPERTY_ID,Room_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_Room_Rate";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Tally Ledger Table
            // A four-column text table with no flags and no index.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 4);
            Array.Resize(ref m_dat_type, 4);
            Array.Resize(ref m_dat_size, 4);
            Array.Resize(ref Field_Not_Null, 4);
            Array.Resize(ref Allow_AutoIncrement, 4);
            Array.Resize(ref Allow_Default, 4);
            Array.Resize(ref Default_Value, 4);

            m_Data_Field[0] = "Voucher_Posting"; m_dat_type[0] = "dbText"; m_dat_size[0] = 1;
            m_Data_Field[1] = "Ledger_On"; m_dat_type[1] = "dbText"; m_dat_size[1] = 1;
            // Path is the widest column here at 100 characters; the other three are single
            // characters.
            m_Data_Field[2] = "Path"; m_dat_type[2] = "dbText"; m_dat_size[2] = 100;
            m_Data_Field[3] = "OP"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1;

            // Four columns give 3.
            num_field = 3;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "FO_TALLY_LINK";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion
            
            #region Tally Ledger Transaction Table
            // Same four-column size as the table above. No_of_Indexes is 0 again, so slot 0 keeps
            // FO_Room_Rate_INDX unused, because neither Tally block overwrites it.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 4);
            Array.Resize(ref m_dat_type, 4);
            Array.Resize(ref m_dat_size, 4);
            Array.Resize(ref Field_Not_Null, 4);
            Array.Resize(ref Allow_AutoIncrement, 4);
            Array.Resize(ref Allow_Default, 4);
            Array.Resize(ref Default_Value, 4);

            m_Data_Field[0] = "CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 40;
            // LEDGER is text 150 wide, next to a 40-character CODE.
            m_Data_Field[1] = "LEDGER"; m_dat_type[1] = "dbText"; m_dat_size[1] =150;
            m_Data_Field[2] = "FLAG"; m_dat_type[2] = "dbText"; m_dat_size[2] =1;
            m_Data_Field[3] = "OP"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1;

            // Four columns give 3.
            num_field = 3;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "FO_TALLY_LINK_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region TAX_TEMPLATE
            // Three columns: an amount range in From_Amount and To_Amount, and an integer TAXID.
            // No key or index is defined, so the schema does not stop ranges from overlapping or
            // repeating.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 3);
            Array.Resize(ref m_dat_type, 3);
            Array.Resize(ref m_dat_size, 3);
            Array.Resize(ref Field_Not_Null, 3);
            Array.Resize(ref Allow_AutoIncrement, 3);
            Array.Resize(ref Allow_Default, 3);
            Array.Resize(ref Default_Value, 3);

            m_Data_Field[0] = "From_Amount"; m_dat_type[0] = "dbDouble"; m_dat_size[0] = 8;
            m_Data_Field[1] = "To_Amount"; m_dat_type[1] = "dbDouble"; m_dat_size[1] = 8;
            m_Data_Field[2] = "TAXID"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8; ;

            // Three columns give 2.
            num_field = 2;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "FO_TAX_TEMPLATE";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region FO_CFORM_DETAIL
            // Only PROPERTY_ID and Ref_No are required, and together they form the key.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 17);
            Array.Resize(ref m_dat_type, 17);
            Array.Resize(ref m_dat_size, 17);
            Array.Resize(ref Field_Not_Null, 17);
            Array.Resize(ref Allow_AutoIncrement, 17);
            Array.Resize(ref Allow_Default, 17);
            Array.Resize(ref Default_Value, 17);

            m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Ref_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
            m_Data_Field[2] = "Nationality"; m_dat_type[2] = "dbText"; m_dat_size[2] = 50; 
            m_Data_Field[3] = "Arrived_From"; m_dat_type[3] = "dbText"; m_dat_size[3] = 50; 
            m_Data_Field[4] = "Proceed_to"; m_dat_type[4] = "dbText"; m_dat_size[4] = 50; 
            m_Data_Field[5] = "Stay_Duration"; m_dat_type[5] = "dbText"; m_dat_size[5] = 8; 
            m_Data_Field[6] = "PassPort_No"; m_dat_type[6] = "dbText"; m_dat_size[6] = 50;
            m_Data_Field[7] = "PIssue_Place"; m_dat_type[7] = "dbText"; m_dat_size[7] = 50;
            // Passport and visa dates are text 12 wide, not dbDate, so they hold whatever string
            // the caller writes.
            m_Data_Field[8] = "PIssue_Date"; m_dat_type[8] = "dbText"; m_dat_size[8] = 12;
            m_Data_Field[9] = "PExpiry_Date"; m_dat_type[9] = "dbText"; m_dat_size[9] = 12;
            m_Data_Field[10] = "Visa_Type"; m_dat_type[10] = "dbText"; m_dat_size[10] = 30;
            m_Data_Field[11] = "Visa_RegNo"; m_dat_type[11] = "dbText"; m_dat_size[11] = 30;
            m_Data_Field[12] = "Visa_Issue_Place"; m_dat_type[12] = "dbText"; m_dat_size[12] = 50;
            m_Data_Field[13] = "Visa_Issue_Date"; m_dat_type[13] = "dbText"; m_dat_size[13] = 12;
            m_Data_Field[14] = "Visa_Expiry_Date"; m_dat_type[14] = "dbText"; m_dat_size[14] = 12;
            m_Data_Field[15] = "GR_No"; m_dat_type[15] = "dbText"; m_dat_size[15] = 20;
            m_Data_Field[16] = "DT"; m_dat_type[16] = "dbDate"; m_dat_size[16] = 8;

            // Seventeen columns give 16.
            num_field = 16;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // Two-column key, PROPERTY_ID then Ref_No.
            Index_Name[0] = "FO_CFORM_Detail_INDX"; Indx_field_Name[0] = "PROPERTY_ID,Ref_No"; Prim_info[0] = true; Uniq_info[0] = true;

            data_table = "FO_CFORM_Detail";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion 

            #region Table -FO_TMP_Rate_Type
            // The table name TTFO_TMP_ROOM_Type differs from the region title. The adult and child
            // counts are stored as text 8 wide here.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 6);
            Array.Resize(ref m_dat_type, 6);
            Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6);
            Array.Resize(ref Allow_AutoIncrement, 6);
            Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);

            m_Data_Field[0] = "Room_No"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20;
            m_Data_Field[1] = "mealplan"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10;
            m_Data_Field[2] = "adult"; m_dat_type[2] = "dbText"; m_dat_size[2] = 8;
            m_Data_Field[3] = "child"; m_dat_type[3] = "dbText"; m_dat_size[3] = 8;
            m_Data_Field[4] = "tariff"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
            m_Data_Field[5] = "taxstru"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;

            // Six columns give 5.
            num_field = 5;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // No index is defined, and slot 0 still carries FO_CFORM_Detail_INDX from the block
            // above.
            No_of_Indexes = 0;

            data_table = "TTFO_TMP_ROOM_Type";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Table -FO_TMP_PAX_Type
            // No flags and no index are set. sn is the only integer column.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 11);
            Array.Resize(ref m_dat_type, 11);
            Array.Resize(ref m_dat_size, 11);
            Array.Resize(ref Field_Not_Null, 11);
            Array.Resize(ref Allow_AutoIncrement, 11);
            Array.Resize(ref Allow_Default, 11);
            Array.Resize(ref Default_Value, 11);

            m_Data_Field[0] = "Room_No"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20;
            m_Data_Field[1] = "Title"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10;
            m_Data_Field[2] = "Name"; m_dat_type[2] = "dbText"; m_dat_size[2] = 40;
            m_Data_Field[3] = "address"; m_dat_type[3] = "dbText"; m_dat_size[3] = 200;
            m_Data_Field[4] = "nationality"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
            m_Data_Field[5] = "age"; m_dat_type[5] = "dbText"; m_dat_size[5] = 6;
            m_Data_Field[6] = "sex"; m_dat_type[6] = "dbText"; m_dat_size[6] = 6;
            m_Data_Field[7] = "relation"; m_dat_type[7] = "dbText"; m_dat_size[7] = 50;
            m_Data_Field[8] = "sn"; m_dat_type[8] = "dbInteger"; m_dat_size[8] = 8;
            m_Data_Field[9] = "ID_TYPE"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
            m_Data_Field[10] = "ID_NO"; m_dat_type[10] = "dbText"; m_dat_size[10] = 20;

            // Eleven columns give 10.
            num_field = 10;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            // The name passed is TTFO_TMP_Extra_Pax_Type, not the region title.
            data_table = "TTFO_TMP_Extra_Pax_Type";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Table -FO_TMP_Extra_Type
            // The columns match FO_Reservation_Detail from Room_Type onward, with the same types
            // and sizes but without PROPERTY_ID, Res_No and DT. Only Room_Type is required.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 6);
            Array.Resize(ref m_dat_type, 6);
            Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6);
            Array.Resize(ref Allow_AutoIncrement, 6);
            Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);

            m_Data_Field[0] = "Room_Type"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
            m_Data_Field[1] = "Tot_Rooms"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8;
            m_Data_Field[2] = "Adult"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8;
            m_Data_Field[3] = "Minor"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8;
            m_Data_Field[4] = "Tariff"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
            m_Data_Field[5] = "Meal_Plan"; m_dat_type[5] = "dbText"; m_dat_size[5] = 8;

            // Six columns give 5.
            num_field = 5;

            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            // The name passed is TTFO_TMP_RES_Type, which differs from the region title.
            data_table = "TTFO_TMP_RES_Type";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region Stored Procedure Update
            // Called once, after every table block. If an earlier updateFile call throws, this
            // line is never reached.
            createprocedurefo();
            #endregion
        }

        #endregion    
    }
}
