/*
 * Builds the T-SQL text of the front-office stored procedures and passes each finished script,
 * with its name, to CreateProcedure. Together they carry a stay from reservation and check-in
 * through day-end lodging, charges, receipts, payments, room transfer, split and merge, to
 * checkout, bill rebuilding, cancellation and undo. Document numbers come from counter columns in
 * FO_Config or FO_Transaction_Head_Mst: a procedure reads the current value, uses it, then stores
 * the value dbo.OrderNo or dbo.OrderNoNew returns for it. Charge procedures share one tax pattern,
 * summing dbo.dblTax_Calculation rows into four tax columns and per-code FO_TRN_TAX rows.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        /// <summary>
        /// Every procedure script is built in the local string text and handed to CreateProcedure
        /// as soon as it is complete, so the order of the blocks below is the order in which the
        /// procedures are passed on. Each appended fragment ends with a line break, which keeps the
        /// statements and keywords of consecutive fragments apart in the script.
        /// </summary>
        private void createprocedurefo()
        {
            string text = "";
            text = "";
            // Check-in takes the rooms and the extra persons as read-only table-valued parameters
            // of the types FO_TMP_ROOM_Type and FO_TMP_Extra_Pax_Type. The guest, address, company
            // and passport fields describe one primary guest, who is reused for every room. When
            // @edit is 'y', the passed @regno is rewritten in place. For any other value, the
            // incoming @regno is replaced by the property's next registration number.
            text += "create  procedure [dbo].[Checkin](@regno nvarchar(20),@checkintype nvarchar(1),@agent nvarchar(10),@refno nvarchar(20),@remark nvarchar(100),@arrdate datetime,@arrtime datetime,@expdepdate datetime,@expdeptime datetime,@fddisc float,@advamt float,@advsett nvarchar(10),@advremark nvarchar(50),@visitpurpose nvarchar(10),@edit nvarchar(1),@uid nvarchar(10),@dt datetime,@ratetype nvarchar(1),@propertyid int,@tmproom FO_TMP_ROOM_Type readonly,@tmppaxpaxinfo FO_TMP_Extra_Pax_Type readonly,@resno nvarchar(20),@guesttitle nvarchar(20),@guestname nvarchar(50),@addline1 nvarchar(50),@addline2 nvarchar(50),@compid int,@gstno nvarchar(20),@city int,@state int,@country int,@nationality int,@phone nvarchar(12),@email nvarchar(50),@dob nvarchar(20),@dom nvarchar(20),@age nvarchar(20),@sex nvarchar(1),@cnationality nvarchar(50),@arrivedfrom nvarchar(50),@preceedingto nvarchar(50),@stayduration nvarchar(20),@passportno nvarchar(50),@pissueplace nvarchar(50),@pissuedate nvarchar(50),@pexpirydate nvarchar(50),@visatype nvarchar(50),@visaregno nvarchar(50),@visaissueplace nvarchar(50),@visaissdate nvarchar(50),@visaexpdate nvarchar(50)) \n";
            // WITH ENCRYPTION makes SQL Server store the procedure so that its definition cannot
            // be read back as text through the catalog views. Every procedure built in this method
            // uses the same option.
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            // With xact_abort on, a run-time error in any statement ends the batch and rolls back
            // the whole check-in. Guest rows, room statuses and counter changes made before the
            // error are therefore not left behind.
            text += " set xact_abort on \n";
            // Locals @roomno through @taxstru are filled by the room cursor fetch. @sttariff,
            // @extrabed, @idtype and @idno are not assigned before the room loop, so the guest and
            // detail inserts receive NULL for them.
            text += " declare @recno nvarchar(20)  \n";
            text += " declare @guestid nvarchar(12)  \n";
            text += " declare @roomno nvarchar(20)  \n";
            text += " declare @tariff nvarchar(20)  \n";
            text += " declare @sttariff nvarchar(20)  \n";
            text += " declare @taxstru nvarchar(20)  \n";
            text += " declare @mealplan nvarchar(20)  \n";
            text += " declare @adult nvarchar(20)  \n";
            text += " declare @minor nvarchar(20)  \n";
            text += " declare @extrabed nvarchar(20)  \n";
            text += " declare @lddisc nvarchar(20)  \n";
            text += " declare @idtype nvarchar(20)  \n";
            text += " declare @idno nvarchar(20)  \n";
            text += " declare @existing nvarchar(20)  \n";
            text += " declare @relation nvarchar(40)  \n";
            text += " declare @sn int  \n";
            text += " declare @applylodging nvarchar(1)  \n";
            text += " declare @disc float \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @tottaxable money \n";
            text += " declare @tottax money \n";
            text += " declare @dtt datetime \n";
            text += " declare @head nvarchar(12) \n";
            // Everything from here to the final commit runs in one transaction. This also keeps
            // the update locks taken on FO_Config rows until the end.
            text += " begin tran \n";
            text += "   begin \n";
            text += "       if @edit='y' \n";
            text += "           set @regno=@regno \n";
            text += "       else \n";
            // For a new check-in, the current Reg_No is read with an update lock. Because that
            // lock lasts until commit, another session doing the same locked read for this
            // property waits, and then reads the value this call stores at the end.
            text += "           set @regno=(Select Reg_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            // A non-empty @resno marks that reservation as arrived ('A') and records the
            // registration number on it. An empty string skips the update, and so does NULL, since
            // a comparison with NULL is not true.
            text += "       if @resno <>'' \n";
            text += "           Update FO_Reservation set GR_No=@regno,Status='A' where Res_No=@resno and Property_id=@propertyid \n";
            // Re-saving deletes the header, room detail and extra-person rows of @regno so that
            // they can be inserted again below with the new values.
            text += "       if @edit='y' \n";
            text += "       Begin \n";
            text += "           Delete from FO_Checkin where GR_No=@regno \n";
            text += "           Delete from FO_Checkin_Detail where GR_No=@regno \n";
            text += "           Delete from FO_Checkin_PAX_Detail where GR_No=@regno \n";
            text += "       End \n";
            // The header starts in status 'I' with an empty Bill_No. Checkout later sets Status
            // 'O' and fills Bill_No; CheckinCancel sets 'C'.
            text += "       insert Fo_Checkin(GR_NO,BILL_NO,ARRIVAL_DATE,ARRIVAL_TIME,C_TYPE,UID,BOOKING_NO,RATE_TYPE,FD_DISC,Visit_purpose,Remark,Status,Exp_Dep,Exp_Time,DT,Property_ID,AgentID) values(@regno,'',@arrdate,@arrtime,@checkintype,@uid,@refno,@ratetype,@fddisc,@visitpurpose,@remark,'I',@expdepdate,@expdeptime,@dt,@propertyid,@agent) \n";
            // Apply_Lodging is read once here. Only the value '1' makes the block after the room
            // loop post a lodging charge at check-in.
            text += "       set @applylodging=(select Apply_Lodging from FO_Config where Property_ID=@propertyid) \n";
            // A non-zero advance becomes a receipt row (TRN_TYPE 'R', Status 'P') under the
            // current Rec_No, linked to the registration with an empty Bill_No. Checkout later
            // writes its bill number onto all receipts of the registration. The counter is stored
            // back only after the insert has used the old value.
            text += "       if @advamt<>0 \n";
            text += "       begin \n";
            text += "           set @recno=(Select Rec_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            text += "           insert Fo_Rec_Trn(REF_NO,TRN_TYPE,Amount,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID) values(@recno,'R',@advamt,@advsett,@regno,'',@advremark,@uid,'P',@DT,@propertyid) \n";
            text += "           set @recno = (select dbo.OrderNo(@recno)); \n";
            text += "           update FO_Config set Rec_No=@recno where Property_ID=@propertyid; \n";
            text += "       end \n";
            // The company's GST number is overwritten only when a non-empty @gstno and a non-zero
            // @compid are both given.
            text += "       if @gstno <>''\n";
            text += "           if @compid <>0\n";
            text += "               Update FO_Company_Master set GST_No=@gstno where ID=@compid \n";
            text += "       set @sn=1 \n";
            // Each row of @tmproom, in the order the cursor returns them, produces one POS_Guest
            // row, one FO_Checkin_Detail row with SN counting up from 1, one log row and an
            // occupied ('O') status on the room.
            text += "       declare adroom cursor for (select Room_No,mealplan,adult,child,tariff,taxstru from  @tmproom)   \n";
            text += "       open adroom \n";
            text += "       fetch next from adroom into @roomno,@mealplan,@adult,@minor,@tariff,@taxstru \n";
            text += "       while @@fetch_status =0 \n";
            text += "       begin \n";
            // Only the first room gets the guest name as typed. Later rooms append SN minus one,
            // so the name 'Guest' over three rooms gives 'Guest', 'Guest1' and 'Guest2'.
            text += "           if @Sn=1 \n";
            text += "               insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,age,sex,Flag,Status,Title,G_Date,Last_Visit,ID_Type,ID_No) values(@propertyid,@guestname,@phone,@email,@addline1,@addline2,@city,@state,@country,@nationality,@compid,@age,@sex,'F','A',@guesttitle,@dt,@dt,@idtype,@idno) \n";
            text += "           else \n";
            text += "               insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,age,sex,Flag,Status,Title,G_Date,Last_Visit,ID_Type,ID_No) values(@propertyid,@guestname + cast((@sn-1) as varchar),@phone,@email,@addline1,@addline2,@city,@state,@country,@nationality,@compid,@age,@sex,'F','A',@guesttitle,@dt,@dt,@idtype,@idno) \n";
            // scope_identity returns the identity created by the POS_Guest insert just above, in
            // this scope. That id becomes the GuestID of the room's detail row.
            text += "           set @guestid=(select scope_identity())\n";
            // Every room row takes the front-desk discount @fddisc as its Disc. That Disc later
            // drives the lodging tax calculation, both here and at day end.
            text += "           insert into FO_Checkin_Detail(GR_No,DT,Room_No,Meal_Plan,Adult,minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,CompID,Property_ID,SN,Status,Arr_Date,Arr_Time,Exp_Date) values(@regno,@DT,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@fddisc,@guestid,@compid,@propertyid,@sn,'I',@arrdate,@arrtime,@expdepdate) \n";
            text += "           Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkin',@roomno ,@regno,'Add')\n";
            // Marking the room 'O' here is what TransferRoom, Checkout and CheckinCancel later
            // reverse by setting 'V'.
            text += "           update FO_Room_Mst Set Room_Status='O' where RoomNo=@roomno and Property_ID=@propertyid \n";
            text += "           set @sn=@sn+1 \n";
            text += "           fetch next from adroom into @roomno,@mealplan,@adult,@minor,@tariff,@taxstru  \n";
            text += "       end \n";
            text += "       close adroom \n";
            text += "       deallocate adroom \n";
            // When Apply_Lodging is '1', the first night is charged at once. Every in-house ('I')
            // room row of this registration gets a lodging line in FO_BILL_TRN, with its tax rows
            // in FO_TRN_TAX. On a re-save, the rows just inserted above are the ones charged.
            text += "       if @applylodging='1' \n";
            text += "       Begin \n";
            text += "       Begin \n";
            // #temp collects the per-code results of the tax function for one room. It is emptied
            // after each room's rows are written, so the grouping never mixes rooms.
            text += "           Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            text += "           declare checkind cursor for(Select Room_No,Tariff,Extra_Bed,Tax_Stru,Disc,GR_No from Fo_Checkin_Detail where Status='I' and GR_No=@regno and Property_Id=@propertyid)  \n";
            text += "           Open checkind \n";
            text += "           fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            text += "           while @@fetch_status =0 \n";
            text += "           begin \n";
            text += "               set @tax1=0 \n";
            text += "               set @tax2 =0 \n";
            text += "               set @tax3=0 \n";
            text += "               set @tax4=0 \n";
            // The lodging head code is looked up by the name 'Lodging'. If no such head exists,
            // the select yields NULL, NULL<>'' is not true, and the room is skipped with no
            // charge. An empty code is skipped the same way.
            text += "               set @head=(Select Code from FO_Transaction_Head_Mst where Head='Lodging') \n";
            text += "               if @head<>'' \n";
            text += "               Begin \n";
            text += "                   declare @tmptax POS_TMP_TAX_TYPE \n";
            // The tax codes belonging to the room's tax structure are copied into the @tmptax
            // table variable. That variable is passed to dbo.dblTax_Calculation together with the
            // structure id.
            text += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "                   open taxm \n";
            text += "                   fetch next from taxm into @taxcode \n";
            text += "                   while @@FETCH_STATUS =0 \n";
            text += "                   begin \n";
            text += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "                       fetch next from taxm into @taxcode \n";
            text += "                   end \n";
            // Closing and deallocating taxm, taxd and taxtrn at the end of each pass is what lets
            // the same cursor names be declared again for the next room. Declaring a cursor whose
            // name still exists raises an error.
            text += "                   close taxm \n";
            text += "                   deallocate taxm \n";
            // The line's reference is the lodging head's Current_No. The head's counter is
            // advanced once per charged room, after that room's tax rows are written.
            text += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            // The third argument is the discount amount, not the percentage: a tariff of 2000 with
            // Disc 10 passes 200.
            text += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            text += "                       open taxd \n";
            text += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "                       while @@FETCH_STATUS =0 \n";
            text += "                       Begin \n";
            // Tax rows are summed into four buckets by type. Type 0 goes to @tax1 (CGST column), 1
            // to @tax2 (SGST), 3 to @tax3 (IGST), and any other type, 2 included, to @tax4 (CESS).
            text += "                               if @taxtype =0 \n";
            text += "                                   set @tax1=@tax1+@tax \n";
            text += "                               else if @taxtype =1 \n";
            text += "                                   set @tax2 =@tax2+@tax \n";
            text += "                               else if @taxtype =3 \n";
            text += "                                   set @tax3 =@tax3+@tax \n";
            text += "                               Else \n";
            text += "                                   set @tax4 =@tax4+@tax \n";
            // Every row is kept in #temp with taxper 0. The FO_TRN_TAX rows written from this path
            // therefore carry a TAXPER of 0, and grouping by taxcode and taxper amounts to
            // grouping by taxcode.
            text += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "                       End \n";
            text += "                       Close taxd \n";
            text += "                       Deallocate taxd \n";
            text += "                       set @dtt=(select getdate()) \n";
            // The lodging line is dated @DT with Remark 'Auto', Status 'B', Flag 'S' and MOD_CODE
            // 'F'. NextDateSave looks for exactly this remark and date so that it does not charge
            // the room again for that day.
            text += "                       insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Auto',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S') \n";
            text += "                       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Lodging At Checkin',@roomno +' '+str(@tariff)  ,@RefNo,'Add')\n";
            // Rows of one tax code are summed: two #temp rows for one code, each with tax 90 on
            // 1000, give one FO_TRN_TAX row with 180 on 2000.
            text += "                       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            text += "                       open taxtrn \n";
            text += "                       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "                       while @@FETCH_STATUS =0  \n";
            text += "                       begin  \n";
            text += "                           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            text += "                           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "                       end  \n";
            text += "                       Close taxtrn  \n";
            text += "                       deallocate taxtrn  \n";
            text += "                       Delete from #temp  \n";
            // The next reference is dbo.OrderNo applied to the one just used, stored as the head's
            // Current_No, so the following room or day-end posting gets a new number.
            text += "                       set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            text += "                       update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            text += "                   set @dtt=(select getdate()) \n";
            text += "               End \n";
            text += "               fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            text += "           end \n";
            text += "           close checkind \n";
            text += "           deallocate checkind \n";
            text += "       End \n";
            text += "       End \n";
            text += "       declare @address nvarchar(max) \n";
            text += "       declare @title nvarchar(10) \n";
            // Extra persons from @tmppaxpaxinfo are stored per room with the SN given in the
            // parameter rather than one counted here. The fetch reuses @guestname, @age, @sex,
            // @nationality, @idtype and @idno, which the guest inserts above no longer need.
            text += "       declare paxinfo cursor for (select Room_No,Title,Name,address,nationality,age,sex,relation,sn,id_type,id_no from  @tmppaxpaxinfo)   \n";
            text += "       open paxinfo \n";
            text += "       fetch next from paxinfo into @roomno,@title,@guestname,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno \n";
            text += "       while @@fetch_status =0 \n";
            text += "       begin \n";
            text += "           insert into FO_Checkin_PAX_Detail(GR_No,DT,Room_No,GuestName,address,Sex,Nationality,Age,SN,Property_id,relation,ID_TYPE,ID_NO) values(@regno,@DT,@roomno,@guestname,@address,@sex,@nationality,@age,@sn,@propertyid,@relation,@idtype,@idno) \n";
            text += "           fetch next from paxinfo into @roomno,@title,@guestname,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno \n";
            text += "       end \n";
            text += "       close paxinfo \n";
            text += "       deallocate paxinfo \n";
            // The foreign-guest (C-form) record is written only for a non-empty passport number.
            // It uses the current CForm_RefNo, read with an update lock and then advanced like the
            // other counters.
            text += "       if @passportno <>'' \n";
            text += "       Begin \n";
            text += "           Declare @CformRefNo nvarchar(20) \n";
            text += "           set @CformRefNo=(Select CForm_RefNo from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            text += "           insert into FO_CFORM_Detail(Property_ID,Ref_No,Nationality,Arrived_From,Proceed_To,Stay_Duration,Passport_No,PIssue_Place,PIssue_Date,PExpiry_Date,Visa_Type,Visa_RegNo,Visa_Issue_Place,Visa_Issue_Date,Visa_Expiry_Date,GR_No,DT) values(@propertyid,@CformRefNo,@cnationality,@arrivedfrom,@preceedingto,@stayduration,@passportno,@pissueplace,@pissuedate,@pexpirydate,@visatype,@visaregno,@visaissueplace,@visaissdate,@visaexpdate,@regno,@DT) \n";
            text += "           set @CformRefNo = (select dbo.OrderNo(@CformRefNo)); \n";
            text += "           update FO_Config set CForm_RefNo=@CformRefNo where Property_ID=@propertyid; \n";
            text += "       End \n";
            // The registration number is returned as a result set before the counter is advanced,
            // so the caller receives the number this check-in actually used.
            text += "       select @regno \n";
            text += "       if @edit<>'y' \n";
            text += "       begin \n";
            // Only new check-ins advance Reg_No, and they do it with dbo.OrderNoNew rather than
            // dbo.OrderNo. A re-save leaves the counter untouched.
            text += "       set @regno = (select dbo.OrderNoNew(@regno)); \n";
            text += "       update FO_Config set Reg_No=@regno where Property_ID=@propertyid; \n";
            text += "       end \n";
            text += "   end \n";
            // @@ERROR holds the status of the statement just before it. An earlier run-time error
            // has already rolled back and ended the batch because of xact_abort, so in normal
            // completion this branch commits.
            text += " IF (@@ERROR = 0) \n";
            text += "   commit tran \n";
            text += " Else \n";
            text += "   Rollback tran \n";
            text += "  \n";
            // The finished script is passed to CreateProcedure under the name Checkin, and the
            // string is then reused for the next procedure.
            CreateProcedure("Checkin", text);

            // Records a receipt against a registration, with no explicit transaction. Rec_No is
            // read and advanced the same way as in check-in. The receipt is tied to the
            // registration's bill when one exists in FO_BILL_MST.
            text = "Create Procedure [dbo].[ReceiptSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @recno nvarchar(20)  \n";
            text += " declare @dtt datetime  \n";
            text += " set @recno=(Select Rec_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            text += " declare @billno nvarchar(20)  \n";
            text += " set @dtt=(select getdate()) \n";
            // @billno stays NULL while the registration has no bill master row, that is, before
            // checkout. The receipt then keeps a NULL Bill_No until Checkout fills it.
            text += " set @billno=(Select Bill_No from FO_BILL_MST where Property_ID=@propertyid and Reg_No=@regno) \n";
            text += " insert into FO_REC_TRN(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Time,Room_No) values(@recno,'R',@recamt,@paymode,@regno,@billno,@remark,@uid,'P',@dt,@propertyid,@dtt,@ROOM)  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@paymode +' '+str(@recamt)  ,@recno,'Add')\n";
            // The receipt number is returned as a result set before the counter moves on.
            text += " select @recno \n";
            // Once a bill exists, it is marked paid ('P') when the non-cancelled FO_REC_TRN
            // amounts of that bill reach its Amount. Payments are stored with negative amounts, so
            // receipts of 6000 and a payment of 1000 sum to 5000. That settles a bill of 5000 but
            // not one of 5001.
            text += " if @billno is not null \n";
            text += " begin \n";
            text += "   declare @dblamt float \n";
            text += "   declare @dblbillamt float \n";
            text += "   set @dblamt=(select sum(Amount) from FO_REC_TRN where Status<>'C' and Bill_No=@BillNo and Property_ID=@propertyid)\n";
            text += "   set @dblbillamt=(select Amount from FO_BILL_MST where  Bill_No=@BillNo and Property_ID=@propertyid)\n";
            text += "   if @dblbillamt<=@dblamt \n";
            text += "       Update FO_Bill_Mst set Status='P' where Bill_No=@BillNo and Property_ID=@propertyid \n";
            text += " end \n";
            text += " set @recno = (select dbo.OrderNo(@recno)); \n";
            text += " update FO_Config set Rec_No=@recno where Property_ID=@propertyid; \n";
            CreateProcedure("ReceiptSave", text);


            // Changes an existing receipt in place after copying its current row to
            // FO_REC_TRN_HIS, so each edit leaves the earlier values behind.
            text = "Create Procedure [dbo].[Receiptedit](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@refno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @editno int  \n";
            text += " declare @dtt datetime  \n";
            text += " set @dtt=(select getdate()) \n";
            // Edit_No is one more than the highest edit already kept for this receipt, or 1 for
            // the first edit. With edits 1 and 2 in history, the next copy gets 3.
            text += " set @editno=(Select Max(Edit_No) from FO_REC_TRN_HIS where REF_NO=@refno and Property_ID=@propertyid) \n";
            text += " if @editno is null \n";
            text += "   set @editno=1 \n";
            text += " else \n";
            text += "   set @editno=@editno+1 \n";
            // The copy is taken before the update below, so the history holds the values as they
            // were before this edit.
            text += " insert into FO_REC_TRN_HIS(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Edit_No,Time,Room_No)select REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,@editno,Time,Room_No from  FO_REC_TRN where REF_No=@refno and Property_ID=@Propertyid \n";
            // Only the amount, mode, remark, user, time and room change. The date, type,
            // registration and bill link stay as they were.
            text += " update FO_REC_TRN set AMOUNT=@recamt,PAY_MODE=@paymode,Remark=@remark,UID=@uid,Time=@dtt,Room_No=@Room where REF_No=@refno and Property_ID=@propertyid  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@paymode +' '+str(@recamt)  ,@refno,'Update')\n";
            CreateProcedure("Receiptedit", text);


            // A cancelled receipt is kept with Status 'C' and the reason in Remark. ReceiptSave's
            // settlement sum leaves out rows in that status.
            text = "Create Procedure [dbo].[ReceiptCancel](@propertyid int,@uid nvarchar(10),@recno nvarchar(20),@remark nvarchar(50)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " Update FO_REC_TRN set UID=@uid,Status='C',Remark=@remark where REF_No=@recno and Property_ID=@propertyid  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@remark  ,@recno,'Cancel')\n";
            CreateProcedure("ReceiptCancel", text);


            // Moves one room of a stay to another room and tariff, inside a transaction that is
            // rolled back as a whole on a run-time error.
            text = "Create Procedure [dbo].[TransferRoom](@propertyid int,@grno nvarchar(20),@fromroom nvarchar(20),@toroomno nvarchar(20),@fromtariff float,@totariff float,@toextrabed float,@totax nvarchar(10),@todisc float, @remark nvarchar(50),@uid nvarchar(10),@DT datetime) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            // Only the detail row of @fromroom under this registration is rewritten, with the new
            // room, tariff, tax structure and discount. Lodging already posted keeps its amount;
            // only its room number changes below.
            text += "   Update FO_Checkin_Detail set Room_No=@toroomno,Tariff=@totariff,Tax_Stru=@totax,Disc=@todisc where GR_No=@grno and Room_No=@fromroom and Property_ID=@propertyid  \n";
            // The old room becomes vacant and the new one occupied. If both numbers are the same,
            // the second update runs last and leaves the room 'O'.
            text += "   Update FO_Room_MST set Room_Status='V' where RoomNo=@fromroom and Property_ID=@propertyid \n";
            text += "   Update FO_Room_MST set Room_Status='O' where RoomNo=@toroomno and Property_ID=@propertyid \n";
            text += "   Update FO_BILL_TRN set Room_No=@toroomno where REG_No=@grno and Room_No=@fromroom and Property_ID=@propertyid \n";
            // FO_Transfer_Room keeps both tariffs, so the record of the move survives even though
            // the detail row is overwritten.
            text += "   insert into FO_Transfer_Room(Property_ID,Reg_No,DT,From_Room,To_Room,UID,From_Tariff,To_Tariff,Remark) values(@propertyid,@grno,@dt,@fromroom,@toroomno,@uid,@fromtariff,@totariff,@remark)  \n";
            text += "   Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Transfer Room',@remark,@fromroom + ' To '+ @toroomno,'Transfer')\n";
            text += " IF (@@ERROR = 0) \n";
            text += "   commit tran \n";
            text += " Else \n";
            text += "   Rollback tran \n";
            CreateProcedure("TransferRoom", text);

            // Moves the rooms listed in @tmproom from registration @grno to a new registration
            // that copies the original header, all in one transaction.
            text = "Create Procedure [dbo].[RoomSplit](@propertyid int,@grno nvarchar(20),@uid nvarchar(10),@tmproom FO_TMP_ROOM_Type readonly) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @newgrno nvarchar(20) \n";
            text += " declare @roomno nvarchar(20) \n";
            text += " declare @sn int \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            // The new registration number is read with an update lock, held until commit, and is
            // advanced at the end with dbo.OrderNo.
            text += " set @newgrno=(Select Reg_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            // The header copy keeps every listed column of the source row except GR_No and Uid,
            // including its Status and dates.
            text += " Insert into FO_Checkin(GR_No,Arrival_Date,Arrival_Time,C_Type,Uid,Booking_No,Rate_Type,FD_Disc,Visit_Purpose,Remark,About,Status,Exp_Dep,Exp_Time,Dep_Date,Dep_Time,DT,Property_ID,AgentID)select @newgrno,Arrival_Date,Arrival_Time,C_Type,@Uid,Booking_No,Rate_Type,FD_Disc,Visit_Purpose,Remark,About,Status,Exp_Dep,Exp_Time,Dep_Date,Dep_Time,DT,Property_ID,AgentID from FO_Checkin where GR_No=@grno \n";
            text += " declare adroom cursor for (select Room_No from  @tmproom)   \n";
            text += " open adroom \n";
            text += " set @sn=1 \n";
            text += " fetch next from adroom into @roomno \n";
            text += " while @@fetch_status =0 \n";
            text += " begin \n";
            // Each moved room's detail row gets the new registration and an SN counting from 1 in
            // cursor order, and its bill lines follow it by room number. Receipts stay with the
            // original registration.
            text += "       Update FO_Checkin_Detail set GR_No=@newgrno,SN=@sn where GR_No=@grno and Property_ID=@propertyid and Room_No=@roomno  \n";
            // One log row is written per moved room, with the new number as remark and the old one
            // as reference.
            text += "       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Split',@newgrno,@grno,'Split')\n";
            text += "       Update FO_BILL_TRN set Reg_No=@newgrno where REG_No=@grno and Property_ID=@propertyid and Room_No=@roomno\n";
            text += "       set @sn=@sn+1 \n";
            text += "       fetch next from adroom into @roomno \n";
            text += " end \n";
            text += " close adroom \n";
            text += " deallocate adroom \n";
            // Rooms left on the original registration are renumbered 1, 2, … in their old SN
            // order. With SN 1, 2 and 3 and room 2 moved, the old rooms 1 and 3 become 1 and 2.
            text += " declare exsroom cursor for select Room_No from FO_Checkin_Detail where GR_No=@grno and Property_ID=@propertyid order by SN \n";
            text += " open exsroom \n";
            text += " set @sn=1 \n";
            text += " fetch next from exsroom into @roomno \n";
            text += " while @@fetch_status =0 \n";
            text += " begin \n";
            text += "   Update FO_Checkin_Detail set SN=@sn where GR_No=@grno and Property_ID=@propertyid and Room_No=@roomno  \n";
            text += "   set @sn=@sn+1 \n";
            text += "   fetch next from exsroom into @roomno \n";
            text += " end \n";
            text += " close exsroom \n";
            text += " deallocate exsroom \n";
            text += " set @newgrno = (select dbo.OrderNo(@newgrno)); \n";
            text += " update FO_Config set Reg_No=@newgrno where Property_ID=@propertyid; \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            CreateProcedure("RoomSplit", text);

            // Records money paid out as a FO_REC_TRN row of type 'P' under the Pay_No counter. It
            // is linked to the registration's bill when one exists, as in ReceiptSave.
            text = "Create Procedure [dbo].[PaymentSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @recno nvarchar(20)  \n";
            text += " declare @dtt datetime  \n";
            text += " set @dtt=(select getdate()) \n";
            text += " set @recno=(Select Pay_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            text += " declare @billno nvarchar(20)  \n";
            text += " set @billno=(Select Bill_No from FO_BILL_MST where Property_ID=@propertyid and Reg_No=@regno) \n";
            // The amount is stored negated, so a payment of 500 is saved as -500 and lowers any
            // sum of receipt amounts for the same bill.
            text += " insert into FO_REC_TRN(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Time) values(@recno,'P',-@recamt,@paymode,@regno,@billno,@remark,@uid,'P',@dt,@propertyid,@dtt)  \n";
            // str with no length gives a 10-character, whole-number text, so 1500.75 is logged as
            // '      1501'. The other log remarks built with str behave the same way.
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Payment',@paymode + ' ' + str(@recamt),@recno,'Add')\n";
            text += " select @recno \n";
            text += " set @recno = (select dbo.OrderNo(@recno)); \n";
            text += " update FO_Config set Pay_No=@recno where Property_ID=@propertyid; \n";
            CreateProcedure("PaymentSave", text);

            // Day-end posting. It charges one night's lodging to each in-house room of the
            // property for @dt, adds next-day cleaning rows when housekeeping is on, and moves the
            // property's application date to @dt plus one, all in one transaction.
            text = "Create Procedure [dbo].[NextDateSave](@propertyid int,@dt datetime,@uid nvarchar(10)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @roomno nvarchar(20) \n";
            text += " declare @tariff float \n";
            text += " declare @extrabed float \n";
            text += " declare @taxstru nvarchar(10) \n";
            text += " declare @disc float \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @head nvarchar(12) \n";
            text += " declare @RefNo nvarchar(20) \n";
            text += " declare @Regno nvarchar(20) \n";
            text += " DECLARE @dtt datetime \n";
            text += " declare @tottaxable money \n";
            text += " declare @tottax money \n";
            text += " declare @lodgingcount int \n";
            text += " declare @housekeeping bit \n";
            // House_Keeping is a bit. Comparing it with the string 'true' converts the string to
            // 1, so only a set flag adds the cleaning rows.
            text += " set @housekeeping =(select House_Keeping from FO_Config where Property_ID=@propertyid) \n";
            text += " set @head='' \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            text += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            // Unlike the check-in posting, this cursor covers every in-house ('I') room row of the
            // property, across all registrations.
            text += " declare checkind cursor for(Select Room_No,Tariff,Extra_Bed,Tax_Stru,Disc,GR_No from Fo_Checkin_Detail where Status='I' and Property_Id=@propertyid)  \n";
            text += " Open checkind \n";
            text += " fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            text += " while @@fetch_status =0 \n";
            text += " begin \n";
            text += "    if @housekeeping='true' \n";
            text += "    begin \n";
            // One dirty ('D') housekeeping row is added per in-house room, dated the day after
            // @dt, with an empty cleaner and remark.
            text += "           insert into FO_HouseKeeping_Detail(Property_ID,Room_No,DT,STS,Cleaner,Remark) values(@propertyid,@roomno,DATEADD(d, 1, @dt),'D','','') \n";
            text += "     end  \n";
            text += "     set @head=(Select Code from FO_Transaction_Head_Mst where Head='Lodging') \n";
            // Counts lodging lines already posted for this registration, room and date with Remark
            // 'Auto', which is what check-in writes when Apply_Lodging is on. A room charged at
            // check-in for @DT is skipped. This fragment has no line break; its trailing space
            // keeps it apart from the following if.
            text += "     set @lodgingcount=(Select count(*) from FO_Bill_Trn where REG_No=@RegNo and Room_No= @roomno and TRN_TYPE=@head and DT=@DT  and Remark='Auto') ";
            text += "    if @lodgingcount=0 \n";
            text += "    Begin \n";
            text += "       set @tax1=0 \n";
            text += "       set @tax2 =0 \n";
            text += "       set @tax3=0 \n";
            text += "       set @tax4=0 \n";
            text += "       if @head<>'' \n";
            text += "       Begin \n";
            text += "                   declare @tmptax POS_TMP_TAX_TYPE \n";
            // Declaring @tmptax inside the loop does not give a fresh table variable on each pass.
            // It is emptied here before the current room's tax codes are added.
            text += "                   delete from @tmptax \n";
            text += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "                   open taxm \n";
            text += "                   fetch next from taxm into @taxcode \n";
            text += "                   while @@FETCH_STATUS =0 \n";
            text += "                   begin \n";
            text += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "                       fetch next from taxm into @taxcode \n";
            text += "                   end \n";
            text += "                   close taxm \n";
            text += "                   deallocate taxm \n";
            text += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            text += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            text += "                       open taxd \n";
            text += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "                       while @@FETCH_STATUS =0 \n";
            text += "                       Begin \n";
            text += "                               if @taxtype =0 \n";
            text += "                                   set @tax1=@tax1+@tax \n";
            text += "                               else if @taxtype =1 \n";
            text += "                                   set @tax2 =@tax2+@tax \n";
            text += "                               else if @taxtype =3 \n";
            text += "                                   set @tax3 =@tax3+@tax \n";
            text += "                               Else \n";
            text += "                                   set @tax4 =@tax4+@tax \n";
            text += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "                       End \n";
            text += "                       Close taxd \n";
            text += "                       Deallocate taxd \n";
            text += "           set @dtt=(select getdate()) \n";
            // Day-end lines are built like the check-in lodging lines but carry Remark 'Day End',
            // which the count above does not match.
            text += "           insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Day End',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S') \n";
            text += "           Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Date Change',@roomno + ' ' + str(@tariff),@RefNo,'Add')\n";
            text += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            text += "           open taxtrn \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "           while @@FETCH_STATUS =0  \n";
            text += "           begin  \n";
            text += "               insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            text += "               fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "           end  \n";
            text += "           Close taxtrn  \n";
            text += "           deallocate taxtrn  \n";
            text += "           Delete from #temp  \n";
            text += "           set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            text += "           update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            text += "       End \n";
            text += "       set @tax1=0 \n";
            text += "       set @tax2 =0 \n";
            text += "       set @tax3=0 \n";
            text += "       set @tax4=0 \n";
            text += "    End \n";
            text += "    fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            text += " end \n";
            text += " Close checkind \n";
            text += " deallocate checkind \n";
            // The application date moves even when no room was charged: @dt plus one day becomes
            // App_Date for the property.
            text += " update FO_Config set App_Date=DATEADD(day, 1, @dt) where Property_ID=@propertyid \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            CreateProcedure("NextDateSave", text);

            // Posts one bill line per row of @tmpitem to registration @regno, each with its own
            // tax rows, inside one transaction. @ORDNN returns the references used, each followed
            // by '^'. It is both an output parameter and the final result set.
            text = "create  procedure [dbo].[TransactionSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @ORDNN nvarchar(100) output,@ORDNO nvarchar(20)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @ItemCode nvarchar(20),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            text += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @subTotal money \n";
            text += " declare @taxTmp int \n";
            text += " declare @taxTyp nvarchar(1) \n";
            text += " DECLARE @SN INT \n";
            text += " DECLARE @dtt datetime \n";
            text += " DECLARE @ActRate float \n";
            text += " DECLARE @ItemRem nvarchar(50) \n";
            text += " declare @grp nvarchar(10) \n";
            text += " declare @serieson nvarchar(1) \n";
            text += " declare @ITEMTYP nvarchar(1) \n";
            text += " declare @DiscCode nvarchar(10) \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            // @ORDNN must start as '' because concatenating onto NULL would give NULL for the
            // whole list.
            text += " set @ORDNN ='' \n";
            text += "   set @subTotal=0 \n";
            text += "   declare item  cursor \n";
            text += "   for \n";
            text += "   (select  ITEMID,ITEM_RATE,DISC,taxid,Remark  from @tmpitem) \n";
            text += "   open item \n";
            text += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            text += "   while @@fetch_status =0 \n";
            text += "   begin \n";
            text += "     set @tax1=0 \n";
            text += "     set @tax2 =0 \n";
            text += "     set @tax3=0 \n";
            text += "     set @tax4=0 \n";
            text += "     set @subTotal=@rate \n";
            // #temp is cleared for each item, so the FO_TRN_TAX rows of one line hold only that
            // item's taxes.
            text += "     Delete from #temp \n";
            text += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            text += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "     open taxm \n";
            text += "     fetch next from taxm into @taxcode \n";
            text += "     while @@FETCH_STATUS =0 \n";
            text += "     begin \n";
            text += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "       fetch next from taxm into @taxcode \n";
            text += "     end \n";
            text += "     close taxm \n";
            text += "     deallocate taxm \n";
            // As in check-in, the discount is passed as an amount: a rate of 800 at 5% passes 40.
            text += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            text += "           open taxd \n";
            text += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           while @@FETCH_STATUS =0 \n";
            text += "           Begin \n";
            text += "               if @taxtype =0 \n";
            text += "                   set @tax1=@tax1+@tax \n";
            text += "               else if @taxtype =1 \n";
            text += "                   set @tax2 =@tax2+@tax \n";
            text += "               else if @taxtype =3 \n";
            text += "                   set @tax3 =@tax3+@tax \n";
            text += "               Else \n";
            text += "                   set @tax4 =@tax4+@tax \n";
            text += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           End \n";
            text += "           Close taxd \n";
            text += "           Deallocate taxd \n";
            // If the item's head has Series_On 'A', the line takes the head's Current_No as its
            // reference, and the head's counter is advanced after use. Otherwise the first such
            // item uses the @ORDNO parameter, and later items use dbo.OrderNo of the previous
            // reference, a value that is written to no counter.
            text += "     set @serieson=(select Series_On from FO_transaction_Head_Mst where Code =@itemcode) \n";
            text += "     if @Serieson='A' \n";
            text += "       set @ORDNO =(select Current_No from FO_transaction_Head_Mst where Code =@itemcode) \n";
            text += "     set @dtt=(select getdate()) \n";
            // The item code is stored as TRN_TYPE and the item's Remark as the line remark. The
            // line belongs to @room, with Status 'B' and Flag 'S'.
            text += "     insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag)VALUES(@ORDNO,@DT,'F',@rate,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,@ItemRem,@propertyid,@regno,@uid,@itemcode,@dtt,'B',@room,'S') \n";
            text += "     Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction',@itemcode + ' ' + str(@rate),@ORDNO,'Add')\n";
            text += "       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            text += "       open taxtrn \n";
            text += "       declare @tottaxable money \n";
            text += "       declare @tottax money \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@ORDNO,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            // The reference just used is appended before it is advanced, so two items posted as R1
            // and R2 yield 'R1^R2^'.
            text += "     set @ORDNN= @ORDNN + @ORDNO +'^' \n";
            text += "     set @ORDNO = (select dbo.OrderNo(@ORDNO))  \n";
            text += "     if @Serieson='A' \n";
            text += "       update FO_transaction_Head_Mst set Current_No=@ORDNO where Code =@itemcode \n";
            text += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            text += "   End \n";
            text += "   Close Item \n";
            text += "   deallocate Item \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            // The list is selected after the commit, so the caller gets it as a result set as well
            // as through the output parameter.
            text += " select @ORDNN \n";
            CreateProcedure("TransactionSave", text);


            // Rewrites the existing bill line @trnrefno from the items in @tmpitem after saving
            // its earlier values to FO_BILL_TRN_HIS, and recomputes its tax rows, inside one
            // transaction.
            text = "create  procedure [dbo].[TransactionEdit](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @trnrefno nvarchar(20)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @ItemCode nvarchar(20),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            text += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            text += " DECLARE @ORDNO NVARCHAR(20) \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @subTotal money \n";
            text += " declare @taxTmp int \n";
            text += " declare @taxTyp nvarchar(1) \n";
            text += " DECLARE @SN INT \n";
            text += " DECLARE @dtt datetime \n";
            text += " DECLARE @ActRate float \n";
            text += " DECLARE @ItemRem nvarchar(50) \n";
            text += " declare @grp nvarchar(10) \n";
            text += " declare @serieson nvarchar(1) \n";
            text += " declare @ITEMTYP nvarchar(1) \n";
            text += " declare @DiscCode nvarchar(10) \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            text += "   set @subTotal=0 \n";
            text += "   declare item  cursor \n";
            text += "   for \n";
            text += "   (select  ITEMID,ITEM_RATE,DISC,taxid,Remark  from @tmpitem) \n";
            text += "   open item \n";
            text += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            text += "   while @@fetch_status =0 \n";
            text += "   begin \n";
            text += "     set @tax1=0 \n";
            text += "     set @tax2 =0 \n";
            text += "     set @tax3=0 \n";
            text += "     set @tax4=0 \n";
            text += "     set @subTotal=@rate \n";
            text += "     Delete from #temp \n";
            text += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            text += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "     open taxm \n";
            text += "     fetch next from taxm into @taxcode \n";
            text += "     while @@FETCH_STATUS =0 \n";
            text += "     begin \n";
            text += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "       fetch next from taxm into @taxcode \n";
            text += "     end \n";
            text += "     close taxm \n";
            text += "     deallocate taxm \n";
            text += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            text += "           open taxd \n";
            text += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           while @@FETCH_STATUS =0 \n";
            text += "           Begin \n";
            text += "               if @taxtype =0 \n";
            text += "                   set @tax1=@tax1+@tax \n";
            text += "               else if @taxtype =1 \n";
            text += "                   set @tax2 =@tax2+@tax \n";
            text += "               else if @taxtype =3 \n";
            text += "                   set @tax3 =@tax3+@tax \n";
            text += "               Else \n";
            text += "                   set @tax4 =@tax4+@tax \n";
            text += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           End \n";
            text += "           Close taxd \n";
            text += "           Deallocate taxd \n";
            // The reference never changes on edit. @ORDNO only carries @trnrefno into the tax
            // inserts.
            text += "     set @ORDNO =@trnrefno \n";
            text += "     set @dtt=(select getdate()) \n";
            text += "     declare @editno int  \n";
            // Edit_No follows the same rule as in Receiptedit: the highest kept plus one, or 1
            // when none exists.
            text += "     set @editno=(Select Max(Edit_No) from FO_BILL_TRN_HIS where TRN_REFNO=@trnrefno and Property_ID=@propertyid) \n";
            text += "     if @editno is null \n";
            text += "       set @editno=1 \n";
            text += "     else \n";
            text += "       set @editno=@editno+1 \n";
            text += "     insert into FO_BILL_TRN_HIS(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Edit_No,Flag)select TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,@editno,Flag from FO_BILL_TRN where TRN_REFNO=@trnrefno and Property_ID=@propertyid  \n";
            // The update also requires TRN_Type to equal the item code, and it moves the line's DT
            // to @dt.
            text += "     update FO_BILL_TRN set Amount=@rate,Tax_STRU=@taxstru,DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@tax4,REMARK=@ItemRem,UID=@uid,DT=@dt where TRN_REFNO=@trnrefno and Property_ID=@propertyid and TRN_Type=@itemcode \n";
            text += "     Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction',@itemcode + ' ' + str(@rate),@trnrefno,'Update')\n";
            text += "       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            text += "       open taxtrn \n";
            text += "       declare @tottaxable money \n";
            text += "       declare @tottax money \n";
            // All tax rows of the reference are removed before the regrouped rows of the current
            // item are inserted.
            text += "       Delete from FO_TRN_TAX where TRN_REFNO=@trnrefno and Property_ID=@propertyid \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@ORDNO,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            text += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            text += "   End \n";
            text += "   Close Item \n";
            text += "   deallocate Item \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            CreateProcedure("TransactionEdit", text);

            // Cancels every bill line carrying @trnrefno by setting Status 'C' with the reason as
            // remark. Checkout leaves lines in that status out of the bill's tax summary.
            text = "create  procedure [dbo].[TransactionCancel](@propertyid int,@trnrefno nvarchar(20),@reason nvarchar(50),@uid nvarchar(10)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " update FO_BILL_TRN set Status='C',Remark=@reason where TRN_RefNo=@trnrefno and Property_ID=@propertyid  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction Cancel',@reason,@trnrefno,'Cancel')\n";
            CreateProcedure("TransactionCancel", text);

            // Blocks a room by setting its status to 'B' and recording the period, type, reason
            // and optional reservation number in FO_Block_Room.
            text = "create  procedure [dbo].[BlockRoom](@propertyid int,@roomno nvarchar(20),@blocktype nvarchar(20),@reason nvarchar(50),@dt datetime,@fromdate datetime,@todate datetime,@uid nvarchar(10),@resno nvarchar(20)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " update FO_ROOM_MST set Room_Status='B' where RoomNo=@roomno and Property_ID=@propertyid  \n";
            text += " insert into FO_Block_Room(Property_ID,Room_No,DT,From_Date,To_Date,UID,B_Type,Remark,RES_NO) values(@propertyid,@roomno,@dt,@fromdate,@todate,@uid,@blocktype,@reason,@resno)  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Block',@fromdate + ' '+ @todate,@roomno,'Block')\n";
            CreateProcedure("BlockRoom", text);

            // Unblocking sets the room vacant ('V') and removes every FO_Block_Room row of that
            // room, whatever its dates.
            text = "create  procedure [dbo].[BlockRoomDelete](@propertyid int,@roomno nvarchar(20),@uid nvarchar(10)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " update FO_ROOM_MST set Room_Status='V' where RoomNo=@roomno and Property_ID=@propertyid  \n";
            text += " Delete from FO_Block_Room where Property_ID=@propertyid and Room_No=@roomno  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Block','',@roomno,'Delete')\n";
            CreateProcedure("BlockRoomDelete", text);

            // Closes a stay in one transaction. It recalculates the discount and taxes of each
            // existing bill line passed in @tmpitem, writes the bill master and its tax summary,
            // then marks the stay, rooms and receipts as checked out. @tmpitem's ORD_NO names the
            // FO_BILL_TRN line each row belongs to. The bill number is returned in @ORDNN and as a
            // final result set.
            text = "create  procedure [dbo].[Checkout](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @ORDNN nvarchar(100) output,@Status nvarchar(1),@remark nvarchar(50),@editmode nvarchar(1),@BillNo nvarchar(20)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @ItemCode nvarchar(40),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            text += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";

            text += " DECLARE @ORDNO NVARCHAR(20) \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax1tot money \n";
            text += " declare @tax2tot money \n";
            text += " declare @tax3tot money \n";
            text += " declare @tax4tot money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @subTotal money \n";
            text += " declare @taxTmp int \n";
            text += " declare @taxTyp nvarchar(1) \n";
            text += " DECLARE @SN INT \n";
            text += " DECLARE @dtt datetime \n";
            text += " DECLARE @ItemRem nvarchar(50) \n";
            text += " declare @Discount money \n";
            text += " declare @BillAmt float \n";
            text += " declare @housekeeping bit \n";
            // The housekeeping flag is read before the transaction. It decides whether vacated
            // rooms get a dirty ('D') row dated @dt.
            text += " set @housekeeping =(select House_Keeping from FO_Config where Property_ID=@propertyid) \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            text += " set @ORDNN ='' \n";
            text += "   set @subTotal=0 \n";
            text += "   set @BillAmt=0 \n";
            text += "   set @Discount=0 \n";
            text += "   set @tax1tot=0 \n";
            text += "   set @tax2tot=0 \n";
            text += "   set @tax3tot=0 \n";
            text += "   set @tax4tot=0 \n";
            text += "   declare item  cursor \n";
            text += "   for \n";
            text += "   (select  ITEMID,ITEM_RATE,DISC,taxID,ORD_NO  from @tmpitem) \n";
            text += "   open item \n";
            text += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            text += "   while @@fetch_status =0 \n";
            text += "   begin \n";
            text += "     Delete  #temp \n";
            text += "     set @tax1=0 \n";
            text += "     set @tax2 =0 \n";
            text += "     set @tax3=0 \n";
            text += "     set @tax4=0 \n";
            text += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            text += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "     open taxm \n";
            text += "     fetch next from taxm into @taxcode \n";
            text += "     while @@FETCH_STATUS =0 \n";
            text += "     begin \n";
            text += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "       fetch next from taxm into @taxcode \n";
            text += "     end \n";
            text += "     close taxm \n";
            text += "     deallocate taxm \n";
            text += "     Delete from #temp \n";
            text += "     set @subTotal=@rate \n";
            // @Discount sums the discount amount of every item: items of 1000 at 10% and 500 at 0%
            // give 100.
            text += "     set @Discount=@Discount+@rate*@disc/100 \n";
            text += "     set @tax1 = 0 \n";
            text += "     set @tax2 = 0 \n";
            text += "     set @tax3 = 0 \n";
            text += "     set @tax4 = 0 \n";
            text += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            text += "           open taxd \n";
            text += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           while @@FETCH_STATUS =0 \n";
            text += "           Begin \n";
            text += "               if @taxtype =0 \n";
            text += "                   set @tax1=@tax1+@tax \n";
            text += "               else if @taxtype =1 \n";
            text += "                   set @tax2 =@tax2+@tax \n";
            text += "               else if @taxtype =3 \n";
            text += "                   set @tax3 =@tax3+@tax \n";
            text += "               Else \n";
            text += "                   set @tax4 =@tax4+@tax \n";
            text += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           End \n";
            text += "           Close taxd \n";
            text += "           Deallocate taxd \n";
            // @BillAmt adds each item's net amount and taxes: a rate of 1000 with a 10% discount
            // and taxes of 45 and 45 adds 990. The four tax totals are summed alongside for the
            // bill master.
            text += "           set @BillAmt=@BillAmt+@rate-@rate*@disc/100+@tax1+@tax2+@tax3+@TAX4 \n";
            text += "           set @tax1tot=@tax1tot+@tax1 \n";
            text += "           set @tax2tot=@tax2tot+@tax2 \n";
            text += "           set @tax3tot=@tax3tot+@tax3 \n";
            text += "           set @tax4tot=@tax4tot+@tax4 \n";
            // The line is matched by TRN_REFNo within the property. Its Amount is kept; only the
            // discount and tax columns change.
            text += "           Update FO_BILL_TRN set DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@TAX4 where TRN_REFNo=@ORDNO and Property_ID=@propertyid \n";
            // Within an item, the regrouped sums overwrite the matching FO_TRN_TAX rows by code. A
            // code with no existing row for the reference gets no row, since only an update is
            // run.
            text += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            text += "       open taxtrn \n";
            text += "       declare @tottaxable money \n";
            text += "       declare @tottax money \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           update  FO_TRN_TAX set TAXONAMT=@tottaxable,TAXAMT=@tottax where taxcode=@taxcode and trn_refno=@ORDNO and Property_ID=@propertyid \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            text += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            text += "   End \n";
            text += "   Close Item \n";
            text += "   deallocate Item \n";
            // With @editmode 'y', the bill keeps @BillNo and its old master and tax rows are
            // removed before being written again. Otherwise a number is read from
            // FO_Config.Bill_No with an update lock. That number is advanced at the end only when
            // @editmode is 'n'.
            text += "   if @editmode='y' \n";
            text += "   begin \n";
            text += "       Delete from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid \n";
            text += "       Delete from FO_BILL_Tax where Bill_No=@BillNo  and Property_ID=@propertyid  \n";
            text += "   end \n";
            text += "   else \n";
            text += "       set @BillNo =(select Bill_No from FO_Config with (updlock) where Property_id =@propertyid) \n";
            text += "   set @dtt=(select getdate()) \n";
            // Amount stores @BillAmt rounded to whole units while Total keeps the exact sum, so
            // 4523.6 becomes Amount 4524 and Total 4523.6.
            text += "   insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total)VALUES(@BillNo,@regno,@DT,round(@BillAmt,0),@Discount,@Status,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@remark,@propertyid,@uid,@dtt,@BillAmt) \n";
            text += "   Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkout',@regno+ ' '+ str(@BillAmt),@BillNo,'Update')\n";
            // Bill tax rows are built from the FO_TRN_TAX rows of every line of this property
            // posted to the registration and not cancelled, grouped by code and rate. They are
            // not limited to the lines in @tmpitem.
            text += "   declare taxtrn cursor for select taxcode,sum(TaxOnAmt),sum(TaxAmt),taxper from FO_TRN_TAX where Property_ID=@propertyid and TRN_RefNo in(Select Trn_refNo from FO_Bill_Trn where reg_No=@regno and Property_ID=@propertyid and Status<>'C') group by taxcode,taxper \n";
            text += "       open taxtrn \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           insert into  FO_BILL_TAX(Property_ID,Bill_No,DT,TaxCode,TaxOnAmt,TaxAmt,Taxper) values(@propertyid,@BillNo,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            // @ORDNN carries the bill number back to the caller through the output parameter and
            // the final select.
            text += "       set @ORDNN=@BillNo  \n";
            // The header gets the bill number, Status 'O', departure date @dt, the current time
            // and the checkout user.
            text += "     update FO_Checkin set Bill_No=@BillNo,Status='O',DEP_Date=@dt,Dep_Time=@dtt,CO_UID=@uid where GR_No=@regno and Property_ID =@propertyid \n";
            // Every room that has a detail row under this registration is set vacant, including
            // rooms whose rows are not in status 'I'.
            text += "       update FO_Room_Mst set Room_Status='V' where RoomNo in(select Room_No from FO_Checkin_Detail where GR_No=@regno and Property_ID =@propertyid) and Property_ID =@propertyid \n";
            // All receipts of the registration, whatever their status, now point at this bill.
            // ReceiptSave and PaymentSave later find the bill through FO_BILL_MST by registration.
            text += "     update FO_REC_TRN set Bill_No=@BillNo where GR_No=@regno and Property_ID =@propertyid \n";
            text += "    if @housekeeping='true' \n";
            text += "    begin \n";
            text += "       declare @roomhouse nvarchar(20)  \n";
            text += "       declare house cursor for Select Room_No from FO_Checkin_Detail where GR_No=@regno and Property_ID =@propertyid \n";
            text += "       open house \n";
            text += "       fetch next from house into @roomhouse \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           insert into FO_HouseKeeping_Detail(Property_ID,Room_No,DT,STS,Cleaner,Remark) values(@propertyid,@roomhouse,@dt,'D','','') \n";
            text += "           fetch next from house into @roomhouse \n";
            text += "       end  \n";
            text += "       close house  \n";
            text += "       deallocate house  \n";
            text += "     end  \n";
            // Only room rows still in house ('I') are closed, so rows that were cancelled or
            // merged away keep their status.
            text += "     update FO_Checkin_Detail set Status='O',Dep_Date=@dt,Dep_Time=@dtt where GR_No=@regno and Property_ID =@propertyid and Status='I' \n";
            text += "     if @editmode='n' \n";
            text += "     begin \n";
            text += "       set @BillNo = (select dbo.OrderNo(@BillNo))  \n";
            text += "       update FO_Config set Bill_No=@BillNo where Property_ID =@propertyid \n";
            text += "    end \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            text += " select @ORDNN \n";
            CreateProcedure("Checkout", text);

            // Rebuilds the existing bill @BillNo for registration @regno with the same per-item
            // recalculation as Checkout, and updates the stay's dates and one room's details. It
            // neither takes nor advances a bill number, and it leaves room status and housekeeping
            // as they are.
            text = "create  procedure [dbo].[CheckoutModify](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@Status nvarchar(1),@remark nvarchar(50),@editmode nvarchar(1),@BillNo nvarchar(20),@mealplan nvarchar(20),@adult int,@minor int,@compid int,@arrdate datetime,@depdate datetime,@arrtime datetime,@deptime datetime) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @ItemCode nvarchar(40),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            text += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";

            text += " DECLARE @ORDNO NVARCHAR(20) \n";
            text += " declare @taxcode nvarchar(10) \n";
            text += " declare @taxtype int \n";
            text += " declare @taxper float \n";
            text += " declare @tax1 money \n";
            text += " declare @tax2 money \n";
            text += " declare @tax3 money \n";
            text += " declare @tax4 money \n";
            text += " declare @tax1tot money \n";
            text += " declare @tax2tot money \n";
            text += " declare @tax3tot money \n";
            text += " declare @tax4tot money \n";
            text += " declare @tax money \n";
            text += " declare @amt money \n";
            text += " declare @subTotal money \n";
            text += " declare @taxTmp int \n";
            text += " declare @taxTyp nvarchar(1) \n";
            text += " DECLARE @SN INT \n";
            text += " DECLARE @dtt datetime \n";
            text += " DECLARE @ItemRem nvarchar(50) \n";
            text += " declare @Discount money \n";
            text += " declare @BillAmt float \n";
            text += " declare @housekeeping bit \n";
            text += " set @housekeeping =(select House_Keeping from FO_Config where Property_ID=@propertyid) \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            text += "   set @subTotal=0 \n";
            text += "   set @BillAmt=0 \n";
            text += "   set @Discount=0 \n";
            text += "   set @tax1tot=0 \n";
            text += "   set @tax2tot=0 \n";
            text += "   set @tax3tot=0 \n";
            text += "   set @tax4tot=0 \n";
            text += "   declare item  cursor \n";
            text += "   for \n";
            text += "   (select  ITEMID,ITEM_RATE,DISC,taxID,ORD_NO  from @tmpitem) \n";
            text += "   open item \n";
            text += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            text += "   while @@fetch_status =0 \n";
            text += "   begin \n";
            text += "     Delete  #temp \n";
            text += "     set @tax1=0 \n";
            text += "     set @tax2 =0 \n";
            text += "     set @tax3=0 \n";
            text += "     set @tax4=0 \n";
            text += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            text += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            text += "     open taxm \n";
            text += "     fetch next from taxm into @taxcode \n";
            text += "     while @@FETCH_STATUS =0 \n";
            text += "     begin \n";
            text += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            text += "       fetch next from taxm into @taxcode \n";
            text += "     end \n";
            text += "     close taxm \n";
            text += "     deallocate taxm \n";
            text += "     Delete from #temp \n";
            text += "     set @subTotal=@rate \n";
            text += "     set @Discount=@Discount+@rate*@disc/100 \n";
            text += "     set @tax1 = 0 \n";
            text += "     set @tax2 = 0 \n";
            text += "     set @tax3 = 0 \n";
            text += "     set @tax4 = 0 \n";
            text += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            text += "           open taxd \n";
            text += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           while @@FETCH_STATUS =0 \n";
            text += "           Begin \n";
            text += "               if @taxtype =0 \n";
            text += "                   set @tax1=@tax1+@tax \n";
            text += "               else if @taxtype =1 \n";
            text += "                   set @tax2 =@tax2+@tax \n";
            text += "               else if @taxtype =3 \n";
            text += "                   set @tax3 =@tax3+@tax \n";
            text += "               Else \n";
            text += "                   set @tax4 =@tax4+@tax \n";
            text += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            text += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            text += "           End \n";
            text += "           Close taxd \n";
            text += "           Deallocate taxd \n";
            text += "           set @BillAmt=@BillAmt+@rate-@rate*@disc/100+@tax1+@tax2+@tax3+@TAX4 \n";
            text += "           set @tax1tot=@tax1tot+@tax1 \n";
            text += "           set @tax2tot=@tax2tot+@tax2 \n";
            text += "           set @tax3tot=@tax3tot+@tax3 \n";
            text += "           set @tax4tot=@tax4tot+@tax4 \n";
            text += "           Update FO_BILL_TRN set DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@TAX4 where TRN_REFNo=@ORDNO and Property_ID=@propertyid \n";
            text += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            text += "       open taxtrn \n";
            text += "       declare @tottaxable money \n";
            text += "       declare @tottax money \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           update  FO_TRN_TAX set TAXONAMT=@tottaxable,TAXAMT=@tottax where taxcode=@taxcode and trn_refno=@ORDNO and Property_ID=@propertyid \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            text += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            text += "   End \n";
            text += "   Close Item \n";
            text += "   deallocate Item \n";
            // The bill master and tax rows are always deleted and written again under the given
            // @BillNo.
            text += "   Delete from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid \n";
            text += "   Delete from FO_BILL_Tax where Bill_No=@BillNo  and Property_ID=@propertyid  \n";
            text += "   set @dtt=(select getdate()) \n";
            text += "   insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total)VALUES(@BillNo,@regno,@DT,round(@BillAmt,0),@Discount,@Status,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@remark,@propertyid,@uid,@dtt,@BillAmt) \n";
            text += "   Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkout Modify',@regno+ ' '+ str(@BillAmt),@BillNo,'Update')\n";
            text += "   declare taxtrn cursor for select taxcode,sum(TaxOnAmt),sum(TaxAmt),taxper from FO_TRN_TAX where Property_ID=@propertyid and TRN_RefNo in(Select Trn_refNo from FO_Bill_Trn where reg_No=@regno and Property_ID=@propertyid and Status<>'C') group by taxcode,taxper \n";
            text += "       open taxtrn \n";
            text += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       while @@FETCH_STATUS =0  \n";
            text += "       begin  \n";
            text += "           insert into  FO_BILL_TAX(Property_ID,Bill_No,DT,TaxCode,TaxOnAmt,TaxAmt,Taxper) values(@propertyid,@BillNo,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
            text += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            text += "       end  \n";
            text += "       Close taxtrn  \n";
            text += "       deallocate taxtrn  \n";
            // The header takes the supplied arrival and departure date and time. The room row's
            // Dep_Date comes from @dt, and only the row of @ROOM gets the new pax, meal plan and
            // company.
            text += "     update FO_Checkin set Bill_No=@BillNo,Status='O',Arrival_Date=@arrdate,Arrival_Time=@arrtime,DEP_Date=@depdate,Dep_Time=@deptime where GR_No=@regno and Property_ID =@propertyid \n";
            text += "     update FO_REC_TRN set Bill_No=@BillNo where GR_No=@regno and Property_ID =@propertyid \n";
            text += "     update FO_Checkin_Detail set Status='O',Dep_Date=@dt,Arr_Date=@arrdate,Arr_Time=@arrtime,Dep_Time=@deptime,Adult=@Adult,Minor=@minor,Meal_Plan=@mealplan,CompID=@compid where Room_No=@ROOM and GR_No=@regno and Property_ID =@propertyid \n";
            text += " IF (@@ERROR = 0) \n";
            text += "     commit tran \n";
            text += " Else \n";
            text += "     Rollback tran \n";
            CreateProcedure("CheckoutModify", text);

            // Deletes each front-office record of the property whose DT lies between @fdt and
            // @tdt, both bounds included, from the bill, check-in, receipt, tax, reservation and
            // transfer tables, then logs one 'Initialize' entry. A row whose DT has a time later
            // than @tdt on the last day is kept. It runs without an explicit transaction.
            text = "create procedure FOIDP(@propertyid int,@fdt datetime,@tdt datetime,@uid nvarchar(10)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as \n";
            text += "      Begin \n";
            text += "          Delete from FO_BILL_MST  where  DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_BILL_TAX  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            text += "          Delete from FO_BILL_TRN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            text += "          Delete from FO_CHECKIN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            text += "          Delete from FO_CHECKIN_Detail where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_CHECKIN_Pax_Detail where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_REC_TRN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_TRN_TAX  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_Reservation  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_Reservation_Detail  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Delete from FO_Transfer_Room  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            text += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Initialize',@fdt+ ' '+ @tdt,'INIT','Delete')\n";
            text += "      end \n";
            CreateProcedure("FOIDP", text);

            // Cancels a registration by setting Status 'C' on its header, room rows, bill lines
            // and receipts, frees its rooms, and logs the reason.
            text = "create procedure CheckinCancel(@propertyid int,@regno nvarchar(10),@uid nvarchar(10),@reason nvarchar(50)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as \n";
            text += "      Begin \n";
            text += "          Update FO_Checkin set Status='C',Remark=@reason where  Gr_No=@regno and Property_ID=@propertyid \n";
            text += "          Update FO_Checkin_Detail set Status='C'  where GR_No=@regno  and Property_ID=@propertyid \n";
            text += "          Update FO_BILL_TRN Set Status='C',Remark=@reason  where Reg_No=@regno  and Property_ID=@propertyid\n";
            text += "          Update FO_REC_TRN set Status='C',Remark=@reason  where GR_No=@regno  and Property_ID=@propertyid \n";
            text += "          declare @roomno nvarchar(20) \n";
            // The rooms are read after their rows were cancelled, so every room of the
            // registration is set vacant whatever its earlier status.
            text += "          declare item cursor for (select Room_No from FO_Checkin_Detail where GR_No=@regno  and Property_ID=@propertyid) \n";
            text += "          open item \n";
            text += "          fetch next from item into @roomno \n";
            text += "          while @@fetch_status =0 \n";
            text += "          begin \n";
            text += "               Update FO_ROOM_MST set Room_Status='V' where RoomNo=@roomno  and Property_ID=@propertyid\n";
            text += "               fetch next from item into @roomno \n";
            text += "          end \n";
            text += "          close item \n";
            text += "          deallocate item \n";
            text += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkin',@reason,@regno,'Cancel')\n";
            text += "      end \n";
            CreateProcedure("CheckinCancel", text);

            // Moves all rooms, bill lines and receipts of @fromregno into @toregno. The source
            // header and room rows are cancelled, and the room rows are created again under the
            // target.
            text = "create procedure CheckinMerge(@propertyid int,@fromregno nvarchar(20),@toregno nvarchar(20),@uid nvarchar(10),@reason nvarchar(50)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as \n";
            text += "      Begin \n";
            text += "          declare @roomno nvarchar(20) \n";
            text += "          declare @DT datetime \n";
            text += "          declare @mealplan nvarchar(5) \n";
            text += "          declare @adult int \n";
            text += "          declare @minor int \n";
            text += "          declare @tariff float \n";
            text += "          declare @sttariff float \n";
            text += "          declare @extrabed float \n";
            text += "          declare @taxstru nvarchar(10) \n";
            text += "          declare @disc float \n";
            text += "          declare @guestid nvarchar(15) \n";
            text += "          declare @compid nvarchar(15) \n";
            text += "          declare @sn int \n";
            text += "          declare @status nvarchar(1) \n";
            // New room rows continue the target's SN: with a highest SN of 2 and two source rooms,
            // they get 3 and 4. An empty target starts at 1.
            text += "          set @sn=(select max(sn) from FO_Checkin_Detail where GR_No=@toregno  and Property_ID=@propertyid) \n";
            text += "          if @sn is null \n";
            text += "               set @sn=1 \n";
            text += "          else \n";
            text += "               set @sn=@sn+1 \n";
            text += "          Update FO_Checkin set Status='C',Remark=@reason where  Gr_No=@fromregno and Property_ID=@propertyid \n";
            text += "          declare item cursor for (select DT,Room_No,Meal_Plan,Adult,Minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,COMPID,Status from FO_Checkin_Detail where GR_No=@fromregno  and Property_ID=@propertyid) \n";
            text += "          open item \n";
            text += "          fetch next from item into @dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@status \n";
            text += "          while @@fetch_status =0 \n";
            text += "          begin \n";
            // The copy keeps each source row's DT and Status, so in-house rooms stay in house
            // under the target.
            text += "               insert into FO_Checkin_Detail(GR_NO,DT,Room_No,Meal_Plan,Adult,Minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,Compid,Property_ID,SN,Status) values(@toregno,@dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@propertyid,@sn,@status) \n";
            text += "               set @sn=@sn+1 \n";
            text += "               fetch next from item into @dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@status \n";
            text += "          end \n";
            text += "          close item \n";
            text += "          deallocate item \n";
            text += "          Update FO_Checkin_Detail set Status='C' where GR_No=@fromregno  and Property_ID=@propertyid \n";
            // Bill lines and receipts are moved to the target registration rather than copied, and
            // their remark is replaced by the merge reason.
            text += "          Update FO_BILL_TRN Set Reg_No=@toregno,Remark=@reason  where Reg_No=@fromregno  and Property_ID=@propertyid\n";
            text += "          Update FO_REC_TRN set GR_No=@toregno,Remark=@reason  where GR_No=@fromregno  and Property_ID=@propertyid \n";
            text += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Merge Checkin',@reason,@fromregno + ' ' +@toregno,'Cancel')\n";
            text += "      end \n";
            CreateProcedure("CheckinMerge", text);

            // Reopens a checked-out stay by setting the header and every room row of the
            // registration back to 'I' and marking those rooms occupied. The bill master is left
            // as it is; @BillNo only appears in the log reference.
            text = "create procedure UndoCheckout(@propertyid int,@regno nvarchar(20),@BillNo nvarchar(20),@uid nvarchar(10),@reason nvarchar(50)) \n";
            text += " WITH ENCRYPTION \n";
            text += " as \n";
            text += "      Begin \n";
            text += "          Update FO_Checkin set Status='I' where  Gr_No=@regno and Property_ID=@propertyid \n";
            text += "          Update FO_Checkin_Detail set Status='I' where  Gr_No=@regno and Property_ID=@propertyid \n";
            text += "          declare @roomno nvarchar(20) \n";
            text += "          declare item cursor for (select Room_No from FO_Checkin_Detail where GR_No=@regno  and Property_ID=@propertyid) \n";
            text += "          open item \n";
            text += "          fetch next from item into @roomno \n";
            text += "          while @@fetch_status =0 \n";
            text += "          begin \n";
            text += "               Update FO_ROOM_MST set Room_Status='O' where RoomNo=@roomno  and Property_ID=@propertyid\n";
            text += "               fetch next from item into @roomno \n";
            text += "          end \n";
            text += "          close item \n";
            text += "          deallocate item \n";
            text += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Undo Checkout',@reason,@regno + ' ' +@BillNo,'Undo')\n";
            text += "      end \n";
            CreateProcedure("UndoCheckout", text);

            // Saves a reservation header with its room-type lines from @tmpres, creates or updates
            // the guest, and records an optional advance receipt.
            text = "Create Procedure [dbo].[ReservationSave](@propertyid int,@dt datetime,@ResNo NVARCHAR(20),@uid nvarchar(10),@status nvarchar(1),@title nvarchar(10),@guestid nvarchar(12),@guestname nvarchar(40),@company nvarchar(12),@address1 nvarchar(50),@address2 nvarchar(50),@agent nvarchar(12),@city nvarchar(10),@state nvarchar(10),@country nvarchar(10),@nationality nvarchar(10),@email nvarchar(50),@phone nvarchar(12),@ratetype nvarchar(20),@taxstru nvarchar(10),@lddisc nvarchar(10),@fddisc nvarchar(10),@remark nvarchar(50),@arrdate datetime,@depdate datetime,@arrtime datetime,@deptime datetime,@advance float,@settmode nvarchar(10),@settremark nvarchar(50),@editmode nvarchar(1),@existing nvarchar(1),@tmpres FO_TMP_RES_Type readonly) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @tariff float \n";
            text += " declare @mealplan nvarchar(10) \n";
            text += " declare @roomtype int  \n";
            text += " declare @totrooms int \n";
            text += " declare @adult int \n";
            text += " declare @minor int \n";
            // With 'y', the reservation header and its detail rows are deleted and inserted again
            // under @ResNo.
            // Otherwise the number comes from FO_Config.Res_No.
            text += " if @editmode='y'  \n";
            text += " begin \n";
            text += "   Delete from FO_Reservation where Res_No=@ResNo and Property_ID=@propertyid \n";
            text += "   Delete from FO_Reservation_Detail where Res_No=@ResNo and Property_ID=@propertyid \n";
            text += " end \n";
            text += " else \n";
            text += "   set @ResNo=(Select Res_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            // The value 'n' in @existing creates a new POS_Guest and uses its identity as
            // @guestid. Any other value updates the guest with ID @guestid, but only if that row
            // has Flag 'F'.
            text += " if @existing='n' \n";
            text += "   begin \n";
            text += "       insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,Flag,Status,Title,G_Date,Last_Visit) values(@propertyid,@guestname,@phone,@email,@address1,@address2,@city,@state,@country,@nationality,@company,'F','A',@title,@dt,@dt) \n";
            text += "       set @guestid=(select scope_identity())\n";
            text += "   end \n";
            text += " else \n";
            text += "   begin \n";
            text += "       update  POS_Guest set GuestName=@guestname,Phone=@phone,email=@email,Address_Line1=@address1,Address_Line2=@address2,City=@city,State=@state,Country=@country,nationality=@nationality,company=@company,Title=@title,Last_Visit=@dt where ID=@guestid and Flag='F' \n";
            text += "   end \n";
            // The header starts with an empty GR_No. Checkin fills it and sets Status 'A' when it
            // is given this reservation number.
            text += " insert into FO_Reservation(Property_ID,Res_No,DT,Arrival_Date,Departure_Date,Rate_Type,Arrival_Time,Departure_Time,LD_Disc,FD_Disc,Remark,Status,GR_No,UID,Agent,GuestID,Tax_Stru,Company) values(@propertyid,@ResNo,@dt,@arrdate,@depdate,@ratetype,@arrtime,@deptime,@lddisc,@fddisc,@remark,@status,'',@uid,@agent,@guestID,@taxstru,@company)  \n";
            text += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Reservation','',@ResNo,'ReserVation')\n";
            text += "   declare item  cursor \n";
            text += "   for \n";
            text += "   (select  Room_Type,Tot_Rooms,Adult,Minor,Tariff,Meal_Plan  from @tmpres) \n";
            text += "   open item \n";
            text += "   fetch next from item into @roomtype,@totrooms,@adult,@minor,@tariff,@mealplan \n";
            text += "   while @@fetch_status =0 \n";
            text += "   begin \n";
            // Each @tmpres row becomes one detail line with its room type, room count, pax, tariff
            // and meal plan. No specific room is assigned or blocked here.
            text += "       insert into FO_Reservation_Detail(Property_ID,Res_No,DT,Room_Type,Tot_Rooms,Adult,Minor,Tariff,Meal_Plan) Values(@propertyid,@ResNo,@dt,@roomtype,@totrooms,@adult,@minor,@tariff,@mealplan) \n";
            text += "       fetch next from item into @roomtype,@totrooms,@adult,@minor,@tariff,@mealplan \n";
            text += "   end \n";
            text += "  close item \n";
            text += "  deallocate item \n";
            // A non-zero advance becomes a receipt with an empty GR_No and Bill_No, tied to the
            // stay only through RES_NO.
            text += " if @advance <>0 \n";
            text += " begin \n";
            text += "   declare @recno nvarchar(20) \n";
            text += "   set @recno=(Select Rec_No from FO_Config with (updlock) where Property_ID=@propertyid) \n";
            text += "   insert into FO_REC_TRN(REF_No,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,BILL_NO,REMARK,UID,STATUS,DT,PROPERTY_ID,RES_NO) VALUES(@recno,'R',@advance,@settmode,'','',@settremark,@uid,'P',@dt,@propertyid,@resno)\n";
            text += "   set @recno = (select dbo.OrderNo(@recno)); \n";
            text += "   update FO_Config set Rec_No=@recno where Property_ID=@propertyid; \n";
            text += " end \n";
            // The reservation number is returned before the counter is advanced. A re-save leaves
            // Res_No as it was.
            text += " select @resno \n";
            text += " if @editmode<>'y' \n";
            text += " begin \n";
            text += " set @ResNo = (select dbo.OrderNo(@ResNo)); \n";
            text += " update FO_Config set Res_No=@ResNo where Property_ID=@propertyid; \n";
            text += " end \n";
            CreateProcedure("ReservationSave", text);

            // Changes a stay's expected departure, and one room's company, tariff, pax, meal plan,
            // tax structure and discount, inside a transaction. Lodging lines already posted are
            // not recalculated.
            text = "create  procedure [dbo].[CheckinModify](@regno nvarchar(20),@expdepdate datetime,@uid nvarchar(10),@propertyid int,@compid int,@tariff float,@adult int,@child int,@mealplan nvarchar(5),@tax int,@roomno nvarchar(20),@lddisc float) \n";
            text += " WITH ENCRYPTION \n";
            text += " as  \n";
            text += " declare @guestid int  \n";
            text += " declare @dtt datetime \n";
            text += " declare @head nvarchar(12) \n";
            text += " set xact_abort on \n";
            text += " begin tran \n";
            text += "   begin \n";
            text += "       Update Fo_Checkin set Exp_Dep =@expdepdate where GR_No=@regno and Property_ID=@propertyid \n";
            text += "       set @guestid=(select GuestID from fo_checkin_Detail where GR_No=@regno and Room_No=@roomno and Property_ID=@propertyid)\n";
            text += "       update FO_Checkin_Detail set COMPID=@compid,Tariff=@tariff,Adult=@adult,Minor=@child,Meal_Plan=@mealplan,TAX_STRU=@tax,DISC=@lddisc where GR_No=@regno and Room_No=@roomno\n";
            text += "   end \n";
            text += " IF (@@ERROR = 0) \n";
            text += "   commit tran \n";
            text += " Else \n";
            text += "   Rollback tran \n";
            text += "  \n";
            CreateProcedure("CheckinModify", text);
        }
    }
}
