/*
 * Builds the column and index layout of twelve payroll tables, one after another, and hands each
 * layout to updateFile. The class-level arrays m_Data_Field, m_dat_type, m_dat_size,
 * Field_Not_Null, Allow_AutoIncrement, Allow_Default and Default_Value serve as a shared scratch
 * buffer for column descriptions. Index_Name, Indx_field_Name, Prim_info and Uniq_info serve the
 * same role for index descriptions. Each block sizes these buffers to its table, fills one slot
 * per column and per index, and sets num_field, No_of_Indexes and data_table. It then calls
 * updateFile with the same fourteen-argument list. Because every block reuses the same buffers, a
 * block's values must all be in place before its call, and the next block overwrites them.
 */
using System;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        //======================PAYROLL======================
        private void payrollTableUpdate()
        {
            // The POS_BRANCH_MST layout has five columns, so the name, type and size arrays are
            // set to five slots. All five slots are assigned below, so nothing left in these
            // arrays by earlier use survives into this table's description.
            System.Array.Resize<string>(ref m_Data_Field, 5);
            System.Array.Resize<string>(ref m_dat_type, 5);
            System.Array.Resize<int>(ref m_dat_size, 5);
            // Array.Resize keeps existing elements, so the flag and default arrays are first
            // replaced with empty arrays. Without this step, a not-null, auto-increment or default
            // flag set for an earlier table at the same position would carry over. Starting from
            // empty, every slot begins as false or null, and only the flags set explicitly below
            // apply.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            System.Array.Resize<bool>(ref Field_Not_Null, 5);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 5);
            System.Array.Resize<bool>(ref Allow_Default, 5);
            System.Array.Resize<object>(ref Default_Value, 5);
            // Each column occupies one slot index across all seven column arrays. Slot i of
            // m_Data_Field, m_dat_type, m_dat_size and the flag arrays together describe a single
            // column, so the arrays must stay the same length and in step.
            m_Data_Field[0] = "Code";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 6;
            // Only Code and Name are marked not-null. Address, Remark and Status keep the false
            // value left by the reset above.
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "Name";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 50;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "Address";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 250;
            m_Data_Field[3] = "Remark";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 50;
            m_Data_Field[4] = "Status";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;
            // num_field holds the highest column index, not the column count. Here five columns at
            // slots 0 to 4 give 4. Every block in this method follows the same rule: the employee
            // master's 38 columns give 37, and the two-column table below gives 1.
            num_field = 4;
            // The index arrays are parallel in the same way as the column arrays. Slot i of
            // Index_Name, Indx_field_Name, Prim_info and Uniq_info describe one index, and
            // No_of_Indexes gives how many slots hold an index for this table.
            System.Array.Resize<string>(ref Indx_field_Name, 2);
            System.Array.Resize<bool>(ref Prim_info, 2);
            System.Array.Resize<bool>(ref Uniq_info, 2);
            System.Array.Resize<string>(ref Index_Name, 2);
            No_of_Indexes = 2;
            // This table gets two indexes. The first is primary and unique over Code. The second
            // is marked unique but not primary and covers Name.
            Index_Name[0] = "POS_BRANCH_MST_Indx";
            Indx_field_Name[0] = "Code";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            Index_Name[1] = "POS_BRANCH_MST_Indx_Name";
            Indx_field_Name[1] = "Name";
            Prim_info[1] = false;
            Uniq_info[1] = true;
            // data_table is assigned last, just before the call, and names the table that the
            // filled buffers describe.
            data_table = "POS_BRANCH_MST";
            // All twelve updateFile calls in this method pass the same arguments in the same
            // order; only the buffer contents, counts and table name differ from block to block.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // The same reset as for the first table clears the flag and default buffers, so
            // POS_BRANCH_MST's not-null flags on slots 0 and 1 do not leak into this layout.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // Shrinking from five slots to two truncates the arrays. The Address, Remark and
            // Status entries of the previous layout are dropped, and slots 0 and 1 are overwritten
            // below.
            System.Array.Resize<string>(ref m_Data_Field, 2);
            System.Array.Resize<string>(ref m_dat_type, 2);
            System.Array.Resize<int>(ref m_dat_size, 2);
            System.Array.Resize<bool>(ref Field_Not_Null, 2);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 2);
            System.Array.Resize<bool>(ref Allow_Default, 2);
            System.Array.Resize<object>(ref Default_Value, 2);
            m_Data_Field[0] = "HEAD_Code";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "CALC_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[1] = true;
            // There are two columns, so the highest index is 1.
            num_field = 1;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_PER_CALCULATION_Indx";
            // A composite key is written as one string with the column names separated by commas.
            // This key covers the HEAD_Code and CALC_CODE pair. Later blocks use the same form for
            // their multi-column keys.
            Indx_field_Name[0] = "HEAD_Code,CALC_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_PER_CALCULATION";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            // This is the reset for POS_HRIS_SETUP, a 17-column layout.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers grow from 2 to 17 slots. The added slots start as null or zero, but
            // every one of the 17 is assigned below.
            System.Array.Resize<string>(ref m_Data_Field, 17);
            System.Array.Resize<string>(ref m_dat_type, 17);
            System.Array.Resize<int>(ref m_dat_size, 17);
            System.Array.Resize<bool>(ref Field_Not_Null, 17);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 17);
            System.Array.Resize<bool>(ref Allow_Default, 17);
            System.Array.Resize<object>(ref Default_Value, 17);
            // No column in this table is marked not-null, so all 17 Field_Not_Null slots keep the
            // false value from the reset. Slots 0 to 14 are dbDouble columns of size 8.
            m_Data_Field[0] = "PF_EMP";
            m_dat_type[0] = "dbDouble";
            m_dat_size[0] = 8;

            m_Data_Field[1] = "PF_EMPL";
            m_dat_type[1] = "dbDouble";
            m_dat_size[1] = 8;

            m_Data_Field[2] = "EPS_EMP";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "EPS_EMPL";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "DLI";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "PFLMT_EMP";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "PFLMT_EMPL";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "EPSLMT_EMP";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "EPSLMT_EMPL";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "ADM_PF";
            m_dat_type[9] = "dbDouble";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "ADM_DLI";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "ESI_EMP";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "ESI_EMPL";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "ESILMT_EMP";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "ESILMT_EMPL";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;

            // ADV_REFNO and LOAN_REFNO are dbText of size 10. This matches the key columns of
            // POS_HRIS_ADV and POS_HRIS_LOAN_MST, which are defined further down.
            m_Data_Field[15] = "ADV_REFNO";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 10;

            m_Data_Field[16] = "LOAN_REFNO";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 10;

            // There are 17 columns at slots 0 to 16, so num_field is 16.
            num_field = 16;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            // No index is declared for POS_HRIS_SETUP, so the count passed is zero. The index
            // arrays are sized to one slot, but this block writes nothing into them.
            No_of_Indexes = 0;
            data_table = "POS_HRIS_SETUP";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);


            // This is the reset for POS_EMPLOYEE_MASTER, the widest layout in this method at 38
            // columns.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers grow from 17 to 38 slots. Slots 0 to 37 are all assigned a name, type
            // and size below.
            System.Array.Resize<string>(ref m_Data_Field, 38);
            System.Array.Resize<string>(ref m_dat_type, 38);
            System.Array.Resize<int>(ref m_dat_size, 38);
            System.Array.Resize<bool>(ref Field_Not_Null, 38);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 38);
            System.Array.Resize<bool>(ref Allow_Default, 38);
            System.Array.Resize<object>(ref Default_Value, 38);
            // Property_ID comes first and is paired with EMP_CODE in this table's key.
            m_Data_Field[0] = "Property_ID";
            m_dat_type[0] = "dbInteger";
            m_dat_size[0] = 8;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "EMP_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 10;
            Field_Not_Null[0] = true;

            m_Data_Field[2] = "EMP_Description";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 30;
            Field_Not_Null[1] = true;

            m_Data_Field[3] = "DEPARTMENT";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 10;

            m_Data_Field[4] = "DESIGNATION";
            m_dat_type[4] = "dbInteger";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Status";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "WOFF_NO";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "WOFF_DAY1";
            m_dat_type[7] = "dbInteger";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "WOFF_DAY2";
            m_dat_type[8] = "dbInteger";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "F_Name";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 50;

            m_Data_Field[10] = "DOB";
            m_dat_type[10] = "dbDate";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "SEX";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 1;

            m_Data_Field[12] = "MS";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 1;

            m_Data_Field[13] = "Nationality";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 30;

            m_Data_Field[14] = "Relegion";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 20;

            m_Data_Field[15] = "Qualification";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 6;

            m_Data_Field[16] = "Phone";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 15;

            m_Data_Field[17] = "Mobile";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 15;

            m_Data_Field[18] = "Email";
            m_dat_type[18] = "dbText";
            m_dat_size[18] = 50;

            m_Data_Field[19] = "Type";
            m_dat_type[19] = "dbInteger";
            m_dat_size[19] = 6;

            m_Data_Field[20] = "DOJ";
            m_dat_type[20] = "dbDate";
            m_dat_size[20] = 8;

            m_Data_Field[21] = "DOC";
            m_dat_type[21] = "dbDate";
            m_dat_size[21] = 8;

            m_Data_Field[22] = "PAN";
            m_dat_type[22] = "dbText";
            m_dat_size[22] = 20;


            m_Data_Field[23] = "PF_NO";
            m_dat_type[23] = "dbText";
            m_dat_size[23] = 20;

            m_Data_Field[24] = "ESI_NO";
            m_dat_type[24] = "dbText";
            m_dat_size[24] = 20;


            // The P_ and M_ address groups at slots 25 to 30 and 31 to 36 have the same shape.
            // Each has three 50-character text lines, an integer city, a 6-character PIN and an
            // integer country.
            m_Data_Field[25] = "P_ADD1";
            m_dat_type[25] = "dbText";
            m_dat_size[25] = 50;

            m_Data_Field[26] = "P_ADD2";
            m_dat_type[26] = "dbText";
            m_dat_size[26] = 50;

            m_Data_Field[27] = "P_ADD3";
            m_dat_type[27] = "dbText";
            m_dat_size[27] = 50;

            m_Data_Field[28] = "P_City";
            m_dat_type[28] = "dbInteger";
            m_dat_size[28] = 8;

            m_Data_Field[29] = "P_PIN";
            m_dat_type[29] = "dbText";
            m_dat_size[29] = 6;

            m_Data_Field[30] = "P_Country";
            m_dat_type[30] = "dbInteger";
            m_dat_size[30] = 8;


            m_Data_Field[31] = "M_ADD1";
            m_dat_type[31] = "dbText";
            m_dat_size[31] = 50;

            m_Data_Field[32] = "M_ADD2";
            m_dat_type[32] = "dbText";
            m_dat_size[32] = 50;

            m_Data_Field[33] = "M_ADD3";
            m_dat_type[33] = "dbText";
            m_dat_size[33] = 50;

            m_Data_Field[34] = "M_City";
            m_dat_type[34] = "dbInteger";
            m_dat_size[34] = 8;

            m_Data_Field[35] = "M_PIN";
            m_dat_type[35] = "dbText";
            m_dat_size[35] = 6;

            m_Data_Field[36] = "M_Country";
            m_dat_type[36] = "dbInteger";
            m_dat_size[36] = 8;

            // Branch is dbText of size 6, the same type and size as the Code column of
            // POS_BRANCH_MST defined at the top of this method.
            m_Data_Field[37] = "Branch";
            m_dat_type[37] = "dbText";
            m_dat_size[37] = 6;

            // There are 38 columns at slots 0 to 37, so num_field is 37.
            num_field = 37;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EMPLOYEE_MASTER_Indx";
            // The primary, unique key is the pair Property_ID and EMP_CODE, not EMP_CODE alone.
            Indx_field_Name[0] = "Property_ID,EMP_CODE";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_EMPLOYEE_MASTER";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // This is the reset for POS_SALHEAD_MASTER. The not-null flags set for the employee
            // master are cleared here.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers shrink from 38 to 7 slots. The truncation drops slots 7 to 37, and slots
            // 0 to 6 are overwritten below.
            System.Array.Resize<string>(ref m_Data_Field, 7);
            System.Array.Resize<string>(ref m_dat_type, 7);
            System.Array.Resize<int>(ref m_dat_size, 7);
            System.Array.Resize<bool>(ref Field_Not_Null, 7);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 7);
            System.Array.Resize<bool>(ref Allow_Default, 7);
            System.Array.Resize<object>(ref Default_Value, 7);
            // DMY, TYP, CODE, DESCRIPTION, MODE and Property_ID are marked not-null at slots 0 to
            // 5. Head at slot 6 is left nullable.
            m_Data_Field[0] = "DMY";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;
            m_Data_Field[1] = "TYP";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;
            m_Data_Field[2] = "CODE";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 10;
            Field_Not_Null[2] = true;
            m_Data_Field[3] = "DESCRIPTION";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 30;
            Field_Not_Null[3] = true;
            m_Data_Field[4] = "MODE";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;
            Field_Not_Null[4] = true;
            m_Data_Field[5] = "Property_ID";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 1;
            Field_Not_Null[5] = true;
            m_Data_Field[6] = "Head";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 5;
            // There are seven columns, so num_field is 6.
            num_field = 6;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_SALHEAD_MASTER_Indx";
            // The key spans three columns, DMY, CODE and Property_ID. TYP and DESCRIPTION are
            // required but are not part of the key.
            Indx_field_Name[0] = "DMY,CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_SALHEAD_MASTER";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // This is the reset for POS_ATTENDENCE_TRN, another 38-column layout.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers grow from 7 back to 38 slots, and every slot is reassigned below.
            System.Array.Resize<string>(ref m_Data_Field, 38);
            System.Array.Resize<string>(ref m_dat_type, 38);
            System.Array.Resize<int>(ref m_dat_size, 38);
            System.Array.Resize<bool>(ref Field_Not_Null, 38);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 38);
            System.Array.Resize<bool>(ref Allow_Default, 38);
            System.Array.Resize<object>(ref Default_Value, 38);
            m_Data_Field[0] = "DMY";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "EMP_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            // The columns D1 to D31 fill slots 2 to 32, each a 1-character text column. A column's
            // slot is its day number plus one, so D1 is at slot 2, D15 at slot 16 and D31 at slot
            // 32.
            m_Data_Field[2] = "D1";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 1;

            m_Data_Field[3] = "D2";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 1;

            m_Data_Field[4] = "D3";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 1;

            m_Data_Field[5] = "D4";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "D5";
            m_dat_type[6] = "dbText";
            m_dat_size[6] = 1;

            m_Data_Field[7] = "D6";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 1;

            m_Data_Field[8] = "D7";
            m_dat_type[8] = "dbText";
            m_dat_size[8] = 1;

            m_Data_Field[9] = "D8";
            m_dat_type[9] = "dbText";
            m_dat_size[9] = 1;

            m_Data_Field[10] = "D9";
            m_dat_type[10] = "dbText";
            m_dat_size[10] = 1;

            m_Data_Field[11] = "D10";
            m_dat_type[11] = "dbText";
            m_dat_size[11] = 1;

            m_Data_Field[12] = "D11";
            m_dat_type[12] = "dbText";
            m_dat_size[12] = 1;

            m_Data_Field[13] = "D12";
            m_dat_type[13] = "dbText";
            m_dat_size[13] = 1;

            m_Data_Field[14] = "D13";
            m_dat_type[14] = "dbText";
            m_dat_size[14] = 1;

            m_Data_Field[15] = "D14";
            m_dat_type[15] = "dbText";
            m_dat_size[15] = 1;

            m_Data_Field[16] = "D15";
            m_dat_type[16] = "dbText";
            m_dat_size[16] = 1;

            m_Data_Field[17] = "D16";
            m_dat_type[17] = "dbText";
            m_dat_size[17] = 1;

            m_Data_Field[18] = "D17";
            m_dat_type[18] = "dbText";
            m_dat_size[18] = 1;

            m_Data_Field[19] = "D18";
            m_dat_type[19] = "dbText";
            m_dat_size[19] = 1;

            m_Data_Field[20] = "D19";
            m_dat_type[20] = "dbText";
            m_dat_size[20] = 1;

            m_Data_Field[21] = "D20";
            m_dat_type[21] = "dbText";
            m_dat_size[21] = 1;

            m_Data_Field[22] = "D21";
            m_dat_type[22] = "dbText";
            m_dat_size[22] = 1;

            m_Data_Field[23] = "D22";
            m_dat_type[23] = "dbText";
            m_dat_size[23] = 1;

            m_Data_Field[24] = "D23";
            m_dat_type[24] = "dbText";
            m_dat_size[24] = 1;

            m_Data_Field[25] = "D24";
            m_dat_type[25] = "dbText";
            m_dat_size[25] = 1;

            m_Data_Field[26] = "D25";
            m_dat_type[26] = "dbText";
            m_dat_size[26] = 1;

            m_Data_Field[27] = "D26";
            m_dat_type[27] = "dbText";
            m_dat_size[27] = 1;

            m_Data_Field[28] = "D27";
            m_dat_type[28] = "dbText";
            m_dat_size[28] = 1;

            m_Data_Field[29] = "D28";
            m_dat_type[29] = "dbText";
            m_dat_size[29] = 1;

            m_Data_Field[30] = "D29";
            m_dat_type[30] = "dbText";
            m_dat_size[30] = 1;

            m_Data_Field[31] = "D30";
            m_dat_type[31] = "dbText";
            m_dat_size[31] = 1;

            m_Data_Field[32] = "D31";
            m_dat_type[32] = "dbText";
            m_dat_size[32] = 1;

            // Property_ID follows the day columns at slot 33 and is the only not-null column in
            // this table besides DMY and EMP_CODE.
            m_Data_Field[33] = "Property_ID";
            m_dat_type[33] = "dbInteger";
            m_dat_size[33] = 8;
            Field_Not_Null[33] = true;

            // TotalDays, PaidDays, Absent and Leave fill the last four slots, 34 to 37, as
            // dbDouble columns of size 8.
            m_Data_Field[34] = "TotalDays";
            m_dat_type[34] = "dbDouble";
            m_dat_size[34] = 8;

            m_Data_Field[35] = "PaidDays";
            m_dat_type[35] = "dbDouble";
            m_dat_size[35] = 8;

            m_Data_Field[36] = "Absent";
            m_dat_type[36] = "dbDouble";
            m_dat_size[36] = 8;

            m_Data_Field[37] = "Leave";
            m_dat_type[37] = "dbDouble";
            m_dat_size[37] = 8;


            // There are 38 columns at slots 0 to 37, so num_field is 37.
            num_field = 37;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_ATTENDENCE_TRN_Indx";
            // The key is DMY, EMP_CODE and Property_ID. POS_EMPSAL_TRN and POS_EMPSAL_MST below
            // use the same three key columns.
            Indx_field_Name[0] = "DMY,EMP_CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_ATTENDENCE_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // This is the reset for POS_EMPSAL_TRN.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers shrink from 38 to 27 slots. The truncation drops slots 27 to 37, and
            // slots 0 to 26 are reassigned below.
            System.Array.Resize<string>(ref m_Data_Field, 27);
            System.Array.Resize<string>(ref m_dat_type, 27);
            System.Array.Resize<int>(ref m_dat_size, 27);
            System.Array.Resize<bool>(ref Field_Not_Null, 27);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 27);
            System.Array.Resize<bool>(ref Allow_Default, 27);
            System.Array.Resize<object>(ref Default_Value, 27);
            m_Data_Field[0] = "DMY";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "EMP_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            // IN1 to IN10 fill slots 2 to 11, and DE1 to DE8 fill slots 12 to 19. The slot of INn
            // is n plus 1 and the slot of DEn is n plus 11, so IN10 sits at 11 and DE8 at 19.
            m_Data_Field[2] = "IN1";
            m_dat_type[2] = "dbDouble";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "IN2";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "IN3";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "IN4";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "IN5";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "IN6";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "IN7";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "IN8";
            m_dat_type[9] = "dbDouble";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "IN9";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "IN10";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "DE1";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "DE2";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "DE3";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;

            m_Data_Field[15] = "DE4";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;

            m_Data_Field[16] = "DE5";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;

            m_Data_Field[17] = "DE6";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;

            m_Data_Field[18] = "DE7";
            m_dat_type[18] = "dbDouble";
            m_dat_size[18] = 8;

            m_Data_Field[19] = "DE8";
            m_dat_type[19] = "dbDouble";
            m_dat_size[19] = 8;

            // Property_ID sits at slot 20 and is marked not-null.
            m_Data_Field[20] = "Property_ID";
            m_dat_type[20] = "dbInteger";
            m_dat_size[20] = 8;
            Field_Not_Null[20] = true;

            // The first 21 slots of this table, up to Property_ID, have the same column names as
            // POS_EMPSAL_MST. Net, PF1 to PF3, ESI1 and ESI2 at slots 21 to 26 appear only in this
            // table.
            m_Data_Field[21] = "Net";
            m_dat_type[21] = "dbDouble";
            m_dat_size[21] = 8;

            m_Data_Field[22] = "PF1";
            m_dat_type[22] = "dbDouble";
            m_dat_size[22] = 8;

            m_Data_Field[23] = "PF2";
            m_dat_type[23] = "dbDouble";
            m_dat_size[23] = 8;

            m_Data_Field[24] = "PF3";
            m_dat_type[24] = "dbDouble";
            m_dat_size[24] = 8;

            m_Data_Field[25] = "ESI1";
            m_dat_type[25] = "dbDouble";
            m_dat_size[25] = 8;

            m_Data_Field[26] = "ESI2";
            m_dat_type[26] = "dbDouble";
            m_dat_size[26] = 8;


            // There are 27 columns at slots 0 to 26, so num_field is 26.
            num_field = 26;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EMPSAL_TRN_Indx";
            // The key uses the same three columns as POS_ATTENDENCE_TRN.
            Indx_field_Name[0] = "DMY,EMP_CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_EMPSAL_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // This is the reset for POS_EMPSAL_MST.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers shrink from 27 to 21 slots, which removes the Net, PF and ESI slots. The
            // remaining 21 slots are all reassigned below.
            System.Array.Resize<string>(ref m_Data_Field, 21);
            System.Array.Resize<string>(ref m_dat_type, 21);
            System.Array.Resize<int>(ref m_dat_size, 21);
            System.Array.Resize<bool>(ref Field_Not_Null, 21);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 21);
            System.Array.Resize<bool>(ref Allow_Default, 21);
            System.Array.Resize<object>(ref Default_Value, 21);
            m_Data_Field[0] = "DMY";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "EMP_CODE";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 20;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "IN1";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 6;

            m_Data_Field[3] = "IN2";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "IN3";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "IN4";
            m_dat_type[5] = "dbDouble";
            m_dat_size[5] = 8;

            m_Data_Field[6] = "IN5";
            m_dat_type[6] = "dbDouble";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "IN6";
            m_dat_type[7] = "dbDouble";
            m_dat_size[7] = 8;

            m_Data_Field[8] = "IN7";
            m_dat_type[8] = "dbDouble";
            m_dat_size[8] = 8;

            m_Data_Field[9] = "IN8";
            m_dat_type[9] = "dbDouble";
            m_dat_size[9] = 8;

            m_Data_Field[10] = "IN9";
            m_dat_type[10] = "dbDouble";
            m_dat_size[10] = 8;

            m_Data_Field[11] = "IN10";
            m_dat_type[11] = "dbDouble";
            m_dat_size[11] = 8;

            m_Data_Field[12] = "DE1";
            m_dat_type[12] = "dbDouble";
            m_dat_size[12] = 8;

            m_Data_Field[13] = "DE2";
            m_dat_type[13] = "dbDouble";
            m_dat_size[13] = 8;

            m_Data_Field[14] = "DE3";
            m_dat_type[14] = "dbDouble";
            m_dat_size[14] = 8;

            m_Data_Field[15] = "DE4";
            m_dat_type[15] = "dbDouble";
            m_dat_size[15] = 8;

            m_Data_Field[16] = "DE5";
            m_dat_type[16] = "dbDouble";
            m_dat_size[16] = 8;

            m_Data_Field[17] = "DE6";
            m_dat_type[17] = "dbDouble";
            m_dat_size[17] = 8;

            m_Data_Field[18] = "DE7";
            m_dat_type[18] = "dbDouble";
            m_dat_size[18] = 8;

            m_Data_Field[19] = "DE8";
            m_dat_type[19] = "dbDouble";
            m_dat_size[19] = 8;

            // Property_ID is the last column here, at slot 20, and is marked not-null.
            m_Data_Field[20] = "Property_ID";
            m_dat_type[20] = "dbInteger";
            m_dat_size[20] = 8;
            Field_Not_Null[20] = true;

            // There are 21 columns at slots 0 to 20, so num_field is 20.
            num_field = 20;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_EMPSAL_MST_Indx";
            // The key is DMY, EMP_CODE and Property_ID, matching the key of POS_EMPSAL_TRN.
            Indx_field_Name[0] = "DMY,EMP_CODE,Property_ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_EMPSAL_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            //==============================ADVANCE MASTER==================
            Field_Not_Null = new bool[0];
            // The reset here clears the not-null flags for DMY, EMP_CODE and Property_ID left by
            // the salary master layout.
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            System.Array.Resize<string>(ref m_Data_Field, 7);
            System.Array.Resize<string>(ref m_dat_type, 7);
            System.Array.Resize<int>(ref m_dat_size, 7);
            System.Array.Resize<bool>(ref Field_Not_Null, 7);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 7);
            System.Array.Resize<bool>(ref Allow_Default, 7);
            System.Array.Resize<object>(ref Default_Value, 7);
            // ADV_REFNO and ADV_DAT are the only not-null columns. Unlike most tables above,
            // Property_ID at slot 6 is left nullable here.
            m_Data_Field[0] = "ADV_REFNO";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "ADV_DAT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Emp_Code";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;

            // Adv_Amt and Ret_Amt are dbDouble columns of size 8.
            m_Data_Field[3] = "Adv_Amt";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8;

            m_Data_Field[4] = "Ret_Amt";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Status";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "Property_ID";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;

            // There are seven columns, so num_field is 6.
            num_field = 6;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_HRIS_ADV_Indx";
            // The key is ADV_REFNO alone. Neither Emp_Code nor Property_ID is part of it.
            Indx_field_Name[0] = "ADV_REFNO";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_HRIS_ADV";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            //=================================LOAN TABLE======================
            Field_Not_Null = new bool[0];
            // This is the reset for POS_HRIS_LOAN_MST, an 8-column layout.
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            System.Array.Resize<string>(ref m_Data_Field, 8);
            System.Array.Resize<string>(ref m_dat_type, 8);
            System.Array.Resize<int>(ref m_dat_size, 8);
            System.Array.Resize<bool>(ref Field_Not_Null, 8);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 8);
            System.Array.Resize<bool>(ref Allow_Default, 8);
            System.Array.Resize<object>(ref Default_Value, 8);
            // LOAN_REFNO and LOAN_DAT are the only not-null columns. Emp_Code, the amounts,
            // Status, Property_ID and Purpose stay nullable.
            m_Data_Field[0] = "LOAN_REFNO";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "LOAN_DAT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Emp_Code";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;

            m_Data_Field[3] = "LOAN_AMT";
            m_dat_type[3] = "dbDouble";
            m_dat_size[3] = 8; 

            m_Data_Field[4] = "INSTALLMENT_AMT";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Status";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 1;

            m_Data_Field[6] = "Property_ID";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;

            m_Data_Field[7] = "Purpose";
            m_dat_type[7] = "dbText";
            m_dat_size[7] = 30;

            // There are eight columns at slots 0 to 7, so num_field is 7.
            num_field = 7;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_HRIS_LOAN_MST_Indx";
            // The key is LOAN_REFNO alone, and POS_HRIS_LOAN_TRN below starts its own key with the
            // same column.
            Indx_field_Name[0] = "LOAN_REFNO";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_HRIS_LOAN_MST";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);

            // This is the reset for POS_HRIS_LOAN_TRN, a 6-column layout.
            Field_Not_Null = new bool[0];
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            // The buffers shrink from 8 to 6 slots. The truncation drops the Property_ID and
            // Purpose slots of the loan master, and slots 0 to 5 are reassigned below.
            System.Array.Resize<string>(ref m_Data_Field, 6);
            System.Array.Resize<string>(ref m_dat_type, 6);
            System.Array.Resize<int>(ref m_dat_size, 6);
            System.Array.Resize<bool>(ref Field_Not_Null, 6);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 6);
            System.Array.Resize<bool>(ref Allow_Default, 6);
            System.Array.Resize<object>(ref Default_Value, 6);
            m_Data_Field[0] = "LOAN_REFNO";
            m_dat_type[0] = "dbText";
            m_dat_size[0] = 10;
            Field_Not_Null[0] = true;

            m_Data_Field[1] = "LOAN_DAT";
            m_dat_type[1] = "dbDate";
            m_dat_size[1] = 8;
            Field_Not_Null[1] = true;

            m_Data_Field[2] = "Emp_Code";
            m_dat_type[2] = "dbText";
            m_dat_size[2] = 20;

            // INSTALLEMNT_DAT is marked not-null and is part of the key. The key string further
            // down refers to it by this exact spelling, so the two must be changed together.
            m_Data_Field[3] = "INSTALLEMNT_DAT";
            m_dat_type[3] = "dbDate";
            m_dat_size[3] = 8;
            Field_Not_Null[3] = true;

            m_Data_Field[4] = "INSTALLMENT_AMOUNT";
            m_dat_type[4] = "dbDouble";
            m_dat_size[4] = 8;

            m_Data_Field[5] = "Property_ID";
            m_dat_type[5] = "dbInteger";
            m_dat_size[5] = 8;
            

            // There are six columns, so num_field is 5.
            num_field = 5;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_HRIS_LOAN_TRN_Indx";
            // The key is the pair of LOAN_REFNO and the installment date column, so each loan
            // reference can have several rows, each with a distinct date.
            Indx_field_Name[0] = "LOAN_REFNO,INSTALLEMNT_DAT";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_HRIS_LOAN_TRN";
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
            //=======================TIME ATTENDANCE=====================
            Field_Not_Null = new bool[0];
            // This is the last reset. Allow_AutoIncrement is cleared here as well, so only the
            // flag set below is on for this table.
            Allow_AutoIncrement = new bool[0];
            Allow_Default = new bool[0];
            Default_Value = new object[0];
            System.Array.Resize<string>(ref m_Data_Field, 7);
            System.Array.Resize<string>(ref m_dat_type, 7);
            System.Array.Resize<int>(ref m_dat_size, 7);
            System.Array.Resize<bool>(ref Field_Not_Null, 7);
            System.Array.Resize<bool>(ref Allow_AutoIncrement, 7);
            System.Array.Resize<bool>(ref Allow_Default, 7);
            System.Array.Resize<object>(ref Default_Value, 7);
            // ID is a dbLong column with both not-null and Allow_AutoIncrement set. This is the
            // only column in this method with Allow_AutoIncrement set to true.
            m_Data_Field[0] = "ID";
            m_dat_type[0] = "dbLong";
            m_dat_size[0] = 20;
            Field_Not_Null[0] = true;
            Allow_AutoIncrement[0] = true;

            m_Data_Field[1] = "STS";
            m_dat_type[1] = "dbText";
            m_dat_size[1] = 1;

            m_Data_Field[2] = "DATE";
            m_dat_type[2] = "dbDate";
            m_dat_size[2] = 8;

            m_Data_Field[3] = "EMP_CODE";
            m_dat_type[3] = "dbText";
            m_dat_size[3] = 20;

            // IN_TIME and OUT_TIME are 10-character text columns rather than dbDate columns. The
            // calendar day is held separately in DATE at slot 2.
            m_Data_Field[4] = "IN_TIME";
            m_dat_type[4] = "dbText";
            m_dat_size[4] = 10;

            m_Data_Field[5] = "OUT_TIME";
            m_dat_type[5] = "dbText";
            m_dat_size[5] = 10;

            m_Data_Field[6] = "Property_ID";
            m_dat_type[6] = "dbInteger";
            m_dat_size[6] = 8;

            // There are seven columns, so num_field is 6.
            num_field = 6;
            System.Array.Resize<string>(ref Indx_field_Name, 1);
            System.Array.Resize<bool>(ref Prim_info, 1);
            System.Array.Resize<bool>(ref Uniq_info, 1);
            System.Array.Resize<string>(ref Index_Name, 1);
            No_of_Indexes = 1;
            Index_Name[0] = "POS_ATTENDENCE_TRN_DETAIL_Indx";
            // The key is ID alone. Unlike POS_ATTENDENCE_TRN, EMP_CODE and a date column are not
            // part of the key.
            Indx_field_Name[0] = "ID";
            Prim_info[0] = true;
            Uniq_info[0] = true;
            data_table = "POS_ATTENDENCE_TRN_DETAIL";
            // After this final call, the shared buffers still hold the POS_ATTENDENCE_TRN_DETAIL
            // layout when the method returns.
            updateFile(data_table, num_field, m_Data_Field, m_dat_type, m_dat_size, Field_Not_Null, Allow_AutoIncrement, Allow_Default, Default_Value, No_of_Indexes, Index_Name, Indx_field_Name, Prim_info, Uniq_info);
        }
    }
}
