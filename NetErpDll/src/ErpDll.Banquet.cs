/*
 * Builds the banquet module's database layer in one pass: it defines twenty tables and then eleven
 * stored procedures that move staged rows into those tables. Each table is described in a set of
 * shared parallel arrays (names, types, sizes, not-null, autoincrement and default flags, plus one
 * index slot), which are reset, filled and handed to updateFile, one table after another. The
 * procedures are assembled as T-SQL text and passed to CreateProcedure. Most of them read the
 * per-workstation staging tables by Property_ID and IPADD, take the next document number from
 * POS_BNQ_CONFIG, write header, line and tax rows, and advance that number.
 */
using System;

namespace NetErpDll
{
    public partial class ErpDll
    {
        /// <summary>
        /// Runs every table definition and then every procedure build in a fixed order, all through
        /// the same instance fields. Each table block fully reassigns the arrays it uses before it
        /// calls updateFile, so the blocks do not depend on each other's contents. The procedure
        /// texts name these tables and columns directly, so a renamed or reordered column here must
        /// also be changed in the SQL strings further down.
        /// </summary>
        private void BanquetTableUpdate()
        {
            //Table POS_BNQ_CONFIG
            Field_Not_Null = new bool[0];
            // The flag and default arrays are first replaced with empty arrays and only then
            // resized. Array.Resize on an empty array returns a fresh array of default values
            // (false or null), so no not-null or autoincrement flag from the previous table
            // carries over into this one.
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The name, type and size arrays are resized but not cleared, and Array.Resize keeps
            // the existing elements up to the new length. Every slot from 0 to the new length
            // minus one must therefore be assigned below, or a column left over from the previous
            // table would be sent to updateFile.
            Array.Resize(ref m_Data_Field, 11);
            Array.Resize(ref m_dat_type, 11);
            Array.Resize(ref m_dat_size, 11);
            Array.Resize(ref Field_Not_Null, 11);
            Array.Resize(ref Allow_AutoIncrement, 11);
            Array.Resize(ref Allow_Default, 11);
            Array.Resize(ref Default_Value, 11);


            // POS_BNQ_CONFIG holds one row of running document numbers. InsertFP, ADDBOK, INSBILL
            // and ADREC read FP_NO, RES_NO, BILL_NO and REC_NO from it, store the value as their
            // new reference, and write back dbo.OrderNo of that value.
            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;


            // FP_NO is read by InsertFP as the REF_NO of the 'E' header it creates. It is written
            // back after the insert. The width of 10 must hold every value that dbo.OrderNo can
            // return.
            m_Data_Field[1] = "FP_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;

            // RES_NO is the source of the REF_NO for the 'R' records that ADDBOK creates. ADDBOK
            // updates it at the end of its transaction.
            m_Data_Field[2] = "RES_NO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;

            // BILL_NO feeds INSBILL, which uses it as REF_NO for the 'B' header and line rows and
            // as BILL_NO in POS_BNQ_TAX_TRN.
            m_Data_Field[3] = "BILL_NO";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 10;

            // REC_NO becomes REC_No in POS_BNQ_REC_TRN through ADREC.
            m_Data_Field[4] = "REC_NO";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "Pax_TaxStru";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 10;

            m_Data_Field[6] = "HSN_Pax";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 10;


            m_Data_Field[7] = "Enq_Format";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "Res_Format";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;


            m_Data_Field[9] = "Bill_Format";
            m_dat_type[9] = "dbInteger";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "Rec_Format";
            m_dat_type[10] = "dbInteger";
            m_dat_size[10] = 8;

            // num_field holds the last index rather than the count. Here there are eleven slots (0
            // to 10), so num_field is 10. Every table below follows the same rule: array length
            // minus one.
            num_field = 10;
            // The four index arrays always keep exactly one slot, because each table in this
            // method declares at most one index.
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);
            // With No_of_Indexes at 0, the single index slot is still handed to updateFile but is
            // not filled here. Only the count marks this table as having no index.
            No_of_Indexes = 0;

            data_table = "POS_BNQ_CONFIG";
            // updateFile receives the table name, the last field index and all parallel arrays in
            // this fixed argument order. The same call is repeated for every table below.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_VENUE_MST
            Field_Not_Null = new bool[0];
            // Same reset pattern as above, now for the venue master with eight columns (indexes 0
            // to 7).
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            // Property_ID and V_CODE are flagged not-null because they form the primary key
            // declared below. A key column left nullable would conflict with Prim_info.
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "V_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "V_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "V_Rate";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "TaxStru";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 200;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;


            m_Data_Field[7] = "HSN";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 10;

            num_field = 7;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // The index covers Property_ID and V_CODE, given as one comma-separated string.
            // Because it is both primary and unique, a venue code can occur once per property, and
            // the same code can be reused by another property.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_VENUE_MST_INDX";
            Indx_field_Name[0] = "Property_ID,V_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_VENUE_MST";

            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_ACC_MST
            Field_Not_Null = new bool[0];
            // The ACC master has the same eight-column layout as the venue master. Its code column
            // is A_CODE, width 6, instead of V_CODE.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            // As in the venue master, the two columns of the primary key are marked not-null.
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "A_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 6;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "A_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;


            m_Data_Field[3] = "A_Rate";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "TaxStru";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 8;


            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 200;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;



            m_Data_Field[7] = "HSN";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 10;



            num_field = 7;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // The key is Property_ID plus A_CODE. Each property therefore has its own set of
            // codes.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_ACC_MST_INDX";
            Indx_field_Name[0] = "Property_ID,A_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_ACC_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_OPEN_MST
            Field_Not_Null = new bool[0];
            // The OPEN master mirrors the ACC master column for column. Only the code column is
            // named O_CODE.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "O_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 6;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "O_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;


            m_Data_Field[3] = "O_Rate";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "TaxStru";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 8;


            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 200;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;



            m_Data_Field[7] = "HSN";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 10;



            num_field = 7;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // The composite key Property_ID and O_CODE gives each property its own code list.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_OPEN_MST_INDX";
            Indx_field_Name[0] = "Property_ID,O_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_OPEN_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_FUNCTION_MST
            Field_Not_Null = new bool[0];
            // The function master has five columns (indexes 0 to 4), so num_field below is 4.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "F_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "F_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 60;

            m_Data_Field[3] = "Remark";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 200;

            m_Data_Field[4] = "Status";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;



            num_field = 4;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // The key is Property_ID plus F_CODE. The text is 10 wide, which matches the @FUN and
            // Func widths used by the procedures.
            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_FUNCTION_MST_INDX";
            Indx_field_Name[0] = "Property_ID,F_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_FUNCTION_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_Group_MST
            Field_Not_Null = new bool[0];
            // The group master has six columns. G_order is an integer that can be used to sort
            // groups.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "G_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 6;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "G_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "G_order";
            m_dat_type[3] = "dbInteger";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "G_Remark";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 50;

            m_Data_Field[5] = "Status";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;



            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            // The index name keeps mixed case, but data_table is written in upper case as
            // POS_BNQ_GROUP_MST. updateFile receives the two strings exactly as written.
            Index_Name[0] = "POS_BNQ_Group_MST_INDX";
            Indx_field_Name[0] = "Property_ID,G_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_GROUP_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_Category_MST
            Field_Not_Null = new bool[0];
            // The category master has seven columns. C_GROUP is a 6-wide text, the same width as
            // G_CODE in the group master.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "C_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 6;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "C_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "C_GROUP";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 6;

            m_Data_Field[4] = "C_order";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "C_Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;



            num_field = 6;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            // The key is Property_ID plus C_CODE, primary and unique.
            Index_Name[0] = "POS_BNQ_CATEGORY_MST_INDX";
            Indx_field_Name[0] = "Property_ID,C_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_CATEGORY_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_ITEM_MST
            Field_Not_Null = new bool[0];
            // The item master has seven columns. Category is a 6-wide text, the same width as
            // C_CODE.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "I_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 6;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "I_NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "Category";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 6;

            m_Data_Field[4] = "I_Order";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Remark";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 50;

            m_Data_Field[6] = "Status";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;



            num_field = 6;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            // The key is Property_ID plus I_CODE, so each item code is unique per property.
            Index_Name[0] = "POS_BNQ_ITEM_MST_INDX";
            Indx_field_Name[0] = "Property_ID,I_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_ITEM_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_MENU_MST
            Field_Not_Null = new bool[0];
            // The menu master has six columns. ItemCode sits last, at index 5, so num_field below
            // is 5.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "NAME";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 50;

            m_Data_Field[3] = "Remark";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 50;

            m_Data_Field[4] = "Status";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "ItemCode";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 6;
            // ItemCode is flagged not-null because it is the third column of the primary key.
            // Without it, a menu row could not be keyed per item.
            Field_Not_Null[5] = true;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_MENU_MST_INDX";
            // The three-column key lets one menu CODE repeat once per ItemCode. A menu with three
            // items is stored as three rows that share Property_ID and CODE.
            Indx_field_Name[0] = "Property_ID,CODE,ItemCode";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_MENU_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_Tran
            Field_Not_Null = new bool[0];
            // POS_BNQ_Tran is the header table that every document procedure writes. It has
            // eighteen columns (indexes 0 to 17).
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;

            // TRN_TYP separates the document kinds written below: InsertFP writes 'E', ADDBOK
            // writes 'R', and INSBILL and UPDATEBILL write 'B'. It is part of the key, so one
            // REF_NO value can exist once per kind.
            m_Data_Field[2] = "TRN_TYP";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "DT";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;


            m_Data_Field[4] = "GuestID";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 20;

            m_Data_Field[5] = "CompID";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 20;

            m_Data_Field[6] = "Fun_Code";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 10;

            // STS is set from the caller's @STS on insert. It is later overwritten with 'B' when
            // ADDBOK or a bill procedure takes over the record, and with 'C' by BNQBILLCANCEL.
            m_Data_Field[7] = "STS";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 1;


            // TRN_NO links a record to its source: ADDBOK stores @EnqNo here, the bill procedures
            // store @ResNo, and InsertFP stores an empty string.
            m_Data_Field[8] = "TRN_NO";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 10;


