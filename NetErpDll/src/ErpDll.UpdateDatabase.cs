/*
 * Brings a database up to date for a chosen module and installs SQL Server triggers that feed a
 * change log. UpdateDatabase keeps the connection string and back end in instance fields, then
 * runs a fixed sequence of table-update methods chosen by the module name. The two trigger methods
 * each set the connection string, build the text of several create trigger statements in one
 * reused string, and hand each to CreateTrigger by name. Every trigger writes rows with Module 'S'
 * into POS_Data_Log. Master triggers log each changed row, while transaction triggers first look
 * for a matching log row and skip the insert when one exists.
 */
using System;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        public bool UpdateDatabase(string Prov, string module,string backend)
        {
            // The connection string and back end are stored in instance fields before any module
            // method runs, so those calls share this state; a second call on the same object
            // replaces both values.
            connectionstring = Prov;
            BackEnd = backend;
            // Module names are matched by exact, case-sensitive comparison. An unknown or null
            // module matches no branch, runs nothing and still returns true.
            if (module == "COMMON")
            {

                CommonTable();
            }
            // SALES runs the common tables first, then RUpdateTable, then InventoryTableUpdate, in
            // that order.
            if (module == "SALES")
            {
                CommonTable();
                RUpdateTable();
                InventoryTableUpdate();

            }
            // PAYROLL and BANQUET run only their own method, without CommonTable.
            if (module == "PAYROLL")
            {
                payrollTableUpdate();
            }
            if (module == "INVENTORY")
            {
                CommonTable();
                InventoryTableUpdate();

            }           
            if (module == "BANQUET")
            {
                BanquetTableUpdate();

            }
            if (module == "FO")
            {
                CommonTable();
                FOTableUpdate();

            }

            // True is returned for every module, including unmatched ones, so only an exception
            // from a called method tells the caller that something went wrong.
            return true;
        }
        /// <summary>
        /// Inside this method the BackEnd parameter hides the field of the same name.
        /// </summary>
        public bool UpdateCreateTriggerMaster(string Prov, string BackEnd)
        {
            connectionstring = Prov;
            // Each block reuses s: it is reassigned with a new create trigger header, appended
            // line by line, then passed to CreateTrigger. The name passed and the name in the
            // header are kept identical.
            string s = "create trigger [dbo].[posmasterinsert] \n";
            s += "On POS_POS_MST \n";
            s += " After Insert,Update \n";
            s += " As \n";
            // The POS master takes its property from each changed row. Its code goes into the Pos
            // column, not Ref_No.
            s += " declare @dt datetime \n";
            // getdate() is read once per firing, so all log rows written by one statement share
            // the same Ref_Date.
            s += " set @dt=(select getdate()) \n";
            s += " insert into POS_Data_Log(Module,Operation,Ref_Date,Pos,Property_Id) select 'S','POS MASTER',@dt,Pos_Code,Property_Id from inserted \n";
            CreateTrigger("posmasterinsert", s);
            s = "create trigger [dbo].[itemmasterinsert] \n";
            s += "On POS_ITEM_MST \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            // The cursor walks every property whose Status is 'A' and writes one log row per
            // changed item for each of them. For example, changing 2 items with 3 active
            // properties adds 6 log rows, and with no active property nothing is logged.
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor into @propertyid \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "   insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','ITEM MASTER',@dt,Item_Code,@propertyid from inserted \n";
            s += "   fetch next from propertycursor  into @propertyid \n";
            s += " end \n";
            s += " close propertycursor \n";
            // Closing and deallocating the cursor at the end of each firing lets the next firing
            // declare it again under the same name.
            s += " deallocate propertycursor \n";
            
            CreateTrigger("itemmasterinsert", s);
            s = "create trigger [dbo].[itemratemasterinsert] \n";
            s += "On POS_ITEM_Rate \n";
            s += " After Insert,Update \n";
            s += " As \n";
            // Rates carry their own property, so no cursor is needed.
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','ITEM RATE',@dt,Item_Code,Property_ID from inserted \n";            
            CreateTrigger("itemratemasterinsert", s);
            s = "create trigger [dbo].[kitchenmasterinsert] \n";
            s += "On POS_KIT_MST \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','KITCHEN MASTER',@dt,Property_ID,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid  \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            
            CreateTrigger("kitchenmasterinsert", s);
            s = "create trigger [dbo].[groupmasterinsert] \n";
            s += "On POS_GROUP_MST \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','GROUP MASTER',@dt,GRP_Code,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            
            CreateTrigger("groupmasterinsert", s);
            s = "create trigger [dbo].[categorymasterinsert] \n";
            s += "On POS_GROUP_MST \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','CATEGORY MASTER',@dt,CAT_Code,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid  \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            
            CreateTrigger("categorymasterinsert", s);
            s = "create trigger [dbo].[taxcodemasterinsert] \n";
            s += "On POS_TAXCODE \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','TAX CODE MASTER',@dt,TaxCode,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid  \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            
            CreateTrigger("taxcodemasterinsert", s);
            // Both tax structure triggers key the log by taxstrucode and differ only in table and
            // Operation text, so readers of POS_Data_Log tell them apart by Operation.
            s = "create trigger [dbo].[taxstructuremasterinsert] \n";
            s += "On POS_TAXSTRU \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A' \n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','TAX STRUCTURE MASTER',@dt,taxstrucode,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            CreateTrigger("taxstructuremasterinsert", s);
            s = "create trigger [dbo].[taxstructuretrnmasterinsert] \n";
            s += "On POS_TAXSTRUTRN \n";
            s += " After Insert,Update \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @dt datetime \n";
            s += " set @dt=(select getdate()) \n";
            s += " declare  propertycursor cursor for select Property_id from POS_Property_Master  where Status='A'\n";
            s += " open propertycursor \n";
            s += " fetch next from propertycursor  into @propertyid  \n";
            s += " while @@fetch_Status=0 \n";
            s += " begin \n";
            s += "       insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id) select 'S','TAX STRUCTURE TRN MASTER',@dt,taxstrucode,@propertyid from inserted \n";
            s += "       fetch next from propertycursor  into @propertyid  \n";
            s += " end \n";
            s += " close propertycursor \n";
            s += " deallocate propertycursor \n";
            
            CreateTrigger("taxstructuretrnmasterinsert", s);

            return true;
        }
        /// <summary>
        /// These triggers also fire on delete. Unlike the master triggers, they write at most one
        /// log row per statement, built from the values read out of inserted.
        /// </summary>
        public bool UpdateCreateTriggerTransaction(string Prov, string BackEnd)
        {
            connectionstring =Prov;
            string s = "create trigger [dbo].[billtrnsync] \n";
            s += "On POS_Bill_Trn \n";
            s += " After Insert,Update,Delete \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @Bill_No nvarchar(20) \n";
            s += " declare @poscode nvarchar(30) \n";
            s += " declare @dt datetime \n";
            s += " declare @billno nvarchar(20) \n";
            // Each select assigns from the inserted pseudo-table. When one statement changes
            // several rows, each variable ends up with a value from just one of them, and on a
            // delete inserted has no rows, so the variables stay null.
            s += " select @propertyid=Property_ID from inserted \n";
            s += " select @dt=dt from inserted \n";
            s += " select @poscode=POS_Code from inserted \n";
            s += " select @billno=Bill_No from inserted \n";
            // The lookup uses the row's own dt column as Ref_Date rather than getdate(). Repeated
            // updates of the same bill with an unchanged dt therefore find the existing log row. A
            // null or empty result means no match, and a new log row is inserted; for example,
            // bill B1 at POS P updated twice is logged once.
            s += " set @Bill_No=(Select Ref_No from POS_Data_Log where Module='S' and Operation='BILL TRN' and Ref_Date=@dt and Ref_No=@billno and POS=@poscode )\n";
            s += " if  @Bill_No is null or @Bill_No ='' \n";
            s += "   insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id,POS) values('S','BILL TRN',@dt,@billno,@propertyid,@poscode) \n";

            CreateTrigger("billtrnsync", s);
            s = "create trigger [dbo].[billtrnhissync] \n";
            s += "On POS_Bill_Trn_HIS \n";
            s += " After Insert,Update,Delete \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @poscode nvarchar(30) \n";
            s += " declare @Bill_No nvarchar(20) \n";
            s += " declare @dt datetime \n";
            s += " declare @billno nvarchar(20) \n";
            s += " select @propertyid=Property_ID from inserted \n";
            s += " select @dt=dt from inserted \n";
            s += " select @poscode=POS_Code from inserted \n";
            s += " select @billno=Bill_No from inserted \n";
            s += " set @Bill_No=(Select Ref_No from POS_Data_Log where Module='S' and Operation='BILL TRN HIS' and Ref_Date=@dt and Ref_No=@billno and POS=@poscode) \n";
            s += " if  @Bill_No is null or @Bill_No='' \n";
            s += "   insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id,POS) values('S','BILL TRN HIS',@dt,@billno,@propertyid,@poscode) \n";

            CreateTrigger("billtrnhissync", s);
            s = "create trigger [dbo].[ordertrnsync] \n";
            s += "On POS_Order_Trn \n";
            s += " After Insert,Update,Delete \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @poscode nvarchar(30) \n";
            s += " declare @dt datetime \n";
            s += " declare @orderno nvarchar(20) \n";
            s += " declare @Bill_No nvarchar(20) \n";
            s += " select @propertyid=Property_ID from inserted \n";
            s += " select @dt=dt from inserted \n";
            s += " select @poscode=POS_Code from inserted \n";
            s += " select @orderno=Order_No from inserted \n";
            // Order triggers key the log by Order_No; the lookup result goes into @Bill_No even
            // though it holds an order reference.
            s += " set @Bill_No=(Select Ref_No from POS_Data_Log where Module='S' and Operation='ORDER TRN' and Ref_Date=@dt and Ref_No=@orderno and POS=@poscode) \n";
            s += " if  @Bill_No is null  or @Bill_No='' \n";
            s += "   insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id,POS) values('S','ORDER TRN',@dt,@orderno,@propertyid,@poscode) \n";
            
            CreateTrigger("ordertrnsync", s);
            s = "create trigger [dbo].[orderhistrnsync] \n";
            s += "On POS_Order_Trn_His \n";
            s += " After Insert,Update,Delete \n";
            s += " As \n";
            s += " declare @propertyid int \n";
            s += " declare @poscode nvarchar(30) \n";
            s += " declare @dt datetime \n";
            s += " declare @orderno nvarchar(20) \n";
            s += " declare @Bill_No nvarchar(20) \n";
            s += " select @propertyid=Property_ID from inserted \n";
            s += " select @dt=dt from inserted \n";
            s += " select @poscode=POS_Code from inserted \n";
            s += " select @orderno=Order_No from inserted \n";
            // The history triggers repeat the live-table logic and differ only in the Operation
            // text, so live and history changes are logged separately.
            s += " set @Bill_No=(Select Ref_No from POS_Data_Log where Module='S' and Operation='ORDER TRN HIS' and Ref_Date=@dt and Ref_No=@orderno and POS=@poscode) \n";
            s += " if  @Bill_No is null or @Bill_No='' \n";
            s += "   insert into POS_Data_Log(Module,Operation,Ref_Date,Ref_No,Property_Id,POS) values('S','ORDER TRN HIS',@dt,@orderno,@propertyid,@poscode) \n";
            
            CreateTrigger("orderhistrnsync", s);


            return true;
        }

        /// <summary>
        /// Set by UpdateDatabase from its backend argument.
        /// </summary>
        private string BackEnd = "";
        private string[] m_Data_Field = new string[0];
        private string[] m_dat_type = new string[0];
        private Int32[] m_dat_size = new Int32[0];
        private System.Boolean[] Field_Not_Null = new Boolean[0];
        private System.Boolean[] Allow_AutoIncrement = new Boolean[0];
        private System.Boolean[] Allow_Default = new Boolean[0];
        private Object[] Default_Value = new Object[0];
        private string[] Indx_field_Name = new string[0];
        private System.Boolean[] Prim_info = new Boolean[0];
        private System.Boolean[] Uniq_info = new Boolean[0];
        private System.String[] Index_Name = new string[0];
        private int intSize = 0;
        /// <summary>
        /// The constructor sets nothing: the connection and back end arrive with each call.
        /// </summary>
        public ErpDll()
        {
        }
    }
}
