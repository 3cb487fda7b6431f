/*
 * Builds the layouts of eighteen inventory and point-of-sale tables by refilling one shared set of
 * parallel arrays and passing each filled set to updateFile, one table at a time. The arrays hold
 * column names, type strings, sizes, per-column flags, default values and index descriptions.
 * Every table reuses the same class fields, so each block must finish filling them before its own
 * updateFile call, and the next block rebuilds them. CreateInventoryProcedure is called only after
 * all eighteen updateFile calls have returned.
 */
using System;
using System.Data.OleDb;
using System.Security.AccessControl;
using System.Security.Principal;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        /// <summary>
        /// Every table block follows the same steps. It resets the flag and default arrays to
        /// empty, resizes all seven column arrays to the column count and fills slots 0 to n-1. It
        /// then sets num_field to n-1, sizes and fills the four index arrays, names the table in
        /// data_table and calls updateFile. All of this state lives in shared fields, so a new
        /// table needs the whole sequence repeated. Leaving out a step lets the previous table's
        /// values flow into the new one.
        /// </summary>
        private void InventoryTableUpdate()
        {
            // Replacing the flag and default arrays with empty ones is what clears them.
            // Array.Resize on an empty array gives a fresh array of default values. After the
            // resizes below, all five Field_Not_Null, Allow_AutoIncrement and Allow_Default
            // entries are false and all five Default_Value entries are null. Without this reset, a
            // true flag from an earlier table would stay at its position.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The name, type and size arrays are not emptied first. Array.Resize keeps their
            // existing contents up to the new length, and that is harmless only because every slot
            // 0 to 4 is overwritten just below. A column added to any block needs all three of its
            // slots assigned. Otherwise it keeps whatever the previous table left at that
            // position.
            Array.Resize(ref m_Data_Field, 5); Array.Resize(ref m_dat_type, 5); Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5); Array.Resize(ref Allow_AutoIncrement, 5); Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);
            // Slot i of m_Data_Field, m_dat_type and m_dat_size together describe one column: its
            // name, its type as a string and its size. This table sets no flags, so after the
            // reset above every column here is nullable, not auto-incrementing and has no default.
            m_Data_Field[0] = "VendorID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            m_Data_Field[1] = "ITEMID";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 20;
            m_Data_Field[2] = "ITEM_RATE";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;
            m_Data_Field[3] = "TAXID";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 10;
            m_Data_Field[4] = "Flag";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;
            // num_field holds the index of the last column, not the number of columns. Five
            // columns fill slots 0 to 4, so it is 4. Every later block follows the same rule; the
            // 18-column item table, for example, uses 17. Adding a column therefore means raising
            // this value by one as well as growing all seven array sizes.
            num_field = 4;
            // The four index arrays are kept at length 1 even though No_of_Indexes is 0.
            // Array.Resize keeps element 0, so the value already in that slot stays there, because
            // this block writes nothing into the index arrays.
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            // data_table is a shared field rather than a local. It is set just before each call,
            // and after the method returns it still holds the name of the last table handled.
            data_table = "POS_VENDOR_ITEMS";
            // All arguments are the current field values, so the table must be fully described,
            // including its index entries, before this call. Nothing in this method reads anything
            // back from updateFile.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The second table has three columns and no indexes. The empty-then-resize step again
            // leaves all flags false and all defaults null for slots 0 to 2.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // Shrinking from five slots to three keeps the first three names, types and sizes of
            // the vendor-item table until they are overwritten below. The entries at positions 3
            // and 4 are dropped.
            Array.Resize(ref m_Data_Field, 3); Array.Resize(ref m_dat_type, 3); Array.Resize(ref m_dat_size, 3);
            Array.Resize(ref Field_Not_Null, 3); Array.Resize(ref Allow_AutoIncrement, 3); Array.Resize(ref Allow_Default, 3);
            Array.Resize(ref Default_Value, 3);
            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 50;
            m_Data_Field[1] = "TAXCODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            m_Data_Field[2] = "TAXAMT";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;
            // Three columns fill slots 0 to 2, so the last index is 2.
            num_field = 2;
            // With No_of_Indexes at 0 and the index arrays left at length 1, element 0 still
            // carries over whatever the earlier block held there.
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "POS_TMP_INV_TAX_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The store master has seven columns and is the first table here with flags and
            // indexes. Because the flag arrays were just rebuilt from empty, only the positions
            // set true below differ from the default.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 7); Array.Resize(ref m_dat_type, 7); Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7); Array.Resize(ref Allow_AutoIncrement, 7); Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);
            m_Data_Field[0] = "S_CODE";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            // S_CODE is both required and auto-incrementing. In this block Field_Not_Null ends up
            // true at positions 0 and 4, and Allow_AutoIncrement is true only at position 0.
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "S_NAME";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 40;
            m_Data_Field[2] = "Remark";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;
            m_Data_Field[3] = "Status";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            m_Data_Field[4] = "Property_ID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;
            // Property_ID is required here because it forms half of the composite primary index
            // declared below.
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "About";
            // Memo columns are given size 0 here and again in the header/footer table, while text
            // columns carry an explicit length such as 40 or 50.
            m_dat_type[5] = "dbMemo";
            m_dat_size[5] = 0;
            m_Data_Field[6] = "UPD_DATE";
            m_dat_type[6] = "dbDate";
            m_dat_size[6] = 8;

            // Seven columns fill slots 0 to 6, so the last index is 6.
            num_field = 6;
            // Two index entries are needed, so all four index arrays are sized to 2 and
            // No_of_Indexes matches. Entry i of Index_Name, Indx_field_Name, Prim_info and
            // Uniq_info together describe one index, and the four arrays must stay aligned.
            Array.Resize(ref Indx_field_Name, 2); Array.Resize(ref Prim_info, 2); Array.Resize(ref Uniq_info, 2); Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;
            Index_Name[0] = "POS_STORE_MST_INDX";
            // Indx_field_Name holds a comma-separated list of column names. This primary entry is
            // therefore composite: the pair S_CODE plus Property_ID, and both of those columns are
            // flagged not null above.
            Indx_field_Name[0] = "S_CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            // The second entry covers S_NAME alone and is marked unique but not primary. Unlike
            // the primary entry, it does not include Property_ID.
            Index_Name[1] = "POS_STORE_MST_UNQ_INDX";
            Indx_field_Name[1] = "S_NAME";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_STORE_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // The department master has five columns. ID is required and auto-incrementing and
            // forms the primary index by itself. D_DESC gets its own unique, non-primary entry.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // Growing the arrays from seven to five slots truncates them. The store master's
            // values in slots 0 to 4 remain until the assignments below replace each one.
            Array.Resize(ref m_Data_Field, 5); Array.Resize(ref m_dat_type, 5); Array.Resize(ref m_dat_size, 5);
            Array.Resize(ref Field_Not_Null, 5); Array.Resize(ref Allow_AutoIncrement, 5); Array.Resize(ref Allow_Default, 5);
            Array.Resize(ref Default_Value, 5);
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "D_DESC";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            m_Data_Field[2] = "Remark";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;
            m_Data_Field[3] = "Status";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            // Five columns fill slots 0 to 4, so the last index is 4.
            num_field = 4;
            // Both index slots are rewritten below. Resizing to the same length 2 keeps the store
            // master's entries only until those assignments replace them.
            Array.Resize(ref Indx_field_Name, 2); Array.Resize(ref Prim_info, 2); Array.Resize(ref Uniq_info, 2); Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;
            Index_Name[0] = "POS_INV_DEPT_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_INV_DEPT_UNQ_INDX";
            Indx_field_Name[1] = "D_DESC";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_INV_DEPT_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The category master has six columns in the same shape as the department master: an
            // auto-incrementing required ID, a description, a remark, a one-character Status and
            // UPD_DATE. DEPT is added in the last slot.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 6); Array.Resize(ref m_dat_type, 6); Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6); Array.Resize(ref Allow_AutoIncrement, 6); Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);
            m_Data_Field[0] = "CAT_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "CAT_DESC";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 30;
            m_Data_Field[2] = "Remark";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;
            m_Data_Field[3] = "Status";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;
            m_Data_Field[4] = "UPD_DATE";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;
            // DEPT is text of size 10, the same width as the DEPT column in the item master below.
            m_Data_Field[5] = "DEPT";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 10;

            // Six columns fill slots 0 to 5, so the last index is 5.
            num_field = 5;
            Array.Resize(ref Indx_field_Name, 2); Array.Resize(ref Prim_info, 2); Array.Resize(ref Uniq_info, 2); Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;
            // CAT_ID is the primary entry and CAT_DESC the unique secondary entry, following the
            // same two-index pattern as the store and department masters.
            Index_Name[0] = "POS_INV_CAT_MST_INDX";
            Indx_field_Name[0] = "CAT_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_INV_CAT_MST_UNQ_INDX";
            Indx_field_Name[1] = "CAT_DESC";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_INV_CAT_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The item master is the widest master table, with eighteen columns. Slot 0 is an
            // auto-incrementing, required ID, and no other column in this block is flagged.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 18); Array.Resize(ref m_dat_type, 18); Array.Resize(ref m_dat_size, 18);
            Array.Resize(ref Field_Not_Null, 18); Array.Resize(ref Allow_AutoIncrement, 18); Array.Resize(ref Allow_Default, 18);
            Array.Resize(ref Default_Value, 18);
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;
            m_Data_Field[1] = "NAME";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 40;
            m_Data_Field[2] = "CAT_CODE";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;
            m_Data_Field[3] = "P_UOM";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 20;
            m_Data_Field[4] = "I_UOM";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 20;
            m_Data_Field[5] = "COST";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            m_Data_Field[6] = "Status";
            // In this table Status is dbBoolean with size 1. In the store, department and category
            // masters it is one-character dbText, so code reading Status has to handle each
            // table's type.
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 1;
            m_Data_Field[7] = "Tax_Stru";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;
            m_Data_Field[8] = "BATCH_ACTIVE";
            m_dat_type[8] = "dbBoolean";
            m_dat_size[8] = 1;
            m_Data_Field[9] = "Cost_Group";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 10;
            m_Data_Field[10] = "M_Type";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 1;
            m_Data_Field[11] = "UPD_DATE";
            m_dat_type[11] = "dbDate";
            m_dat_size[11] = 8;
            m_Data_Field[12] = "HSN_CODE";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 20;
            m_Data_Field[13] = "DEPT";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 10;
            m_Data_Field[14] = "SUB_Unit";
            m_dat_type[14] = "dbInteger";
            m_dat_size[14] = 20;
            m_Data_Field[15] = "Last_Rate";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;
            m_Data_Field[16] = "MRP";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;
            m_Data_Field[17] = "Main_Unit";
            m_dat_type[17] = "dbInteger";
            m_dat_size[17] = 8;

            // Eighteen columns fill slots 0 to 17, so the last index is 17.
            num_field = 17;
            Array.Resize(ref Indx_field_Name, 2); Array.Resize(ref Prim_info, 2); Array.Resize(ref Uniq_info, 2); Array.Resize(ref Index_Name, 2);
            No_of_Indexes = 2;
            // The primary entry is ID alone and the secondary unique entry is NAME. Both index
            // slots from the category block are overwritten.
            Index_Name[0] = "POS_INV_ITEM_MST_INDX";
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_INV_ITEM_MST_UNQ_INDX";
            Indx_field_Name[1] = "NAME";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            data_table = "POS_INV_ITEM_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // The quantity-on-hand table has twelve columns. Neither key column auto-increments
            // here, so both values must arrive with each row.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 12); Array.Resize(ref m_dat_type, 12); Array.Resize(ref m_dat_size, 12);
            Array.Resize(ref Field_Not_Null, 12); Array.Resize(ref Allow_AutoIncrement, 12); Array.Resize(ref Allow_Default, 12);
            Array.Resize(ref Default_Value, 12);
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            // ID and S_CODE are both flagged not null, and they form the composite primary entry
            // declared below.
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "S_CODE";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "QOH";
            // QOH and QOHAMT use dbCurrency. The QOH size is 10 and QOHAMT's is 8; the stock-level
            // columns that follow use dbDouble.
            m_dat_type[2] = "dbCurrency";
            m_dat_size[2] = 10;
            m_Data_Field[3] = "QOHAMT";
            m_dat_type[3] = "dbCurrency";
            m_dat_size[3] = 8;
            m_Data_Field[4] = "INACTIVE";
            m_dat_type[4] = "dbBoolean";
            m_dat_size[4] = 1;
            m_Data_Field[5] = "MAX_LEVEL";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            m_Data_Field[6] = "MIN_LEVEL";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;
            m_Data_Field[7] = "RO_LEVEL";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;
            m_Data_Field[8] = "RO_QTY";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;
            m_Data_Field[9] = "Property_ID";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 8;
            m_Data_Field[10] = "OP_Bal";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;
            m_Data_Field[11] = "OP_Rate";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            // Twelve columns fill slots 0 to 11, so the last index is 11.
            num_field = 11;
            // This table has one index, so the index arrays shrink from 2 to 1. The category and
            // item masters' second entries are dropped, and entry 0 is overwritten below.
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ITEM_QOH_INDX";
            Indx_field_Name[0] = "ID,S_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_ITEM_QOH";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The item transaction table has twenty-one columns. Five of its required columns make
            // up its primary key. Two more required columns, DT and S_CODE, are not part of the
            // key.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 21); Array.Resize(ref m_dat_type, 21); Array.Resize(ref m_dat_size, 21);
            Array.Resize(ref Field_Not_Null, 21); Array.Resize(ref Allow_AutoIncrement, 21); Array.Resize(ref Allow_Default, 21);
            Array.Resize(ref Default_Value, 21);
            m_Data_Field[0] = "DT";
            m_dat_type[0] = "dbDate";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "S_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "SNO";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "CODE";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 20;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "QTY";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            m_Data_Field[6] = "Rate";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;
            m_Data_Field[7] = "Amount";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;
            m_Data_Field[8] = "TaxID";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;
            m_Data_Field[9] = "UOM";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 20;
            m_Data_Field[10] = "Remark";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 50;
            m_Data_Field[11] = "TRN_TYPE";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 2;
            Field_Not_Null[11] = true;
            m_Data_Field[12] = "DISC";
            m_dat_type[12] = "dbCurrency";
            m_dat_size[12] = 8;
            m_Data_Field[13] = "Property_ID";
            m_dat_type[13] = "dbInteger";
            m_dat_size[13] = 8;
            Field_Not_Null[13] = true;
            // AUTO_ID is the only dbLong column in this method. It is required and
            // auto-incrementing, but it is not part of the primary entry declared below.
            m_Data_Field[14] = "AUTO_ID";
            m_dat_type[14] = "dbLong";
            m_dat_size[14] = 8;
            Allow_AutoIncrement[14] = true;
            Field_Not_Null[14] = true;
            m_Data_Field[15] = "BATCH_NO";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 20;
            m_Data_Field[16] = "STS";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 1;
            m_Data_Field[17] = "BAL_QTY";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;
            m_Data_Field[18] = "Rec_RefNo";
            m_dat_type[18] = "dbText";
            m_dat_size[18] = 20;
            m_Data_Field[19] = "SAL_RATE";
            m_dat_type[19] = "dbDouble";
            m_dat_size[19] = 8;
            m_Data_Field[20] = "Taxes";
            m_dat_type[20] = "dbDouble";
            m_dat_size[20] = 8;
            // Twenty-one columns fill slots 0 to 20, so the last index is 20.
            num_field = 20;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ITEM_TRN_INDX";
            // This is a five-column composite key. Each of REF_NO, SNO, CODE, Property_ID and
            // TRN_TYPE is flagged not null above, at positions 1, 3, 4, 13 and 11.
            Indx_field_Name[0] = "REF_NO,SNO,CODE,Property_ID,TRN_TYPE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_ITEM_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The order transaction table has seventeen columns and a similar line-level layout to
            // the item transaction table, but it has no auto-increment column.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 17); Array.Resize(ref m_dat_type, 17); Array.Resize(ref m_dat_size, 17);
            Array.Resize(ref Field_Not_Null, 17); Array.Resize(ref Allow_AutoIncrement, 17); Array.Resize(ref Allow_Default, 17);
            Array.Resize(ref Default_Value, 17);
            m_Data_Field[0] = "DT";
            m_dat_type[0] = "dbDate";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "S_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "SNO";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;
            // Here CODE is dbInteger with size 8, while the item transaction table gives its CODE
            // size 20.
            m_Data_Field[4] = "CODE";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "QTY";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            m_Data_Field[6] = "Rate";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;
            m_Data_Field[7] = "Amount";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;
            m_Data_Field[8] = "TaxID";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;
            m_Data_Field[9] = "Remark";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 50;
            m_Data_Field[10] = "Property_ID";
            m_dat_type[10] = "dbInteger";
            m_dat_size[10] = 8;
            Field_Not_Null[10] = true;
            m_Data_Field[11] = "TRN_TYPE";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 2;
            Field_Not_Null[11] = true;
            m_Data_Field[12] = "UOM";
            m_dat_type[12] = "dbInteger";
            m_dat_size[12] = 20;
            m_Data_Field[13] = "BAL";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;
            m_Data_Field[14] = "SUB_QTY";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;
            m_Data_Field[15] = "BAL_SUB_QTY";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;
            m_Data_Field[16] = "DISC";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;

            // Seventeen columns fill slots 0 to 16, so the last index is 16.
            num_field = 16;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ORDER_TRN_INDX";
            // The key is REF_NO, SNO, CODE and Property_ID, all flagged not null at positions 1,
            // 3, 4 and 10. TRN_TYPE is required but is not part of this key.
            Indx_field_Name[0] = "REF_NO,SNO,CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_ORDER_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The bill table has twenty-two columns, one row per REF_NO within a property and
            // transaction type. Its required columns are DT, REF_NO, S_CODE, TRN_TYPE and
            // Property_ID.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 22); Array.Resize(ref m_dat_type, 22); Array.Resize(ref m_dat_size, 22);
            Array.Resize(ref Field_Not_Null, 22); Array.Resize(ref Allow_AutoIncrement, 22); Array.Resize(ref Allow_Default, 22);
            Array.Resize(ref Default_Value, 22);
            m_Data_Field[0] = "DT";
            m_dat_type[0] = "dbDate";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "S_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "TRN_TYPE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 2;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "VENDORID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 10;
            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;
            m_Data_Field[6] = "Supp_RefNo";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 20;
            m_Data_Field[7] = "Order_No";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 20;
            m_Data_Field[8] = "Property_ID";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;
            Field_Not_Null[8] = true;
            m_Data_Field[9] = "UID";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 10;
            m_Data_Field[10] = "Amount";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;
            m_Data_Field[11] = "Time";
            m_dat_type[11] = "dbDate";
            m_dat_size[11] = 8;
            m_Data_Field[12] = "Pay_Mode";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 10;
            m_Data_Field[13] = "Tax";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;
            m_Data_Field[14] = "Discount";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;

            // The tax and charge amounts CGST, SGST, IGST, Freight and VAT are separate dbDouble
            // columns, with Tax and Discount just before them.
            m_Data_Field[15] = "CGST";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;
            m_Data_Field[16] = "SGST";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;
            m_Data_Field[17] = "IGST";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;
            m_Data_Field[18] = "Freight";
            m_dat_type[18] = "dbDouble";
            m_dat_size[18] = 8;
            m_Data_Field[19] = "VAT";
            m_dat_type[19] = "dbDouble";
            m_dat_size[19] = 8;
            m_Data_Field[20] = "Bill_No";
            m_dat_type[20] = "dbText";
            m_dat_size[20] = 20;
            m_Data_Field[21] = "Status";
            m_dat_type[21] = "dbText";
            m_dat_size[21] = 1;
            // Twenty-two columns fill slots 0 to 21, so the last index is 21.
            num_field = 21;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_BILL_TRN_INDX";
            // The key is REF_NO, Property_ID and TRN_TYPE, and each is flagged not null above, at
            // positions 1, 8 and 3.
            Indx_field_Name[0] = "REF_NO,Property_ID,TRN_TYPE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_BILL_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The order master has twenty columns. It repeats the bill table's header shape with
            // approval-related text and date columns, and it adds OTH_TAX.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 20); Array.Resize(ref m_dat_type, 20); Array.Resize(ref m_dat_size, 20);
            Array.Resize(ref Field_Not_Null, 20); Array.Resize(ref Allow_AutoIncrement, 20); Array.Resize(ref Allow_Default, 20);
            Array.Resize(ref Default_Value, 20);
            m_Data_Field[0] = "DT";
            m_dat_type[0] = "dbDate";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "S_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "TRN_TYPE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 2;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "VENDORID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 10;
            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;
            m_Data_Field[6] = "UID";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 10;
            m_Data_Field[7] = "BILL_No";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 20;
            m_Data_Field[8] = "STS";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;
            m_Data_Field[9] = "AUTHUID";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 10;
            m_Data_Field[10] = "D_DAT";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 8;
            m_Data_Field[11] = "Property_ID";
            m_dat_type[11] = "dbInteger";
            m_dat_size[11] = 8;
            Field_Not_Null[11] = true;
            m_Data_Field[12] = "Total";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;
            m_Data_Field[13] = "Discount";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;
            m_Data_Field[14] = "CGST";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;
            m_Data_Field[15] = "SGST";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;
            m_Data_Field[16] = "IGST";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;
            m_Data_Field[17] = "Freight";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;
            m_Data_Field[18] = "OTH_TAX";
            m_dat_type[18] = "dbDouble";
            m_dat_size[18] = 8;
            m_Data_Field[19] = "VAT";
            m_dat_type[19] = "dbDouble";
            m_dat_size[19] = 8;
            // Twenty columns fill slots 0 to 19, so the last index is 19.
            num_field = 19;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ORDER_MST_INDX";
            // The key is REF_NO and Property_ID only. TRN_TYPE is flagged not null but is left out
            // of this order master's key.
            Indx_field_Name[0] = "REF_NO,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_ORDER_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // POS_INV_REF has six columns and no index. Only S_CODE and TRN_TYPE are flagged not
            // null; Property_ID is not flagged in this table.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 6); Array.Resize(ref m_dat_type, 6); Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6); Array.Resize(ref Allow_AutoIncrement, 6); Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);
            m_Data_Field[0] = "S_CODE";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_ON";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 1;
            m_Data_Field[2] = "REF_NO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;
            m_Data_Field[3] = "DOC_PRINT";
            m_dat_type[3] = "dbInteger";
            // DOC_PRINT is dbInteger with size 1.
            m_dat_size[3] = 1;
            m_Data_Field[4] = "TRN_TYPE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 2;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "Property_ID";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 8;
            // Six columns fill slots 0 to 5, so the last index is 5.
            num_field = 5;
            // No_of_Indexes is 0 and the index arrays stay at length 1, so element 0 still holds
            // the order master's entry from the previous block.
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 0;
            data_table = "POS_INV_REF";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The issue transaction table has fourteen columns. It records a line and the received
            // document line it refers to in Rec_RefNo, Rec_CODE and Rec_SNO.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 14); Array.Resize(ref m_dat_type, 14); Array.Resize(ref m_dat_size, 14);
            Array.Resize(ref Field_Not_Null, 14); Array.Resize(ref Allow_AutoIncrement, 14); Array.Resize(ref Allow_Default, 14);
            Array.Resize(ref Default_Value, 14);
            m_Data_Field[0] = "DT";
            m_dat_type[0] = "dbDate";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "S_CODE";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "SNO";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;
            // In this table CODE and UOM are dbText of size 20, while the item and order
            // transaction tables store both as dbInteger.
            m_Data_Field[4] = "CODE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 20;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "QTY";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            m_Data_Field[6] = "Rate";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;
            m_Data_Field[7] = "Amount";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;
            m_Data_Field[8] = "UOM";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 20;
            m_Data_Field[9] = "TRN_TYPE";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 2;
            Field_Not_Null[9] = true;
            m_Data_Field[10] = "Property_ID";
            m_dat_type[10] = "dbInteger";
            m_dat_size[10] = 8;
            Field_Not_Null[10] = true;
            m_Data_Field[11] = "Rec_RefNo";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 20;
            m_Data_Field[12] = "Rec_CODE";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 20;
            m_Data_Field[13] = "Rec_SNO";
            m_dat_type[13] = "dbInteger";
            m_dat_size[13] = 8;

            // Fourteen columns fill slots 0 to 13, so the last index is 13.
            num_field = 13;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ISSUE_TRN_INDX";
            // This is a six-column key that includes DT and S_CODE. Property_ID is required but is
            // not part of it. Every key column is flagged not null above.
            Indx_field_Name[0] = "DT,REF_NO,S_CODE,SNO,CODE,TRN_TYPE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_INV_ISSUE_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The tax transaction table has ten columns and holds per-document tax figures keyed
            // by property, store code, date and reference.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 10); Array.Resize(ref m_dat_type, 10); Array.Resize(ref m_dat_size, 10);
            Array.Resize(ref Field_Not_Null, 10); Array.Resize(ref Allow_AutoIncrement, 10); Array.Resize(ref Allow_Default, 10);
            Array.Resize(ref Default_Value, 10);
            m_Data_Field[0] = "PROPERTY_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "S_CODE";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "REF_NO";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 20;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "TAXID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "TAXONAMT";
            m_dat_type[5] = "dbCurrency";
            m_dat_size[5] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[6] = "TAXAMT";
            m_dat_type[6] = "dbCurrency";
            m_dat_size[6] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[7] = "TAXEDIT";
            m_dat_type[7] = "dbBoolean";
            // TAXEDIT is dbBoolean with size 0, while the other boolean columns in this method use
            // size 1.
            m_dat_size[7] = 0;
            m_Data_Field[8] = "TAX_PER";
            m_dat_type[8] = "dbCurrency";
            m_dat_size[8] = 8;
            m_Data_Field[9] = "TaxType";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 8;
            // Ten columns fill slots 0 to 9, so the last index is 9.
            num_field = 9;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_TAX_TRN_INDX";
            // This entry is neither primary nor unique, so it does not stop several rows from
            // sharing one PROPERTY_ID, S_CODE, DT and REF_NO combination.
            Indx_field_Name[0] = "PROPERTY_ID,s_CODE,DT,REF_NO";
            Prim_info[0] = false;
            Uniq_info[0] = false;
            data_table = "POS_INV_TAX_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The ingredient master has seven columns and links a text SAL_CODE to an integer
            // INV_Code, with quantities, a location and a rate.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 7); Array.Resize(ref m_dat_type, 7); Array.Resize(ref m_dat_size, 7);
            Array.Resize(ref Field_Not_Null, 7); Array.Resize(ref Allow_AutoIncrement, 7); Array.Resize(ref Allow_Default, 7);
            Array.Resize(ref Default_Value, 7);
            m_Data_Field[0] = "SAL_CODE";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "INV_Code";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "INV_UOM";
            m_dat_type[2] = "dbInteger";
            m_dat_size[2] = 8;
            m_Data_Field[3] = "INV_Qty";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "SAL_Qty";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;
            m_Data_Field[5] = "INV_LOC";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 10;
            m_Data_Field[6] = "Rate";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;
            // Seven columns fill slots 0 to 6, so the last index is 6.
            num_field = 6;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_Ingredient_Master_Indx";
            // The primary key is the SAL_CODE and INV_Code pair, and both are flagged not null.
            // INV_Qty is also required but is not part of the key.
            Indx_field_Name[0] = "SAL_CODE,INV_Code";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_Ingredient_Master";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The ingredient table has six columns, keyed by a required text ITEM_CODE and
            // carrying a required ITEM_NAME.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 6); Array.Resize(ref m_dat_type, 6); Array.Resize(ref m_dat_size, 6);
            Array.Resize(ref Field_Not_Null, 6); Array.Resize(ref Allow_AutoIncrement, 6); Array.Resize(ref Allow_Default, 6);
            Array.Resize(ref Default_Value, 6);
            m_Data_Field[0] = "ITEM_CODE";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "ITEM_NAME";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "ITEM_UOM";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;
            m_Data_Field[3] = "INV_Qty";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;
            m_Data_Field[4] = "SAL_RATE";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;
            m_Data_Field[5] = "COST";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;
            // Six columns fill slots 0 to 5, so the last index is 5.
            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_Ingredient_Indx";
            // A single-column primary, unique entry on ITEM_CODE.
            Indx_field_Name[0] = "ITEM_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_Ingredient";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // The header/footer table has four columns: two required keys, S_CODE and TRN_TYPE,
            // and two memo columns with size 0.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 4); Array.Resize(ref m_dat_type, 4); Array.Resize(ref m_dat_size, 4);
            Array.Resize(ref Field_Not_Null, 4); Array.Resize(ref Allow_AutoIncrement, 4); Array.Resize(ref Allow_Default, 4);
            Array.Resize(ref Default_Value, 4);
            m_Data_Field[0] = "S_CODE";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "TRN_TYPE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 2;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "HEADER";
            m_dat_type[2] = "dbMemo";
            m_dat_size[2] = 0;
            m_Data_Field[3] = "FOOTER";
            m_dat_type[3] = "dbMemo";
            m_dat_size[3] = 0;
            // Four columns fill slots 0 to 3, so the last index is 3.
            num_field = 3;
            // Unlike the other blocks without indexes, this one shrinks the index arrays to length
            // 0. updateFile therefore receives empty index arrays here, not a carried-over
            // element.
            Array.Resize(ref Indx_field_Name, 0); Array.Resize(ref Prim_info, 0); Array.Resize(ref Uniq_info, 0); Array.Resize(ref Index_Name, 0);
            No_of_Indexes = 0;
            data_table = "POS_INV_HEADER_FOOTER";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // The order tax table has the same ten-column layout and flags as POS_INV_TAX_TRN.
            // Only the table name and the index name differ.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 10); Array.Resize(ref m_dat_type, 10); Array.Resize(ref m_dat_size, 10);
            Array.Resize(ref Field_Not_Null, 10); Array.Resize(ref Allow_AutoIncrement, 10); Array.Resize(ref Allow_Default, 10);
            Array.Resize(ref Default_Value, 10);
            m_Data_Field[0] = "PROPERTY_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "S_CODE";
            m_dat_type[1] = "dbInteger";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "REF_NO";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 20;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "TAXID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "TAXONAMT";
            m_dat_type[5] = "dbCurrency";
            m_dat_size[5] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[6] = "TAXAMT";
            m_dat_type[6] = "dbCurrency";
            m_dat_size[6] = 8;
            Field_Not_Null[4] = true;
            m_Data_Field[7] = "TAXEDIT";
            m_dat_type[7] = "dbBoolean";
            m_dat_size[7] = 0;
            m_Data_Field[8] = "TAX_PER";
            m_dat_type[8] = "dbCurrency";
            m_dat_size[8] = 8;
            m_Data_Field[9] = "TaxType";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 8;
            num_field = 9;
            // The index arrays grow back from 0 to 1 here. Element 0 starts at its default (null
            // or false) and is filled just below.
            Array.Resize(ref Indx_field_Name, 1); Array.Resize(ref Prim_info, 1); Array.Resize(ref Uniq_info, 1); Array.Resize(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_INV_ORD_TAX_TRN_IDX";
            // As in the tax transaction table, this entry is neither primary nor unique, so rows
            // may share this combination of values.
            Indx_field_Name[0] = "PROPERTY_ID,s_CODE,DT,REF_NO";
            Prim_info[0] = false;
            Uniq_info[0] = false;
            data_table = "POS_INV_ORD_TAX_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value,
                No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            // Runs after all eighteen updateFile calls, once every table definition above has been
            // passed on.
            CreateInventoryProcedure();
        }
    }
}