            m_Data_Field[9] = "Status";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 1;
            
            m_Data_Field[10] = "Remark1";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 50;

            
            m_Data_Field[11] = "Remark2";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 50;

            // TOTAL, Taxes and Discount are written as 0 by InsertFP. ADDBOK writes only TOTAL,
            // from @Total. The bill procedures fill all three from their computed sums.
            m_Data_Field[12] = "TOTAL";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "Taxes";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "Discount";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;

            m_Data_Field[15] = "UID";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 10;


            m_Data_Field[16] = "INCH";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 10;

            m_Data_Field[17] = "MENU";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 10;


            num_field = 17;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_Tran_INDX";
            // The key is Property_ID, REF_NO and TRN_TYP. It rejects a second header of the same
            // kind with the same number, for example if a counter in POS_BNQ_CONFIG were not
            // advanced.
            Indx_field_Name[0] = "Property_ID,REF_NO,TRN_TYP";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_Tran";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_TMP_VENUE_MST
            Field_Not_Null = new bool[0];
            // POS_BNQ_TMP_VENUE_MST is a staging table. Rows are grouped only by the IPADD and
            // Property_ID columns, which every procedure below uses to select the rows it copies
            // into POS_BNQ_VENUE_TRN.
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



            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;

            m_Data_Field[1] = "VCODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;

            
            m_Data_Field[2] = "FUN_DAT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "FROM_TIME";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "TO_TIME";
            m_dat_type[4] = "dbDate";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "RATE";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "TAX_STRU";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 10;
            
            // Property_ID is not the first column here, and no column is flagged not-null. The
            // procedures select columns by name, so their position does not matter to them.
            m_Data_Field[7] = "Property_ID";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "Remark";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 50;

            m_Data_Field[9] = "Disc";
            m_dat_type[9] = "dbDouble";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "Func";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 10;

            m_Data_Field[11] = "Pax";
            m_dat_type[11] = "dbInteger";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "Pax_Charge";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "Pax_Taxstr";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 10;

            m_Data_Field[14] = "Menu";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 10;


            // dbMemo columns carry size 0 here. The procedures read them into nvarchar(MAX)
            // variables.
            m_Data_Field[15] = "Menu_Items";
            m_dat_type[15] = "dbMemo";
            m_dat_size[15] = 0;

            m_Data_Field[16] = "Menu_Remark";
            m_dat_type[16] = "dbMemo";
            m_dat_size[16] = 0;

            m_Data_Field[17] = "Pax_Disc";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;

            num_field = 17;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // This staging table has no index, so one IPADD can hold any number of venue rows,
            // including duplicates.
            No_of_Indexes = 0;
            data_table = "POS_BNQ_TMP_VENUE_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_TMP_OTHER_MST
            Field_Not_Null = new bool[0];
            // The second staging table holds two kinds of rows, split by FLAG. The procedures copy
            // 'A' rows into POS_BNQ_ACC_TRN and 'O' rows into POS_BNQ_OPEN_TRN.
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

            m_Data_Field[0] = "IPADD";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;


            m_Data_Field[1] = "ACCCODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;


            m_Data_Field[2] = "QTY";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "RATE";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "TAX_STRU";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;


            m_Data_Field[5] = "FLAG";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "Property_ID";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "Remark";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 50;

            // Disc is a percentage. The procedures compute the discount amount as
            // RATE*QTY*Disc/100.
            m_Data_Field[8] = "Disc";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;

            num_field = 8;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // No index, so the same ACCCODE can be staged several times for one IPADD.
            No_of_Indexes = 0;
            data_table = "POS_BNQ_TMP_OTHER_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_VENUE_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_VENUE_TRN stores the venue lines of every document kind. It has twenty-two
            // columns (0 to 21).
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            Array.Resize(ref m_Data_Field, 22);
            Array.Resize(ref m_dat_type, 22);
            Array.Resize(ref m_dat_size, 22);
            Array.Resize(ref Field_Not_Null, 22);
            Array.Resize(ref Allow_AutoIncrement, 22);
            Array.Resize(ref Allow_Default, 22);
            Array.Resize(ref Default_Value, 22);

            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbLong";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;
            // ID is an autoincrement long. The procedures never supply it, so each inserted line
            // receives its own value.
            Allow_AutoIncrement[1] = true;

            m_Data_Field[2] = "REFNO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;

            m_Data_Field[3] = "REFDATE";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "VENUE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "FUN_DAT";
            m_dat_type[5] = "dbDate";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "FROM_TIME";
            m_dat_type[6] = "dbDate";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "TO_TIME";
            m_dat_type[7] = "dbDate";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "RATE";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "TAX_STRU";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 10;

            // Flag holds the kind of the owning document ('E', 'R' or 'B'). Combined with REFNO,
            // it selects a document's lines. This is how the update procedures delete and rebuild
            // them.
            m_Data_Field[10] = "Flag";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 1;

            m_Data_Field[11] = "Remark";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 50;

            m_Data_Field[12] = "Disc";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "Func";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 10;

            // STS on a line is updated to 'B' together with its header when a later document takes
            // over the reference.
            m_Data_Field[14] = "STS";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 1;

            m_Data_Field[15] = "Pax";
            m_dat_type[15] = "dbInteger";
            m_dat_size[15] = 8;

            m_Data_Field[16] = "Pax_Charge";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 1;

            m_Data_Field[17] = "Pax_TaxStr";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 10;

            m_Data_Field[18] = "Menu";
            m_dat_type[18] = "dbText";
            m_dat_size[18] = 10;


            m_Data_Field[19] = "Menu_Items";
            m_dat_type[19] = "dbMemo";
            m_dat_size[19] = 0;

            m_Data_Field[20] = "Menu_Remark";
            m_dat_type[20] = "dbMemo";
            m_dat_size[20] = 0;

            m_Data_Field[21] = "Pax_Disc";
            m_dat_type[21] = "dbDouble";
            m_dat_size[21] = 8;

            num_field = 21;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_VENUE_TrN_INDX";
            // The key is Property_ID plus the autoincrement ID. REFNO is not part of it, so a
            // document can have any number of venue lines.
            Indx_field_Name[0] = "Property_ID,ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_VENUE_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_ACC_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_ACC_TRN receives the Flag 'A' staging rows, with QTY, RATE and Disc copied
            // as they are.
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

            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbLong";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;
            Allow_AutoIncrement[1] = true;

            m_Data_Field[2] = "REFNO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;

            m_Data_Field[3] = "REFDATE";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "ACCCODE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "QTY";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "RATE";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "TAX_STRU";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "FLAG";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;

            m_Data_Field[9] = "Remark";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 50;

            m_Data_Field[10] = "Disc";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;

            // Taxes is filled from @taxes by the bill procedures, and set to 0 by the others.
            m_Data_Field[11] = "Taxes";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            num_field = 11;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_ACC_TrN_INDX";
            // As in the venue lines, the key is Property_ID plus ID, so lines are unlimited per
            // REFNO.
            Indx_field_Name[0] = "Property_ID,ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_ACC_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_OPEN_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_OPEN_TRN has the same layout as POS_BNQ_ACC_TRN. Its code column is
            // OPENCODE, and the procedures fill it from the staging ACCCODE of Flag 'O' rows.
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

            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbLong";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;
            Allow_AutoIncrement[1] = true;

            m_Data_Field[2] = "REFNO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;

            m_Data_Field[3] = "REFDATE";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "OPENCODE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "QTY";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "RATE";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "TAX_STRU";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "FLAG";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;

            m_Data_Field[9] = "Remark";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 50;

            m_Data_Field[10] = "Disc";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "Taxes";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            num_field = 11;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_OPEN_TrN_INDX";
            Indx_field_Name[0] = "Property_ID,ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_OPEN_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_MENU_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_MENU_TRN has six columns with an autoincrement ID. The layout follows the
            // other line tables.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ID";
            m_dat_type[1] = "dbLong";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;
            Allow_AutoIncrement[1] = true;

            m_Data_Field[2] = "REFNO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;

            m_Data_Field[3] = "REFDATE";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "ITEMCODE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "FLAG";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            num_field = 5;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_MENU_TrN_INDX";
            Indx_field_Name[0] = "Property_ID,ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_MENU_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_RES_NOTE
            Field_Not_Null = new bool[0];
            // POS_BNQ_RES_NOTE holds the free-text notes of a reservation, one row per REF_NO.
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


            // ADDBOK and UPDATEBOK insert into this table without a column list, so their select
            // must return Property_ID, REF_NO and the eight note columns in exactly this order.
            // Reordering these slots breaks those inserts.
            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "REF_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Note1";
            m_dat_type[2] = "dbMemo";
            m_dat_size[2] = 0;


            m_Data_Field[3] = "Note2";
            m_dat_type[3] = "dbMemo";
            m_dat_size[3] = 0;

            m_Data_Field[4] = "Note3";
            m_dat_type[4] = "dbMemo";
            m_dat_size[4] = 0;

            m_Data_Field[5] = "Note4";
            m_dat_type[5] = "dbMemo";
            m_dat_size[5] = 0;

            m_Data_Field[6] = "BoardToRead";
            m_dat_type[6] = "dbMemo";
            m_dat_size[6] = 0;

            m_Data_Field[7] = "BillingInstruction";
            m_dat_type[7] = "dbMemo";
            m_dat_size[7] = 0;

            m_Data_Field[8] = "SeatingArrangements";
            m_dat_type[8] = "dbMemo";
            m_dat_size[8] = 0;

            m_Data_Field[9] = "SpecialInstruction";
            m_dat_type[9] = "dbMemo";
            m_dat_size[9] = 0;

            num_field = 9;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_RES_NOTE_INDX";
            // The key is Property_ID plus REF_NO. A second insert for the same reservation fails,
            // which is why UPDATEBOK deletes the old row before inserting the new one.
            Indx_field_Name[0] = "Property_ID,REF_NO";
            Prim_info[0] = true;
            Uniq_info[0] = true;



