/*
 * Describes the point-of-sale schema as data. For each table it fills seven column arrays of equal
 * length (name, type given as text, size, not-null, auto-number, default flag, default value) and
 * four index arrays (name, comma-separated field list, primary, unique). It then passes them, with
 * num_field, No_of_Indexes and data_table, to updateFile. All of these are class fields rather
 * than locals, so anything a region does not overwrite is still visible to the next region.
 * Array.Resize keeps the leading entries when it shrinks an array, which is how flag and index
 * values from earlier regions can reach later ones.
 */
using System;
using System.Data.OleDb;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        /// <summary>
        /// Brings every point-of-sale table in line with the layout declared here, one table per
        /// region, then updates the inventory tables, procedures and views. Each region loads the
        /// shared column and index arrays and hands them to updateFile, so the regions must run one
        /// after another and never overlap.
        /// </summary>
        private void RUpdateTable()
        {
            // Any exception thrown by any step lands in the catch below, which logs it. It ends the
            // whole run, so the tables after the failing one, and the inventory, procedure and
            // view steps, are left out.
            try
            {
                #region POS_GROUP_MST
                // These four arrays are set back to length zero before they are resized.
                // Array.Resize keeps existing elements, so without this reset the not-null,
                // auto-number and default settings of the previous table would carry over to the
                // same column positions of this one. Starting from zero means every new slot is
                // false or null unless it is set below.
                Field_Not_Null = new Boolean[0];
                // Allow_AutoIncrement must be reset as well as Field_Not_Null. If it were not, an
                // earlier table's auto-number flag at some position would mark the column at that
                // same position in this table as auto-numbered.
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                // Default_Value is an object array, so after the reset and resize every slot is
                // null rather than a typed default.
                Default_Value = new object[0];

                // The name, type and size arrays are only resized, not reset. Every slot from 0 to
                // the new length minus one is assigned below, so any leftover values from the
                // previous table are overwritten. All seven arrays must have the same length, one
                // entry per column.
                Array.Resize(ref m_Data_Field, 8);
                // m_dat_type and m_dat_size are resized to 8 together with m_Data_Field, so index
                // i names, types and sizes the same column in all three arrays. If one array were
                // shorter, the column at that index would have no type or size. If one were
                // longer, the extra slot would hold a null type and a size of 0.
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                // Field_Not_Null grows here from the zero-length array just created, so all 8
                // slots start false. Only the slots set on the column lines below become true,
                // which in this table are 0, 1 and 3.
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                // Default_Value gets 8 null slots and Allow_Default gets 8 false slots. No region
                // in this method assigns either array, so every table here is passed to updateFile
                // with no column defaults.
                Array.Resize(ref Default_Value, 8);
                
                // Each line describes one column: its name, a type name given as text, and a size.
                // Flags that are not set stay false. Here ID is auto-numbered and may not be null.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 10; Allow_AutoIncrement[0] = true; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Grp_Desc"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Remark"; m_dat_type[2] = "dbText"; m_dat_size[2] = 40;
                m_Data_Field[3] = "Status"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1; Field_Not_Null[3] = true;
                // ORD sets no flag, so its Field_Not_Null and Allow_AutoIncrement slots keep the
                // false they got from the reset. The same holds for the three columns after it.
                m_Data_Field[4] = "ORD"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8;
                m_Data_Field[5] = "UPD_DATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8;
                m_Data_Field[6] = "BACKCOLOR"; m_dat_type[6] = "dbLong"; m_dat_size[6] = 8;
                m_Data_Field[7] = "FORECOLOR"; m_dat_type[7] = "dbLong"; m_dat_size[7] = 8;
                // num_field holds the index of the last column, not the column count. With 8
                // columns (indexes 0 to 7), the value is 7.
                num_field = 7;

                // The four index arrays run in parallel, one entry per index. Their length must be
                // at least No_of_Indexes.
                Array.Resize(ref Indx_field_Name, 2);
                // The four index arrays are never set back to length zero before they are resized
                // in this method. An entry a region does not assign therefore keeps whatever an
                // earlier region put there, as long as the array has not since shrunk below it.
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                // No_of_Indexes is the number of index entries passed to updateFile, counted from
                // entry 0.
                No_of_Indexes = 2;
                // Entry 0 is the primary key on ID. Primary and unique are set separately for each
                // index.
                Index_Name[0] = "POS_GROUP_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // This second index is unique only, so two groups cannot share the same
                // description.
                Index_Name[1] = "POS_GROUP_MST_UNQ_INDX"; Indx_field_Name[1] = "Grp_Desc"; Uniq_info[1] = true;
                // data_table is a shared field and is assigned just before each call. If
                // updateFile throws, data_table still names the table being processed, although
                // the catch block logs only the exception message.
                data_table = "POS_GROUP_MST";
                // updateFile receives the whole column and index description for one table. After
                // this call the shared arrays are free to be reused by the next region.
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_CAT_MST
                // The four-line reset clears the POS_GROUP_MST flags. Without it, POS_CAT_MST
                // column 3 (Position) would take the not-null flag that Status had at position 3
                // in the previous table, and ID would still be marked auto-numbered only because
                // it happens to sit at position 0 again.
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nine columns follow, at indexes 0 to 8, so every column array grows from 8 to 9.
                // The name, type and size arrays keep their eight old values until the column
                // lines below overwrite them, and slot 8 starts as null, null and 0.
                Array.Resize(ref m_Data_Field, 9);
                Array.Resize(ref m_dat_type, 9);
                Array.Resize(ref m_dat_size, 9);
                Array.Resize(ref Field_Not_Null, 9);
                Array.Resize(ref Allow_AutoIncrement, 9);
                Array.Resize(ref Allow_Default, 9);
                Array.Resize(ref Default_Value, 9);
                
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 10; Allow_AutoIncrement[0] = true; Field_Not_Null[0] = true;
                m_Data_Field[1] = "CAT_Desc"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Remark"; m_dat_type[2] = "dbText"; m_dat_size[2] = 40;
                m_Data_Field[3] = "Position"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8;
                m_Data_Field[4] = "Status"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
                // GrpID is a plain integer in this description. No index or flag here ties it to
                // POS_GROUP_MST.ID, so any link between the two tables is not stated by these
                // arrays.
                m_Data_Field[5] = "GrpID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
                m_Data_Field[6] = "UPD_DATE"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8;
                m_Data_Field[7] = "BACKCOLOR"; m_dat_type[7] = "dbLong"; m_dat_size[7] = 8;
                m_Data_Field[8] = "FORECOLOR"; m_dat_type[8] = "dbLong"; m_dat_size[8] = 8;
                // Nine columns give a last index of 8.
                num_field = 8;

                // The index arrays already have length 2 from POS_GROUP_MST, so these resizes
                // leave their lengths unchanged and keep the previous entries until they are
                // overwritten below.
                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_CAT_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // Entry 1 assigns Uniq_info[1] but not Prim_info[1]. The primary flag for this
                // entry is whatever Prim_info[1] already held, and no region before this one
                // assigns it.
                Index_Name[1] = "POS_CAT_MST_UNQ_INDX"; Indx_field_Name[1] = "CAT_Desc"; Uniq_info[1] = true;
                data_table = "POS_CAT_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_POS_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nineteen columns, at indexes 0 to 18. The column arrays grow from 9, so slots 9
                // to 18 of the name, type and size arrays start as null, null and 0 and are each
                // filled below.
                Array.Resize(ref m_Data_Field, 19);
                Array.Resize(ref m_dat_type, 19);
                Array.Resize(ref m_dat_size, 19);
                Array.Resize(ref Field_Not_Null, 19);
                Array.Resize(ref Allow_AutoIncrement, 19);
                Array.Resize(ref Allow_Default, 19);
                Array.Resize(ref Default_Value, 19);
                
                // In this table Property_ID comes before the auto-numbered ID, so column order
                // does not have to put the key first.
                m_Data_Field[0] = "Property_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                // ID is the only auto-numbered column in this table and the field of the primary
                // index below, even though it sits at position 1.
                m_Data_Field[1] = "ID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Allow_AutoIncrement[1] = true; Field_Not_Null[1] = true;
                m_Data_Field[2] = "POS_DESC"; m_dat_type[2] = "dbText"; m_dat_size[2] = 40; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Bill_Format"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8;
                m_Data_Field[4] = "Order_Format"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8;
                m_Data_Field[5] = "Bill_After"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
                m_Data_Field[6] = "Order_After"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;
                m_Data_Field[7] = "CST"; m_dat_type[7] = "dbText"; m_dat_size[7] = 40;
                m_Data_Field[8] = "LST"; m_dat_type[8] = "dbText"; m_dat_size[8] = 40;
                m_Data_Field[9] = "POS_TYP"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8;
                // Memo columns are given size 0; the size is not used as a length limit for this
                // type.
                m_Data_Field[10] = "Header"; m_dat_type[10] = "dbMemo"; m_dat_size[10] = 0;
                m_Data_Field[11] = "Footer"; m_dat_type[11] = "dbMemo"; m_dat_size[11] = 0;
                m_Data_Field[12] = "Status"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
                m_Data_Field[13] = "Order_Before"; m_dat_type[13] = "dbInteger"; m_dat_size[13] = 8;
                m_Data_Field[14] = "Bill_Before"; m_dat_type[14] = "dbInteger"; m_dat_size[14] = 8;
                m_Data_Field[15] = "COMPANY_CARD"; m_dat_type[15] = "dbBoolean"; m_dat_size[15] = 1;
                m_Data_Field[16] = "UPD_DATE"; m_dat_type[16] = "dbDate"; m_dat_size[16] = 8;
                m_Data_Field[17] = "PACK_CHG"; m_dat_type[17] = "dbInteger"; m_dat_size[17] = 8;
                m_Data_Field[18] = "DEL_CHG"; m_dat_type[18] = "dbInteger"; m_dat_size[18] = 8;
                // Nineteen columns give num_field 18.
                num_field = 18;

                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                // Entry 0 makes ID the primary key, even though Property_ID is the first column
                // and is also marked not-null.
                Index_Name[0] = "POS_POS_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // A multi-column index lists its fields in one comma-separated string, in key
                // order.
                Index_Name[1] = "POS_POS_MST_UNQ_INDX"; Indx_field_Name[1] = "Property_ID,POS_DESC"; Uniq_info[1] = true;
                // With the unique pair Property_ID,POS_DESC, rows (1, "Bar") and (2, "Bar") can
                // both exist, but a second (1, "Bar") is not allowed by that index.
                data_table = "POS_POS_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_KIT_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Five columns. The column arrays shrink from 19 to 5 and Array.Resize drops slots
                // 5 to 18, so nothing from POS_POS_MST beyond position 4 reaches updateFile for
                // this table.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);

                // ID at position 0 is auto-numbered and not-null again, so the flags reset above
                // are set once more here.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 10; Allow_AutoIncrement[0] = true; Field_Not_Null[0] = true;
                m_Data_Field[1] = "KIT_Desc"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Remark"; m_dat_type[2] = "dbText"; m_dat_size[2] = 40;
                m_Data_Field[3] = "Status"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1;
                m_Data_Field[4] = "UPD_DATE"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8;
                // Five columns give num_field 4.
                num_field = 4;

                // The index arrays stay at length 2, matching No_of_Indexes 2 below.
                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_KIT_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // As in the group and category tables, the description column has its own unique
                // index, so each KIT_Desc can occur only once.
                Index_Name[1] = "POS_KIT_MST_UNQ_INDX"; Indx_field_Name[1] = "KIT_Desc"; Uniq_info[1] = true;
                data_table = "POS_KIT_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_ITEM_DISC_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // The arrays stay at length 5, the same as for POS_KIT_MST. Every name, type and
                // size slot is reassigned below, and the flags start false from the reset.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);

                // This is the same shape as the master tables above: an auto-numbered, not-null ID
                // at position 0 and a not-null name at position 1, which are the two columns the
                // indexes below use.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Allow_AutoIncrement[0] = true; Field_Not_Null[0] = true;
                m_Data_Field[1] = "D_Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 40; Field_Not_Null[1] = true;
                m_Data_Field[2] = "D_Type"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
                m_Data_Field[3] = "D_Percent"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
                m_Data_Field[4] = "D_Status"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
                // Five columns give num_field 4.
                num_field = 4;

                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_ITEM_DISC_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // Prim_info[1] is not assigned in this region, and no region above assigns it
                // either.
                Index_Name[1] = "POS_ITEM_DISC_MST_UNQ_INDX"; Indx_field_Name[1] = "D_Name"; Uniq_info[1] = true;
                data_table = "POS_ITEM_DISC_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_ITEM_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty-five columns, at indexes 0 to 24. The column arrays grow from 5 to 25,
                // and the twenty new slots in each flag array start false.
                Array.Resize(ref m_Data_Field, 25);
                Array.Resize(ref m_dat_type, 25);
                Array.Resize(ref m_dat_size, 25);
                Array.Resize(ref Field_Not_Null, 25);
                Array.Resize(ref Allow_AutoIncrement, 25);
                Array.Resize(ref Allow_Default, 25);
                Array.Resize(ref Default_Value, 25);

                // ID is the auto-numbered primary key. CATID at position 4 and KITID at position 9
                // are plain integers with no flag and no index in this region.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 20; Allow_AutoIncrement[0] = true; Field_Not_Null[0] = true;
                m_Data_Field[1] = "ITEM_DESC"; m_dat_type[1] = "dbText"; m_dat_size[1] = 50; Field_Not_Null[1] = true;
                m_Data_Field[2] = "ITEM_SCODE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 10;
                m_Data_Field[3] = "ITEM_BARCODE"; m_dat_type[3] = "dbText"; m_dat_size[3] = 25;
                m_Data_Field[4] = "CATID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8;
                m_Data_Field[5] = "ITEM_DISC"; m_dat_type[5] = "dbBoolean"; m_dat_size[5] = 1;
                m_Data_Field[6] = "ITEM_OPEN"; m_dat_type[6] = "dbBoolean"; m_dat_size[6] = 1;
                // Status is a boolean in this table, while the group, category and kit tables
                // above store Status as one-character text. Code that reads Status has to know
                // which table it is reading.
                m_Data_Field[7] = "Status"; m_dat_type[7] = "dbBoolean"; m_dat_size[7] = 1;
                m_Data_Field[8] = "ITEM_COMBO"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "KITID"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8;
                m_Data_Field[10] = "FontName"; m_dat_type[10] = "dbText"; m_dat_size[10] = 50;
                m_Data_Field[11] = "Fontsize"; m_dat_type[11] = "dbInteger"; m_dat_size[11] = 50;
                m_Data_Field[12] = "BACKCOLOR"; m_dat_type[12] = "dbLong"; m_dat_size[12] = 8;
                m_Data_Field[13] = "FORECOLOR"; m_dat_type[13] = "dbLong"; m_dat_size[13] = 8;
                m_Data_Field[14] = "Position"; m_dat_type[14] = "dbInteger"; m_dat_size[14] = 8;
                m_Data_Field[15] = "ITEM_UOM"; m_dat_type[15] = "dbInteger"; m_dat_size[15] = 20;
                m_Data_Field[16] = "Remark"; m_dat_type[16] = "dbText"; m_dat_size[16] = 50;
                // The picture column is long binary and, like memo, is given size 0.
                m_Data_Field[17] = "Item_Picture"; m_dat_type[17] = "dbLongBinary"; m_dat_size[17] = 0 ;
                m_Data_Field[18] = "Packing"; m_dat_type[18] = "dbLong"; m_dat_size[18] = 8;
                m_Data_Field[19] = "Veg_NonVeg"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;
                m_Data_Field[20] = "IS_Decimal"; m_dat_type[20] = "dbBoolean"; m_dat_size[20] = 1;
                m_Data_Field[21] = "CR_DATE"; m_dat_type[21] = "dbDate"; m_dat_size[21] = 8;
                m_Data_Field[22] = "UPD_DATE"; m_dat_type[22] = "dbDate"; m_dat_size[22] = 8;
                m_Data_Field[23] = "HSN_CODE"; m_dat_type[23] = "dbText"; m_dat_size[23] = 20;
                m_Data_Field[24] = "ITEM_COST"; m_dat_type[24] = "dbCurrency"; m_dat_size[24] = 8;
                // Twenty-five columns give num_field 24.
                num_field = 24;

                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_ITEM_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // The second index is named DESC rather than UNQ like the others, but it is still
                // unique, so two items cannot share the same ITEM_DESC.
                Index_Name[1] = "POS_ITEM_MST_DESC_INDX"; Indx_field_Name[1] = "ITEM_DESC"; Uniq_info[1] = true; 
                data_table = "POS_ITEM_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_ITEM_RATE
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The arrays shrink from 25 to 7, which drops everything
                // POS_ITEM_MST placed at positions 7 to 24.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);

                // All three key columns, PROPERTY_ID, POSID and ID, are marked not-null. They
                // match the three fields of the primary index below.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                // ID here is a plain not-null integer with no auto-number. Its size of 20 matches
                // POS_ITEM_MST.ID.
                m_Data_Field[2] = "ID"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
                m_Data_Field[3] = "FROM_DATE"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8;
                m_Data_Field[4] = "ITEM_RATE"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
                m_Data_Field[5] = "Status"; m_dat_type[5] = "dbBoolean"; m_dat_size[5] = 1;
                m_Data_Field[6] = "TAXID"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;
                // Seven columns give num_field 6.
                num_field = 6;

                // The index arrays shrink from 2 to 1. This drops entry 1, which still held
                // POS_ITEM_MST_DESC_INDX, so that entry is no longer in the arrays passed for this
                // table.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                // One index entry is counted, matching the array length of 1 set just above.
                No_of_Indexes = 1;
                // This rate table has no auto-number. Its primary key is the combination of
                // property, outlet and item ID, so each item holds one rate row per property and
                // outlet.
                Index_Name[0] = "POS_ITEM_RATE_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,ID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ITEM_RATE";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_Table_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eleven columns. The column arrays grow from 7 to 11.
                Array.Resize(ref m_Data_Field, 11);
                Array.Resize(ref m_dat_type, 11);
                Array.Resize(ref m_dat_size, 11);
                Array.Resize(ref Field_Not_Null, 11);
                Array.Resize(ref Allow_AutoIncrement, 11);
                Array.Resize(ref Allow_Default, 11);
                Array.Resize(ref Default_Value, 11);

                // On this line the not-null flag is set before the auto-number flag. The order of
                // assignments within one line does not matter, because each one writes its own
                // array slot.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 10; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Table_No"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Floor"; m_dat_type[3] = "dbText"; m_dat_size[3] = 10;
                m_Data_Field[4] = "Status"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
                m_Data_Field[5] = "UPD_DATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8;
                m_Data_Field[6] = "STS"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1;
                m_Data_Field[7] = "STW"; m_dat_type[7] = "dbText"; m_dat_size[7] = 30;
                // Property_ID comes near the end of this table and has no not-null flag, unlike
                // the Property_ID column in POS_POS_MST.
                m_Data_Field[8] = "Property_ID"; m_dat_type[8] = "dbInteger"; m_dat_size[8] = 8;
                m_Data_Field[9] = "Table_Group"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8;
                m_Data_Field[10] = "TTop"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 8;
                // Eleven columns give num_field 10.
                num_field = 10;

                // The index arrays grow from 1, left by POS_ITEM_RATE, to 2. The new slot 1 of
                // Prim_info and Uniq_info starts false before the assignments below.
                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 1;
                // Entry 0 makes the auto-numbered ID the primary key of this table.
                Index_Name[0] = "POS_TABLE_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                Index_Name[1] = "POS_TABLE_MST_UnQ_INDX"; Indx_field_Name[1] = "POSID,Table_No"; Uniq_info[1] = true;
                data_table = "POS_Table_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_Device_Setup
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Two columns. The arrays shrink from 11 to 2.
                Array.Resize(ref m_Data_Field, 2);
                Array.Resize(ref m_dat_type, 2);
                Array.Resize(ref m_dat_size, 2);
                Array.Resize(ref Field_Not_Null, 2);
                Array.Resize(ref Allow_AutoIncrement, 2);
                Array.Resize(ref Allow_Default, 2);
                Array.Resize(ref Default_Value, 2);

                // Neither column sets a flag, so both Field_Not_Null slots stay false and neither
                // column is auto-numbered.
                m_Data_Field[0] = "DeviceID"; m_dat_type[0] = "dbText"; m_dat_size[0] = 50;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8;
               
                // Two columns, at indexes 0 and 1, give num_field 1.
                num_field = 1;

                // The index arrays shrink from 2 to 1. Entry 0 still holds POS_TABLE_MST_INDX on
                // ID, with both flags true, from the previous region, but No_of_Indexes below is
                // 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                // With No_of_Indexes set to 0, no index entries are used, so this table is created
                // without a key. Any duplicate device rows are not blocked by an index.
                No_of_Indexes = 0;
                data_table = "POS_Device_Setup";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_Floor_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Six columns. The arrays grow from 2 to 6.
                Array.Resize(ref m_Data_Field, 6);
                Array.Resize(ref m_dat_type, 6);
                Array.Resize(ref m_dat_size, 6);
                Array.Resize(ref Field_Not_Null, 6);
                Array.Resize(ref Allow_AutoIncrement, 6);
                Array.Resize(ref Allow_Default, 6);
                Array.Resize(ref Default_Value, 6);

                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 10; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;  Field_Not_Null[0] = true;
                // POSID and FLOOR_DESC are both not-null and form the unique second index below,
                // so one outlet cannot list the same floor description twice.
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "FLOOR_DESC"; m_dat_type[2] = "dbText"; m_dat_size[2] = 30; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Status"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1;
                m_Data_Field[4] = "UPD_DATE"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8;
                m_Data_Field[5] = "Property_ID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
                // Six columns give num_field 5.
                num_field = 5;

                // The index arrays grow from 1 to 2, so slot 1 of Prim_info and Uniq_info starts
                // false before it is assigned below.
                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_FLOOR_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // Prim_info[1] is set to false explicitly here. This is the only place in the
                // method that assigns it, while the other two-index regions leave it unassigned.
                Index_Name[1] = "POS_FLOOR_MST_UNQ_INDX"; Indx_field_Name[1] = "POSID,FLOOR_DESC"; Prim_info[1] = false; Uniq_info[1] = true;
             
                data_table = "POS_Floor_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ITEM_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty-five columns. The arrays grow from 6 to 25.
                Array.Resize(ref m_Data_Field, 25);
                Array.Resize(ref m_dat_type, 25);
                Array.Resize(ref m_dat_size, 25);
                Array.Resize(ref Field_Not_Null, 25);
                Array.Resize(ref Allow_AutoIncrement, 25);
                Array.Resize(ref Allow_Default, 25);
                Array.Resize(ref Default_Value, 25);
                
                // The six key columns at positions 0 to 5 are all not-null. The remaining nineteen
                // columns set no flag.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "S_NO"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "ITEMID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                m_Data_Field[6] = "ITEM_QTY"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
                // Rate, amount and the four tax columns are currency. Quantity, discount and
                // Order_Rate are doubles.
                m_Data_Field[7] = "ITEM_RATE"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "ITEM_AMT"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "ITEM_DISC"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ITEM_FLAG"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                m_Data_Field[11] = "ITEM_DISCTYP"; m_dat_type[11] = "dbText"; m_dat_size[11] = 10;
                m_Data_Field[12] = "TAXID"; m_dat_type[12] = "dbInteger"; m_dat_size[12] = 8;
                m_Data_Field[13] = "ITEM_REMARK"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "ITEM_TAX1"; m_dat_type[14] = "dbCurrency"; m_dat_size[14] = 8;
                m_Data_Field[15] = "ITEM_TAX2"; m_dat_type[15] = "dbCurrency"; m_dat_size[15] = 8;
                m_Data_Field[16] = "ITEM_TAX3"; m_dat_type[16] = "dbCurrency"; m_dat_size[16] = 8;
                m_Data_Field[17] = "ITEM_TAX4"; m_dat_type[17] = "dbCurrency"; m_dat_size[17] = 8;
                m_Data_Field[18] = "Order_Rate"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                m_Data_Field[19] = "TAX_TYPE"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;
                m_Data_Field[20] = "ITEM_TYP"; m_dat_type[20] = "dbText"; m_dat_size[20] = 1;
                m_Data_Field[21] = "MAIN_ITEM"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "GrpID"; m_dat_type[22] = "dbInteger"; m_dat_size[22] = 10;
                m_Data_Field[23] = "STS"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "COMP_TYPE"; m_dat_type[24] = "dbText"; m_dat_size[24] = 50;
                // Twenty-five columns give num_field 24.
                num_field = 24;

                // The index arrays shrink from 2 to 1, dropping POS_FLOOR_MST_UNQ_INDX. Entry 0 is
                // reassigned below.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // An order line is identified by all six fields together: property, outlet, date,
                // order number, serial number and item. The same item can appear more than once in
                // one order as long as S_NO differs.
                Index_Name[0] = "POS_ITEM_TRN_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ITEM_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ITEM_DEVIATION
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The first six copy the key columns of POS_ITEM_TRN with the same
                // names, types and sizes.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);

                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "S_NO"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "ITEMID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                // ITEM_DESC is the only non-key column. It is text of size 50, the same as
                // POS_ITEM_MST.ITEM_DESC.
                m_Data_Field[6] = "ITEM_DESC"; m_dat_type[6] = "dbText"; m_dat_size[6] = 50;
                // Seven columns give num_field 6.
                num_field = 6;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same six-field primary key as POS_ITEM_TRN, so one deviation row can
                // exist for each order-line key.
                Index_Name[0] = "POS_ITEM_DEVIATION_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ITEM_DEVIATION";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ITEM_TRN_HIS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // The column list below is the same as that of POS_ITEM_TRN: the same 25 names,
                // types, sizes and flags in the same order. Nothing here derives one list from the
                // other, so a change to one has to be copied to the other by hand.
                Array.Resize(ref m_Data_Field, 25);
                Array.Resize(ref m_dat_type, 25);
                Array.Resize(ref m_dat_size, 25);
                Array.Resize(ref Field_Not_Null, 25);
                Array.Resize(ref Allow_AutoIncrement, 25);
                Array.Resize(ref Allow_Default, 25);
                Array.Resize(ref Default_Value, 25);
                
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "S_NO"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "ITEMID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                m_Data_Field[6] = "ITEM_QTY"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
                m_Data_Field[7] = "ITEM_RATE"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "ITEM_AMT"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "ITEM_DISC"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ITEM_FLAG"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                m_Data_Field[11] = "ITEM_DISCTYP"; m_dat_type[11] = "dbText"; m_dat_size[11] = 10;
                m_Data_Field[12] = "TAXID"; m_dat_type[12] = "dbInteger"; m_dat_size[12] = 8;
                m_Data_Field[13] = "ITEM_REMARK"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "ITEM_TAX1"; m_dat_type[14] = "dbCurrency"; m_dat_size[14] = 8;
                m_Data_Field[15] = "ITEM_TAX2"; m_dat_type[15] = "dbCurrency"; m_dat_size[15] = 8;
                m_Data_Field[16] = "ITEM_TAX3"; m_dat_type[16] = "dbCurrency"; m_dat_size[16] = 8;
                m_Data_Field[17] = "ITEM_TAX4"; m_dat_type[17] = "dbCurrency"; m_dat_size[17] = 8;
                m_Data_Field[18] = "Order_Rate"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                m_Data_Field[19] = "TAX_TYPE"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;
                m_Data_Field[20] = "ITEM_TYP"; m_dat_type[20] = "dbText"; m_dat_size[20] = 1;
                m_Data_Field[21] = "MAIN_ITEM"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "GrpID"; m_dat_type[22] = "dbInteger"; m_dat_size[22] = 10;
                m_Data_Field[23] = "STS"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "COMP_TYPE"; m_dat_type[24] = "dbText"; m_dat_size[24] = 50;
                // Twenty-five columns give num_field 24.
                num_field = 24;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same six-field primary key as POS_ITEM_TRN, under its own index
                // name.
                Index_Name[0] = "POS_ITEM_TRN_HIS_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ITEM_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ORDER_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty columns. The arrays shrink from 25 to 20.
                Array.Resize(ref m_Data_Field, 20);
                Array.Resize(ref m_dat_type, 20);
                Array.Resize(ref m_dat_size, 20);
                Array.Resize(ref Field_Not_Null, 20);
                Array.Resize(ref Allow_AutoIncrement, 20);
                Array.Resize(ref Allow_Default, 20);
                Array.Resize(ref Default_Value, 20);

                // Only the four key columns at positions 0 to 3 are not-null. The other sixteen
                // columns set no flag.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Tbl"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
                m_Data_Field[5] = "Stw"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
                m_Data_Field[6] = "Room"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
                m_Data_Field[7] = "Pax"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 8;
                m_Data_Field[8] = "STS"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "GUEST"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
                m_Data_Field[10] = "Shift"; m_dat_type[10] = "dbText"; m_dat_size[10] = 10;
                m_Data_Field[11] = "Comp_Guest"; m_dat_type[11] = "dbText"; m_dat_size[11] = 50;
                m_Data_Field[12] = "C_No"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
                m_Data_Field[13] = "Remark"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                // Time and DV_Time are two more date-typed columns, separate from DT, which is
                // part of the key.
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "AUID"; m_dat_type[16] = "dbText"; m_dat_size[16] = 10;
                m_Data_Field[17] = "Bill_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
                m_Data_Field[18] = "Total"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                m_Data_Field[19] = "DV_Time"; m_dat_type[19] = "dbDate"; m_dat_size[19] = 8;
                // Twenty columns give num_field 19.
                num_field = 19;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // An order header is keyed by property, outlet, date and order number. Order
                // numbers therefore only need to be unique within one property, outlet and date.
                Index_Name[0] = "POS_ORDER_TRN_INDX_ORDER"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ORDER_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_ORDER_TRN_HIS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // These are the same 20 columns as POS_ORDER_TRN. The arrays already have length
                // 20, so the resizes keep the length, and every slot is reassigned below.
                Array.Resize(ref m_Data_Field, 20);
                Array.Resize(ref m_dat_type, 20);
                Array.Resize(ref m_dat_size, 20);
                Array.Resize(ref Field_Not_Null, 20);
                Array.Resize(ref Allow_AutoIncrement, 20);
                Array.Resize(ref Allow_Default, 20);
                Array.Resize(ref Default_Value, 20);

                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Tbl"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
                m_Data_Field[5] = "Stw"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
                m_Data_Field[6] = "Room"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
                m_Data_Field[7] = "Pax"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 8;
                m_Data_Field[8] = "STS"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "GUEST"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
                m_Data_Field[10] = "Shift"; m_dat_type[10] = "dbText"; m_dat_size[10] = 10;
                m_Data_Field[11] = "Comp_Guest"; m_dat_type[11] = "dbText"; m_dat_size[11] = 50;
                m_Data_Field[12] = "C_No"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
                m_Data_Field[13] = "Remark"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "AUID"; m_dat_type[16] = "dbText"; m_dat_size[16] = 10;
                m_Data_Field[17] = "Bill_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
                m_Data_Field[18] = "Total"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                m_Data_Field[19] = "DV_Time"; m_dat_type[19] = "dbDate"; m_dat_size[19] = 8;
                // Twenty columns give num_field 19.
                num_field = 19;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same four-field key as POS_ORDER_TRN, under its own index name.
                Index_Name[0] = "POS_ORDER_TRN_HIS_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_ORDER_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region "POS_BILL_TRN"
                
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Thirty-three columns, the widest table so far. The arrays grow from 20 to 33, so
                // slots 20 to 32 start as null, null and 0 in the name, type and size arrays.
                Array.Resize(ref m_Data_Field, 33);
                Array.Resize(ref m_dat_type, 33);
                Array.Resize(ref m_dat_size, 33);
                Array.Resize(ref Field_Not_Null, 33);
                Array.Resize(ref Allow_AutoIncrement, 33);
                Array.Resize(ref Allow_Default, 33);
                Array.Resize(ref Default_Value, 33);
               
                // Only the four key columns at positions 0 to 3 are not-null. The money columns
                // after them set no flag.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Taxable"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8;
                m_Data_Field[5] = "NonTaxable"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8;
                m_Data_Field[6] = "TAX1"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
                m_Data_Field[7] = "TAX2"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "TAX3"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "TAX4"; m_dat_type[9] = "dbCurrency"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ROUNDOFF"; m_dat_type[10] = "dbCurrency"; m_dat_size[10] = 8;
                m_Data_Field[11] = "TOTAL"; m_dat_type[11] = "dbCurrency"; m_dat_size[11] = 8;
                m_Data_Field[12] = "STS"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
                m_Data_Field[13] = "IPADD"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20;
                m_Data_Field[14] = "SHIFT"; m_dat_type[14] = "dbText"; m_dat_size[14] = 8;
                m_Data_Field[15] = "Remark"; m_dat_type[15] = "dbText"; m_dat_size[15] = 50;
                m_Data_Field[16] = "Reason"; m_dat_type[16] = "dbText"; m_dat_size[16] = 50;
                m_Data_Field[17] = "UID"; m_dat_type[17] = "dbText"; m_dat_size[17] = 10;
                m_Data_Field[18] = "AUID"; m_dat_type[18] = "dbText"; m_dat_size[18] = 10;
                m_Data_Field[19] = "Time"; m_dat_type[19] = "dbDate"; m_dat_size[18] = 8;
                m_Data_Field[20] = "GUEST"; m_dat_type[20] = "dbText"; m_dat_size[20] = 20;
                m_Data_Field[21] = "CARDNO"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "DISC"; m_dat_type[22] = "dbCurrency"; m_dat_size[22] = 8;
                m_Data_Field[23] = "GFlag"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "BILL_TYP"; m_dat_type[24] = "dbText"; m_dat_size[24] = 1;
                m_Data_Field[25] = "SR_BILL"; m_dat_type[25] = "dbText"; m_dat_size[25] = 10;
                m_Data_Field[26] = "SUB_TOTAL"; m_dat_type[26] = "dbCurrency"; m_dat_size[26] = 8;
                m_Data_Field[27] = "DV_Time"; m_dat_type[27] = "dbDate"; m_dat_size[27] = 8;
                m_Data_Field[28] = "Tbl"; m_dat_type[28] = "dbText"; m_dat_size[28] = 20;
                m_Data_Field[29] = "Stw"; m_dat_type[29] = "dbText"; m_dat_size[29] = 30;
                m_Data_Field[30] = "Room"; m_dat_type[30] = "dbText"; m_dat_size[30] = 20;
                m_Data_Field[31] = "Pax"; m_dat_type[31] = "dbInteger"; m_dat_size[31] = 8;
                m_Data_Field[32] = "Tender"; m_dat_type[32] = "dbCurrency"; m_dat_size[32] = 8;

                // Thirty-three columns, at indexes 0 to 32, give num_field 32.
                num_field = 32;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // A bill is keyed by property, outlet, date and bill number, the same way orders
                // are.
                Index_Name[0] = "POS_BILL_TRN_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,BILL_NO"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_BILL_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region "POS_BILL_TRN_HIS"

                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // The arrays stay at length 33. The columns below follow POS_BILL_TRN in the same
                // order and with the same types.
                Array.Resize(ref m_Data_Field, 33);
                Array.Resize(ref m_dat_type, 33);
                Array.Resize(ref m_dat_size, 33);
                Array.Resize(ref Field_Not_Null, 33);
                Array.Resize(ref Allow_AutoIncrement, 33);
                Array.Resize(ref Allow_Default, 33);
                Array.Resize(ref Default_Value, 33);
               
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8;  Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Taxable"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8;
                m_Data_Field[5] = "NonTaxable"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8;
                m_Data_Field[6] = "TAX1"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
                m_Data_Field[7] = "TAX2"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "TAX3"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "TAX4"; m_dat_type[9] = "dbCurrency"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ROUNDOFF"; m_dat_type[10] = "dbCurrency"; m_dat_size[10] = 8;
                m_Data_Field[11] = "TOTAL"; m_dat_type[11] = "dbCurrency"; m_dat_size[11] = 8;
                m_Data_Field[12] = "STS"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
                m_Data_Field[13] = "IPADD"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20;
                m_Data_Field[14] = "SHIFT"; m_dat_type[14] = "dbText"; m_dat_size[14] = 8;
                m_Data_Field[15] = "Remark"; m_dat_type[15] = "dbText"; m_dat_size[15] = 50;
                m_Data_Field[16] = "Reason"; m_dat_type[16] = "dbText"; m_dat_size[16] = 50;
                m_Data_Field[17] = "UID"; m_dat_type[17] = "dbText"; m_dat_size[17] = 10;
                m_Data_Field[18] = "AUID"; m_dat_type[18] = "dbText"; m_dat_size[18] = 10;
                m_Data_Field[19] = "Time"; m_dat_type[19] = "dbDate"; m_dat_size[18] = 8;
                m_Data_Field[20] = "GUEST"; m_dat_type[20] = "dbText"; m_dat_size[20] = 20;
                m_Data_Field[21] = "CARDNO"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "DISC"; m_dat_type[22] =  "dbCurrency" ; m_dat_size[22] = 8;
                m_Data_Field[23] = "Gflag"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "BILL_TYP"; m_dat_type[24] = "dbText"; m_dat_size[24] = 1;
                m_Data_Field[25] = "SR_BILL"; m_dat_type[25] = "dbText"; m_dat_size[25] = 10;
                m_Data_Field[26] = "SUB_TOTAL"; m_dat_type[26] = "dbCurrency"; m_dat_size[26] = 8;
                m_Data_Field[27] = "DV_Time"; m_dat_type[27] = "dbDate"; m_dat_size[27] = 8;
                m_Data_Field[28] = "Tbl"; m_dat_type[28] = "dbText"; m_dat_size[28] = 20;
                m_Data_Field[29] = "Stw"; m_dat_type[29] = "dbText"; m_dat_size[29] = 30;
                m_Data_Field[30] = "Room"; m_dat_type[30] = "dbText"; m_dat_size[30] = 20;
                m_Data_Field[31] = "Pax"; m_dat_type[31] = "dbInteger"; m_dat_size[31] = 8;
                m_Data_Field[32] = "Tender"; m_dat_type[32] = "dbCurrency"; m_dat_size[32] = 8;

                // Thirty-three columns give num_field 32.
                num_field = 32;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same four-field key as POS_BILL_TRN, under its own index name.
                Index_Name[0] = "POS_BILL_TRN_HIS_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,BILL_NO"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_BILL_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region "POS_REC_TRN"

                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty columns. The arrays shrink from 33 to 20.
                Array.Resize(ref m_Data_Field, 20);
                Array.Resize(ref m_dat_type, 20);
                Array.Resize(ref m_dat_size, 20);
                Array.Resize(ref Field_Not_Null, 20);
                Array.Resize(ref Allow_AutoIncrement, 20);
                Array.Resize(ref Allow_Default, 20);
                Array.Resize(ref Default_Value, 20);
               
                // PROPERTY_ID, POSID, DT and BILL_NO open this table as they do the bill table, so
                // a receipt row carries the bill key as ordinary columns.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "SETTID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 10; Field_Not_Null[4] = true;
                m_Data_Field[5] = "Amount"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 20; Field_Not_Null[4] = true;
                m_Data_Field[6] = "CUR"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
                m_Data_Field[7] = "CUR_VAL"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
                m_Data_Field[8] = "SETT_TYP"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "GCODE"; m_dat_type[9] = "dbText"; m_dat_size[9] = 12;
                m_Data_Field[10] = "GFLAG"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                m_Data_Field[11] = "CC_No"; m_dat_type[11] = "dbText"; m_dat_size[11] = 20;
                m_Data_Field[12] = "BANKNAME"; m_dat_type[12] = "dbText"; m_dat_size[12] = 30;
                m_Data_Field[13] = "REL_DATE"; m_dat_type[13] = "dbDate"; m_dat_size[13] = 8;
                m_Data_Field[14] = "SETT_DATE"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "IPADD"; m_dat_type[16] = "dbText"; m_dat_size[16] = 20;
                m_Data_Field[17] = "Remark"; m_dat_type[17] = "dbText"; m_dat_size[17] = 50;
                // REF_NO at position 18 is not-null and is part of the primary key below, even
                // though it comes near the end of the column list.
                m_Data_Field[18] = "REF_NO"; m_dat_type[18] = "dbText"; m_dat_size[18] = 20;  Field_Not_Null[18] = true;
                m_Data_Field[19] = "ROOM"; m_dat_type[19] = "dbText"; m_dat_size[19] = 20;                
                
                
                // Twenty columns give num_field 19.
                num_field = 19;
                
                
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // Receipts are keyed by REF_NO rather than BILL_NO. This allows several settlement
                // rows for one bill, each with its own reference.
                Index_Name[0] = "POS_REC_TRN_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,REF_NO,DT"; Prim_info[0] = true; Uniq_info[0] = true;  
                data_table = "POS_REC_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region "POS_REC_TRN_HIS"

                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // The arrays stay at length 20. The columns below follow POS_REC_TRN in the same
                // order.
                Array.Resize(ref m_Data_Field, 20);
                Array.Resize(ref m_dat_type, 20);
                Array.Resize(ref m_dat_size, 20);
                Array.Resize(ref Field_Not_Null, 20);
                Array.Resize(ref Allow_AutoIncrement, 20);
                Array.Resize(ref Allow_Default, 20);
                Array.Resize(ref Default_Value, 20);
               
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "SETTID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 10; Field_Not_Null[4] = true;
                m_Data_Field[5] = "Amount"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                m_Data_Field[6] = "CUR"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
                m_Data_Field[7] = "CUR_VAL"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
                m_Data_Field[8] = "SETT_TYP"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "GCODE"; m_dat_type[9] = "dbText"; m_dat_size[9] = 12;
                m_Data_Field[10] = "Gflag"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                m_Data_Field[11] = "CC_No"; m_dat_type[11] = "dbText"; m_dat_size[11] = 20;
                m_Data_Field[12] = "BANKNAME"; m_dat_type[12] = "dbText"; m_dat_size[12] = 30;
                m_Data_Field[13] = "REL_DATE"; m_dat_type[13] = "dbDate"; m_dat_size[13] = 10;
                m_Data_Field[14] = "SETT_DATE"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "IPADD"; m_dat_type[16] = "dbText"; m_dat_size[16] = 20;            
                m_Data_Field[17] = "Remark"; m_dat_type[17] = "dbText"; m_dat_size[17] = 50;
                m_Data_Field[18] = "REF_NO"; m_dat_type[18] = "dbText"; m_dat_size[18] = 20;  Field_Not_Null[18] = true;
                m_Data_Field[19] = "ROOM"; m_dat_type[19] = "dbText"; m_dat_size[19] = 20;
                
                // Twenty columns give num_field 19.
                num_field = 19;
                
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same key as POS_REC_TRN, in the same field order: PROPERTY_ID,
                // POSID, REF_NO, DT.
                Index_Name[0] = "POS_REC_TRN_HIS_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,REF_NO,DT"; Prim_info[0] = true; Uniq_info[0] = true;  
                data_table = "POS_REC_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_TAX_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eight columns. The arrays shrink from 20 to 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);

                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                // TAXID at position 4 is not-null and is the last field of the primary key, so one
                // bill holds one row for each tax.
                m_Data_Field[4] = "TAXID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 10; Field_Not_Null[4] = true;
                m_Data_Field[5] = "TAXONAMT"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; Field_Not_Null[4] = true;
                m_Data_Field[6] = "TAXAMT"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8; Field_Not_Null[4] = true;
                m_Data_Field[7] = "TAXEDIT"; m_dat_type[7] = "dbBoolean";  m_dat_size[7] = 0; 
                // Eight columns give num_field 7.
                num_field = 7;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                Index_Name[0] = "POS_TAX_TRN_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,BILL_NO,TAXID"; Prim_info[0] = true; Uniq_info[0] = true;
                // With the key PROPERTY_ID,POSID,DT,BILL_NO,TAXID, the rows (1, 2, date, "B1", 5)
                // and (1, 2, date, "B1", 6) can both exist, but a second row with TAXID 5 for the
                // same bill cannot.
                data_table = "POS_TAX_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_TAX_TRN_HIS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // These are the same 8 columns as POS_TAX_TRN, so the arrays keep length 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);

                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "TAXID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 10; Field_Not_Null[4] = true;
                m_Data_Field[5] = "TAXONAMT"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; Field_Not_Null[4] = true;
                m_Data_Field[6] = "TAXAMT"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8; Field_Not_Null[4] = true;
                m_Data_Field[7] = "TAXEDIT"; m_dat_type[7] = "dbBoolean"; m_dat_size[7] = 0; 
                // Eight columns give num_field 7.
                num_field = 7;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This is the same five-field key as POS_TAX_TRN.
                Index_Name[0] = "POS_TAX_TRN_HIS_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,BILL_NO,TAXID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_TAX_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion


                #region "POS_ORDERBILL"
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nine columns. The arrays grow from 8 to 9.
                Array.Resize(ref m_Data_Field, 9);
                Array.Resize(ref m_dat_type, 9);
                Array.Resize(ref m_dat_size, 9);
                Array.Resize(ref Field_Not_Null, 9);
                Array.Resize(ref Allow_AutoIncrement, 9);
                Array.Resize(ref Allow_Default, 9);
                Array.Resize(ref Default_Value, 9);
                
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                // POSID sets no not-null flag in this table. Only PROPERTY_ID, ORD and BILL are
                // not-null.
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; 
                m_Data_Field[2] = "ORD"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20 ;Field_Not_Null[3] = true;
                m_Data_Field[4] = "NC"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
                m_Data_Field[5] = "UPD_DATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8;
                m_Data_Field[6] = "GrpID"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 10; 
                m_Data_Field[7] = "Reset_Daily"; m_dat_type[7] = "dbBoolean";  m_dat_size [7] = 1;
                m_Data_Field[8] = "KOT_Manual"; m_dat_type[8] = "dbBoolean"; m_dat_size[8] = 1;
                
                
                // Nine columns give num_field 8.
                num_field = 8;

                // The index arrays stay at length 1. Entry 0 still holds POS_TAX_TRN_HIS_INDX with
                // both flags true, but No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;
                data_table = "POS_ORDERBILL";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region "POS_DISC_MST"
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eighteen columns. The arrays grow from 9 to 18.
                Array.Resize(ref m_Data_Field, 18);
                Array.Resize(ref m_dat_type, 18);
                Array.Resize(ref m_dat_size, 18);
                Array.Resize(ref Field_Not_Null, 18);
                Array.Resize(ref Allow_AutoIncrement, 18);
                Array.Resize(ref Allow_Default, 18);
                Array.Resize(ref Default_Value, 18);
              
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;  Field_Not_Null[0] = true;
                m_Data_Field[1] = "DISC_DESC"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
                // Nine columns, at positions 0 to 8, are not-null: ID, the description, both
                // dates, both times and the three one-character codes.
                m_Data_Field[2] = "FROM_DATE"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "TO_DATE"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8; Field_Not_Null[3] = true;
                // FROM_TIME and TO_TIME are date-typed columns, separate from FROM_DATE and
                // TO_DATE.
                m_Data_Field[4] = "FROM_TIME"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "TO_TIME"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8; Field_Not_Null[5] = true;
                m_Data_Field[6] = "DISC_TYPE"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1; Field_Not_Null[6] = true;
                m_Data_Field[7] = "DISC_ON"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1; Field_Not_Null[7] = true;
                m_Data_Field[8] = "STATUS"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1; Field_Not_Null[8] = true;
                m_Data_Field[9] = "NATURE"; m_dat_type[9] = "dbText"; m_dat_size[9] = 1;
                m_Data_Field[10] = "FROM_P"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8;
                m_Data_Field[11] = "TO_P"; m_dat_type[11] = "dbDouble"; m_dat_size[11] = 8;
                m_Data_Field[12] = "DISP_ORD"; m_dat_type[12] = "dbInteger"; m_dat_size[12] = 8;
                m_Data_Field[13] = "DISC_AP"; m_dat_type[13] = "dbText"; m_dat_size[13] = 1;
                m_Data_Field[14] = "DISC_IC"; m_dat_type[14] = "dbText"; m_dat_size[14] = 1;
                m_Data_Field[15] = "DISC_AMTPER"; m_dat_type[15] = "dbDouble"; m_dat_size[15] = 8;
                m_Data_Field[16] = "DISC_FO"; m_dat_type[16] = "dbText"; m_dat_size[16] = 1;
                m_Data_Field[17] = "UPD_DATE"; m_dat_type[17] = "dbDate"; m_dat_size[17] = 8;
                // Eighteen columns give num_field 17.
                num_field = 17;

                // The index arrays grow from 1 to 2. They have been at length 1 since
                // POS_ITEM_TRN, so the new slot 1 of Prim_info starts false, and it stays false
                // because it is not assigned below.
                Array.Resize(ref Indx_field_Name, 2);
                Array.Resize(ref Prim_info, 2);
                Array.Resize(ref Uniq_info, 2);
                Array.Resize(ref Index_Name, 2);

                No_of_Indexes = 2;
                Index_Name[0] = "POS_DISC_MST_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                // DISC_DESC is unique, so two discount schemes cannot share the same description.
                Index_Name[1] = "POS_DISC_MST_UNQ_INDX"; Indx_field_Name[1] = "DISC_DESC";  Uniq_info[1] = true;
                data_table = "POS_DISC_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_DISC_POS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Four columns. The arrays shrink from 18 to 4.
                Array.Resize(ref m_Data_Field, 4);
                Array.Resize(ref m_dat_type, 4);
                Array.Resize(ref m_dat_size, 4);
                Array.Resize(ref Field_Not_Null, 4);
                Array.Resize(ref Allow_AutoIncrement, 4);
                Array.Resize(ref Allow_Default, 4);
                Array.Resize(ref Default_Value, 4);

                m_Data_Field[0] = "DISC_FLAG"; m_dat_type[0] = "dbText"; m_dat_size[0] = 1; Field_Not_Null[0] = true;
                // ID here is not auto-numbered. It is a plain not-null integer of size 6, the same
                // size as POS_DISC_MST.ID.
                m_Data_Field[1] = "ID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 6; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Disc_ACT"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Property_ID"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 20;
                // Four columns give num_field 3.
                num_field = 3;

                // The index arrays shrink from 2 to 1, dropping POS_DISC_MST_UNQ_INDX.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This index is neither primary nor unique. It only speeds up lookups, and
                // repeated DISC_FLAG and ID pairs are allowed.
                Index_Name[0] = "POS_DISC_POS_INDX"; Indx_field_Name[0] = "DISC_FLAG,ID"; Prim_info[0] = false; Uniq_info[0] = false;
                data_table = "POS_DISC_POS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region POS_DISC_ITEM
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The arrays grow from 4 to 7.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);

                // ID and ITMID are the two not-null columns and together form the primary key
                // below.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "ITMID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 20; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Disc_Per"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8;
                m_Data_Field[3] = "Billed_Qty"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
                m_Data_Field[4] = "Free_Qty"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
                m_Data_Field[5] = "F_Item_Code"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
                m_Data_Field[6] = "H_rate"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
                // Seven columns give num_field 6.
                num_field = 6;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // With the key ID,ITMID, the pairs (3, 100) and (3, 101) can both exist, but each
                // item can appear only once under discount ID 3.
                Index_Name[0] = "POS_DISC_ITEM_INDX"; Indx_field_Name[0] = "ID,ITMID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_DISC_ITEM";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_KEYBOARD
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Two columns. The arrays shrink from 7 to 2.
                Array.Resize(ref m_Data_Field, 2);
                Array.Resize(ref m_dat_type, 2);
                Array.Resize(ref m_dat_size, 2);
                Array.Resize(ref Field_Not_Null, 2);
                Array.Resize(ref Allow_AutoIncrement, 2);
                Array.Resize(ref Allow_Default, 2);
                Array.Resize(ref Default_Value, 2);

                m_Data_Field[0] = "TYPE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 10; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Mod_Desc"; m_dat_type[1] = "dbText"; m_dat_size[1] = 50; Field_Not_Null[1] = true;
                
                
                
                // Two columns give num_field 1.
                num_field = 1;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // The key combines TYPE and Mod_Desc, so the same description may appear under
                // different types.
                Index_Name[0] = "POS_Keyboard_Help_INDX"; Indx_field_Name[0] = "Type,Mod_desc"; Prim_info[0] = true; Uniq_info[0] = true;
                // The table is created as POS_Keyboard_Help, a name that differs from the region
                // name, and the index name follows the table name.
                data_table = "POS_Keyboard_Help";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ITEM_TRN_MOD
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty-six columns. Positions 0 to 24 repeat the POS_ITEM_TRN layout, and SN is
                // added at 25.
                Array.Resize(ref m_Data_Field, 26);
                Array.Resize(ref m_dat_type, 26);
                Array.Resize(ref m_dat_size, 26);
                Array.Resize(ref Field_Not_Null, 26);
                Array.Resize(ref Allow_AutoIncrement, 26);
                Array.Resize(ref Allow_Default, 26);
                Array.Resize(ref Default_Value, 26);
                
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "S_NO"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "ITEMID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                m_Data_Field[6] = "ITEM_QTY"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
                m_Data_Field[7] = "ITEM_RATE"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "ITEM_AMT"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "ITEM_DISC"; m_dat_type[9] = "dbDouble"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ITEM_FLAG"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                m_Data_Field[11] = "ITEM_DISCTYP"; m_dat_type[11] = "dbText"; m_dat_size[11] = 10;
                m_Data_Field[12] = "TAXID"; m_dat_type[12] = "dbInteger"; m_dat_size[12] = 8;
                m_Data_Field[13] = "ITEM_REMARK"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "ITEM_TAX1"; m_dat_type[14] = "dbCurrency"; m_dat_size[14] = 8;
                m_Data_Field[15] = "ITEM_TAX2"; m_dat_type[15] = "dbCurrency"; m_dat_size[15] = 8;
                m_Data_Field[16] = "ITEM_TAX3"; m_dat_type[16] = "dbCurrency"; m_dat_size[16] = 8;
                m_Data_Field[17] = "ITEM_TAX4"; m_dat_type[17] = "dbCurrency"; m_dat_size[17] = 8;
                m_Data_Field[18] = "Order_Rate"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                m_Data_Field[19] = "TAX_TYPE"; m_dat_type[19] = "dbText"; m_dat_size[19] = 1;
                m_Data_Field[20] = "ITEM_TYP"; m_dat_type[20] = "dbText"; m_dat_size[20] = 1;
                m_Data_Field[21] = "MAIN_ITEM"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "GrpID"; m_dat_type[22] = "dbInteger"; m_dat_size[22] = 10;
                m_Data_Field[23] = "STS"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "COMP_TYPE"; m_dat_type[24] = "dbText"; m_dat_size[24] = 50;
                // SN is the only column added to the POS_ITEM_TRN layout. It is not-null and sits
                // in the last position.
                m_Data_Field[25] = "SN"; m_dat_type[25] = "dbInteger"; m_dat_size[25] = 8; Field_Not_Null[25] = true;
                // Twenty-six columns give num_field 25.
                num_field = 25;

                // The index arrays are shrunk to zero length, which matches No_of_Indexes = 0.
                // This modification log keeps every row, with no key.
                Array.Resize(ref Indx_field_Name, 0);
                Array.Resize(ref Prim_info, 0);
                Array.Resize(ref Uniq_info, 0);
                Array.Resize(ref Index_Name, 0);

                No_of_Indexes = 0;
                data_table = "POS_ITEM_TRN_MOD";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_ORDER_TRN_MOD
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty-one columns. These are the POS_ORDER_TRN columns with SNO inserted at
                // position 19, which moves DV_Time from 19 to 20.
                Array.Resize(ref m_Data_Field, 21);
                Array.Resize(ref m_dat_type, 21);
                Array.Resize(ref m_dat_size, 21);
                Array.Resize(ref Field_Not_Null, 21);
                Array.Resize(ref Allow_AutoIncrement, 21);
                Array.Resize(ref Allow_Default, 21);
                Array.Resize(ref Default_Value, 21);
                
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Tbl"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20;
                m_Data_Field[5] = "Stw"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
                m_Data_Field[6] = "Room"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20;
                m_Data_Field[7] = "Pax"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 8;
                m_Data_Field[8] = "STS"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "GUEST"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
                m_Data_Field[10] = "Shift"; m_dat_type[10] = "dbText"; m_dat_size[10] = 10;
                m_Data_Field[11] = "Comp_Guest"; m_dat_type[11] = "dbText"; m_dat_size[11] = 50;
                m_Data_Field[12] = "C_No"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20;
                m_Data_Field[13] = "Remark"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "AUID"; m_dat_type[16] = "dbText"; m_dat_size[16] = 10;
                m_Data_Field[17] = "Bill_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
                m_Data_Field[18] = "Total"; m_dat_type[18] = "dbDouble"; m_dat_size[18] = 8;
                // SNO is not-null and is the last field of the index below.
                m_Data_Field[19] = "SNO"; m_dat_type[19] = "dbInteger"; m_dat_size[19] = 8; Field_Not_Null[19] = true;
                m_Data_Field[20] = "DV_Time"; m_dat_type[20] = "dbDate"; m_dat_size[20] = 8;
                // Twenty-one columns give num_field 20.
                num_field = 20;

                // The index arrays grow from length 0, set by POS_ITEM_TRN_MOD, to 1. Entry 0
                // therefore starts as null and false, and every part of it is assigned below.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This index is neither primary nor unique, so the same order may be logged
                // several times. SNO tells the entries apart.
                Index_Name[0] = "POS_ORDER_TRN_MOD_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,SNO"; Prim_info[0] = false; Uniq_info[0] = false;
                data_table = "POS_ORDER_TRN_MOD";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

                #region "POS_BILL_TRN_MOD"
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Thirty-four columns. Positions 0 to 32 follow the order of POS_BILL_TRN, and SNO
                // is added at 33.
                Array.Resize(ref m_Data_Field, 34);
                Array.Resize(ref m_dat_type, 34);
                Array.Resize(ref m_dat_size, 34);
                Array.Resize(ref Field_Not_Null, 34);
                Array.Resize(ref Allow_AutoIncrement, 34);
                Array.Resize(ref Allow_Default, 34);
                Array.Resize(ref Default_Value, 34);
               
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "BILL_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "Taxable"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8;
                m_Data_Field[5] = "NonTaxable"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8;
                m_Data_Field[6] = "TAX1"; m_dat_type[6] = "dbCurrency"; m_dat_size[6] = 8;
                m_Data_Field[7] = "TAX2"; m_dat_type[7] = "dbCurrency"; m_dat_size[7] = 8;
                m_Data_Field[8] = "TAX3"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "TAX4"; m_dat_type[9] = "dbCurrency"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ROUNDOFF"; m_dat_type[10] = "dbCurrency"; m_dat_size[10] = 8;
                m_Data_Field[11] = "TOTAL"; m_dat_type[11] = "dbCurrency"; m_dat_size[11] = 8;
                m_Data_Field[12] = "STS"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
                m_Data_Field[13] = "IPADD"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20;
                m_Data_Field[14] = "SHIFT"; m_dat_type[14] = "dbText"; m_dat_size[14] = 8;
                m_Data_Field[15] = "Remark"; m_dat_type[15] = "dbText"; m_dat_size[15] = 50;
                m_Data_Field[16] = "Reason"; m_dat_type[16] = "dbText"; m_dat_size[16] = 50;
                m_Data_Field[17] = "UID"; m_dat_type[17] = "dbText"; m_dat_size[17] = 10;
                m_Data_Field[18] = "AUID"; m_dat_type[18] = "dbText"; m_dat_size[18] = 10;
                m_Data_Field[19] = "Time"; m_dat_type[19] = "dbDate"; m_dat_size[18] = 8;
                m_Data_Field[20] = "GUEST"; m_dat_type[20] = "dbText"; m_dat_size[20] = 20;
                m_Data_Field[21] = "CARDNO"; m_dat_type[21] = "dbText"; m_dat_size[21] = 20;
                m_Data_Field[22] = "DISC"; m_dat_type[22] =  "dbCurrency" ; m_dat_size[22] = 8;
                m_Data_Field[23] = "Gflag"; m_dat_type[23] = "dbText"; m_dat_size[23] = 1;
                m_Data_Field[24] = "BILL_TYP"; m_dat_type[24] = "dbText"; m_dat_size[24] = 1;
                m_Data_Field[25] = "SR_BILL"; m_dat_type[25] = "dbText"; m_dat_size[25] = 10;
                m_Data_Field[26] = "SUB_TOTAL"; m_dat_type[26] = "dbCurrency"; m_dat_size[26] = 8;
                m_Data_Field[27] = "DV_Time"; m_dat_type[27] = "dbDate"; m_dat_size[27] = 8;
                m_Data_Field[28] = "Tbl"; m_dat_type[28] = "dbText"; m_dat_size[28] = 20;
                m_Data_Field[29] = "Stw"; m_dat_type[29] = "dbText"; m_dat_size[29] = 10;
                m_Data_Field[30] = "Room"; m_dat_type[30] = "dbText"; m_dat_size[30] = 20;
                m_Data_Field[31] = "Pax"; m_dat_type[31] = "dbInteger"; m_dat_size[31] = 8;
                m_Data_Field[32] = "Tender"; m_dat_type[32] = "dbCurrency"; m_dat_size[32] = 8;
                // SNO is not-null and is the last field of the non-unique index below.
                m_Data_Field[33] = "SNO"; m_dat_type[33] = "dbInteger"; m_dat_size[33] = 8; Field_Not_Null[33] = true;
                // Thirty-four columns give num_field 33.
                num_field = 33;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // This index is not unique, so repeated modification rows for one bill are
                // allowed, told apart by SNO.
                Index_Name[0] = "POS_BILL_TRN_MOD_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,BILL_NO,SNO"; Prim_info[0] = false; Uniq_info[0] = false;
                data_table = "POS_BILL_TRN_MOD";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_SHIFT_OP
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The arrays shrink from 34 to 7.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);

                // This table has no property or outlet column. DT, S_NAME and Flag are the
                // not-null columns, and the same three make up the key below.
                m_Data_Field[0] = "DT"; m_dat_type[0] = "dbDate"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "S_NAME"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "S_UID"; m_dat_type[2] = "dbText"; m_dat_size[2] = 10;
                m_Data_Field[3] = "S_AMT"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
                m_Data_Field[4] = "Remark"; m_dat_type[4] = "dbText"; m_dat_size[4] = 50;
                m_Data_Field[5] = "Flag"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10; Field_Not_Null[5] = true;
                m_Data_Field[6] = "SYS_DT"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8;
                // Seven columns give num_field 6.
                num_field = 6;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // Shift operations are keyed by date, shift name and flag, which allows one row
                // per flag for each shift and day.
                Index_Name[0] = "POS_SHIFT_OP_INDX"; Indx_field_Name[0] = "DT,S_NAME,Flag"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_SHIFT_OP";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_PRINTER
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The arrays keep length 7 from POS_SHIFT_OP, but the reset above
                // has already cleared all flags.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);

                // The first four columns, MachineName, Flag, SN and Printer, are not-null.
                // KIT_CODE, Tbl and POS_Code set no flag.
                m_Data_Field[0] = "MachineName"; m_dat_type[0] = "dbText"; m_dat_size[0] = 80; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Flag"; m_dat_type[1] = "dbText"; m_dat_size[1] = 1; Field_Not_Null[1] = true;
                m_Data_Field[2] = "SN"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Printer"; m_dat_type[3] = "dbText"; m_dat_size[3] = 50; Field_Not_Null[3] = true;
                m_Data_Field[4] = "KIT_CODE"; m_dat_type[4] = "dbText"; m_dat_size[4] = 10;
                m_Data_Field[5] = "Tbl"; m_dat_type[5] = "dbText"; m_dat_size[5] = 20;
                m_Data_Field[6] = "POS_Code"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
                
                // Seven columns give num_field 6.
                num_field = 6;

                // The index arrays stay at length 1 and keep the POS_SHIFT_OP values for entry 0:
                // fields DT,S_NAME,Flag, primary and unique. No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;
                Index_Name[0] = "POS_PRINTER_INDX";
                data_table = "POS_Printer";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_PRINTER_SETUP
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eleven columns. The arrays grow from 7 to 11.
                Array.Resize(ref m_Data_Field, 11);
                Array.Resize(ref m_dat_type, 11);
                Array.Resize(ref m_dat_size, 11);
                Array.Resize(ref Field_Not_Null, 11);
                Array.Resize(ref Allow_AutoIncrement, 11);
                Array.Resize(ref Allow_Default, 11);
                Array.Resize(ref Default_Value, 11);

                // Every column in this table is text of size 1 and sets no flag.
                m_Data_Field[0] = "COMPNAME"; m_dat_type[0] = "dbText"; m_dat_size[0] = 1;
                m_Data_Field[1] = "ADD1"; m_dat_type[1] = "dbText"; m_dat_size[1] = 1;
                m_Data_Field[2] = "ADD2"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
                m_Data_Field[3] = "ADD3"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1;
                m_Data_Field[4] = "Phone"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1;
                m_Data_Field[5] = "Mobile"; m_dat_type[5] = "dbText"; m_dat_size[5] = 1;
                m_Data_Field[6] = "Email"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1;
                m_Data_Field[7] = "Website"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1;
                m_Data_Field[8] = "DT"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1;
                m_Data_Field[9] = "TM"; m_dat_type[9] = "dbText"; m_dat_size[9] = 1;
                m_Data_Field[10] = "PG"; m_dat_type[10] = "dbText"; m_dat_size[10] = 1;
                // Eleven columns give num_field 10.
                num_field = 10;               
               
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;                
                // The table is created as POS_PRINT_Setup, a name that differs from the region
                // name.
                data_table = "POS_PRINT_Setup";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_COUPON_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Ten columns. The arrays shrink from 11 to 10.
                Array.Resize(ref m_Data_Field, 10);
                Array.Resize(ref m_dat_type, 10);
                Array.Resize(ref m_dat_size, 10);
                Array.Resize(ref Field_Not_Null, 10);
                Array.Resize(ref Allow_AutoIncrement, 10);
                Array.Resize(ref Allow_Default, 10);
                Array.Resize(ref Default_Value, 10);
                
                // CODE is the only not-null column and the only key field. Its size of 6 matches
                // the CODE column of POS_COUPON_TRN.
                m_Data_Field[0] = "CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "DESCRIPTION"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30 ;
                m_Data_Field[2] = "TYPE"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1 ;
                m_Data_Field[3] = "VALUE"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8 ;
                m_Data_Field[4] = "FROMDATE"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8 ;
                m_Data_Field[5] = "TODATE"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8 ;
                // FROMNO and TONO are integers that set no flag.
                m_Data_Field[6] = "FROMNO"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8 ;
                m_Data_Field[7] = "TONO"; m_dat_type[7] = "dbInteger"; m_dat_size[7] = 8 ;
                m_Data_Field[8] = "STS"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1 ;
                m_Data_Field[9] = "UPD_DATE"; m_dat_type[9] = "dbDate"; m_dat_size[9] = 8 ;
                // Ten columns give num_field 9.
                num_field = 9;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // A coupon series is keyed by its CODE alone.
                Index_Name[0] = "POS_COUPON_MST_INDX"; Indx_field_Name[0] = "CODE"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_COUPON_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_COUPON_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Seven columns. The arrays shrink from 10 to 7.
                Array.Resize(ref m_Data_Field, 7);
                Array.Resize(ref m_dat_type, 7);
                Array.Resize(ref m_dat_size, 7);
                Array.Resize(ref Field_Not_Null, 7);
                Array.Resize(ref Allow_AutoIncrement, 7);
                Array.Resize(ref Allow_Default, 7);
                Array.Resize(ref Default_Value, 7);
                
                m_Data_Field[0] = "CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                // NO is not-null and forms the key together with CODE.
                m_Data_Field[1] = "NO"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "TRN_REFNO"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; 
                m_Data_Field[3] = "TRN_DATE"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8; 
                m_Data_Field[4] = "STS"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1; 
                m_Data_Field[5] = "Value"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "UPD_DATE"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8; 
                // Seven columns give num_field 6.
                num_field = 6;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // Each coupon in a series is keyed by CODE and NO, so each coupon number can be
                // recorded only once.
                Index_Name[0] = "POS_COUPON_TRN_INDX"; Indx_field_Name[0] = "CODE,NO"; Prim_info[0] = true; Uniq_info[0] = true;
                // With the key CODE,NO, ("A1", 5) and ("A1", 6) are separate rows, while a second
                // ("A1", 5) is not allowed.
                data_table = "POS_COUPON_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion
                
                #region POS_DISC_Free_Item
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Four columns. The arrays shrink from 7 to 4.
                Array.Resize(ref m_Data_Field, 4);
                Array.Resize(ref m_dat_type, 4);
                Array.Resize(ref m_dat_size, 4);
                Array.Resize(ref Field_Not_Null, 4);
                Array.Resize(ref Allow_AutoIncrement, 4);
                Array.Resize(ref Allow_Default, 4);
                Array.Resize(ref Default_Value, 4);
              
                // All four columns in this table are not-null. The first three form the key below.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "ITMID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "Free_Code"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 20; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Free_Qty"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;  Field_Not_Null[3] = true;
                // Four columns give num_field 3.
                num_field = 3;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // The three-field key allows several free items for one ID and ITMID pair, one row
                // for each Free_Code.
                Index_Name[0] = "POS_DISC_Free_Item_INDX"; Indx_field_Name[0] = "ID,ITMID,Free_Code"; Prim_info[0] = true; Uniq_info[0] = true;               
                data_table = "POS_DISC_Free_Item";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_Loyalty_Trn
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Six columns. The arrays grow from 4 to 6.
                Array.Resize(ref m_Data_Field, 6);
                Array.Resize(ref m_dat_type, 6);
                Array.Resize(ref m_dat_size, 6);
                Array.Resize(ref Field_Not_Null, 6);
                Array.Resize(ref Allow_AutoIncrement, 6);
                Array.Resize(ref Allow_Default, 6);
                Array.Resize(ref Default_Value, 6);
              
                // No column in this table sets a flag, so all six Field_Not_Null slots stay false.
                m_Data_Field[0] = "PropertyId"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 1;
                m_Data_Field[1] = "BillNo"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ;
                m_Data_Field[2] = "Date"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; 
                m_Data_Field[3] = "GuestID"; m_dat_type[3] = "dbText"; m_dat_size[3] = 12; 
                m_Data_Field[4] = "Earn_Point"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
                m_Data_Field[5] = "Redim_Point"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8; 
                // Six columns give num_field 5.
                num_field = 5;

                // The index arrays stay at length 1. Entry 0 still holds POS_DISC_Free_Item_INDX
                // with both flags true, but No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_Loyalty_Trn";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_Group_Discount
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Five columns. The arrays shrink from 6 to 5.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);
             
                // No column in this table sets a flag.
                m_Data_Field[0] = "GuestID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 12;
                m_Data_Field[1] = "GFlag"; m_dat_type[1] = "dbText"; m_dat_size[1] = 1 ;
                m_Data_Field[2] = "Grp_Code"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 10; 
                m_Data_Field[3] = "Discount"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8; 
                m_Data_Field[4] = "Valid"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8;
                // Five columns give num_field 4.
                num_field = 4;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_Group_Discount";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_TBL_Transfer
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Ten columns. The arrays grow from 5 to 10.
                Array.Resize(ref m_Data_Field, 10);
                Array.Resize(ref m_dat_type, 10);
                Array.Resize(ref m_dat_size, 10);
                Array.Resize(ref Field_Not_Null, 10);
                Array.Resize(ref Allow_AutoIncrement, 10);
                Array.Resize(ref Allow_Default, 10);
                Array.Resize(ref Default_Value, 10);
                
                // No column in this table sets a flag, and No_of_Indexes below is 0, so nothing in
                // this description makes any row unique.
                m_Data_Field[0] = "From_POS"; m_dat_type[0] = "dbText"; m_dat_size[0] = 10 ;
                m_Data_Field[1] = "To_POS"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10 ;
                m_Data_Field[2] = "From_Tbl"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; 
                m_Data_Field[3] = "To_Tbl"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; 
                m_Data_Field[4] = "REF_NO"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20; 
                m_Data_Field[5] = "DT"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "Time"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8;
                m_Data_Field[7] = "UID"; m_dat_type[7] = "dbText"; m_dat_size[7] = 10; 
                m_Data_Field[8] = "Flag"; m_dat_type[8] = "dbText"; m_dat_size[8] = 1; 
                m_Data_Field[9] = "Remark"; m_dat_type[9] = "dbText"; m_dat_size[9] = 50; 
                
                // Ten columns give num_field 9.
                num_field = 9;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_TBL_Transfer";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_ORDER_TRN_BOOK
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Twenty-one columns. The arrays grow from 10 to 21.
                Array.Resize(ref m_Data_Field, 21);
                Array.Resize(ref m_dat_type, 21);
                Array.Resize(ref m_dat_size, 21);
                Array.Resize(ref Field_Not_Null, 21);
                Array.Resize(ref Allow_AutoIncrement, 21);
                Array.Resize(ref Allow_Default, 21);
                Array.Resize(ref Default_Value, 21);

                // Only the four key columns at positions 0 to 3 are not-null.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "DEL_DAT"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8;
                m_Data_Field[5] = "SALES_PERSON"; m_dat_type[5] = "dbText"; m_dat_size[5] = 10;
                m_Data_Field[6] = "Total"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8;
                m_Data_Field[7] = "Taxes"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
                m_Data_Field[8] = "Discount"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8;
                m_Data_Field[9] = "GUEST"; m_dat_type[9] = "dbText"; m_dat_size[9] = 20;
                m_Data_Field[10] = "Advance"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8;
                m_Data_Field[11] = "Balance"; m_dat_type[11] = "dbDouble"; m_dat_size[11] = 8;
                m_Data_Field[12] = "PAY_MODE"; m_dat_type[12] = "dbText"; m_dat_size[12] = 10;
                m_Data_Field[13] = "Remark"; m_dat_type[13] = "dbText"; m_dat_size[13] = 50;
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8;
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                m_Data_Field[16] = "AUID"; m_dat_type[16] = "dbText"; m_dat_size[16] = 10;
                m_Data_Field[17] = "Bill_No"; m_dat_type[17] = "dbText"; m_dat_size[17] = 20;
                m_Data_Field[18] = "STS"; m_dat_type[18] = "dbText"; m_dat_size[18] = 1;
                m_Data_Field[19] = "DV_Time"; m_dat_type[19] = "dbDate"; m_dat_size[19] = 8;
                m_Data_Field[20] = "DEL_Time"; m_dat_type[20] = "dbDate"; m_dat_size[20] = 8;
                // Twenty-one columns give num_field 20.
                num_field = 20;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // Only the primary flag is set here. Uniqueness comes from the primary key.
                Index_Name[0] = "POS_ORDER_TRN_BOOK_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO"; Prim_info[0] = true;
                // Uniq_info[0] is not assigned in this region and the array has stayed at length
                // 1, so it still holds the true set by POS_DISC_Free_Item. updateFile therefore
                // receives entry 0 as both primary and unique.
                data_table = "POS_ORDER_TRN_BOOK";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_ITEM_TRN_BOOK
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nineteen columns. This table has its own layout rather than that of
                // POS_ITEM_TRN: ITEM_UOM is at 6, a single ITEM_TAX is at 10, and only ITEM_TAX1
                // and ITEM_TAX2 follow.
                Array.Resize(ref m_Data_Field, 19);
                Array.Resize(ref m_dat_type, 19);
                Array.Resize(ref m_dat_size, 19);
                Array.Resize(ref Field_Not_Null, 19);
                Array.Resize(ref Allow_AutoIncrement, 19);
                Array.Resize(ref Allow_Default, 19);
                Array.Resize(ref Default_Value, 19);
              
                // The six key columns at positions 0 to 5 are not-null, as in POS_ITEM_TRN.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; Field_Not_Null[3] = true;
                m_Data_Field[4] = "S_NO"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "ITEMID"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 20; Field_Not_Null[5] = true;
                m_Data_Field[6] = "ITEM_UOM"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;
                m_Data_Field[7] = "ITEM_QTY"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
                m_Data_Field[8] = "ITEM_RATE"; m_dat_type[8] = "dbCurrency"; m_dat_size[8] = 8;
                m_Data_Field[9] = "ITEM_AMT"; m_dat_type[9] = "dbCurrency"; m_dat_size[9] = 8;
                m_Data_Field[10] = "ITEM_TAX"; m_dat_type[10] = "dbCurrency"; m_dat_size[10] = 8;
                m_Data_Field[11] = "ITEM_DISC"; m_dat_type[11] = "dbDouble"; m_dat_size[11] = 8;
                m_Data_Field[12] = "ITEM_FLAG"; m_dat_type[12] = "dbText"; m_dat_size[12] = 1;
                m_Data_Field[13] = "ITEM_DISCTYP"; m_dat_type[13] = "dbText"; m_dat_size[13] = 10;
                m_Data_Field[14] = "TAXID"; m_dat_type[14] = "dbInteger"; m_dat_size[14] = 8;
                m_Data_Field[15] = "ITEM_REMARK"; m_dat_type[15] = "dbText"; m_dat_size[15] = 50;
                m_Data_Field[16] = "ITEM_TAX1"; m_dat_type[16] = "dbCurrency"; m_dat_size[16] = 8;
                m_Data_Field[17] = "ITEM_TAX2"; m_dat_type[17] = "dbCurrency"; m_dat_size[17] = 8;
                m_Data_Field[18] = "TAX_TYPE"; m_dat_type[18] = "dbText"; m_dat_size[18] = 1;
                // Nineteen columns give num_field 18.
                num_field = 18;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // As in the previous region, Uniq_info[0] is not assigned here. It still holds
                // true, carried forward since POS_DISC_Free_Item.
                Index_Name[0] = "POS_ITEM_TRN_BOOK_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID"; Prim_info[0] = true;
                data_table = "POS_ITEM_TRN_BOOK";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_POS_Config
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Three columns. The arrays shrink from 19 to 3.
                Array.Resize(ref m_Data_Field, 3);
                Array.Resize(ref m_dat_type, 3);
                Array.Resize(ref m_dat_size, 3);
                Array.Resize(ref Field_Not_Null, 3);
                Array.Resize(ref Allow_AutoIncrement, 3);
                Array.Resize(ref Allow_Default, 3);
                Array.Resize(ref Default_Value, 3);
                
                // No column in this table sets a flag.
                m_Data_Field[0] = "System_Name"; m_dat_type[0] = "dbText"; m_dat_size[0] = 100 ;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10;
                m_Data_Field[2] = "status"; m_dat_type[2] = "dbBoolean"; m_dat_size[2] = 1;
                
                // Three columns give num_field 2.
                num_field = 2;

                // Entry 0 of the index arrays still holds POS_ITEM_TRN_BOOK_INDX from the previous
                // region, but No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_POS_Config";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_Rate_List
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Five columns. The arrays grow from 3 to 5.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);
               
                // No column sets a flag and no index is counted, so nothing in this description
                // stops the same Rate_List and ItemID pair from appearing more than once.
                m_Data_Field[0] = "Rate_List"; m_dat_type[0] = "dbText"; m_dat_size[0] = 50 ;
                m_Data_Field[1] = "ItemID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 40;
                m_Data_Field[2] = "Rate"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8;
                m_Data_Field[3] = "TAXID"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 12;
                m_Data_Field[4] = "DT"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 1;
                
                // Five columns give num_field 4.
                num_field = 4;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_Rate_List";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_COMBO_ITEM_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Thirteen columns. The arrays grow from 5 to 13.
                Array.Resize(ref m_Data_Field, 13);
                Array.Resize(ref m_dat_type, 13);
                Array.Resize(ref m_dat_size, 13);
                Array.Resize(ref Field_Not_Null, 13);
                Array.Resize(ref Allow_AutoIncrement, 13);
                Array.Resize(ref Allow_Default, 13);
                Array.Resize(ref Default_Value, 13);
                
                // No column in this table sets a flag, and COMBO_CODE is a plain integer without
                // auto-number.
                m_Data_Field[0] = "COMBO_CODE"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8;
                m_Data_Field[1] = "COMBO_DESC"; m_dat_type[1] = "dbText"; m_dat_size[1] = 40;
                m_Data_Field[2] = "TYP"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1;
                m_Data_Field[3] = "ITEM_CODE"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 8;
                m_Data_Field[4] = "ITEM_QTY"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8;
                m_Data_Field[5] = "ITEM_Rate"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8;
                m_Data_Field[6] = "ITEM_TaxStru"; m_dat_type[6] = "dbText"; m_dat_size[6] = 10;
                m_Data_Field[7] = "Status"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1;
                m_Data_Field[8] = "UPD_Date"; m_dat_type[8] = "dbDate"; m_dat_size[8] = 8;
                m_Data_Field[9] = "Category"; m_dat_type[9] = "dbText"; m_dat_size[9] = 10;
                m_Data_Field[10] = "CatMax"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 8;
                m_Data_Field[11] = "IsDefault"; m_dat_type[11] = "dbBoolean"; m_dat_size[11] = 10;
                m_Data_Field[12] = "CatMin"; m_dat_type[12] = "dbInteger"; m_dat_size[12] = 8;
                
                // Thirteen columns give num_field 12.
                num_field = 12;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_COMBO_ITEM_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_COMBO_DETAIL
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nine columns. The arrays shrink from 13 to 9.
                Array.Resize(ref m_Data_Field, 9);
                Array.Resize(ref m_dat_type, 9);
                Array.Resize(ref m_dat_size, 9);
                Array.Resize(ref Field_Not_Null, 9);
                Array.Resize(ref Allow_AutoIncrement, 9);
                Array.Resize(ref Allow_Default, 9);
                Array.Resize(ref Default_Value, 9);
              
                // The first five columns, at positions 0 to 4, are not-null. SN and the combo
                // columns after them set no flag.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "ORDER_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20 ; Field_Not_Null[3] = true;
                m_Data_Field[4] = "ITEMID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 20 ; Field_Not_Null[4] = true;
                m_Data_Field[5] = "SN"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8 ;
                m_Data_Field[6] = "COMBO_CODE"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 10; 
                m_Data_Field[7] = "COMBO_RATE"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8; 
                m_Data_Field[8] = "COMBO_QTY"; m_dat_type[8] = "dbDouble"; m_dat_size[8] = 8; 
                
                // Nine columns give num_field 8.
                num_field = 8;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_COMBO_DETAIL";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Sixteen columns. The arrays grow from 9 to 16.
                Array.Resize(ref m_Data_Field, 16);
                Array.Resize(ref m_dat_type, 16);
                Array.Resize(ref m_dat_size, 16);
                Array.Resize(ref Field_Not_Null, 16);
                Array.Resize(ref Allow_AutoIncrement, 16);
                Array.Resize(ref Allow_Default, 16);
                Array.Resize(ref Default_Value, 16);

                // PropertyID, Ref_No and DT are the three not-null columns and also the three key
                // fields below.
                m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Ref_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Head"; m_dat_type[3] = "dbText"; m_dat_size[3] = 6; 
                m_Data_Field[4] = "Rec"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8; 
                m_Data_Field[5] = "Pay"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "Flag"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1; 
                m_Data_Field[7] = "Guest"; m_dat_type[7] = "dbText"; m_dat_size[7] = 20; 
                m_Data_Field[8] = "C_NO"; m_dat_type[8] = "dbText"; m_dat_size[8] = 20; 
                m_Data_Field[9] = "Session"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8; 
                m_Data_Field[10] = "SETTID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 10; 
                m_Data_Field[11] = "Remark"; m_dat_type[11] = "dbText"; m_dat_size[11] = 50; 
                m_Data_Field[12] = "IPADD"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20; 
                m_Data_Field[13] = "TRN_REFNO"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20; 
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8; 
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                // Sixteen columns give num_field 15.
                num_field = 15;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 1;
                // Card transactions are keyed by property, reference number and date.
                Index_Name[0] = "POS_CARD_TRN_INDX"; Indx_field_Name[0] = "PropertyID,Ref_No,DT";  Prim_info[0] = true; Uniq_info[0] = true;
                // With the key PropertyID,Ref_No,DT, the same Ref_No can be reused on a different
                // date, but only once per property and date.
                data_table = "POS_CARD_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_TRN_HIS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // These are the same 16 columns as POS_CARD_TRN, so the array length stays at 16.
                Array.Resize(ref m_Data_Field, 16);
                Array.Resize(ref m_dat_type, 16);
                Array.Resize(ref m_dat_size, 16);
                Array.Resize(ref Field_Not_Null, 16);
                Array.Resize(ref Allow_AutoIncrement, 16);
                Array.Resize(ref Allow_Default, 16);
                Array.Resize(ref Default_Value, 16);

                m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Ref_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Head"; m_dat_type[3] = "dbText"; m_dat_size[3] = 6; 
                m_Data_Field[4] = "Rec"; m_dat_type[4] = "dbCurrency"; m_dat_size[4] = 8; 
                m_Data_Field[5] = "Pay"; m_dat_type[5] = "dbCurrency"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "Flag"; m_dat_type[6] = "dbText"; m_dat_size[6] = 1; 
                m_Data_Field[7] = "Guest"; m_dat_type[7] = "dbText"; m_dat_size[7] = 20; 
                m_Data_Field[8] = "C_NO"; m_dat_type[8] = "dbText"; m_dat_size[8] = 20; 
                m_Data_Field[9] = "Session"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8; 
                m_Data_Field[10] = "SETTID"; m_dat_type[10] = "dbInteger"; m_dat_size[10] = 10; 
                m_Data_Field[11] = "Remark"; m_dat_type[11] = "dbText"; m_dat_size[11] = 50; 
                m_Data_Field[12] = "IPADD"; m_dat_type[12] = "dbText"; m_dat_size[12] = 20; 
                m_Data_Field[13] = "TRN_REFNO"; m_dat_type[13] = "dbText"; m_dat_size[13] = 20; 
                m_Data_Field[14] = "Time"; m_dat_type[14] = "dbDate"; m_dat_size[14] = 8; 
                m_Data_Field[15] = "UID"; m_dat_type[15] = "dbText"; m_dat_size[15] = 10;
                // Sixteen columns give num_field 15.
                num_field = 15;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 1;
                // This is the same three-field key as POS_CARD_TRN.
                Index_Name[0] = "POS_CARD_TRN_HIS_INDX"; Indx_field_Name[0] = "PropertyID,Ref_No,DT";  Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_CARD_TRN_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_MASTER
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eleven columns. The arrays shrink from 16 to 11.
                Array.Resize(ref m_Data_Field, 11);
                Array.Resize(ref m_dat_type, 11);
                Array.Resize(ref m_dat_size, 11);
                Array.Resize(ref Field_Not_Null, 11);
                Array.Resize(ref Allow_AutoIncrement, 11);
                Array.Resize(ref Allow_Default, 11);
                Array.Resize(ref Default_Value, 11);

                m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Card_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Type"; m_dat_type[3] = "dbText"; m_dat_size[3] = 6; 
                // Session is not-null at position 4 and is the last field of the key below.
                m_Data_Field[4] = "Session"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "Time"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "Balance"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8; 
                m_Data_Field[7] = "Guest"; m_dat_type[7] = "dbText"; m_dat_size[7] = 20; 
                m_Data_Field[8] = "Last_Use"; m_dat_type[8] = "dbDate"; m_dat_size[8] = 8; 
                m_Data_Field[9] = "No_Pax"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8; 
                m_Data_Field[10] = "Pax_Charge"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8; 
                // Eleven columns give num_field 10.
                num_field = 10;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 1;
                // Including Session in the key lets the same card number be issued again in a
                // later session.
                Index_Name[0] = "POS_CARD_MASTER_INDX"; Indx_field_Name[0] = "PropertyID,Card_No,Session";  Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_CARD_MASTER";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_MASTER_HIS
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // These are the same 11 columns as POS_CARD_MASTER, so the array length stays at
                // 11.
                Array.Resize(ref m_Data_Field, 11);
                Array.Resize(ref m_dat_type, 11);
                Array.Resize(ref m_dat_size, 11);
                Array.Resize(ref Field_Not_Null, 11);
                Array.Resize(ref Allow_AutoIncrement, 11);
                Array.Resize(ref Allow_Default, 11);
                Array.Resize(ref Default_Value, 11);

                m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Card_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Type"; m_dat_type[3] = "dbText"; m_dat_size[3] = 6; 
                m_Data_Field[4] = "Session"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 8; Field_Not_Null[4] = true;
                m_Data_Field[5] = "Time"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "Balance"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8; 
                m_Data_Field[7] = "Guest"; m_dat_type[7] = "dbText"; m_dat_size[7] = 20; 
                m_Data_Field[8] = "Last_Use"; m_dat_type[8] = "dbDate"; m_dat_size[8] = 8; 
                m_Data_Field[9] = "No_Pax"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8; 
                m_Data_Field[10] = "Pax_Charge"; m_dat_type[10] = "dbDouble"; m_dat_size[10] = 8; 
                // Eleven columns give num_field 10.
                num_field = 10;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 1;
                // This is the same three-field key as POS_CARD_MASTER.
                Index_Name[0] = "POS_CARD_MASTER_HIS_INDX"; Indx_field_Name[0] = "PropertyID,Card_No,Session";  Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_CARD_MASTER_HIS";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_TYPE_MST
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Thirteen columns. The arrays grow from 11 to 13.
                Array.Resize(ref m_Data_Field, 13);
                Array.Resize(ref m_dat_type, 13);
                Array.Resize(ref m_dat_size, 13);
                Array.Resize(ref Field_Not_Null, 13);
                Array.Resize(ref Allow_AutoIncrement, 13);
                Array.Resize(ref Allow_Default, 13);
                Array.Resize(ref Default_Value, 13);

                // CODE, Name and First_VAL are the not-null columns.
                m_Data_Field[0] = "CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ; Field_Not_Null[1] = true;
                m_Data_Field[2] = "First_VAL"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Refundable"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8;
                m_Data_Field[4] = "Type"; m_dat_type[4] = "dbText"; m_dat_size[4] = 1; 
                m_Data_Field[5] = "Type_Option"; m_dat_type[5] = "dbText"; m_dat_size[5] = 1; 
                m_Data_Field[6] = "Range_validation"; m_dat_type[6] = "dbBoolean"; m_dat_size[6] = 1; 
                m_Data_Field[7] = "From_No"; m_dat_type[7] = "dbText"; m_dat_size[7] = 20; 
                m_Data_Field[8] = "To_No"; m_dat_type[8] = "dbText"; m_dat_size[8] = 20; 
                m_Data_Field[9] = "Period"; m_dat_type[9] = "dbInteger"; m_dat_size[9] = 8; 
                m_Data_Field[10] = "UPD_DATE"; m_dat_type[10] = "dbDate"; m_dat_size[10] = 8; 
                m_Data_Field[11] = "Status"; m_dat_type[11] = "dbText"; m_dat_size[11] = 1;
                m_Data_Field[12] = "Pax_Charge"; m_dat_type[12] = "dbBoolean"; m_dat_size[12] = 8; 
                // Thirteen columns give num_field 12.
                num_field = 12;

                // Entry 0 still holds POS_CARD_MASTER_HIS_INDX. With No_of_Indexes at 0, CODE has
                // no index in this table.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_CARD_TYPE_MST";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_CARD_SETT
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Four columns. The arrays shrink from 13 to 4.
                Array.Resize(ref m_Data_Field, 4);
                Array.Resize(ref m_dat_type, 4);
                Array.Resize(ref m_dat_size, 4);
                Array.Resize(ref Field_Not_Null, 4);
                Array.Resize(ref Allow_AutoIncrement, 4);
                Array.Resize(ref Allow_Default, 4);
                Array.Resize(ref Default_Value, 4);

                // No column in this table sets a flag.
                m_Data_Field[0] = "CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 6;
                m_Data_Field[1] = "SETT_CODE"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10; 
                m_Data_Field[2] = "STS"; m_dat_type[2] = "dbBoolean"; m_dat_size[2] = 8; 
                m_Data_Field[3] = "Flag"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1; 
                // Four columns give num_field 3.
                num_field = 3;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_CARD_SETT";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion

                #region POS_CARD_Block
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eight columns. The arrays grow from 4 to 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);

                // No column in this table sets a flag.
                m_Data_Field[0] = "PropertyID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8;
                m_Data_Field[1] = "Card_No"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20; 
                m_Data_Field[2] = "Session"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8; 
                m_Data_Field[3] = "DT"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8; 
                m_Data_Field[4] = "UID"; m_dat_type[4] = "dbText"; m_dat_size[4] = 10; 
                m_Data_Field[5] = "Remark"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50; 
                m_Data_Field[6] = "IPADD"; m_dat_type[6] = "dbText"; m_dat_size[6] = 20; 
                m_Data_Field[7] = "Time"; m_dat_type[7] = "dbDate"; m_dat_size[7] = 8; 
                // Eight columns give num_field 7.
                num_field = 7;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);


                No_of_Indexes = 0;
                data_table = "POS_CARD_Block";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               #endregion

                #region POS_Print_Que
                 // The flag arrays are not reset before these resizes. POS_CARD_Block reset them
                 // and set no flag, so after shrinking from 8 to 6, every Field_Not_Null and
                 // Allow_AutoIncrement slot is still false and every Default_Value slot is still
                 // null.
                 Array.Resize(ref m_Data_Field, 6);
                Array.Resize(ref m_dat_type, 6);
                Array.Resize(ref m_dat_size, 6);
                Array.Resize(ref Field_Not_Null, 6);
                Array.Resize(ref Allow_AutoIncrement, 6);
                Array.Resize(ref Allow_Default, 6);
                Array.Resize(ref Default_Value, 6);
                
                // No column in this table sets a flag.
                m_Data_Field[0] = "POS_CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20 ;
                m_Data_Field[1] = "REF_NO"; m_dat_type[1] = "dbText"; m_dat_size[1] = 20 ;
                m_Data_Field[2] = "FLAG"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1; 
                m_Data_Field[3] = "OB"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1; 
                m_Data_Field[4] = "DT"; m_dat_type[4] = "dbDate"; m_dat_size[4] = 8; 
                m_Data_Field[5] = "Msg"; m_dat_type[5] = "dbText"; m_dat_size[5] = 100; 
                
                // Six columns give num_field 5.
                num_field = 5;

                // Entry 0 of the index arrays still holds POS_CARD_MASTER_HIS_INDX, carried
                // through the regions since then, but No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_Print_Que";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               #endregion

                #region POS_Variant_Group
                // Again there is no reset. The flags are all false from POS_Print_Que, and
                // shrinking from 6 to 5 keeps them false until GRP_CODE sets slot 1 below.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);
                
                m_Data_Field[0] = "ITEM_CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; 
                // GRP_CODE is auto-numbered even though it is not the first column.
                m_Data_Field[1] = "GRP_CODE"; m_dat_type[1] = "dbLong"; m_dat_size[1] = 8; Field_Not_Null[1] = true; Allow_AutoIncrement[1] = true;
                m_Data_Field[2] = "GRP_NAME"; m_dat_type[2] = "dbText"; m_dat_size[2] = 20; 
                m_Data_Field[3] = "Max_Item"; m_dat_type[3] = "dbInteger"; m_dat_size[3] = 1; 
                m_Data_Field[4] = "Min_Item"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 1; 
                // Five columns give num_field 4.
                num_field = 4;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_Variant_Group";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               #endregion
                
                #region POS_Variant
                 // There is no reset here either. Shrinking from 5 to 4 keeps slots 0 to 3, so
                 // Field_Not_Null[1] and Allow_AutoIncrement[1] are still true from GRP_CODE, and
                 // slots 0, 2 and 3 are false.
                 Array.Resize(ref m_Data_Field, 4);
                Array.Resize(ref m_dat_type, 4);
                Array.Resize(ref m_dat_size, 4);
                Array.Resize(ref Field_Not_Null, 4);
                Array.Resize(ref Allow_AutoIncrement, 4);
                Array.Resize(ref Allow_Default, 4);
                Array.Resize(ref Default_Value, 4);
                
                m_Data_Field[0] = "GRP_CODE"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; 
                // VARIANT_CODE sits at the same position, 1, and sets both flags to true, which
                // matches the values carried over from POS_Variant_Group.
                m_Data_Field[1] = "VARIANT_CODE"; m_dat_type[1] = "dbLong"; m_dat_size[1] = 8; Field_Not_Null[1] = true; Allow_AutoIncrement[1] = true;
                m_Data_Field[2] = "VARIANT_NAME"; m_dat_type[2] = "dbText"; m_dat_size[2] = 30; 
                m_Data_Field[3] = "STS"; m_dat_type[3] = "dbBoolean"; m_dat_size[3] = 1; 
              
                // Four columns give num_field 3.
                num_field = 3;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0 ;
                data_table = "POS_Variant";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               #endregion
                
                #region POS_VARIANT_RATE
                // The reset returns here. It clears the two flags at position 1 left by the
                // variant regions, so VARIANT_CODE in this table is not auto-numbered.
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Five columns. The arrays grow from 4 to 5.
                Array.Resize(ref m_Data_Field, 5);
                Array.Resize(ref m_dat_type, 5);
                Array.Resize(ref m_dat_size, 5);
                Array.Resize(ref Field_Not_Null, 5);
                Array.Resize(ref Allow_AutoIncrement, 5);
                Array.Resize(ref Allow_Default, 5);
                Array.Resize(ref Default_Value, 5);

                // The three not-null columns are the three fields of the primary key below.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 8; Field_Not_Null[1] = true;
                m_Data_Field[2] = "VARIANT_CODE"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "Variant_RATE"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8 ;
                m_Data_Field[4] = "Status"; m_dat_type[4] = "dbBoolean"; m_dat_size[4] = 1 ;
                // Five columns give num_field 4.
                num_field = 4;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // One variant rate per property, outlet and variant is enforced by this key.
                Index_Name[0] = "POS_Variant_RATE_INDX"; Indx_field_Name[0] = "PROPERTY_ID,POSID,VARIANT_CODE"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_VARIANT_RATE";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                # endregion
                
                #region POS_Variant_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eight columns. The arrays grow from 5 to 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);
                
                // No column in this table sets a flag. Variant_Code is a long here, while
                // POS_VARIANT_RATE stores VARIANT_CODE as an integer.
                m_Data_Field[0] = "Property_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8;
                m_Data_Field[1] = "POSID"; m_dat_type[1] = "dbInteger"; m_dat_size[1] = 10;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8;
                m_Data_Field[3] = "ORDER_No"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20;
                m_Data_Field[4] = "ITEMID"; m_dat_type[4] = "dbInteger"; m_dat_size[4] = 20;
                m_Data_Field[5] = "S_No"; m_dat_type[5] = "dbInteger"; m_dat_size[5] = 8;
                m_Data_Field[6] = "Variant_Code"; m_dat_type[6] = "dbLong"; m_dat_size[6] = 8;
                m_Data_Field[7] = "Variant_Rate"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8; 
                // Eight columns give num_field 7.
                num_field = 7;

                // Entry 0 still holds POS_Variant_RATE_INDX from the previous region, but
                // No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;
                data_table = "POS_Variant_TRN";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

               #region POS_INV_MRN_BILL_TRN
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Six columns. The arrays shrink from 8 to 6.
                Array.Resize(ref m_Data_Field, 6);
                Array.Resize(ref m_dat_type, 6);
                Array.Resize(ref m_dat_size, 6);
                Array.Resize(ref Field_Not_Null, 6);
                Array.Resize(ref Allow_AutoIncrement, 6);
                Array.Resize(ref Allow_Default, 6);
                Array.Resize(ref Default_Value, 6);
               
                // The first five columns are not-null, and they are exactly the five fields of the
                // primary key below.
                m_Data_Field[0] = "PROPERTY_ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true;
                m_Data_Field[1] = "S_CODE"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10; Field_Not_Null[1] =  true;
                m_Data_Field[2] = "DT"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "REF_NO"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20 ; Field_Not_Null[3] = true;
                m_Data_Field[4] = "TRN_No"; m_dat_type[4] = "dbText"; m_dat_size[4] = 20 ; Field_Not_Null[4] = true;
                m_Data_Field[5] = "Remark"; m_dat_type[5] = "dbText"; m_dat_size[5] = 50; 
                // Six columns give num_field 5.
                num_field = 5;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // The table is created as POS_INV_MRN_BILL, which differs from the region name.
                // The key covers all five identifying fields.
                Index_Name[0] = "POS_INV_MRN_BILL_INDX"; Indx_field_Name[0] = "PROPERTY_ID,S_CODE,DT,REF_NO,TRN_No"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_INV_MRN_BILL";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               # endregion
                
                #region POS_PAX_CHARGE
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eight columns. The arrays grow from 6 to 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);
                
                // CARD_TYP is the only not-null column. The seven day columns after it are doubles
                // that set no flag.
                m_Data_Field[0] = "CARD_TYP"; m_dat_type[0] = "dbText"; m_dat_size[0] = 6; Field_Not_Null[0] = true;
                m_Data_Field[1] = "Sunday"; m_dat_type[1] = "dbDouble"; m_dat_size[1] = 8 ;
                m_Data_Field[2] = "Monday"; m_dat_type[2] = "dbDouble"; m_dat_size[2] = 8 ;
                m_Data_Field[3] = "Tuesday"; m_dat_type[3] = "dbDouble"; m_dat_size[3] = 8 ;
                m_Data_Field[4] = "Wednesday"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8 ;
                m_Data_Field[5] = "Thursday"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8 ;
                m_Data_Field[6] = "Friday"; m_dat_type[6] = "dbDouble"; m_dat_size[6] = 8 ;
                m_Data_Field[7] = "Saturday"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8 ; 
                // Eight columns give num_field 7.
                num_field = 7;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // One row of day-wise pax charges is allowed per card type.
                Index_Name[0] = "POS_PAX_CHARGE_INDX"; Indx_field_Name[0] = "CARD_TYP"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_PAX_CHARGE";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               # endregion
                
                #region POS_FO_LINK
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Three columns. The arrays shrink from 8 to 3.
                Array.Resize(ref m_Data_Field, 3);
                Array.Resize(ref m_dat_type, 3);
                Array.Resize(ref m_dat_size, 3);
                Array.Resize(ref Field_Not_Null, 3);
                Array.Resize(ref Allow_AutoIncrement, 3);
                Array.Resize(ref Allow_Default, 3);
                Array.Resize(ref Default_Value, 3);
                
                // No column in this table sets a flag.
                m_Data_Field[0] = "GROUP_CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 10 ;
                m_Data_Field[1] = "HEAD"; m_dat_type[1] = "dbText"; m_dat_size[1] = 10;
                m_Data_Field[2] = "FLAG"; m_dat_type[2] = "dbText"; m_dat_size[2] = 1; 
                // Three columns give num_field 2.
                num_field = 2;

                // Entry 0 still holds POS_PAX_CHARGE_INDX from the previous region, but
                // No_of_Indexes below is 0.
                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;
                data_table = "POS_FO_LINK";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               # endregion
                
                #region POS_KDS_Order
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Eight columns. The arrays grow from 3 to 8.
                Array.Resize(ref m_Data_Field, 8);
                Array.Resize(ref m_dat_type, 8);
                Array.Resize(ref m_dat_size, 8);
                Array.Resize(ref Field_Not_Null, 8);
                Array.Resize(ref Allow_AutoIncrement, 8);
                Array.Resize(ref Allow_Default, 8);
                Array.Resize(ref Default_Value, 8);
                
                // No column in this table sets a flag.
                m_Data_Field[0] = "POS_CODE"; m_dat_type[0] = "dbText"; m_dat_size[0] = 10 ;
                m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 10 ;
                m_Data_Field[2] = "Property_ID"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8; 
                m_Data_Field[3] = "Order_No"; m_dat_type[3] = "dbText"; m_dat_size[3] = 20; 
                m_Data_Field[4] = "KIT"; m_dat_type[4] = "dbText"; m_dat_size[4] = 10; 
                m_Data_Field[5] = "Order_Time"; m_dat_type[5] = "dbDate"; m_dat_size[5] = 8 ; 
                m_Data_Field[6] = "Finish_Time"; m_dat_type[6] = "dbDate"; m_dat_size[6] = 8; 
                m_Data_Field[7] = "Status"; m_dat_type[7] = "dbText"; m_dat_size[7] = 1; 
                // Eight columns give num_field 7.
                num_field = 7;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 0;
                data_table = "POS_KDS_Order";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               # endregion
                
                #region POS_STOCK_Operation
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Nine columns. The arrays grow from 8 to 9.
                Array.Resize(ref m_Data_Field, 9);
                Array.Resize(ref m_dat_type, 9);
                Array.Resize(ref m_dat_size, 9);
                Array.Resize(ref Field_Not_Null, 9);
                Array.Resize(ref Allow_AutoIncrement, 9);
                Array.Resize(ref Allow_Default, 9);
                Array.Resize(ref Default_Value, 9);
                
                // Ref_No, DT, Property_ID and ItemID are the not-null columns, which are exactly
                // the four key fields below.
                m_Data_Field[0] = "Ref_No"; m_dat_type[0] = "dbText"; m_dat_size[0] = 20; Field_Not_Null[0] = true;
                m_Data_Field[1] = "DT"; m_dat_type[1] = "dbDate"; m_dat_size[1] = 10 ;Field_Not_Null[1] = true;
                m_Data_Field[2] = "Property_ID"; m_dat_type[2] = "dbInteger"; m_dat_size[2] = 8;  Field_Not_Null[2] = true;
                m_Data_Field[3] = "Trn_Type"; m_dat_type[3] = "dbText"; m_dat_size[3] = 1; 
                m_Data_Field[4] = "Rec"; m_dat_type[4] = "dbDouble"; m_dat_size[4] = 8; 
                m_Data_Field[5] = "Iss"; m_dat_type[5] = "dbDouble"; m_dat_size[5] = 8; 
                m_Data_Field[6] = "ItemID"; m_dat_type[6] = "dbInteger"; m_dat_size[6] = 8;  Field_Not_Null[6] = true;
                m_Data_Field[7] = "Rate"; m_dat_type[7] = "dbDouble"; m_dat_size[7] = 8;
                m_Data_Field[8] = "Remark"; m_dat_type[8] = "dbText"; m_dat_size[8] = 50; 
                // Nine columns give num_field 8.
                num_field = 8;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // A stock entry is keyed by reference, date, property and item, so one reference
                // can carry many items.
                Index_Name[0] = "POS_STOCK_Operation_INDX"; Indx_field_Name[0] = "Ref_No,DT,Property_ID,ItemID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_STOCK_Operation";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
               # endregion
              
                #region POS_Time_Slot
                Field_Not_Null = new Boolean[0];
                Allow_AutoIncrement = new Boolean[0];
                Allow_Default = new Boolean[0];
                Default_Value = new object[0];

                // Four columns. The arrays shrink from 9 to 4.
                Array.Resize(ref m_Data_Field, 4);
                Array.Resize(ref m_dat_type, 4);
                Array.Resize(ref m_dat_size, 4);
                Array.Resize(ref Field_Not_Null, 4);
                Array.Resize(ref Allow_AutoIncrement, 4);
                Array.Resize(ref Allow_Default, 4);
                Array.Resize(ref Default_Value, 4);

                // ID is auto-numbered and not-null. S_Name and From_Time are also not-null, while
                // To_Time sets no flag.
                m_Data_Field[0] = "ID"; m_dat_type[0] = "dbInteger"; m_dat_size[0] = 8; Field_Not_Null[0] = true; Allow_AutoIncrement[0] = true;
                m_Data_Field[1] = "S_Name"; m_dat_type[1] = "dbText"; m_dat_size[1] = 30;  Field_Not_Null[1] = true;
                m_Data_Field[2] = "From_Time"; m_dat_type[2] = "dbDate"; m_dat_size[2] = 8; Field_Not_Null[2] = true;
                m_Data_Field[3] = "To_Time"; m_dat_type[3] = "dbDate"; m_dat_size[3] = 8;
                // Four columns give num_field 3.
                num_field = 3;

                Array.Resize(ref Indx_field_Name, 1);
                Array.Resize(ref Prim_info, 1);
                Array.Resize(ref Uniq_info, 1);
                Array.Resize(ref Index_Name, 1);

                No_of_Indexes = 1;
                // The auto-numbered ID is the primary key for time slots.
                Index_Name[0] = "POS_Time_Slot_INDX"; Indx_field_Name[0] = "ID"; Prim_info[0] = true; Uniq_info[0] = true;
                data_table = "POS_Time_Slot";
                updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
                #endregion

// The inventory tables are updated after all the point-of-sale tables above have been handled.
InventoryTableUpdate();
                
// Procedures and functions are created after the tables, so anything they refer to in these tables
// already exists.
CreateProcedureFunction();

// Views are created last, after the tables and procedures they may depend on.
CreateView();

            }
            catch (Exception exp)
            {
                // Only the local time, as text, joined directly to the exception message is
                // logged; the stack trace is not written. The exception is not rethrown, so the
                // caller gets a normal return and cannot tell how far the run got.
                writelog(DateTime.Now.ToString() + exp.Message);
            }


        }
    }
}
