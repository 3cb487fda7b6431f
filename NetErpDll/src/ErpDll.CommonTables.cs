/*
 * Describes the columns and indexes of a fixed list of tables and passes each description to
 * updateFile, one table after another, then calls createCommonProcedure once at the end. All
 * tables share one set of class-level parallel arrays. Per column they hold a name, a type string,
 * a size, a not-null flag, an auto-increment flag, a default flag and a default value; per index
 * they hold a name, a field list, a primary flag and a unique flag. Each table block recreates the
 * flag and default arrays empty, resizes the arrays, writes columns by position, sets num_field
 * and No_of_Indexes, and then calls updateFile. Because the arrays are reused, each block depends
 * on the clearing and overwriting done in the blocks before it.
 */
using System;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        #region "Set Defaults for Table Creation"
        /// <summary>
        /// Runs the table blocks strictly in the order written, and every updateFile call gets
        /// whatever the shared fields hold at that moment. The method returns nothing. When
        /// createCommonProcedure is reached, the shared arrays, num_field, No_of_Indexes and
        /// data_table still describe POS_Data_Log, the last block. Adding a table means copying a
        /// whole block, including its reset and resize steps, because no step is shared through a
        /// helper and nothing checks that the arrays line up.
        /// </summary>
        private void CommonTable()
        {
            // The four flag and default arrays are replaced with empty arrays before the resize
            // below. Array.Resize keeps existing elements, so without this step a flag set for one
            // table would still be set at the same position for the next table. Starting from
            // length zero makes every slot false or null after the resize. Only the slots assigned
            // further down become true.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value  = new object[0];


            #region "POS_CONFIG TABLE"

            // Array.Resize copies the existing elements into a new array of the given length and
            // pads the rest with defaults: null for strings and objects, 0 for sizes, false for
            // flags. It also accepts a null reference and creates a fresh array, so this works
            // whether or not the fields were allocated before. All seven per-column arrays must
            // reach 137 here, because positions 0 to 136 are written or read below.
            Array.Resize(ref m_Data_Field, 137);
            Array.Resize(ref m_dat_type, 137);
            Array.Resize(ref m_dat_size, 137);
            // These four arrays were emptied above, so after growing to 137 every not-null,
            // auto-increment and default slot of POS_CONFIG is false or null. None of them is set
            // later in this block.
            Array.Resize(ref Field_Not_Null, 137);
            Array.Resize(ref Allow_AutoIncrement, 137);
            Array.Resize(ref Allow_Default, 137);
            Array.Resize(ref Default_Value, 137);


            // The three per-column arrays are linked only by position. The name, type and size
            // written at the same index describe one column, so a column added or moved must use
            // one index in all three arrays and in any flag it sets. POS_CONFIG fills positions 0
            // to 136 with no gaps.
            m_Data_Field[0] = "Currency";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 6;

            m_Data_Field[1] = "SYS_DATE";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;

            m_Data_Field[2] = "Round_BY";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "Round_DBL";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            // Every dbBoolean column in POS_CONFIG is given size 1, while dbDouble, dbDate, dbLong
            // and dbInteger columns in this table use size 8. Text columns carry their own
            // lengths, from 1 up to 100 for Server_Path.
            m_Data_Field[4] = "STW_MAN";
            m_dat_type[4] = "dbBoolean";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "CVR_MAN";
            m_dat_type[5] = "dbBoolean";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "ACT_SHIFT";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "NO_SHIFT";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "SHIFT_ON";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;

            m_Data_Field[9] = "DEF_STORE";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 10;

            m_Data_Field[10] = "DAY_REFNO";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 20;

            m_Data_Field[11] = "ForeColor";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "Date_Change";
            m_dat_type[12] = "dbBoolean";
            m_dat_size[12] = 1;

            m_Data_Field[13] = "GRD_BACKCOLOR";
            m_dat_type[13] = "dbLong";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "GRD_FORECOLOR";
            m_dat_type[14] = "dbLong";
            m_dat_size[14] = 8;

            m_Data_Field[15] = "Tax1";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 20;

            m_Data_Field[16] = "Tax2";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 20;

            m_Data_Field[17] = "Tax3";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 20;

            m_Data_Field[18] = "SMTP_Server";
            m_dat_type[18] = "dbText";
            m_dat_size[18] = 50;

            m_Data_Field[19] = "Port";
            m_dat_type[19] = "dbText";
            m_dat_size[19] = 5;

            m_Data_Field[20] = "Email";
            m_dat_type[20] = "dbText";
            m_dat_size[20] = 50;

            m_Data_Field[21] = "Password";
            m_dat_type[21] = "dbText";
            m_dat_size[21] = 50;

            m_Data_Field[22] = "MANDATORY_COLOR";
            m_dat_type[22] = "dbLong";
            m_dat_size[22] = 8;

            m_Data_Field[23] = "CAPTION_COLOR";
            m_dat_type[23] = "dbLong";
            m_dat_size[23] = 8;

            m_Data_Field[24] = "BUTTON_FORECOLOR";
            m_dat_type[24] = "dbLong";
            m_dat_size[24] = 8;

            m_Data_Field[25] = "PAYROLLDATE";
            m_dat_type[25] = "dbDate";
            m_dat_size[25] = 8;

            m_Data_Field[26] = "IMAP_Server";
            m_dat_type[26] = "dbText";
            m_dat_size[26] = 50;

            m_Data_Field[27] = "IMAP_Port";
            m_dat_type[27] = "dbText";
            m_dat_size[27] = 5;

            m_Data_Field[28] = "IMAP_Email";
            m_dat_type[28] = "dbText";
            m_dat_size[28] = 50;

            m_Data_Field[29] = "IMAP_Password";
            m_dat_type[29] = "dbText";
            m_dat_size[29] = 50;

            m_Data_Field[30] = "TXT_BACKCOLOR";
            m_dat_type[30] = "dbLong";
            m_dat_size[30] = 8;

            m_Data_Field[31] = "TXT_FORECOLOR";
            m_dat_type[31] = "dbLong";
            m_dat_size[31] = 8;

            m_Data_Field[32] = "Label_FORECOLOR";
            m_dat_type[32] = "dbLong";
            m_dat_size[32] = 8;

            m_Data_Field[33] = "Auto_DateChange";
            m_dat_type[33] = "dbBoolean";
            m_dat_size[33] = 1;

            m_Data_Field[34] = "Pur_TaxStru";
            m_dat_type[34] = "dbText";
            m_dat_size[34] = 10;

            // Positions 35 to 40 (Loyality_Amount through Redim_MaxDiscount) use the same names,
            // types and sizes as positions 0 to 5 of the POS_Loyalty_RefNo block below. The two
            // lists match only because both were written out by hand.
            m_Data_Field[35] = "Loyality_Amount";
            m_dat_type[35] = "dbDouble";
            m_dat_size[35] = 8;

            m_Data_Field[36] = "Loyality_Point";
            m_dat_type[36] = "dbDouble";
            m_dat_size[36] = 8;

            m_Data_Field[37] = "Redim_Point";
            m_dat_type[37] = "dbDouble";
            m_dat_size[37] = 8;

            m_Data_Field[38] = "Redim_Discount";
            m_dat_type[38] = "dbDouble";
            m_dat_size[38] = 8;

            m_Data_Field[39] = "Redim_MinPoint";
            m_dat_type[39] = "dbDouble";
            m_dat_size[39] = 8;

            m_Data_Field[40] = "Redim_MaxDiscount";
            m_dat_type[40] = "dbDouble";
            m_dat_size[40] = 8;

            m_Data_Field[41] = "Loyality_Active";
            m_dat_type[41] = "dbBoolean";
            m_dat_size[41] = 1;

            m_Data_Field[42] = "Default_Settlement";
            m_dat_type[42] = "dbText";
            m_dat_size[42] = 10;

            m_Data_Field[43] = "ACT_SMSBillingGuest";
            m_dat_type[43] = "dbBoolean";
            m_dat_size[43] = 1;

            m_Data_Field[44] = "ACT_SMSBillingManagement";
            m_dat_type[44] = "dbBoolean";
            m_dat_size[44] = 1;

            m_Data_Field[45] = "ACT_SMSReportManagement";
            m_dat_type[45] = "dbBoolean";
            m_dat_size[45] = 1;

            m_Data_Field[46] = "ACT_SMS";
            m_dat_type[46] = "dbBoolean";
            m_dat_size[46] = 1;

            // dbMemo columns, here and in the rest of this method, are given size 0 instead of a
            // length. The same happens for the single dbLongBinary column, Report_Logo at position
            // 69.
            m_Data_Field[47] = "MSG_BillingGuest";
            m_dat_type[47] = "dbMemo";
            m_dat_size[47] = 0;


            m_Data_Field[48] = "MSG_BillingManagement";
            m_dat_type[48] = "dbMemo";
            m_dat_size[48] = 0;



            m_Data_Field[49] = "Update_Bill";
            m_dat_type[49] = "dbBoolean";
            m_dat_size[49] = 1;

            m_Data_Field[50] = "REC_RefNo";
            m_dat_type[50] = "dbText";
            m_dat_size[50] = 20;

            m_Data_Field[51] = "BILL_SETTLEMENT";
            m_dat_type[51] = "dbBoolean";
            m_dat_size[51] = 1;

            m_Data_Field[52] = "ACT_Email";
            m_dat_type[52] = "dbBoolean";
            m_dat_size[52] = 1;


            m_Data_Field[53] = "Email_Subject";
            m_dat_type[53] = "dbText";
            m_dat_size[53] = 50;

            m_Data_Field[54] = "Email_BillHeader";
            m_dat_type[54] = "dbMemo";
            m_dat_size[54] = 0;

            m_Data_Field[55] = "ACT_EmailGuest";
            m_dat_type[55] = "dbBoolean";
            m_dat_size[55] = 1;

            m_Data_Field[56] = "ACT_EmailManagement";
            m_dat_type[56] = "dbBoolean";
            m_dat_size[56] = 1;

            m_Data_Field[57] = "ACT_EmailDayEnd";
            m_dat_type[57] = "dbBoolean";
            m_dat_size[57] = 1;



            m_Data_Field[58] = "DISP_BACKCOLOR";
            m_dat_type[58] = "dbLong";
            m_dat_size[58] = 8;

            m_Data_Field[59] = "DISP_FORECOLOR";
            m_dat_type[59] = "dbLong";
            m_dat_size[59] = 8;

            m_Data_Field[60] = "BTN_BACKCOLOR1";
            m_dat_type[60] = "dbLong";
            m_dat_size[60] = 8;

            m_Data_Field[61] = "BTN_BACKCOLOR2";
            m_dat_type[61] = "dbLong";
            m_dat_size[61] = 8;

            m_Data_Field[62] = "ITEM_DISCOUNT";
            m_dat_type[62] = "dbBoolean";
            m_dat_size[62] = 1;

            m_Data_Field[63] = "BILL_PRINT";
            m_dat_type[63] = "dbBoolean";
            m_dat_size[63] = 1;

            m_Data_Field[64] = "CODE_PU";
            m_dat_type[64] = "dbBoolean";
            m_dat_size[64] = 1;

            m_Data_Field[65] = "POSTPHY_CON";
            m_dat_type[65] = "dbBoolean";
            m_dat_size[65] = 1;

            m_Data_Field[66] = "Receipt_Rate";
            m_dat_type[66] = "dbText";
            m_dat_size[66] = 1;

            m_Data_Field[67] = "Report_Date";
            m_dat_type[67] = "dbBoolean";
            m_dat_size[67] = 1;

            m_Data_Field[68] = "Server_Path";
            m_dat_type[68] = "dbText";
            m_dat_size[68] = 100;

            // Report_Logo is the only dbLongBinary column in this method. Like the dbMemo columns,
            // it gets size 0 instead of a byte length.
            m_Data_Field[69] = "Report_Logo";
            m_dat_type[69] = "dbLongBinary";
            m_dat_size[69] = 0;

            m_Data_Field[70] = "ORD_BOOK";
            m_dat_type[70] = "dbText";
            m_dat_size[70] = 10;

            m_Data_Field[71] = "LOC_LOCKED";
            m_dat_type[71] = "dbBoolean";
            m_dat_size[71] = 1;

            m_Data_Field[72] = "Tally_Link";
            m_dat_type[72] = "dbBoolean";
            m_dat_size[72] = 1;

            m_Data_Field[73] = "Input_Guest";
            m_dat_type[73] = "dbBoolean";
            m_dat_size[73] = 1;

            m_Data_Field[74] = "SMS_Gateway";
            m_dat_type[74] = "dbMemo";
            m_dat_size[74] = 0;

            m_Data_Field[75] = "SMS_On";
            m_dat_type[75] = "dbText";
            m_dat_size[75] = 1;

            m_Data_Field[76] = "Series_On";
            m_dat_type[76] = "dbText";
            m_dat_size[76] = 1;

            m_Data_Field[77] = "Card_Rec_RefNo";
            m_dat_type[77] = "dbText";
            m_dat_size[77] = 20;

            m_Data_Field[78] = "Card_Pay_RefNo";
            m_dat_type[78] = "dbText";
            m_dat_size[78] = 20;

            m_Data_Field[79] = "Card_New_Format";
            m_dat_type[79] = "dbText";
            m_dat_size[79] = 2;

            m_Data_Field[80] = "Card_Rec_Format";
            m_dat_type[80] = "dbText";
            m_dat_size[80] = 2;

            m_Data_Field[81] = "Card_Ref_Format";
            m_dat_type[81] = "dbText";
            m_dat_size[81] = 2;

            m_Data_Field[82] = "Apply_LastPurchase";
            m_dat_type[82] = "dbBoolean";
            m_dat_size[82] = 1;

            m_Data_Field[83] = "Genre_ID";
            m_dat_type[83] = "dbText";
            m_dat_size[83] = 10;

            m_Data_Field[84] = "Tax4";
            m_dat_type[84] = "dbText";
            m_dat_size[84] = 20;

            m_Data_Field[85] = "OP_CODE";
            m_dat_type[85] = "dbBoolean";
            m_dat_size[85] = 1;

            m_Data_Field[86] = "Item_Remark";
            m_dat_type[86] = "dbBoolean";
            m_dat_size[86] = 1;

            m_Data_Field[87] = "Add_Qty";
            m_dat_type[87] = "dbBoolean";
            m_dat_size[87] = 1;

            m_Data_Field[88] = "Suppress_BillMsg";
            m_dat_type[88] = "dbBoolean";
            m_dat_size[88] = 1;

            m_Data_Field[89] = "ACT_ORDREMARK";
            m_dat_type[89] = "dbBoolean";
            m_dat_size[89] = 1;

            m_Data_Field[90] = "PENBILL_TABLE";
            m_dat_type[90] = "dbBoolean";
            m_dat_size[90] = 1;

            m_Data_Field[91] = "CREATE_TAB";
            m_dat_type[91] = "dbBoolean";
            m_dat_size[91] = 1;


            m_Data_Field[92] = "DISCOUNT_REASON";
            m_dat_type[92] = "dbBoolean";
            m_dat_size[92] = 1;


            m_Data_Field[93] = "MOD_REASON";
            m_dat_type[93] = "dbBoolean";
            m_dat_size[93] = 1;
            m_Data_Field[94] = "DEACTIVATE_BILLLOG";
            m_dat_type[94] = "dbBoolean";
            m_dat_size[94] = 1;

            m_Data_Field[95] = "ACT_COMBO";
            m_dat_type[95] = "dbBoolean";
            m_dat_size[95] = 1;


            m_Data_Field[96] = "DC_POB";
            m_dat_type[96] = "dbBoolean";
            m_dat_size[96] = 1;

            m_Data_Field[97] = "MODDEL_ORD";
            m_dat_type[97] = "dbBoolean";
            m_dat_size[97] = 1;

            m_Data_Field[98] = "ASK_PWDONLY";
            m_dat_type[98] = "dbBoolean";
            m_dat_size[98] = 1;

            m_Data_Field[99] = "Vendor_Rate";
            m_dat_type[99] = "dbBoolean";
            m_dat_size[99] = 1;

            m_Data_Field[100] = "START_Date";
            m_dat_type[100] = "dbDate";
            m_dat_size[100] = 8;
            m_Data_Field[101] = "Guest_Category";
            m_dat_type[101] = "dbText";
            m_dat_size[101] = 10;

            m_Data_Field[102] = "Loyalty_RefNo";
            m_dat_type[102] = "dbText";
            m_dat_size[102] = 20;

            m_Data_Field[103] = "Redim_RefNo";
            m_dat_type[103] = "dbText";
            m_dat_size[103] = 20;

            m_Data_Field[104] = "Property_ID";
            m_dat_type[104] = "dbInteger";
            m_dat_size[104] = 8;

            m_Data_Field[105] = "FO_Link";
            m_dat_type[105] = "dbBoolean";
            m_dat_size[105] = 1;

            m_Data_Field[106] = "FO_Tax";
            m_dat_type[106] = "dbBoolean";
            m_dat_size[106] = 1;

            m_Data_Field[107] = "Activate_Inventory";
            m_dat_type[107] = "dbBoolean";
            m_dat_size[107] = 1;

            m_Data_Field[108] = "Activate_Sales";
            m_dat_type[108] = "dbBoolean";
            m_dat_size[108] = 1;

            m_Data_Field[109] = "Add_Rate";
            m_dat_type[109] = "dbBoolean";
            m_dat_size[109] = 1;

            m_Data_Field[110] = "Guest_Receipt";
            m_dat_type[110] = "dbText";
            m_dat_size[110] = 20;

            m_Data_Field[111] = "ACT_KDS";
            m_dat_type[111] = "dbBoolean";
            m_dat_size[111] = 1;

            m_Data_Field[112] = "Custom_Format";
            m_dat_type[112] = "dbText";
            m_dat_size[112] = 12;

            m_Data_Field[113] = "Issue_Price";
            m_dat_type[113] = "dbText";
            m_dat_size[113] = 1;

            m_Data_Field[114] = "LastPurchase_Purchase";
            m_dat_type[114] = "dbBoolean";
            m_dat_size[114] = 1;

            m_Data_Field[115] = "FO_Consolidated";
            m_dat_type[115] = "dbBoolean";
            m_dat_size[115] = 1;

            m_Data_Field[116] = "Expense_Entry";
            m_dat_type[116] = "dbBoolean";
            m_dat_size[116] = 1;

            m_Data_Field[117] = "Stock_Online";
            m_dat_type[117] = "dbBoolean";
            m_dat_size[117] = 1;


            m_Data_Field[118] = "Stock_RefNo";
            m_dat_type[118] = "dbText";
            m_dat_size[118] = 20;

            m_Data_Field[119] = "Skip_UserID";
            m_dat_type[119] = "dbBoolean";
            m_dat_size[119] = 1;

            m_Data_Field[120] = "Qty_Popup";
            m_dat_type[120] = "dbBoolean";
            m_dat_size[120] = 1;

            m_Data_Field[121] = "Multi_Card";
            m_dat_type[121] = "dbBoolean";
            m_dat_size[121] = 1;

            m_Data_Field[122] = "Merchant_Name";
            m_dat_type[122] = "dbText";
            m_dat_size[122] = 50;

            m_Data_Field[123] = "UPI_ID";
            m_dat_type[123] = "dbText";
            m_dat_size[123] = 50;

            m_Data_Field[124] = "InvTally_Link";
            m_dat_type[124] = "dbBoolean";
            m_dat_size[124] = 1;

            m_Data_Field[125] = "Act_MaxTime";
            m_dat_type[125] = "dbBoolean";
            m_dat_size[125] = 1;

            m_Data_Field[126] = "Max_Time";
            m_dat_type[126] = "dbDate";
            m_dat_size[126] = 8;

            m_Data_Field[127] = "Table_Chart";
            m_dat_type[127] = "dbBoolean";
            m_dat_size[127] = 1;

            m_Data_Field[128] = "Default_Outlet";
            m_dat_type[128] = "dbInteger";
            m_dat_size[128] = 8;

            m_Data_Field[129] = "Pay_Receipt";
            m_dat_type[129] = "dbBoolean";
            m_dat_size[129] = 1;

            m_Data_Field[130] = "ViewOrders_Popup";
            m_dat_type[130] = "dbBoolean";
            m_dat_size[130] = 1;

            m_Data_Field[131] = "Display_Steward";
            m_dat_type[131] = "dbBoolean";
            m_dat_size[131] = 1;

            m_Data_Field[132] = "Display_Time";
            m_dat_type[132] = "dbBoolean";
            m_dat_size[132] = 1;

            m_Data_Field[133] = "Display_Amount";
            m_dat_type[133] = "dbBoolean";
            m_dat_size[133] = 1;

            m_Data_Field[134] = "KOT_PRINT";
            m_dat_type[134] = "dbBoolean";
            m_dat_size[134] = 1;

            m_Data_Field[135] = "Par_Stock";
            m_dat_type[135] = "dbBoolean";
            m_dat_size[135] = 1;

            m_Data_Field[136] = "Table_Startup";
            m_dat_type[136] = "dbBoolean";
            m_dat_size[136] = 1;

            // num_field holds the index of the last filled column, not the count of columns. The
            // arrays have 137 slots (0 to 136), so the value is 136. Every block in this method
            // follows that rule, so a new column means raising both the resize length and
            // num_field by one.
            num_field = 136;
            // POS_CONFIG has no index, so the four per-index arrays are cut to length zero and
            // No_of_Indexes is set to 0 to match. Later blocks grow these arrays again and only
            // overwrite the slots they use.
            Array.Resize(ref Indx_field_Name, 0);
            Array.Resize(ref Prim_info, 0);
            Array.Resize(ref Uniq_info, 0);
            Array.Resize(ref Index_Name, 0);
            No_of_Indexes = 0;
            // data_table is a shared field that holds the target table name. It is read at the
            // updateFile call right after it, so it must be set after the previous block's call
            // and before this one.
            data_table = "POS_CONFIG";
            // Passes the table name, the last column index, the seven per-column arrays, the index
            // count and the four per-index arrays. The arrays are passed as references. The next
            // block empties four of them and resizes the others, which replaces or trims them in
            // place.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Loyalty_RefNo"

            // Same reset as at the start of the method. POS_CONFIG set no flags, but clearing here
            // keeps this block correct even if an earlier block is changed to set flags.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Shrinking from 137 to 6 keeps only POS_CONFIG's first six names, types and sizes.
            // All six are overwritten below with the loyalty columns, so nothing from the previous
            // table reaches updateFile.
            Array.Resize(ref m_Data_Field, 6);
            Array.Resize(ref m_dat_type, 6);
            Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6);
            Array.Resize(ref Allow_AutoIncrement, 6);
            Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);

            m_Data_Field[0] = "Loyality_Amount";
            m_dat_type[0] = "dbDouble";
            m_dat_size[0] = 8;

            m_Data_Field[1] = "Loyality_Point";
            m_dat_type[1] = "dbDouble";
            m_dat_size[1] = 8;

            m_Data_Field[2] = "Redim_Point";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "Redim_Discount";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "Redim_MinPoint";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Redim_MaxDiscount";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            // Six columns at positions 0 to 5, so the last index is 5.
            num_field = 5;
            // The per-index arrays grow from length zero to one, so slot 0 holds a null name and
            // field list and false flags. No_of_Indexes stays 0, and nothing in this block fills
            // the slot.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            // This table reuses positions 35 to 40 of POS_CONFIG with identical definitions. A
            // change to a loyalty column here is not carried over to POS_CONFIG, or the other way
            // round.
            data_table = "POS_Loyalty_RefNo";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            #endregion

            #region "POS_ONLINE"
            // Clears the flags again, because this table sets not-null and auto-increment flags.
            // Any flag left from an earlier block at positions 0 to 4 would otherwise wrongly mark
            // a POS_ONLINE_MST column.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Going from 6 slots to 5 drops the sixth loyalty column. The five remaining slots are
            // all overwritten below.
            Array.Resize(ref m_Data_Field, 5);
            Array.Resize(ref m_dat_type, 5);
            Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            // ID is the auto-increment column. Both flags use index 0 because the flag arrays
            // follow the same positions as m_Data_Field. As with every auto-increment column in
            // this method, it is also flagged not null.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Description";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Status";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            // Flag is marked not null together with Description at position 1. Both columns make
            // up the unique index POS_ONLINE_MST_UNQ_INDX below.
            m_Data_Field[3] = "Flag";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 2;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            // Five columns at positions 0 to 4 give a last index of 4.
            num_field = 4;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Two index slots are filled, and the count matches. Slot 0 is the primary, unique
            // index on ID. Slot 1 is a unique but non-primary index on the pair Description and
            // Flag.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_ONLINE_MST_Indx";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            // data_table is only read at the updateFile call below, so setting it between the two
            // index entries changes nothing. Note that the table name is POS_ONLINE_MST, while the
            // region is labelled POS_ONLINE.
            data_table = "POS_ONLINE_MST";


            Index_Name[1] = "POS_ONLINE_MST_UNQ_INDX";
            // A multi-column index is given as one string with the column names joined by commas,
            // in key order. The same form is used below for POS_TAXSTRUTRN, POS_EMP_MST,
            // POS_EXP_Trn and others.
            Indx_field_Name[1] = "Description,Flag";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Property_Master"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Growing from 5 to 8 keeps the five POS_ONLINE_MST names in slots 0 to 4 and adds
            // null slots 5 to 7. All eight are written below, so none of the old names survives.
            Array.Resize(ref m_Data_Field, 8);
            Array.Resize(ref m_dat_type, 8);
            Array.Resize(ref m_dat_size, 8);
            Array.Resize(ref Field_Not_Null, 8);
            Array.Resize(ref Allow_AutoIncrement, 8);
            Array.Resize(ref Allow_Default, 8);
            Array.Resize(ref Default_Value, 8);

            // PROPERTY_ID is auto-increment and not null. It is also the single column of the
            // primary index set further down.
            m_Data_Field[0] = "PROPERTY_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Property_Name";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Address";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 200;

            m_Data_Field[3] = "City";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 50;

            m_Data_Field[4] = "State";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "UPD_DATE";
            m_dat_type[7] = "dbDate";
            m_dat_size[7] = 8;

            num_field = 7;
            // The index arrays keep length 2 from POS_ONLINE_MST after a trim to 1. Slot 0 still
            // holds POS_ONLINE_MST_Indx until the assignments below replace all four of its
            // fields.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // One primary, unique index on PROPERTY_ID. Property_Name is flagged not null but has
            // no unique index of its own.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_Property_Master_INDX";
            Indx_field_Name[0] = "PROPERTY_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_Property_Master";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Email_Report"
            // Reset for POS_Email_Report. This table sets no flags, so after the resize every flag
            // slot is false and every default is null.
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
            // Positions 0 to 10 hold dbBoolean columns named Field1 to Field11. Their sizes differ
            // from one another, unlike the size 1 used for booleans in POS_CONFIG. Position 11
            // holds the MODULE text column.
            m_Data_Field[0] = "Field1";
            m_dat_type[0] = "dbBoolean";
            m_dat_size[0] = 6;

            m_Data_Field[1] = "Field2";
            m_dat_type[1] = "dbBoolean";
            m_dat_size[1] = 50;

            m_Data_Field[2] = "Field3";
            m_dat_type[2] = "dbBoolean";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "Field4";
            m_dat_type[3] = "dbBoolean";
            m_dat_size[3] = 2;

            m_Data_Field[4] = "Field5";
            m_dat_type[4] = "dbBoolean";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Field6";
            m_dat_type[5] = "dbBoolean";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "Field7";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "Field8";
            m_dat_type[7] = "dbBoolean";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "Field9";
            m_dat_type[8] = "dbBoolean";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "Field10";
            m_dat_type[9] = "dbBoolean";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "Field11";
            m_dat_type[10] = "dbBoolean";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "MODULE";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 1;

            // Twelve columns, so 11 is the last index.
            num_field = 11;
            // Resizing from 1 to 1 leaves the per-index arrays as they are. Slot 0 still carries
            // POS_Property_Master_INDX, PROPERTY_ID and true for both flags from the previous
            // block. Only No_of_Indexes being 0 marks that entry as unused for this table.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "POS_Email_Report";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_COMP"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // The arrays grow from 12 to 36, but only positions 0 to 27 are written below. Slots
            // 28 to 35 keep the values Array.Resize gives new slots: a null name, a null type and
            // size 0.
            Array.Resize(ref m_Data_Field, 36);
            Array.Resize(ref m_dat_type, 36);
            Array.Resize(ref m_dat_size, 36);
            Array.Resize(ref Field_Not_Null, 36);
            Array.Resize(ref Allow_AutoIncrement, 36);
            Array.Resize(ref Allow_Default, 36);
            Array.Resize(ref Default_Value, 36);

            // Comp_Name is flagged not null and is the only column of this table's primary index.
            // So there is one row per company name, and an empty name cannot be stored.
            m_Data_Field[0] = "Comp_Name";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 30;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "add1";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 80;

            m_Data_Field[2] = "add2";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 80;

            m_Data_Field[3] = "add3";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 80;

            m_Data_Field[4] = "City";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Pin";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 10;

            m_Data_Field[6] = "Phone";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 20;

            m_Data_Field[7] = "Mobile";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 20;

            m_Data_Field[8] = "Email";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 50;

            m_Data_Field[9] = "Fax";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 20;

            m_Data_Field[10] = "WebSite";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 50;

            m_Data_Field[11] = "PAN";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 20;

            // Property_ID is the only other not-null column. Unlike in POS_Property_Master, it is
            // a plain dbInteger here, with no auto-increment flag.
            m_Data_Field[12] = "Property_ID";
            m_dat_type[12] = "dbInteger";
            m_dat_size[12] = 8;
            Field_Not_Null[12] = true;

            m_Data_Field[13] = "Version";
            m_dat_type[13] = "dbLong";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "Pwd";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 40;

            m_Data_Field[15] = "Login";
            m_dat_type[15] = "dbBoolean";
            m_dat_size[15] = 1;

            // Client_ID is a dbInteger given size 1, while the other dbInteger columns in this
            // table use size 8.
            m_Data_Field[16] = "Client_ID";
            m_dat_type[16] = "dbInteger";
            m_dat_size[16] = 1;

            m_Data_Field[17] = "Payroll";
            m_dat_type[17] = "dbBoolean";
            m_dat_size[17] = 1;

            m_Data_Field[18] = "Inventory";
            m_dat_type[18] = "dbBoolean";
            m_dat_size[18] = 1;

            m_Data_Field[19] = "Sales";
            m_dat_type[19] = "dbBoolean";
            m_dat_size[19] = 1;

            m_Data_Field[20] = "Banquet";
            m_dat_type[20] = "dbBoolean";
            m_dat_size[20] = 1;

            m_Data_Field[21] = "TIN";
            m_dat_type[21] = "dbText";
            m_dat_size[21] = 20;

            m_Data_Field[22] = "GSTIN_NO";
            m_dat_type[22] = "dbText";
            m_dat_size[22] = 20;

            m_Data_Field[23] = "STATE";
            m_dat_type[23] = "dbInteger";
            m_dat_size[23] = 8;

            m_Data_Field[24] = "COUNTRY";
            m_dat_type[24] = "dbInteger";
            m_dat_size[24] = 8;

            m_Data_Field[25] = "FrontOffice";
            m_dat_type[25] = "dbBoolean";
            m_dat_size[25] = 1;

            m_Data_Field[26] = "Card_Operation";
            m_dat_type[26] = "dbBoolean";
            m_dat_size[26] = 1;

            m_Data_Field[27] = "Server_Path";
            m_dat_type[27] = "dbText";
            m_dat_size[27] = 250;

            // The last filled position is 27, so num_field is 27 even though the arrays have 36
            // slots. Positions 28 to 35 lie beyond the last index passed to updateFile.
            num_field = 27;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            // A primary, unique index on Comp_Name alone. The auto-increment pattern of the other
            // master tables is not used here.
            Index_Name[0] = "POS_COMP_INDX";
            Indx_field_Name[0] = "Comp_Name";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_COMP";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TAXCODE"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Shrinking from 36 to 8 drops POS_COMP's columns and its unused slots. Positions 0 to
            // 7 are rewritten below.
            Array.Resize(ref m_Data_Field, 8);
            Array.Resize(ref m_dat_type, 8);
            Array.Resize(ref m_dat_size, 8);
            Array.Resize(ref Field_Not_Null, 8);
            Array.Resize(ref Allow_AutoIncrement, 8);
            Array.Resize(ref Allow_Default, 8);
            Array.Resize(ref Default_Value, 8);

            // ID gets size 10 here. The auto-increment ID columns in this method use sizes 6, 8,
            // 10, 12 or 20 with the same dbInteger type.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "TaxName";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            Field_Not_Null[1] = true;

            // TaxType is a not-null dbInteger in this table. The column of the same name in
            // POS_TAXSTRU below is a one-character dbText.
            m_Data_Field[2] = "TaxType";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;


            m_Data_Field[3] = "Status";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "PrnOrd";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "UPD_DATE";
            m_dat_type[5] = "dbDate";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "IS_MANUAL";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "Alias";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 30;

            num_field = 7;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Two index entries. Slot 0 is the primary key on ID. Slot 1 makes TaxName unique
            // without being primary, so two tax codes cannot share a name even though their IDs
            // differ.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_TAXCODE_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            Index_Name[1] = "POS_TAXCODE_UNQ_INDX";
            Indx_field_Name[1] = "TaxName";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_TAXCODE";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size,
                Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            #endregion

            #region "POS_GUEST"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Grows the arrays from 8 to 32 slots. All 32 positions (0 to 31) are filled below,
            // and num_field becomes 31.
            Array.Resize(ref m_Data_Field, 32);
            Array.Resize(ref m_dat_type, 32);
            Array.Resize(ref m_dat_size, 32);
            Array.Resize(ref Field_Not_Null, 32);
            Array.Resize(ref Allow_AutoIncrement, 32);
            Array.Resize(ref Allow_Default, 32);
            Array.Resize(ref Default_Value, 32);

            m_Data_Field[0] = "PropertyID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;

            // ID sits at position 1, not 0. So its auto-increment and not-null flags use index 1,
            // matching m_Data_Field. PropertyID at position 0 has no flags set.
            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 12;
            Allow_AutoIncrement[1] = true;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "GuestName";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 40;

            m_Data_Field[3] = "Phone";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 12;

            m_Data_Field[4] = "Email";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Address_Line1";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Address_Line2";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 50;

            m_Data_Field[7] = "City";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "Pin";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 10;

            m_Data_Field[9] = "Area";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "DOB";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "DOM";
            m_dat_type[11] = "dbDate";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "Company";
            m_dat_type[12] = "dbInteger";
            m_dat_size[12] = 8;

            // Credit_Limit uses dbCurrency, while the other amount-like columns of this table
            // (OP_BAL, Bal_Point, Age) use dbDouble.
            m_Data_Field[13] = "Credit_Limit";
            m_dat_type[13] = "dbCurrency";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "Comment";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 50;

            m_Data_Field[15] = "Flag";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 1;

            m_Data_Field[16] = "Status";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 1;

            m_Data_Field[17] = "G_Date";
            m_dat_type[17] = "dbDate";
            m_dat_size[17] = 8;

            m_Data_Field[18] = "OP_BAL";
            m_dat_type[18] = "dbDouble";
            m_dat_size[18] = 8;

            m_Data_Field[19] = "LAST_VISIT";
            m_dat_type[19] = "dbDate";
            m_dat_size[19] = 8;

            m_Data_Field[20] = "STATE";
            m_dat_type[20] = "dbInteger";
            m_dat_size[20] = 8;

            m_Data_Field[21] = "GSTIN_NO";
            m_dat_type[21] = "dbText";
            m_dat_size[21] = 20;

            m_Data_Field[22] = "AADHAR";
            m_dat_type[22] = "dbText";
            m_dat_size[22] = 20;

            m_Data_Field[23] = "CAT";
            m_dat_type[23] = "dbInteger";
            m_dat_size[23] = 8;

            m_Data_Field[24] = "Bal_Point";
            m_dat_type[24] = "dbDouble";
            m_dat_size[24] = 8;

            m_Data_Field[25] = "Title";
            m_dat_type[25] = "dbText";
            m_dat_size[25] = 20;

            m_Data_Field[26] = "Nationality";
            m_dat_type[26] = "dbInteger";
            m_dat_size[26] = 10;

            // The name country appears here in lower case, while STATE at position 20 is upper
            // case. The names are passed exactly as written.
            m_Data_Field[27] = "country";
            m_dat_type[27] = "dbInteger";
            m_dat_size[27] = 10;

            m_Data_Field[28] = "Sex";
            m_dat_type[28] = "dbText";
            m_dat_size[28] = 1;

            m_Data_Field[29] = "ID_TYPE";
            m_dat_type[29] = "dbText";
            m_dat_size[29] = 20;

            m_Data_Field[30] = "ID_NO";
            m_dat_type[30] = "dbText";
            m_dat_size[30] = 20;

            m_Data_Field[31] = "Age";
            m_dat_type[31] = "dbDouble";
            m_dat_size[31] = 8;

            // Thirty-two columns at positions 0 to 31 give a last index of 31.
            num_field = 31;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // One index slot is filled below with a primary, unique entry on ID, but No_of_Indexes
            // is 0. So the count passed to updateFile says no index is in use.
            No_of_Indexes = 0;
            Index_Name[0] = "POS_Guest_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            // The table name is given here as POS_Guest, in mixed case, while the region is
            // labelled POS_GUEST.
            data_table = "POS_Guest";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TAXSTRU"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 6);
            Array.Resize(ref m_dat_type, 6);
            Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            // ID at position 0 is auto-increment and not null. TaxStruName and Status are also not
            // null.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "TaxStruName";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "TaxType";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "Status";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            // Modules is the last column, at position 5. This puts num_field at 5, and the
            // not-null array was resized to 6 slots for it.
            m_Data_Field[5] = "Modules";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 30;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // As in POS_TAXCODE, slot 0 is the primary key on ID and slot 1 makes the name column,
            // TaxStruName, unique but not primary.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_TAXSTRU_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_TAXSTRU_UNQ_INDX";
            Indx_field_Name[1] = "TaxStruName";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_TAXSTRU";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TAXSTRUTRN"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Grows the arrays to 13 slots for the thirteen columns at positions 0 to 12.
            Array.Resize(ref m_Data_Field, 13);
            Array.Resize(ref m_dat_type, 13);
            Array.Resize(ref m_dat_size, 13);
            Array.Resize(ref Field_Not_Null, 13);
            Array.Resize(ref Allow_AutoIncrement, 13);
            Array.Resize(ref Allow_Default, 13);
            Array.Resize(ref Default_Value, 13);

            // TaxStruID and TaxCodeID at position 2 are the not-null columns. Together they form
            // this table's composite primary key.
            m_Data_Field[0] = "TaxStruID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "TaxSrNo";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 2;

            m_Data_Field[2] = "TaxCodeID";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "CalcType";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;

            // Factor is the only dbSingle column in this method, and its size is 4. Every dbDouble
            // in the method uses size 8.
            m_Data_Field[4] = "Factor";
            m_dat_type[4] = "dbSingle";
            m_dat_size[4] = 4;

            m_Data_Field[5] = "TaxOn";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 6;

            m_Data_Field[6] = "Slab";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "TaxNo";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 2;

            m_Data_Field[8] = "CalculatedOn";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 5;

            m_Data_Field[9] = "STax";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 1;

            m_Data_Field[10] = "TaxOnDisc";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 1;

            m_Data_Field[11] = "BASE";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "UPD_DATE";
            m_dat_type[12] = "dbDate";
            m_dat_size[12] = 8;

            num_field = 12;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_TAXSTRUTRN_INDX";
            // The primary, unique key spans TaxStruID and TaxCodeID. So each pair of those values
            // can appear only once in this table.
            Indx_field_Name[0] = "TaxStruID,TaxCodeID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_TAXSTRUTRN";


            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_EMP_MST"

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

            // ID is auto-increment and not null, but it does not appear in any index of this
            // table. The primary key is built from PROPERTY_ID and USERID.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "PROPERTY_ID";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "USERID";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "PWD";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 40;

            m_Data_Field[4] = "DEPT";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "DESG";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 40;

            m_Data_Field[6] = "Name";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 30;

            m_Data_Field[7] = "Status";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 1;
            Field_Not_Null[7] = true;

            m_Data_Field[8] = "UserTyp";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 10;

            m_Data_Field[9] = "UPD_DATE";
            m_dat_type[9] = "dbDate";
            m_dat_size[9] = 8;

            num_field = 9;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EMP_MST_INDX";
            // Composite primary key, so a USERID can repeat across properties but not within one
            // PROPERTY_ID. Both columns are flagged not null above.
            Indx_field_Name[0] = "PROPERTY_ID,USERID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_EMP_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Settlement_MST"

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

            // ID is auto-increment and not null. SETT_DESC, SETT_TYP and Status are also flagged
            // not null.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "SETT_DESC";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "SETT_TYP";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "SETT_COMM";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "ROUND_NO";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "ROUND_S";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;
            Field_Not_Null[6] = true;

            m_Data_Field[7] = "UPD_DATE";
            m_dat_type[7] = "dbDate";
            m_dat_size[7] = 8;

            num_field = 7;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Two entries, in the pattern used by the other master tables. Slot 0 is the primary
            // key on ID. Slot 1 is a unique, non-primary index on SETT_DESC, so settlement
            // descriptions cannot repeat.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_SETTLEMENT_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_SETTLEMENT_MST_UNQ_INDX";
            Indx_field_Name[1] = "SETT_DESC";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            // The table name is passed in upper case, POS_SETTLEMENT_MST, while the region label
            // uses mixed case.
            data_table = "POS_SETTLEMENT_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_DEPT_MST"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // The arrays shrink from 8 to 5 slots. Positions 0 to 4 are rewritten below.
            Array.Resize(ref m_Data_Field, 5);
            Array.Resize(ref m_dat_type, 5);
            Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "DEP_DESC";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "DEP_REM";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "STATUS";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[4] = true;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            num_field = 4;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // One primary, unique index on ID. DEP_DESC is flagged not null but has no unique
            // index, unlike the name columns of POS_UOM_MST and POS_EXPENSE_MST.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_DEPT_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_DEPT_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            #endregion

            #region "POS_UOM_MST"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 5);
            Array.Resize(ref m_dat_type, 5);
            Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            // ID is given size 20. The flags use index 0, the column's position.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 20;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "UOM_DESC";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "SYMBOL";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 6;

            m_Data_Field[3] = "STATUS";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            num_field = 4;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Slot 0 is the primary key on ID. Slot 1 makes UOM_DESC unique, which is why it is
            // also flagged not null above.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_UOM_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            Index_Name[1] = "POS_UOM_MST_UNQ_INDX";
            Indx_field_Name[1] = "UOM_DESC";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_UOM_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_EXPENSE_MST"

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

            // Same layout as the other master tables in this method: an auto-increment, not-null
            // ID at position 0, a not-null name at position 1, and a not-null STATUS.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Name";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 40;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "TYP";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "STATUS";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "Remark";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "UPD_DATE";
            m_dat_type[5] = "dbDate";
            m_dat_size[5] = 8;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;
            // Slot 0 is the primary key on ID. Slot 1 makes Name unique but not primary.
            Index_Name[0] = "POS_EXPENSE_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            Index_Name[1] = "POS_EXPENSE_MST_UNQ_INDX";
            Indx_field_Name[1] = "Name";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_EXPENSE_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_EXP_Trn"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Twelve slots for positions 0 to 11. None of the columns in this table is
            // auto-increment.
            Array.Resize(ref m_Data_Field, 12);
            Array.Resize(ref m_dat_type, 12);
            Array.Resize(ref m_dat_size, 12);
            Array.Resize(ref Field_Not_Null, 12);
            Array.Resize(ref Allow_AutoIncrement, 12);
            Array.Resize(ref Allow_Default, 12);
            Array.Resize(ref Default_Value, 12);

            // PropertyID, Ref_No and DT are the three not-null columns, and they form the primary
            // key below. A row is identified by property, reference number and date together.
            m_Data_Field[0] = "PropertyID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Ref_No";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "Head";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 6;

            // Rec and Pay are both dbCurrency, so each row can carry a receipt amount, a payment
            // amount or both.
            m_Data_Field[4] = "Rec";
            m_dat_type[4] = "dbCurrency";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Pay";
            m_dat_type[5] = "dbCurrency";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "Flag";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "Trn_No";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 20;

            m_Data_Field[8] = "Trn_Date";
            m_dat_type[8] = "dbDate";
            m_dat_size[8] = 8;


            m_Data_Field[9] = "Remark";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 50;


            m_Data_Field[10] = "UID";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 20;

            m_Data_Field[11] = "Time";
            m_dat_type[11] = "dbDate";
            m_dat_size[11] = 8;

            num_field = 11;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EXP_Trn_INDX";
            // Composite primary, unique key. The same Ref_No may repeat on a different date or for
            // a different property, but not for the same pair.
            Indx_field_Name[0] = "PropertyID,Ref_No,DT";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_EXP_Trn";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_EXP_OPN"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Three slots. This is the smallest table in this method.
            Array.Resize(ref m_Data_Field, 3);
            Array.Resize(ref m_dat_type, 3);
            Array.Resize(ref m_dat_size, 3);
            Array.Resize(ref Field_Not_Null, 3);
            Array.Resize(ref Allow_AutoIncrement, 3);
            Array.Resize(ref Allow_Default, 3);
            Array.Resize(ref Default_Value, 3);

            m_Data_Field[0] = "PropertyID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Field_Not_Null[0] = true;

            // Amount is stored as dbText with length 20, not as a numeric type like the amounts in
            // POS_EXP_Trn.
            m_Data_Field[1] = "Amount";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;

            num_field = 2;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EXP_OPN_INDX";
            // The primary key on PropertyID and DT allows one row per property per date. Both
            // columns are flagged not null above.
            Indx_field_Name[0] = "PropertyID,DT";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_EXP_OPN";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Buyer_Vendor_Trn"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Fourteen slots for positions 0 to 13.
            Array.Resize(ref m_Data_Field, 14);
            Array.Resize(ref m_dat_type, 14);
            Array.Resize(ref m_dat_size, 14);
            Array.Resize(ref Field_Not_Null, 14);
            Array.Resize(ref Allow_AutoIncrement, 14);
            Array.Resize(ref Allow_Default, 14);
            Array.Resize(ref Default_Value, 14);

            // As in POS_EXP_Trn, PropertyID, Ref_No and DT are the not-null columns and the
            // primary key. The two tables share that key layout.
            m_Data_Field[0] = "PropertyID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Ref_No";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "PayAmount";
            m_dat_type[3] = "dbCurrency";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "RecAmount";
            m_dat_type[4] = "dbCurrency";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Flag";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "GuestID";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;


            m_Data_Field[7] = "SETTID";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 10;

            m_Data_Field[8] = "Party_Remark";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 200;

            m_Data_Field[9] = "Party_Date";
            m_dat_type[9] = "dbDate";
            m_dat_size[9] = 20;

            m_Data_Field[10] = "Time";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "UID";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 10;

            m_Data_Field[12] = "Payment_Remark";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 50;

            m_Data_Field[13] = "VenueID";
            m_dat_type[13] = "dbInteger";
            m_dat_size[13] = 8;


            num_field = 13;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_Buyer_Vendor_Trn_INDX";
            // Composite primary, unique key on PropertyID, Ref_No and DT.
            Indx_field_Name[0] = "PropertyID,Ref_No,DT";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_Buyer_Vendor_Trn";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            #endregion

            #region "POS_GEOGRAPHY"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Eleven slots. The key column comes late in the list, at position 8, not at position
            // 0.
            Array.Resize(ref m_Data_Field, 11);
            Array.Resize(ref m_dat_type, 11);
            Array.Resize(ref m_dat_size, 11);
            Array.Resize(ref Field_Not_Null, 11);
            Array.Resize(ref Allow_AutoIncrement, 11);
            Array.Resize(ref Allow_Default, 11);
            Array.Resize(ref Default_Value, 11);

            m_Data_Field[0] = "FLAG";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 1;

            m_Data_Field[1] = "CITY";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;

            m_Data_Field[2] = "COUNTRY";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "STATE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 50;

            m_Data_Field[4] = "NATIONALITY";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Area";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Locality";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 50;

            m_Data_Field[7] = "Floor";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 50;

            // ID is at position 8, so both of its flags use index 8. It is a dbLong here, while
            // most auto-increment ID columns in this method are dbInteger.
            m_Data_Field[8] = "ID";
            m_dat_type[8] = "dbLong";
            m_dat_size[8] = 10;
            Field_Not_Null[8] = true;
            Allow_AutoIncrement[8] = true;

            m_Data_Field[9] = "STATUS";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 1;
            Field_Not_Null[9] = true;

            m_Data_Field[10] = "UPD_DATE";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 8;

            num_field = 10;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            // The index name is passed exactly as written. It is the one index name in this method
            // that does not start with its table's name.
            Index_Name[0] = "PRIMARY_CABS_CODE";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_GEOGRAPHY";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_USER_RIGHT"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Nine slots for positions 0 to 8.
            Array.Resize(ref m_Data_Field, 9);
            Array.Resize(ref m_dat_type, 9);
            Array.Resize(ref m_dat_size, 9);
            Array.Resize(ref Field_Not_Null, 9);
            Array.Resize(ref Allow_AutoIncrement, 9);
            Array.Resize(ref Allow_Default, 9);
            Array.Resize(ref Default_Value, 9);

            // PropertyID, USERID, OP and MODULE are all flagged not null. The AD, MODI and DEL
            // booleans carry no flag.
            m_Data_Field[0] = "PropertyID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "USERID";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "OP";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 60;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "MODULE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "AD";
            m_dat_type[4] = "dbBoolean";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "MODI";
            m_dat_type[5] = "dbBoolean";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "DEL";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "UPD_DATE";
            m_dat_type[7] = "dbDate";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "Flag";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;


            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_USER_RIGHT_INDX";
            Indx_field_Name[0] = "PropertyID,USERID";
            // The only index with both flags false: neither primary nor unique. Several rows may
            // share the same PropertyID and USERID pair.
            Prim_info[0] = false;
            Uniq_info[0] = false;

            data_table = "POS_USER_RIGHT";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_CUR_CONVERSION"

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

            // No column of this table sets a flag, so after the reset every not-null and
            // auto-increment slot is false.
            m_Data_Field[0] = "From_CUR";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 6;

            m_Data_Field[1] = "TO_CUR";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 6;

            m_Data_Field[2] = "From_R";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "To_R";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "Flag";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "UPD_DATE";
            m_dat_type[5] = "dbDate";
            m_dat_size[5] = 8;


            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // No index is in use. Only the name in slot 0 is overwritten. The field list and both
            // flags in that slot still hold POS_USER_RIGHT's values, and only the count of 0 sets
            // them apart.
            No_of_Indexes = 0;
            Index_Name[0] = "";
            data_table = "POS_CUR_CONVERSION";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Menu_Mst"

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

            // Module, Menu_Code, ID and Flag are the four not-null columns. ID here is a plain
            // dbInteger with no auto-increment flag.
            m_Data_Field[0] = "Module";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 1;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Menu_Code";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 150;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "ID";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "Flag";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "Visible";
            m_dat_type[4] = "dbBoolean";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "AD";
            m_dat_type[5] = "dbBoolean";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "MODI";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "DEL";
            m_dat_type[7] = "dbBoolean";
            m_dat_size[7] = 1;

            m_Data_Field[8] = "UPD_DATE";
            m_dat_type[8] = "dbDate";
            m_dat_size[8] = 81;

            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_Menu_Mst_INDX";
            // The primary, unique key spans four columns, so each combination of Module,
            // Menu_Code, ID and Flag can appear only once.
            Indx_field_Name[0] = "Module,Menu_Code,ID,Flag";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_Menu_Mst";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            #endregion

            #region "POS_User_Typ"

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

            // ID is auto-increment and not null. Description and Status are also flagged not null.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "Description";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Status";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "AdminRights";
            m_dat_type[3] = "dbBoolean";
            m_dat_size[3] = 1;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "C_User";
            m_dat_type[5] = "dbBoolean";
            m_dat_size[5] = 1;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Slot 0 is the primary key on ID. Slot 1 makes Description unique, so two user types
            // cannot share a description.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_User_Typ_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            Index_Name[1] = "POS_User_Typ_UNQ_INDX";
            Indx_field_Name[1] = "Description";
            Prim_info[1] = false;
            Uniq_info[1] = true;


            data_table = "POS_User_Typ";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Transaction_Log"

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

            // IPADD, DT and UID are flagged not null, but this table has no index at all
            // (No_of_Indexes is 0 below).
            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "DT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "UID";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "TRN";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 10;

            m_Data_Field[4] = "Remark";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Reason";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Ref_No";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 20;

            m_Data_Field[7] = "MODI";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 1;

            m_Data_Field[8] = "Trans_Type";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 5;

            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // The per-index arrays are left at length 1 with POS_User_Typ's second entry trimmed
            // off. Slot 0 still holds POS_User_Typ_INDX on ID, unused because the count is 0.
            No_of_Indexes = 0;
            data_table = "POS_Transaction_Log";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_VENDOR_MST"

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

            // ID is auto-increment and not null. The only other not-null column is Flag, at
            // position 12.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "NAME";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 40;

            m_Data_Field[2] = "ADD1";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "ADD2";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 50;

            m_Data_Field[4] = "ADD3";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Phone";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 12;

            m_Data_Field[6] = "Mobile";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 12;

            m_Data_Field[7] = "Email";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 40;

            m_Data_Field[8] = "CONT_PERSON";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 40;

            m_Data_Field[9] = "TIN";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 30;

            m_Data_Field[10] = "Remark";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 50;

            m_Data_Field[11] = "Status";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 1;

            m_Data_Field[12] = "Flag";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 1;
            Field_Not_Null[12] = true;

            m_Data_Field[13] = "UPD_DATE";
            m_dat_type[13] = "dbDate";
            m_dat_size[13] = 8;

            num_field = 13;
            Array.Resize(ref Indx_field_Name, 2);
            Array.Resize(ref Prim_info, 2);
            Array.Resize(ref Uniq_info, 2);
            Array.Resize(ref Index_Name, 2);
            // Slot 0 is the primary key on ID. Slot 1 is a unique, non-primary index on NAME.
            No_of_Indexes = 2;
            Index_Name[0] = "POS_Vendor_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            Index_Name[1] = "POS_Vendor_MST_UNQ_INDX";
            Indx_field_Name[1] = "NAME";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_VENDOR_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TALLY_LINK"
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Four slots, all dbText. No flags are set, so every flag slot is false.
            Array.Resize(ref m_Data_Field, 4);
            Array.Resize(ref m_dat_type, 4);
            Array.Resize(ref m_dat_size, 4);
            Array.Resize(ref Field_Not_Null, 4);
            Array.Resize(ref Allow_AutoIncrement, 4);
            Array.Resize(ref Allow_Default, 4);
            Array.Resize(ref Default_Value, 4);

            m_Data_Field[0] = "Voucher_Posting";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 1;

            m_Data_Field[1] = "Ledger_On";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 1;

            m_Data_Field[2] = "Path";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 100;

            m_Data_Field[3] = "OP";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;


            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // No index. Slot 0 of the per-index arrays still carries the entry left over from
            // POS_VENDOR_MST.
            No_of_Indexes = 0;

            data_table = "POS_TALLY_LINK";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TALLY_LINK_TRN"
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

            // Four dbText columns with no index and no flags.
            m_Data_Field[0] = "CODE";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 40;

            m_Data_Field[1] = "LEDGER";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 150;

            m_Data_Field[2] = "FLAG";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "OP";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;


            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "POS_TALLY_LINK_TRN";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            #endregion

            #region "INV_TALLY_LINK"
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

            // The same four names, types and sizes as POS_TALLY_LINK above. The two blocks differ
            // only in data_table.
            m_Data_Field[0] = "Voucher_Posting";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 1;

            m_Data_Field[1] = "Ledger_On";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 1;

            m_Data_Field[2] = "Path";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 100;

            m_Data_Field[3] = "OP";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;


            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "INV_TALLY_LINK";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "INV_TALLY_LINK_TRN"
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

            // The same column list as POS_TALLY_LINK_TRN. Only the table name passed to updateFile
            // differs.
            m_Data_Field[0] = "CODE";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 40;

            m_Data_Field[1] = "LEDGER";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 150;

            m_Data_Field[2] = "FLAG";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "OP";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;


            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "INV_TALLY_LINK_TRN";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            #endregion	

            #region "POS_MESSAGE_TEMPLATE"     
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

            // ID is auto-increment and not null, yet No_of_Indexes is 0 below, so no index is
            // declared for it.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 20;
            Allow_AutoIncrement[0] = true;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "TEMPLATE_FOR";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 2;

            // MSG is a dbMemo with size 0, following the rule used for memo columns throughout
            // this method.
            m_Data_Field[2] = "MSG";
            m_dat_type[2] = "dbMemo";
            m_dat_size[2] = 0;

            m_Data_Field[3] = "STATUS";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;

            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "POS_MESSAGE_TEMPLATE";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_TEMPLATE_MST"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 5);
            Array.Resize(ref m_dat_type, 5);
            Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            // TEMPLATE_FOR comes first and ID second. So ID's auto-increment and not-null flags
            // use index 1, not 0.
            m_Data_Field[0] = "TEMPLATE_FOR";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 2;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 6;
            Allow_AutoIncrement[1] = true;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "TEMP_DESC";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "STATUS";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            num_field = 4;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // A single primary, unique index on ID alone. TEMPLATE_FOR is flagged not null but is
            // not part of the key.
            No_of_Indexes = 1;

            Index_Name[0] = "POS_TEMPLATE_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_TEMPLATE_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Dictionary"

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
            // ID is a dbLong auto-increment, not-null column, but the table declares no index
            // (No_of_Indexes is 0 below).
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbLong";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;

            m_Data_Field[1] = "Name";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 60;

            m_Data_Field[2] = "MODI";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 2;

            m_Data_Field[3] = "D_FOR";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 3;

            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;

            data_table = "POS_Dictionary";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Login_Session"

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

            // Session_ID is the only flagged column: auto-increment and not null. It is also the
            // key of the single primary index below.
            m_Data_Field[0] = "Session_ID";
            m_dat_type[0] = "dbLong";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;

            m_Data_Field[1] = "User_ID";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;

            m_Data_Field[2] = "Property_ID";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "DT";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "Time";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;


            m_Data_Field[5] = "IPADD";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 20;


            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;

            // One primary, unique index on Session_ID. User_ID, Property_ID and DT carry no
            // not-null flag.
            Index_Name[0] = "POS_Login_Session_Indx";
            Indx_field_Name[0] = "Session_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_Login_Session";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Error_Detail"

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

            // IPADD and DT are flagged not null. The table has no index.
            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "DT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Remark";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;


            // Error is a dbMemo column with size 0.
            m_Data_Field[3] = "Error";
            m_dat_type[3] = "dbMemo";
            m_dat_size[3] = 0;

            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "POS_Error_Detail";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_System_Detail"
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

            // Four dbText columns with no flags and no index.
            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;

            m_Data_Field[1] = "System_Name";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 100;

            m_Data_Field[2] = "SerialNo";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "KeyNo";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 100;

            num_field = 3;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "POS_System_Detail";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "TTPOS_TMP_ITEM_Type"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Eighteen slots for positions 0 to 17. No column sets a flag, so all flag slots are
            // false.
            Array.Resize(ref m_Data_Field, 18);
            Array.Resize(ref m_dat_type, 18);
            Array.Resize(ref m_dat_size, 18);
            Array.Resize(ref Field_Not_Null, 18);
            Array.Resize(ref Allow_AutoIncrement, 18);
            Array.Resize(ref Allow_Default, 18);
            Array.Resize(ref Default_Value, 18);

            m_Data_Field[0] = "ITEMID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;


            m_Data_Field[1] = "ITEM_QTY";
            m_dat_type[1] = "dbDouble";
            m_dat_size[1] = 8;


            m_Data_Field[2] = "ITEM_RATE";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;


            m_Data_Field[3] = "DISC";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;


            m_Data_Field[4] = "TAXID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;


            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;


            m_Data_Field[6] = "ACT_RATE";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "ORD_NO";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 20;

            m_Data_Field[8] = "SN";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "DISCID";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 10;


            m_Data_Field[10] = "BILL_NO";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 20;


            m_Data_Field[11] = "Grp";
            m_dat_type[11] = "dbInteger";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "ITEM_TYP";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 1;


            m_Data_Field[13] = "Extra1";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 50;


            m_Data_Field[14] = "Extra2";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 50;


            m_Data_Field[15] = "Extra3";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 50;

            m_Data_Field[16] = "Comp_Type";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 50;

            m_Data_Field[17] = "STS";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 1;


            // The last index is 17 for the eighteen columns.
            num_field = 17;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // No index. The per-index arrays keep whatever slot 0 held from the earlier blocks.
            No_of_Indexes = 0;
            data_table = "TTPOS_TMP_ITEM_Type";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "TTPOS_TMP_SUBITEM_Type"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            Array.Resize(ref m_Data_Field, 5);
            Array.Resize(ref m_dat_type, 5);
            Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5);
            Array.Resize(ref Allow_AutoIncrement, 5);
            Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);

            // Five columns, no flags. ITEMID, SN and ITEM_RATE reuse the names and types of the
            // matching columns in TTPOS_TMP_ITEM_Type.
            m_Data_Field[0] = "VARIANTID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;


            m_Data_Field[1] = "ITEMID";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 8;

            m_Data_Field[2] = "SN";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "ITEM_RATE";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "ORDER_NO";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 20;


            num_field = 4;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "TTPOS_TMP_SUBITEM_Type";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "TTPOS_TMP_TAX_TYPE"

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

            // Six columns at positions 0 to 5, with no flags and no index.
            m_Data_Field[0] = "TaxCode";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 10;

            m_Data_Field[1] = "TaxName";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;

            m_Data_Field[2] = "Taxable";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;


            m_Data_Field[3] = "Tax";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;


            m_Data_Field[4] = "Tax_Per";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;


            m_Data_Field[5] = "TaxType";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 8;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "TTPOS_TMP_TAX_TYPE";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "TTPOS_TMP_SETT_Type"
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

            // Nine columns at positions 0 to 8, with no flags and no index.
            m_Data_Field[0] = "Bill_No";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;


            m_Data_Field[1] = "Tender";
            m_dat_type[1] = "dbDouble";
            m_dat_size[1] = 8;

            m_Data_Field[2] = "SETT_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "CARD_NO";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 30;


            m_Data_Field[4] = "REMARK";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "TYPE";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "BillAmt";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "GuestID";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "ROOM";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 20;

            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "TTPOS_TMP_SETT_Type";
			
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            #region "POS_Data_Log"

            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];

            // Nine slots for positions 0 to 8. No flags are set in this block.
            Array.Resize(ref m_Data_Field, 9);
            Array.Resize(ref m_dat_type, 9);
            Array.Resize(ref m_dat_size, 9);
            Array.Resize(ref Field_Not_Null, 9);
            Array.Resize(ref Allow_AutoIncrement, 9);
            Array.Resize(ref Allow_Default, 9);
            Array.Resize(ref Default_Value, 9);

            m_Data_Field[0] = "Module";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 1;

            m_Data_Field[1] = "Operation";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;

            m_Data_Field[2] = "Ref_No";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;


            m_Data_Field[3] = "Ref_Date";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 1;

            m_Data_Field[4] = "POS";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 30;

            m_Data_Field[5] = "Property_ID";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "Extra1";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 50;


            m_Data_Field[7] = "Extra2";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 50;


            m_Data_Field[8] = "Extra3";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 50;

            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // This is the last table. After this call the shared fields still hold POS_Data_Log's
            // description.
            No_of_Indexes = 0;
            data_table = "POS_Data_Log";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement,
                Allow_Default, Default_Value, No_of_Indexes,
                Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            #endregion

            // Called once, after the updateFile call for every table above, and outside all of the
            // table regions.
            createCommonProcedure();

        }
        #endregion
    }
}