            data_table = "POS_BNQ_RES_NOTE";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            //Table POS_BNQ_TMP_RES_NOTE
            Field_Not_Null = new bool[0];
            // The staging copy of the notes replaces REF_NO with IPADD. The procedures select its
            // columns by name, so their order here is free.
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


            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "IPADD";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;

            m_Data_Field[2] = "Note1";
            m_dat_type[2] = "dbMemo";
            m_dat_size[2] = 0;


            m_Data_Field[3] = "Note2";
            m_dat_type[3] = "dbMemo";
            m_dat_size[3] = 0;

            m_Data_Field[4] = "Note3";
            m_dat_type[4] = "dbMemo";
            m_dat_size[4] = 0;

            m_Data_Field[5] = "Note4";
            m_dat_type[5] = "dbMemo";
            m_dat_size[5] = 0;

            m_Data_Field[6] = "BoardToRead";
            m_dat_type[6] = "dbMemo";
            m_dat_size[6] = 0;

            m_Data_Field[7] = "BillingInstruction";
            m_dat_type[7] = "dbMemo";
            m_dat_size[7] = 0;

            m_Data_Field[8] = "SeatingArrangements";
            m_dat_type[8] = "dbMemo";
            m_dat_size[8] = 0;

            m_Data_Field[9] = "SpecialInstruction";
            m_dat_type[9] = "dbMemo";
            m_dat_size[9] = 0;

            num_field = 9;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            // No index, so the procedures copy every notes row staged for the IPADD.
            No_of_Indexes = 0;
            data_table = "POS_BNQ_TMP_RES_NOTE";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            //Table POS_BNQ_TAX_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_TAX_TRN receives one row per tax code per bill. The rows are grouped from
            // #temp in INSBILL and UPDATEBILL.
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

            // Those procedures insert into this table positionally as (property, date, bill, code,
            // taxable, tax, 0, 'B'). These eight slots must keep this order, and TAXEDIT at index
            // 6 receives the literal 0.
            m_Data_Field[0] = "PROPERTY_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "DT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "BILL_NO";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;

            m_Data_Field[3] = "TAXCODE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "TAXONAMT";
            m_dat_type[4] = "dbCurrency";
            m_dat_size[4] = 8;
            Field_Not_Null[4] = true;

            m_Data_Field[5] = "TAXAMT";
            m_dat_type[5] = "dbCurrency";
            m_dat_size[5] = 8;
            Field_Not_Null[5] = true;

            m_Data_Field[6] = "TAXEDIT";
            m_dat_type[6] = "dbBoolean";
            m_dat_size[6] = 0;

            m_Data_Field[7] = "Flag";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 1;
            Field_Not_Null[7] = true;


            num_field = 7;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_TAX_TRN_INDX";
            // The five-column key includes TAXCODE and Flag. Each bill can therefore have at most
            // one row per code, which the GROUP BY taxcode in the bill procedures guarantees.
            Indx_field_Name[0] = "PROPERTY_ID,DT,BILL_NO,TAXCODE,Flag";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_TAX_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);




            //Table POS_BNQ_REC_TRN
            Field_Not_Null = new bool[0];
            // POS_BNQ_REC_TRN has sixteen columns. ADREC inserts into it, UPDATEBNQREC edits it,
            // and CANCELBNQREC marks rows in it.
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

            m_Data_Field[0] = "PROPERTY_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "REC_NO";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;


            m_Data_Field[2] = "DT";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;
            Field_Not_Null[2] = true;


            m_Data_Field[3] = "TRN_NO";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 10;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "SETT_CODE";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 10;
            Field_Not_Null[4] = true;

            m_Data_Field[5] = "Amount";
            m_dat_type[5] = "dbCurrency";
            m_dat_size[5] = 20;
            Field_Not_Null[4] = true;

            m_Data_Field[6] = "TRN_TYPE";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;


            m_Data_Field[7] = "GCODE";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;


            m_Data_Field[8] = "CC_No";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 50;


            m_Data_Field[9] = "BANKNAME";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 30;

            m_Data_Field[10] = "REL_DATE";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 10;


            m_Data_Field[11] = "UID";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 10;

            m_Data_Field[12] = "IPADD";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 20;

            m_Data_Field[13] = "Remark";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 50;

            m_Data_Field[14] = "CCODE";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 12;

            // STS is written as 'P' by ADREC and changed to 'C' by CANCELBNQREC. The row itself is
            // not deleted.
            m_Data_Field[15] = "STS";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 1;


            num_field = 15;
            Array.Resize(ref Indx_field_Name, 1);
            Array.Resize(ref Prim_info, 1);
            Array.Resize(ref Uniq_info, 1);
            Array.Resize(ref Index_Name, 1);

            No_of_Indexes = 1;
            Index_Name[0] = "POS_BNQ_REC_TRN_INDX";
            // The key includes DT as well as REC_NO, so a receipt number is unique only together
            // with its date.
            Indx_field_Name[0] = "PROPERTY_ID,REC_NO,DT";
            Prim_info[0] = true;
            Uniq_info[0] = true;

            data_table = "POS_BNQ_REC_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // sqlString starts empty. In the "MYSQL" branches below, which assign nothing, it
            // still holds this empty string when CreateProcedure is called for InsertFP through
            // INSBILL.
            string sqlString = "";

            //**********  To Create Stored Procedure InsertFP
            if (BackEnd == "MYSQL")
            {

            }
            else
            {
                // InsertFP creates an 'E' document from the staged rows of one IPADD. It writes
                // one header and one line per staged venue, ACC and OPEN row, returns the number
                // it used, and advances FP_NO.
                sqlString = "Create procedure [dbo].[InsertFP](@PropertyID int,@IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20),@STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@FUN NVARCHAR(10),@menu nvarchar(10),@Inch nvarchar(10)) \n";
                // WITH ENCRYPTION makes SQL Server store the procedure text so that catalog
                // queries do not show it as plain text. The same option is repeated on every
                // procedure below.
                sqlString = sqlString + " WITH ENCRYPTION \n";
                sqlString = sqlString + " as \n";
                // With XACT_ABORT ON, any run-time error inside the transaction rolls all of it
                // back and ends the batch. A failed line insert therefore cannot leave a header,
                // or an advanced counter, behind.
                sqlString = sqlString + " SET XACT_ABORT ON \n";
                sqlString = sqlString + " Begin tran \n";


                sqlString = sqlString + "    declare @REFNO nvarchar(20) \n";
                // updlock keeps an update lock on the config row until the transaction ends. Two
                // InsertFP calls cannot read the same FP_No: the second one waits until the first
                // has written back the next number.
                sqlString = sqlString + "    set @REFNO=(select FP_No from POS_BNQ_Config with (updlock)) \n";
                sqlString = sqlString + "    declare @PAX FLOAT \n";
                sqlString = sqlString + "    declare @CHARGE FLOAT \n";
                sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
                sqlString = sqlString + "    declare @menudetail nvarchar(MAX)\n";
                sqlString = sqlString + "    declare @menuremark nvarchar(MAX)\n";

                // Line values this header does not carry yet are set to literals here: TRN_NO and
                // Status are '', Total, Taxes and Discount are 0.
                sqlString = sqlString + "    insert into POS_BNQ_Tran(Property_ID,REF_NO,TRN_TYP,DT,GuestID,CompID,STS,TRN_NO,Status,Remark1,Remark2,Total,Taxes,Discount,UID,Inch,Fun_Code,Menu) values(@PropertyID,@REFNO,'E',@DT,@GUEST,@COMP,@STS,'','',@remark,'',0,0,0,@UID,@Inch,@Fun,@menu)\n";

                sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
                sqlString = sqlString + "    declare @FUN_DAT datetime \n";
                sqlString = sqlString + "    declare @FROM_TIME datetime \n";
                sqlString = sqlString + "    declare @TO_TIME datetime \n";
                sqlString = sqlString + "    declare @RATE float \n";
                sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
                // The cursor is named item and is declared, used and deallocated three times in
                // sequence. The name can be reused only because each deallocate runs before the
                // next declare.
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Func,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
                sqlString = sqlString + "    open item \n";
                // The fetch order must match the select list column for column. Both fetches in
                // this loop name the same fourteen variables in the same order.
                sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Pax,@Charge,@paxtax,@Menu,@menuDetail,@menuRemark \n";
                // @@fetch_status is 0 while a row was fetched. When no rows are staged, the loop
                // body never runs and only the header is saved.
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                // Disc and Pax_Disc are written as 0, and STS is copied from the header's @STS.
                sqlString = sqlString + "       insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'E',@IRemark,0,@Fun,@STS,@Pax,@Charge,@paxtax,@Menu,@MenuDetail,@MenuRemark,0) \n";
                sqlString = sqlString + "       fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun ,@Pax,@Charge,@paxtax,@Menu,@menuDetail,@menuRemark\n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";


                sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @QTY float \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                // Only staging rows with Flag 'A' become ACC lines. Flag 'O' rows are handled by
                // the next cursor.
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'E',@IRemark,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                // The same staging table, read again for Flag 'O', feeds POS_BNQ_OPEN_TRN. ACCCODE
                // goes into OPENCODE.
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='O') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'E',@IRemark,0,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                // The reference number is returned as a result set before the counter changes. The
                // caller receives the number this document used, not the next one.
                sqlString = sqlString + "    select @REFNO \n";
                // The stored counter is replaced with whatever dbo.OrderNo returns for the current
                // value. The next InsertFP reads that value.
                sqlString = sqlString + "    set @REFNO = (select dbo.OrderNo(@REFNO)) \n";
                sqlString = sqlString + "    update POS_BNQ_Config Set FP_NO=@REFNO \n";
                // @@ERROR reflects only the statement just before it, the config update. Earlier
                // errors are handled by XACT_ABORT, which has already ended the batch.
                sqlString = sqlString + "    IF (@@ERROR = 0) \n";
                sqlString = sqlString + "      commit tran \n";
                sqlString = sqlString + "    Else \n";
                sqlString = sqlString + "      Rollback tran \n";
            }
            // The name passed here must match the name inside the CREATE text, because
            // CreateProcedure receives both.
            CreateProcedure("InsertFP", sqlString);

            //***********  To Create Stored Procedure UpdateFP
            if (BackEnd == "MYSQL")
            {

            }
            else
            {
                // UpdateFP rewrites an existing 'E' document in place. It keeps the caller's
                // @REFNO and does not touch FP_NO.
                sqlString = "Create procedure [dbo].[UpdateFP](@PropertyID int, @IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20), @STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@REFNO nvarchar(10),@Inch nvarchar(10),@menu nvarchar(10),@FUN NVARCHAR(10)) \n";
                sqlString = sqlString + " WITH ENCRYPTION \n";
                sqlString = sqlString + " as \n";
                sqlString = sqlString + " SET XACT_ABORT ON \n";
                sqlString = sqlString + " Begin tran \n";

                // Only the header columns listed here change. CompID and DT keep their stored
                // values even though @COMP and @DT are parameters.
                sqlString = sqlString + "    Update POS_BNQ_Tran set GuestID=@GUEST,Fun_Code=@FUN,STS=@STS,UID=@UID,INCH=@Inch,Menu=@menu,Remark1=@remark where REF_NO=@REFNO and Property_ID=@PropertyID and TRN_TYP='E'\n";
                sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
                sqlString = sqlString + "    declare @FUN_DAT datetime \n";
                sqlString = sqlString + "    declare @FROM_TIME datetime \n";
                sqlString = sqlString + "    declare @TO_TIME datetime \n";
                sqlString = sqlString + "    declare @RATE float \n";
                sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
                sqlString = sqlString + "    declare @PAX FLOAT \n";
                sqlString = sqlString + "    declare @CHARGE FLOAT \n";
                sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
                sqlString = sqlString + "    declare @menudetail nvarchar(MAX) \n";
                sqlString = sqlString + "    declare @menuremark nvarchar(MAX) \n";
                // The old 'E' venue lines are deleted first and then rebuilt from staging, so the
                // staging rows must contain the complete new set of lines, not only the changes.
                sqlString = sqlString + "    delete from POS_BNQ_VENUE_TRN where REFNO=@REFNO and Flag='E' and Property_ID=@PropertyID \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Func,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Pax,@Charge,@paxtax,@Menu,@menuDetail,@menuRemark \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'E',@IRemark,0,@Fun,@STS,@Pax,@Charge,@paxtax,@Menu,@MenuDetail,@MenuRemark) \n";
                sqlString = sqlString + "       fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun ,@Pax,@Charge,@paxtax,@Menu,@menuDetail,@menuRemark\n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";


                sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @QTY float \n";
                // The ACC lines are replaced with the same delete-then-insert pattern. This delete
                // is filtered by REFNO and Flag only.
                sqlString = sqlString + "    delete from POS_BNQ_ACC_TRN where REFNO=@REFNO and Flag='E' \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'E',@IRemark,0,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                // The OPEN lines are replaced the same way, from the Flag 'O' staging rows.
                sqlString = sqlString + "    delete from POS_BNQ_OPEN_TRN where REFNO=@REFNO and Flag='E' \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='O') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'E',@IRemark,0,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                // The caller's own number is returned. No counter is advanced because no new
                // number was taken.
                sqlString = sqlString + "    select @REFNO \n";
                sqlString = sqlString + "    IF (@@ERROR = 0) \n";
                sqlString = sqlString + "      commit tran \n";
                sqlString = sqlString + "    Else \n";
                sqlString = sqlString + "      Rollback tran \n";
            }
            CreateProcedure("UpdateFP", sqlString);



            //**********  To Create Stored Procedure ADDBOK
            if (BackEnd == "MYSQL")
            {

            }
            else
            {
                // ADDBOK creates an 'R' document from staging, optionally closing the 'E' document
                // named by @EnqNo. It also copies the staged notes and advances RES_No.
                sqlString = "Create procedure [dbo].[ADDBOK](@PropertyID int,@IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20),@STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@Total float,@EnqNo nvarchar(20),@FUN NVARCHAR(10),@INCH nvarchar(10),@Menu nvarchar(10)) \n";
                sqlString = sqlString + " WITH ENCRYPTION \n";
                sqlString = sqlString + " as \n";
                sqlString = sqlString + " SET XACT_ABORT ON \n";
                sqlString = sqlString + " begin tran \n";
                sqlString = sqlString + "    declare @REFNO nvarchar(20) \n";
                // RES_No is locked with updlock for the rest of the transaction, as InsertFP does
                // with FP_No.
                sqlString = sqlString + "    set @REFNO=(select RES_No from POS_BNQ_Config with (updlock)) \n";
                // @EnqNo is stored in TRN_NO, which links the new record to its source. An empty
                // @EnqNo leaves the link empty.
                sqlString = sqlString + "    insert into POS_BNQ_Tran(Property_ID,REF_NO,TRN_TYP,DT,GuestID,CompID,Fun_Code,STS,TRN_NO,Status,Remark1,Remark2,Total,UID,Inch,Menu) values(@PropertyID,@REFNO,'R',@DT,@GUEST,@COMP,@FUN,@STS,@EnqNo,'',@remark,'',@Total,@UID,@INCH,@Menu)\n";

                sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @FUN_DAT datetime \n";
                sqlString = sqlString + "    declare @FROM_TIME datetime \n";
                sqlString = sqlString + "    declare @TO_TIME datetime \n";
                sqlString = sqlString + "    declare @RATE float \n";
                sqlString = sqlString + "    declare @Disc float \n";
                sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
                sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
                sqlString = sqlString + "    declare @PAX FLOAT \n";
                sqlString = sqlString + "    declare @CHARGE FLOAT \n";
                sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
                sqlString = sqlString + "    declare @paxdisc float\n";
                sqlString = sqlString + "    declare @menudetail nvarchar(MAX) \n";
                sqlString = sqlString + "    declare @menuremark nvarchar(MAX) \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                // Unlike InsertFP, this cursor also reads Disc and Pax_Disc, so the discounts
                // entered at staging time are kept on the 'R' lines.
                sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Func,Disc,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Disc,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_TaxStr,Menu,Menu_Items,Menu_Remark,Pax_Disc) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'R',@IRemark,@Disc,@Fun,@STS,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc) \n";
                sqlString = sqlString + "       fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Disc,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";


                sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @QTY float \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@Disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'R',@IRemark,@Disc,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@Disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID  and IPADD=@IPADD and Flag='O') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@Disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'R',@Iremark,@Disc,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@Disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";


                // Only when an @EnqNo is supplied are the 'E' header and its venue lines set to
                // STS 'B'. The 'E' rows remain in the tables.
                sqlString = sqlString + "    if @EnqNo<>'' \n";
                sqlString = sqlString + "    Begin \n";
                sqlString = sqlString + "         Update POS_BNQ_TRAN set STS='B' where REF_No=@EnqNo and TRN_TYP='E' \n";
                sqlString = sqlString + "         Update POS_BNQ_VENUE_TRN set STS='B' where REFNo=@EnqNo and Flag='E' \n";
                sqlString = sqlString + "    End \n";

                // The select list follows the POS_BNQ_RES_NOTE column order because the insert has
                // no column list. @REFNO replaces the staging IPADD so the notes attach to the new
                // number.
                sqlString = sqlString + "    insert into POS_BNQ_RES_NOTE select Property_ID,@REFNO,Note1,Note2,Note3,Note4,BoardToRead,BillingInstruction,SeatingArrangements,SpecialInstruction from POS_BNQ_TMP_RES_NOTE where Property_ID=@PropertyID and ipadd =@IPADD \n";

                sqlString = sqlString + "    select @REFNO \n";
                sqlString = sqlString + "    set @REFNO = (select dbo.OrderNo(@REFNO)) \n";
                // The next RES_No is stored only after all inserts have succeeded. Under
                // XACT_ABORT a failure earlier rolls back this update too.
                sqlString = sqlString + "    update POS_BNQ_Config Set RES_No=@REFNO \n";
                sqlString = sqlString + " IF (@@ERROR = 0) \n";
                sqlString = sqlString + "     commit tran \n";
                sqlString = sqlString + " Else \n";
                sqlString = sqlString + "     Rollback tran \n";
            }
            CreateProcedure("ADDBOK", sqlString);


            //***********  To Create Stored Procedure UpdateBOK
            if (BackEnd == "MYSQL")
            {

            }
            else
            {
                // UPDATEBOK rebuilds an existing 'R' document. It keeps @REFNO and replaces the
                // lines and notes from the current staging rows of the IPADD.
                sqlString = "Create procedure [dbo].[UPDATEBOK](@PropertyID int, @IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20),@STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@REFNO nvarchar(10),@Total float,@FUN NVARCHAR(10),@MENU nvarchar(10),@INCH nvarchar(10)) \n";
                sqlString = sqlString + " WITH ENCRYPTION \n";
                sqlString = sqlString + " as \n";
                sqlString = sqlString + " SET XACT_ABORT ON \n";
                sqlString = sqlString + " begin tran \n";

                // Total is overwritten from the caller's @Total. It is not recomputed from the
                // lines.
                sqlString = sqlString + "    Update POS_BNQ_Tran set GuestID=@GUEST,Fun_Code=@FUN,STS=@STS,Remark1=@remark,UID=@UID,Total=@Total,Inch=@Inch,Menu=@MENU where Property_ID=@PropertyID and REF_NO=@REFNO and TRN_TYP='R'\n";
                sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @FUN_DAT datetime \n";
                sqlString = sqlString + "    declare @FROM_TIME datetime \n";
                sqlString = sqlString + "    declare @TO_TIME datetime \n";
                sqlString = sqlString + "    declare @RATE float \n";
                sqlString = sqlString + "    declare @Disc float \n";
                sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
                sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
                sqlString = sqlString + "    declare @PAX FLOAT \n";
                sqlString = sqlString + "    declare @CHARGE FLOAT \n";
                sqlString = sqlString + "    declare @paxdisc float\n";
                sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
                sqlString = sqlString + "    declare @menudetail nvarchar(MAX) \n";
                sqlString = sqlString + "    declare @menuremark nvarchar(MAX) \n";


                // The 'R' venue lines for this REFNO are deleted before the rebuild. If nothing is
                // staged, the document ends up with no venue lines.
                sqlString = sqlString + "    delete from POS_BNQ_VENUE_TRN where REFNO=@REFNO and Flag='R' \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Func,Disc,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Disc,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_TaxStr,Menu,Menu_Items,Menu_Remark,Pax_Disc) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'R',@IRemark,@Disc,@Fun,@STS,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc) \n";
                sqlString = sqlString + "       fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@Fun,@Disc,@Pax,@Charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";


                sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @QTY float \n";
                // The ACC and OPEN deletes filter on Property_ID as well, so only this property's
                // 'R' lines are removed.
                sqlString = sqlString + "    delete from POS_BNQ_ACC_TRN where Property_ID=@PropertyID and REFNO=@REFNO and Flag='R' \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@Disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'R',@IRemark,@Disc,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@Disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                sqlString = sqlString + "    delete from POS_BNQ_OPEN_TRN where Property_ID=@PropertyID and REFNO=@REFNO and Flag='R' \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='O') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@Disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'R',@IRemark,@Disc,0) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@Disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";

                // The old notes row must be removed first because POS_BNQ_RES_NOTE is keyed on
                // Property_ID and REF_NO. Inserting the staged notes again would otherwise violate
                // the key.
                sqlString = sqlString + "    delete from POS_BNQ_RES_NOTE where Property_id=@PropertyID and REF_NO=@REFNO \n";
                sqlString = sqlString + "    insert into POS_BNQ_RES_NOTE select Property_ID,@REFNO,Note1,Note2,Note3,Note4,BoardToRead,BillingInstruction,SeatingArrangements,SpecialInstruction from POS_BNQ_TMP_RES_NOTE where Property_ID=@PropertyID and ipadd =@IPADD \n";

                // The caller's number is returned unchanged, and RES_No stays as it was.
                sqlString = sqlString + "    select @REFNO \n";
                sqlString = sqlString + " IF (@@ERROR = 0) \n";
                sqlString = sqlString + "     commit tran \n";
                sqlString = sqlString + " Else \n";
                sqlString = sqlString + "     Rollback tran \n";
            }
            CreateProcedure("UPDATEBOK", sqlString);


            //**********  To Create Stored Procedure INSBILL
            if (BackEnd == "MYSQL")
            {

            }
            else
            {
                // INSBILL creates a 'B' document. It totals every staged line, runs each line
                // through the tax function, writes one POS_BNQ_TAX_TRN row per tax code, and only
                // then inserts the header carrying those sums.
                sqlString = "Create procedure [dbo].[INSBILL](@PropertyID int,@IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20),@STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@RESNO nvarchar(10),@FunC nvarchar(10),@MENU NVARCHAR(10),@INCH nvarchar(10)) \n";
                sqlString = sqlString + " WITH ENCRYPTION \n";
                sqlString = sqlString + " as \n";
                sqlString = sqlString + " SET XACT_ABORT ON \n";
                sqlString = sqlString + " begin tran \n";
                sqlString = sqlString + "    declare @REFNO nvarchar(20) \n";
                sqlString = sqlString + "    declare @FUN NVARCHAR(10) \n";
                // #temp collects one row per tax code per line amount. It is summed by taxcode at
                // the end, and the temporary table disappears when the procedure ends.
                sqlString = sqlString + "    Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
                sqlString = sqlString + "    declare @Amt money \n";
                sqlString = sqlString + "    declare @taxtype int \n";
                sqlString = sqlString + "    declare @taxcode nvarchar(10) \n";
                sqlString = sqlString + "    declare @tax money \n";
                sqlString = sqlString + "    declare @disc float \n";
                sqlString = sqlString + "    declare @CalcType nvarchar(1) \n";
                // BILL_NO is read under updlock at the start, so the same number is used in the
                // lines, the tax rows and the header.
                sqlString = sqlString + "    set @REFNO=(select BILL_NO from POS_BNQ_Config with (updlock)) \n";
                sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
                sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @FUN_DAT datetime \n";
                sqlString = sqlString + "    declare @FROM_TIME datetime \n";
                sqlString = sqlString + "    declare @TO_TIME datetime \n";
                sqlString = sqlString + "    declare @RATE float \n";
                sqlString = sqlString + "    declare @Total float \n";
                sqlString = sqlString + "    declare @taxes float \n";
                sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
                sqlString = sqlString + "    declare @PAX FLOAT \n";
                sqlString = sqlString + "    declare @CHARGE FLOAT \n";
                sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
                sqlString = sqlString + "    declare @menudetail nvarchar(MAX)\n";
                sqlString = sqlString + "    declare @menuremark nvarchar(MAX)\n";
                sqlString = sqlString + "    declare @paxdisc float\n";
                sqlString = sqlString + "    declare @totaldisc float\n";
                // @Total and @totaldisc start at 0. A declared float starts as NULL, and adding to
                // NULL would keep the whole total NULL.
                sqlString = sqlString + "    set @Total=0 \n";
                sqlString = sqlString + "    set @totaldisc=0 \n";
                // @tmptax is a table variable of the user-defined type POS_TMP_TAX_TYPE. It is
                // refilled with the tax codes of one structure before each call to
                // dbo.dblTax_Calculation.
                sqlString = sqlString + "    declare @tmptax POS_TMP_TAX_TYPE \n";

                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Disc,Func,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@Iremark,@disc,@Fun,@Pax,@Charge,@Paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                // @tmptax is emptied at the start of each venue row so codes from the previous
                // row's structure are not passed on.
                sqlString = sqlString + "     delete from @tmptax \n";
                // taxm lists the tax codes of the row's structure @tax_Stru. It is declared inside
                // the loop and deallocated before the loop repeats, so its name is free again on
                // the next row.
                sqlString = sqlString + "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@tax_Stru \n";
                sqlString = sqlString + "     open taxm \n";
                sqlString = sqlString + "     fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "     begin \n";
                sqlString = sqlString + "       insert into @tmptax(taxcode) values(@taxcode) \n";
                sqlString = sqlString + "       fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     end \n";
                sqlString = sqlString + "     close taxm \n";
                sqlString = sqlString + "     deallocate taxm \n";
                // Example: for a venue row with RATE 20000 and Disc 10, @Total grows by 20000 and
                // @totaldisc by 20000*10/100 = 2000. The discount is tracked separately and is not
                // subtracted from @Total.
                sqlString = sqlString + "           set @Total=@Total+@RATE \n";
                sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@Disc/100 \n";
                // dbo.dblTax_Calculation receives the structure, the gross amount, the discount
                // amount and the code list. Each row it returns is read as tax id, type, taxable
                // amount (x) and tax (y).
                sqlString = sqlString + "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@tax_Stru, @rate, @rate * @disc / 100, @tmptax) \n";
                sqlString = sqlString + "           open taxd \n";
                sqlString = sqlString + "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "           Begin \n";
                // The fifth #temp column, taxper, is always written as 0 in this procedure.
                sqlString = sqlString + "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
                sqlString = sqlString + "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           End \n";
                sqlString = sqlString + "           Close taxd \n";
                sqlString = sqlString + "           Deallocate taxd \n";
                sqlString = sqlString + "           delete from @tmptax \n";
                // The same two steps are repeated for the pax charge, with the row's @PaxTax
                // structure. @tmptax was emptied just before, so only the pax structure's codes
                // are passed.
                sqlString = sqlString + "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@PaxTax \n";
                sqlString = sqlString + "     open taxm \n";
                sqlString = sqlString + "     fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "     begin \n";
                sqlString = sqlString + "       insert into @tmptax(taxcode) values(@taxcode) \n";
                sqlString = sqlString + "       fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     end \n";
                sqlString = sqlString + "     close taxm \n";
                sqlString = sqlString + "     deallocate taxm \n";
                // The pax amount is PAX*CHARGE. Example: 100 pax at 450 with Pax_Disc 5 gives a
                // gross of 45000 and a discount of 2250, which are added on the next lines. With
                // the venue row above, the totals become @Total 65000 and @totaldisc 4250.
                sqlString = sqlString + "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@PaxTax, @PAX*@CHARGE, @PAX*@CHARGE*@paxdisc/100, @tmptax) \n";
                sqlString = sqlString + "           open taxd \n";
                sqlString = sqlString + "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "           Begin \n";
                sqlString = sqlString + "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
                sqlString = sqlString + "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           End \n";
                sqlString = sqlString + "           Close taxd \n";
                sqlString = sqlString + "           Deallocate taxd \n";
                sqlString = sqlString + "           set @totaldisc =  @totaldisc+@PAX*@CHARGE*@paxdisc/100 \n";
                sqlString = sqlString + "           set @Total=@Total+@PAX*@CHARGE \n";
                // Each venue line is written with Flag 'B' and STS 'B'. The caller's @STS is not
                // used for bill lines.
                sqlString = sqlString + "           insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'B',@IRemark,@disc,@Fun,'B',@Pax,@charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc) \n";
                sqlString = sqlString + "           fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@disc,@Fun,@Pax,@Charge,@Paxtax,@Menu,@menudetail,@menuremark,@paxdisc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";
                // @taxes is reset here and again before the OPEN cursor. In this procedure nothing
                // adds to it, so the Taxes column of the ACC and OPEN lines receives 0.
                sqlString = sqlString + "    set @taxes=0 \n";
                sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
                sqlString = sqlString + "    declare @QTY float \n";

                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "     delete from @tmptax \n";
                sqlString = sqlString + "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@tax_Stru \n";
                sqlString = sqlString + "     open taxm \n";
                sqlString = sqlString + "     fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "     begin \n";
                sqlString = sqlString + "       insert into @tmptax(taxcode) values(@taxcode) \n";
                sqlString = sqlString + "       fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     end \n";
                sqlString = sqlString + "     close taxm \n";
                sqlString = sqlString + "     deallocate taxm \n";
                // For ACC and OPEN rows the gross amount is RATE*QTY. Example: QTY 2 at RATE 1500
                // with Disc 0 adds 3000 to @Total and nothing to @totaldisc.
                sqlString = sqlString + "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@tax_Stru, @RATE*@QTY, @RATE*@QTY*@disc/100, @tmptax) \n";
                sqlString = sqlString + "           open taxd \n";
                sqlString = sqlString + "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "           Begin \n";
                sqlString = sqlString + "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
                sqlString = sqlString + "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           End \n";
                sqlString = sqlString + "           Close taxd \n";
                sqlString = sqlString + "           Deallocate taxd \n";
                sqlString = sqlString + "           set @Total=@Total+@RATE*@QTY \n";
                sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@QTY*@disc/100 \n";
                // The ACC line is inserted after its taxes have been computed, but its own Taxes
                // column gets @taxes, not the amounts just added to #temp.
                sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'B',@Iremark,@disc,@taxes) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";
                sqlString = sqlString + "    set @taxes=0 \n";
                sqlString = sqlString + "    declare item  cursor \n";
                sqlString = sqlString + "    for \n";
                sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='O') \n";
                sqlString = sqlString + "    open item \n";
                sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@disc \n";
                sqlString = sqlString + "    while @@fetch_status =0 \n";
                sqlString = sqlString + "    begin \n";
                sqlString = sqlString + "     delete from @tmptax \n";
                sqlString = sqlString + "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@tax_Stru \n";
                sqlString = sqlString + "     open taxm \n";
                sqlString = sqlString + "     fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "     begin \n";
                sqlString = sqlString + "       insert into @tmptax(taxcode) values(@taxcode) \n";
                sqlString = sqlString + "       fetch next from taxm into @taxcode \n";
                sqlString = sqlString + "     end \n";
                sqlString = sqlString + "     close taxm \n";
                sqlString = sqlString + "     deallocate taxm \n";
                sqlString = sqlString + "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@tax_Stru, @RATE*@QTY, @RATE*@QTY*@disc/100, @tmptax) \n";
                sqlString = sqlString + "           open taxd \n";
                sqlString = sqlString + "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           while @@FETCH_STATUS =0 \n";
                sqlString = sqlString + "           Begin \n";
                sqlString = sqlString + "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
                sqlString = sqlString + "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
                sqlString = sqlString + "           End \n";
                sqlString = sqlString + "           Close taxd \n";
                sqlString = sqlString + "           Deallocate taxd \n";
                sqlString = sqlString + "           set @Total=@Total+@RATE*@QTY \n";
                sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@QTY*@disc/100 \n";
                // OPEN lines follow the same steps as ACC lines but read the Flag 'O' staging
                // rows.
                sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'B',@Iremark,@Disc,@taxes) \n";
                sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@Disc \n";
                sqlString = sqlString + "    end \n";
                sqlString = sqlString + "    close item \n";
                sqlString = sqlString + "    deallocate item \n";
                sqlString = sqlString + "    declare @totaltax float \n";
                sqlString = sqlString + "    set @totaltax=0 \n";
                // Grouping by taxcode folds all lines into one row per code. Example: #temp rows
                // (X, 18000, 1620) and (X, 42750, 3847.5) become one row (X, 60750, 5467.5), which
                // fits the one-row-per-code key of POS_BNQ_TAX_TRN.
                sqlString = sqlString + "    declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
                sqlString = sqlString + "    open taxtrn \n";
                sqlString = sqlString + "     declare @tottaxable money \n";
                sqlString = sqlString + "     declare @tottax money \n";
                sqlString = sqlString + "     fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sqlString = sqlString + "     while @@FETCH_STATUS =0  \n";
                sqlString = sqlString + "       begin  \n";
                // The insert has no column list, so these eight values follow the column order
                // defined for POS_BNQ_TAX_TRN, with TAXEDIT 0 and Flag 'B'.
                sqlString = sqlString + "           insert into POS_BNQ_TAX_TRN values(@propertyid,@dt,@REFNO,@taxcode,@tottaxable,@tottax,0,'B')  \n";
                // @totaltax is the sum of the grouped tax amounts. It becomes the Taxes value of
                // the bill header.
                sqlString = sqlString + "           set @totaltax=@totaltax+@tottax \n";
                sqlString = sqlString + "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sqlString = sqlString + "       end  \n";
                sqlString = sqlString + "     Close taxtrn  \n";
                sqlString = sqlString + "     deallocate taxtrn  \n";
                // When @ResNo is given, the 'R' header and its venue lines are set to STS 'B',
                // marking them as taken over by this bill.
                sqlString = sqlString + "     if @ResNo<>'' \n";
                sqlString = sqlString + "     Begin \n";
                sqlString = sqlString + "         Update POS_BNQ_TRAN set STS='B' where REF_No=@ResNo and TRN_TYP='R' \n";
                sqlString = sqlString + "         Update POS_BNQ_VENUE_TRN set STS='B' where REFNo=@ResNo and Flag='R' \n";
                sqlString = sqlString + "     End \n";
                // The header is inserted last because Total, Taxes and Discount are known only
                // after every line has been processed. The function code comes from the parameter
                // @FunC; SQL Server variable names are case-insensitive.
                sqlString = sqlString + "    insert into POS_BNQ_Tran(Property_ID,REF_NO,TRN_TYP,DT,GuestID,CompID,Fun_Code,STS,TRN_NO,Status,Remark1,Remark2,Total,UID,INCH,Taxes,Discount,Menu) values(@PropertyID,@REFNO,'B',@DT,@GUEST,@COMP,@func,@STS,@ResNo,'',@remark,'',@Total,@UID,@INCH,@totaltax,@Totaldisc,@Menu)\n";
                sqlString = sqlString + "    select @REFNO \n";
                sqlString = sqlString + "    set @REFNO = (select dbo.OrderNo(@REFNO)) \n";
                // BILL_No advances only on this path. A rolled-back bill leaves the counter
                // unchanged.
                sqlString = sqlString + "    update POS_BNQ_Config Set BILL_No=@REFNO \n";
                sqlString = sqlString + " IF (@@ERROR = 0) \n";
                sqlString = sqlString + "     commit tran \n";
                sqlString = sqlString + " Else \n";
                sqlString = sqlString + "     Rollback tran \n";
            }
            CreateProcedure("INSBILL", sqlString);


            //***********  To Create Stored Procedure UpdateBill
            sqlString = "Create procedure [dbo].[UPDATEBILL](@PropertyID int,@IPADD NVARCHAR(20),@DT DATETIME,@GUEST NVARCHAR(20),@COMP NVARCHAR(20),@STS NVARCHAR(1),@remark nvarchar(50),@UID nvarchar(10),@RESNO nvarchar(10),@REFNO nvarchar(20),@func nvarchar(10),@MENU NVARCHAR(10),@Inch NVARCHAR(10)) \n";
            sqlString = sqlString + " WITH ENCRYPTION \n";
            sqlString = sqlString + " as \n";
            sqlString = sqlString + " SET XACT_ABORT ON \n";
            sqlString = sqlString + " begin tran \n";

            // This #temp has four columns, and the inserts below supply exactly four values per
            // row.
            sqlString = sqlString + "    Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int) \n";
            sqlString = sqlString + "    declare @Amt money \n";
            sqlString = sqlString + "    declare @taxtype int \n";
            sqlString = sqlString + "    declare @taxcode nvarchar(10) \n";
            sqlString = sqlString + "    declare @tax money \n";
            sqlString = sqlString + "    declare @CalcType nvarchar(1) \n";
            sqlString = sqlString + "    declare @disc float \n";
            sqlString = sqlString + "    declare @IRemark nvarchar(50) \n";
            sqlString = sqlString + "    declare @VCODE nvarchar(10) \n";
            sqlString = sqlString + "    declare @FUN_DAT datetime \n";
            sqlString = sqlString + "    declare @FROM_TIME datetime \n";
            sqlString = sqlString + "    declare @TO_TIME datetime \n";
            sqlString = sqlString + "    declare @RATE float \n";
            sqlString = sqlString + "    declare @Total float \n";
            sqlString = sqlString + "    declare @taxes float \n";

            sqlString = sqlString + "    declare @FUN NVARCHAR(10) \n";
            sqlString = sqlString + "    declare @tax_Stru nvarchar(10) \n";
            sqlString = sqlString + "    declare @PAX FLOAT \n";
            sqlString = sqlString + "    declare @CHARGE FLOAT \n";
            sqlString = sqlString + "    declare @paxtax nvarchar(10)\n";
            sqlString = sqlString + "    declare @menudetail nvarchar(MAX)\n";
            sqlString = sqlString + "    declare @menuremark nvarchar(MAX)\n";
            sqlString = sqlString + "    declare @paxdisc float\n";
            sqlString = sqlString + "    declare @totaldisc float\n";

            sqlString = sqlString + "    set @Total=0 \n";
            sqlString = sqlString + "    set @totaldisc=0 \n";
            // All 'B' rows for the number are deleted before the rebuild: the header, the three
            // line tables and the tax rows. Together with the inserts below, this replaces the
            // whole bill inside one transaction.
            sqlString = sqlString + "    Delete from POS_BNQ_Tran where REF_NO=@RefNo and TRN_TYP='B'\n";
            sqlString = sqlString + "    Delete from POS_BNQ_VENUE_TRN where REFNO=@RefNo and FLAG='B'\n";
            sqlString = sqlString + "    Delete from POS_BNQ_ACC_TRN where REFNO=@RefNo and FLAG='B'\n";
            sqlString = sqlString + "    Delete from POS_BNQ_OPEN_TRN where REFNO=@RefNo and FLAG='B'\n";
            sqlString = sqlString + "    Delete from POS_BNQ_TAX_TRN where BILL_NO=@RefNo\n";

            sqlString = sqlString + "    declare item  cursor \n";
            sqlString = sqlString + "    for \n";
            sqlString = sqlString + "    (select  VCODE,FUN_DAT,FROM_TIME,TO_TIME,RATE,tax_Stru,Remark,Disc,Func,Pax,Pax_Charge,Pax_Taxstr,Menu_Items,Menu_Remark,Pax_Disc  from POS_BNQ_TMP_VENUE_MST where Property_ID=@PropertyID and IPADD=@IPADD) \n";
            sqlString = sqlString + "    open item \n";
            sqlString = sqlString + "    fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@Iremark,@disc,@Fun,@Pax,@Charge,@Paxtax,@menudetail,@menuremark,@paxdisc \n";
            sqlString = sqlString + "    while @@fetch_status =0 \n";
            sqlString = sqlString + "    begin \n";
            // taxc joins the structure's rows to POS_TAXCODE to get each code's taxType. The
            // function is then called once per code.
            sqlString = sqlString + "         declare taxc cursor for select a.taxcode,b.taxType,a.CalcType from POS_TAXSTRUTRN a,POS_TAXCODE b where TaxStruCode=@tax_Stru and a.taxcode=b.taxcode \n";
            sqlString = sqlString + "         open taxc \n";
            sqlString = sqlString + "         fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "         while @@FETCH_STATUS =0 \n";
            sqlString = sqlString + "           begin \n";
            // dbo.dblTax_Calculation is called twice per code, once for y (the tax) and once for X
            // (the taxable amount), with the same arguments both times.
            sqlString = sqlString + "                   set @tax=(select y from dbo.dblTax_Calculation(@tax_Stru,@RATE,@RATE*@Disc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "                   set @amt=(select X from dbo.dblTax_Calculation(@tax_Stru,@RATE,@RATE*@Disc/100,@taxcode,@IPADD)) \n";
            // Here each tax amount is added to @Total as well. Example: RATE 20000 with one code
            // returning a tax of 1800 adds 1800 and then 20000, so @Total grows by 21800 for that
            // row. In INSBILL it grows by 20000.
            sqlString = sqlString + "                   set @Total=@Total+@tax \n";
            sqlString = sqlString + "                   insert into #temp values(@taxcode,@amt,@tax,@taxtype) \n";
            sqlString = sqlString + "                   fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "           End \n";
            sqlString = sqlString + "           Close taxc \n";
            sqlString = sqlString + "           deallocate taxc \n";
            // The base rate and the discount are added after the tax loop. As in INSBILL, the
            // discount is kept separate from @Total.
            sqlString = sqlString + "           set @Total=@Total+@RATE \n";
            sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@Disc/100 \n";
            // The pax charge repeats the same per-code loop, using the structure @PaxTax and the
            // amount PAX*CHARGE.
            sqlString = sqlString + "           declare taxc cursor for select a.taxcode,b.taxType,a.CalcType from POS_TAXSTRUTRN a,POS_TAXCODE b where TaxStruCode=@PaxTax and a.taxcode=b.taxcode \n";
            sqlString = sqlString + "           open taxc \n";
            sqlString = sqlString + "           fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "           while @@FETCH_STATUS =0 \n";
            sqlString = sqlString + "           begin \n";
            sqlString = sqlString + "               set @tax=(select y from dbo.dblTax_Calculation(@PaxTax,@PAX*@CHARGE,@PAX*@CHARGE*@paxdisc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "               set @Total=@Total+@tax \n";
            sqlString = sqlString + "               set @amt=(select X from dbo.dblTax_Calculation(@PaxTax,@PAX*@CHARGE,@PAX*@CHARGE*@paxdisc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "               insert into #temp values(@taxcode,@amt,@tax,@taxtype) \n";
            sqlString = sqlString + "               fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "           End \n";
            sqlString = sqlString + "           Close taxc \n";
            sqlString = sqlString + "           deallocate taxc \n";
            sqlString = sqlString + "           set @totaldisc =  @totaldisc+@PAX*@CHARGE*@paxdisc/100 \n";
            // The pax gross is added to @Total after its taxes, so @Total holds rate, pax charge
            // and all their taxes together.
            sqlString = sqlString + "           set @Total=@Total+@PAX*@CHARGE \n";
            sqlString = sqlString + "           insert into POS_BNQ_VENUE_TRN(Property_ID,REFNO,REFDATE,VENUE,FUN_DAT,FROM_TIME,TO_TIME,RATE,TAX_STRU,FLAG,Remark,Disc,Func,STS,Pax,Pax_Charge,Pax_Taxstr,Menu,Menu_Items,Menu_Remark,Pax_Disc) values(@PropertyID,@REFNO,@DT,@VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,'B',@IRemark,@disc,@Fun,'B',@Pax,@charge,@paxtax,@Menu,@menudetail,@menuremark,@paxdisc) \n";

            sqlString = sqlString + "           fetch next from item into @VCODE,@FUN_DAT,@FROM_TIME,@TO_TIME,@RATE,@tax_Stru,@IRemark,@disc,@Fun,@Pax,@Charge,@Paxtax,@menudetail,@menuremark,@paxdisc \n";
            sqlString = sqlString + "    end \n";
            sqlString = sqlString + "    close item \n";
            sqlString = sqlString + "    deallocate item \n";
            // @taxes is reset before the ACC rows and again before the OPEN rows. Inside the loops
            // it grows by each line's tax, so it runs across all rows of one flag.
            sqlString = sqlString + "    set @taxes=0 \n";
            sqlString = sqlString + "    declare @ACCCODE nvarchar(10) \n";
            sqlString = sqlString + "    declare @QTY float \n";

            sqlString = sqlString + "    declare item  cursor \n";
            sqlString = sqlString + "    for \n";
            sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='A') \n";
            sqlString = sqlString + "    open item \n";
            sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@disc \n";
            sqlString = sqlString + "    while @@fetch_status =0 \n";
            sqlString = sqlString + "    begin \n";
            sqlString = sqlString + "         declare taxc cursor for select a.taxcode,b.taxType,a.CalcType from POS_TAXSTRUTRN a,POS_TAXCODE b where TaxStruCode=@tax_Stru and a.taxcode=b.taxcode \n";
            sqlString = sqlString + "         open taxc \n";
            sqlString = sqlString + "         fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "         while @@FETCH_STATUS =0 \n";
            sqlString = sqlString + "           begin \n";
            sqlString = sqlString + "                   set @tax=(select y from dbo.dblTax_Calculation(@tax_Stru,@RATE*@QTY,@RATE*@QTY*@disc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "                   set @Total=@Total+@tax \n";
            // Example: a first ACC row with a tax of 90 stores Taxes 90. A second row with a tax
            // of 60 stores 150, because @taxes is not reset between rows of the same flag.
            sqlString = sqlString + "                   set @taxes=@taxes+@tax \n";
            sqlString = sqlString + "                   set @amt=(select X from dbo.dblTax_Calculation(@tax_Stru,@RATE*@QTY,@RATE*@QTY*@disc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "                   insert into #temp values(@taxcode,@amt,@tax,@taxtype) \n";
            sqlString = sqlString + "                   fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "           End \n";
            sqlString = sqlString + "           Close taxc \n";
            sqlString = sqlString + "           deallocate taxc \n";
            sqlString = sqlString + "           set @Total=@Total+@RATE*@QTY \n";
            sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@QTY*@disc/100 \n";
            // The ACC line stores @taxes as it stands after this row's tax codes have been
            // processed.
            sqlString = sqlString + "       insert into POS_BNQ_ACC_TRN(Property_ID,REFNO,REFDATE,ACCCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'B',@Iremark,@disc,@taxes) \n";
            sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@disc \n";
            sqlString = sqlString + "    end \n";
            sqlString = sqlString + "    close item \n";
            sqlString = sqlString + "    deallocate item \n";
            // Resetting here keeps ACC taxes out of the OPEN lines' running sum.
            sqlString = sqlString + "    set @taxes=0 \n";
            sqlString = sqlString + "    declare item  cursor \n";
            sqlString = sqlString + "    for \n";
            sqlString = sqlString + "    (select  ACCCODE,QTY,RATE,tax_Stru,Remark,Disc  from POS_BNQ_TMP_OTHER_MST where Property_ID=@PropertyID and IPADD=@IPADD and Flag='O') \n";
            sqlString = sqlString + "    open item \n";
            sqlString = sqlString + "    fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@IRemark,@disc \n";
            sqlString = sqlString + "    while @@fetch_status =0 \n";
            sqlString = sqlString + "    begin \n";
            sqlString = sqlString + "         declare taxc cursor for select a.taxcode,b.taxType,a.CalcType from POS_TAXSTRUTRN a,POS_TAXCODE b where TaxStruCode=@tax_Stru and a.taxcode=b.taxcode \n";
            sqlString = sqlString + "         open taxc \n";
            sqlString = sqlString + "         fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "         while @@FETCH_STATUS =0 \n";
            sqlString = sqlString + "           begin \n";
            sqlString = sqlString + "                   set @tax=(select y from dbo.dblTax_Calculation(@tax_Stru,@RATE*@QTY,@RATE*@QTY*@disc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "                   set @Total=@Total+@tax \n";
            sqlString = sqlString + "                   set @taxes=@taxes+@tax \n";
            sqlString = sqlString + "                   set @amt=(select X from dbo.dblTax_Calculation(@tax_Stru,@RATE*@QTY,@RATE*@QTY*@disc/100,@taxcode,@IPADD)) \n";
            sqlString = sqlString + "                   insert into #temp values(@taxcode,@amt,@tax,@taxtype) \n";
            sqlString = sqlString + "                   fetch next from taxc into @taxcode,@taxtype,@CalcType \n";
            sqlString = sqlString + "           End \n";
            sqlString = sqlString + "           Close taxc \n";
            sqlString = sqlString + "           deallocate taxc \n";
            sqlString = sqlString + "           set @Total=@Total+@RATE*@QTY \n";
            sqlString = sqlString + "           set @totaldisc =  @totaldisc+@RATE*@QTY*@disc/100 \n";
            sqlString = sqlString + "       insert into POS_BNQ_OPEN_TRN(Property_ID,REFNO,REFDATE,OPENCODE,QTY,RATE,TAX_STRU,FLAG,Remark,Disc,Taxes) values(@PropertyID,@REFNO,@DT,@ACCCODE,@QTY,@RATE,@tax_Stru,'B',@Iremark,@Disc,@taxes) \n";
            sqlString = sqlString + "       fetch next from item into @ACCCODE,@QTY,@RATE,@tax_Stru,@Iremark,@Disc \n";
            sqlString = sqlString + "    end \n";
            sqlString = sqlString + "    close item \n";
            sqlString = sqlString + "    deallocate item \n";
            sqlString = sqlString + "    declare @totaltax float \n";
            sqlString = sqlString + "    set @totaltax=0 \n";
            // The grouping by taxcode works as in INSBILL and keeps the one-row-per-code rule of
            // POS_BNQ_TAX_TRN.
            sqlString = sqlString + "    declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            sqlString = sqlString + "    open taxtrn \n";
            sqlString = sqlString + "     declare @tottaxable money \n";
            sqlString = sqlString + "     declare @tottax money \n";
            sqlString = sqlString + "     fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sqlString = sqlString + "     while @@FETCH_STATUS =0  \n";
            sqlString = sqlString + "       begin  \n";
            sqlString = sqlString + "           insert into POS_BNQ_TAX_TRN values(@propertyid,@dt,@REFNO,@taxcode,@tottaxable,@tottax,0,'B')  \n";
            sqlString = sqlString + "           set @totaltax=@totaltax+@tottax \n";
            sqlString = sqlString + "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sqlString = sqlString + "       end  \n";
            sqlString = sqlString + "     Close taxtrn  \n";
            sqlString = sqlString + "     deallocate taxtrn  \n";
            // The source reservation is marked 'B' again. The updates are idempotent if it was
            // already marked by INSBILL.
            sqlString = sqlString + "     if @ResNo<>'' \n";
            sqlString = sqlString + "     Begin \n";
            sqlString = sqlString + "         Update POS_BNQ_TRAN set STS='B' where REF_No=@ResNo and TRN_TYP='R' \n";
            sqlString = sqlString + "         Update POS_BNQ_VENUE_TRN set STS='B' where REFNo=@ResNo and Flag='R' \n";
            sqlString = sqlString + "     End \n";
            // The header is inserted again under the same @REFNO. Totals, taxes and discount are
            // recomputed from the staging rows rather than taken from the deleted header.
            sqlString = sqlString + "    insert into POS_BNQ_Tran(Property_ID,REF_NO,TRN_TYP,DT,GuestID,CompID,Fun_Code,STS,TRN_NO,Status,Remark1,Remark2,Total,UID,INCH,Taxes,Discount,Menu) values(@PropertyID,@REFNO,'B',@DT,@GUEST,@COMP,@func,@STS,@ResNo,'',@remark,'',@Total,@UID,@Inch,@totaltax,@Totaldisc,@menu)\n";
            // The caller's @REFNO is returned, and BILL_No in POS_BNQ_CONFIG stays as it was.
            sqlString = sqlString + "    select @REFNO \n";
            sqlString = sqlString + " IF (@@ERROR = 0) \n";
            sqlString = sqlString + "     commit tran \n";
            sqlString = sqlString + " Else \n";
            sqlString = sqlString + "     Rollback tran \n";

            CreateProcedure("UPDATEBILL", sqlString);

            //*********  Create Procedure BIDP
            if (BackEnd == "MYSQL")
            {
                // BIDP purges banquet data for an inclusive date range. Both ends are kept by >=
                // and <=, so @fdt equal to @tdt removes that single date.
                sqlString = "create procedure BIDP(@fdt datetime,@tdt datetime) \n";
                sqlString += " WITH ENCRYPTION \n";
                sqlString += " as \n";
                sqlString += " begin \n";
                // The notes are matched through the 'R' headers in the range, because
                // POS_BNQ_RES_NOTE has no date of its own.
                sqlString += "          Delete from POS_BNQ_RES_NOTE where Ref_No in(select REF_No from POS_BNQ_TRAN where dt>=@fdt and dt<=@tdt and TRN_Typ='R') \n";
                sqlString += "          Delete from POS_BNQ_OPEN_TRN  where REFDATE>=@fdt and REFDATE<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_TAX_TRN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += "          Delete from POS_TAX_TRN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_TRAN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_VENUE_TRN  where REFDATE>=@fdt and REFDATE<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_REC_TRN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += " End \n";

            }
            else
            {
                // This branch builds the same statements, in the same order, as the "MYSQL" branch
                // above.
                sqlString = "create procedure BIDP(@fdt datetime,@tdt datetime) \n";
                sqlString += " WITH ENCRYPTION \n";
                sqlString += " as \n";
                sqlString += " begin \n";
                // Notes are deleted first. Their subquery reads booking numbers from POS_BNQ_TRAN,
                // which would already be empty for the range if that table were purged earlier.
                sqlString += "          Delete from POS_BNQ_RES_NOTE where Ref_No in(select REF_No from POS_BNQ_TRAN where dt>=@fdt and dt<=@tdt and TRN_Typ='R') \n";
                // Line tables are filtered by REFDATE, which the procedures set from the header's
                // @DT, so lines and headers of one document fall on the same side of the range.
                sqlString += "          Delete from POS_BNQ_OPEN_TRN  where REFDATE>=@fdt and REFDATE<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_TAX_TRN  where dt>=@fdt and dt<=@tdt \n";
                // POS_TAX_TRN is defined elsewhere but is purged here by its dt column in the same
                // range.
                sqlString += "          Delete from POS_TAX_TRN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_TRAN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_VENUE_TRN  where REFDATE>=@fdt and REFDATE<=@tdt \n";
                sqlString += "          Delete from POS_BNQ_REC_TRN  where dt>=@fdt and dt<=@tdt \n";
                sqlString += " End \n";

            }
            // BIDP has no explicit transaction, so each delete commits on its own.
            CreateProcedure("BIDP", sqlString);

            //************  To Create Store Procedure ADREC
            sqlString = "create procedure ADREC(@IPADD nvarchar(20),@propertyid int,@recdate datetime,@refno nvarchar(20),@typ nvarchar(1),@recAmt float,@paymode nvarchar(10),@remark nvarchar(50),@ccno nvarchar(50),@guestid nvarchar(20),@compid nvarchar(20),@uid nvarchar(10)) \n";
            sqlString += " WITH ENCRYPTION \n";
            sqlString += " as \n";
            sqlString += " begin \n";
            sqlString += "    declare @RecNO nvarchar(20)\n";
            // updlock is used here as in the other number readers, but ADREC opens no explicit
            // transaction.
            sqlString += "    set @RecNO=(select rec_NO from POS_BNQ_Config with (updlock)) \n";

            // @paymode is stored in SETT_CODE, @guestid in GCODE and @compid in CCODE. BANKNAME
            // and REL_DATE are not written.
            sqlString += "    insert into POS_BNQ_REC_TRN(Property_ID,REC_No,DT,TRN_No,SETT_CODE,Amount,TRN_Type,GCODE,CC_No,UID,IPADD,Remark,CCODE,STS) values(@propertyid,@RecNO,@recdate,@refno,@paymode,@recamt,@typ,@guestid,@ccno,@uid,@ipadd,@remark,@compid,'P') \n";
            // The number used is returned before the counter is replaced, as in the document
            // procedures.
            sqlString += "    select @recNo \n";
            // The counter advances to dbo.OrderNo of the current value, as for the other document
            // numbers.
            sqlString += "    set @RecNO = (select dbo.OrderNo(@RecNO)) \n";
            sqlString += "    update POS_BNQ_Config Set rec_NO=@RecNO \n";
            sqlString += " End \n";

            CreateProcedure("ADREC", sqlString);

            // UPDATEBNQREC overwrites an existing receipt. It is found by Property_ID and REC_No,
            // without the date, and REC_No itself does not change.
            sqlString = "create procedure UPDATEBNQREC(@IPADD nvarchar(20),@propertyid int,@recdate datetime,@refno nvarchar(20),@typ nvarchar(1),@recAmt float,@paymode nvarchar(10),@remark nvarchar(50),@ccno nvarchar(50),@guestid nvarchar(20),@compid nvarchar(20),@uid nvarchar(10),@RecNO nvarchar(20)) \n";
            sqlString += " WITH ENCRYPTION \n";
            sqlString += " as \n";

            sqlString += " begin \n";

            // STS is not in the SET list, so a receipt marked 'C' by CANCELBNQREC stays cancelled
            // after an update.
            sqlString += "    Update POS_BNQ_REC_TRN Set DT=@recdate,TRN_No=@refno,SETT_CODE=@paymode,Amount=@recamt,TRN_Type=@typ,GCODE=@guestid,CC_No=@ccno,UID=@uid,IPADD=@ipadd,Remark=@remark where Property_ID=@propertyid and REC_No=@RecNo \n";

            sqlString += " End \n";

            CreateProcedure("UPDATEBNQREC", sqlString);


            // CANCELBNQREC marks a receipt instead of deleting it, so the row and its number
            // remain.
            sqlString = "create procedure CANCELBNQREC(@propertyid int,@remark nvarchar(50),@RecNO nvarchar(20)) \n";

            sqlString += " WITH ENCRYPTION \n";
            sqlString += " as \n";
            sqlString += " begin \n";

            // The remark is replaced by the cancel reason, and the receipt's other values stay as
            // they were.
            sqlString += "    Update POS_BNQ_REC_TRN Set STS='C',Remark=@remark where Property_ID=@propertyid and REC_No=@RecNo \n";

            sqlString += " End \n";

            CreateProcedure("CANCELBNQREC", sqlString);



            // BNQBILLCANCEL marks a bill header as cancelled by its number.
            sqlString = "create procedure BNQBILLCANCEL(@billdate datetime,@billno nvarchar(20),@remark nvarchar(50)) \n";

            sqlString += " WITH ENCRYPTION \n";
            sqlString += " as \n";
            sqlString += " begin \n";

            // Only the 'B' header changes. Its venue, ACC, OPEN and tax rows keep their stored
            // values and their 'B' flags.
            sqlString += "    Update  POS_BNQ_TRAN Set STS='C',Remark1=@remark where Ref_No=@billno and TRN_TYP='B'  \n";

            sqlString += " End \n";

            // This is the last procedure built, and nothing runs after it in this method.
            CreateProcedure("BNQBILLCANCEL", sqlString);
        }

    }
}
