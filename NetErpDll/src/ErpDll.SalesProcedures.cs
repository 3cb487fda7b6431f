using System;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        // Creates the sales procedures that the point-of-sale screens call by name. A procedure
        // cannot call another here, so the parts several of them share (item lines, bill taxes
        // and totals, receipts, the live or history tables) are built once by the Sale* methods
        // below and added to each text. Each text follows the routines of createCommonProcedure:
        // one transaction, numbers taken from POS_ORDERBILL or POS_Config and moved on with
        // dbo.OrderNo after use.
        private void CreateProcedureFunction()
        {
            string strcmd = "";

            // Bills the open orders of one table. Lines whose order is not an open order of the
            // table (items added on the bill screen carry the shown bill number as their order)
            // go into one new KOT. Every line of the table is written again from @tmpitem, the
            // taxes come from @tmptax as shown on screen, and the bill number comes back in @bl
            // as "B0001^". One bill is made per call.
            strcmd = "create  procedure [dbo].[BillSaveNew](@Remark nvarchar(50),@tbl nvarchar(20),@uid nvarchar(10),@GUEST nvarchar(20),@cardNo nvarchar(20),@propertyid int,@pos int,@dt datetime,@GFlag nvarchar(1),@stw nvarchar(30),@pax int,@printflag nvarchar(1),@comptype nvarchar(50),@tmpitem POS_TMP_ITEM_Type readonly,@tmpvariant POS_TMP_SUBITEM_Type readonly,@tmptax POS_TMP_TAX_TYPE readonly,@tmpsett POS_TMP_SETT_Type readonly,@packingcharge float,@deliverycharge float,@SHIFT nvarchar(8),@IPADD nvarchar(20),@bl nvarchar(100) output) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += SaleNextBill();
            strcmd += " delete from POS_ITEM_TRN where " + SaleOrdersOf("Tbl=@tbl and STS='O'") + " \n";
            strcmd += " delete from POS_ITEM_DEVIATION where " + SaleOrdersOf("Tbl=@tbl and STS='O'") + " \n";
            strcmd += " delete from POS_Variant_TRN where " + SaleOrdersOf("Tbl=@tbl and STS='O'") + " \n";
            string newkot = "   set @chk=(select count(*) from POS_ORDER_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and Tbl=@tbl and STS='O' and ORDER_NO=@lord) \n";
            newkot += "   if @chk=0 \n";
            newkot += "   begin \n";
            newkot += "     if @newkot='' \n";
            newkot += "     begin \n";
            newkot += "       set @newkot=(select max(ORD) from POS_ORDERBILL where POSID=@pos) \n";
            newkot += "       set @nextno=(select dbo.OrderNo(@newkot)) \n";
            newkot += "       update POS_ORDERBILL set ORD=@nextno where POSID=@pos \n";
            newkot += "       " + SaleOrderInsert("@newkot,@tbl,substring(@stw,1,10),'',@pax,'O',@GUEST,@SHIFT,'','','',getdate(),@uid,null,null");
            newkot += "     end \n";
            newkot += "     set @lord=@newkot \n";
            newkot += "   end \n";
            strcmd += SaleLines(newkot);
            strcmd += " update POS_ORDER_TRN set STS='B',Bill_No=@curbill where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and Tbl=@tbl and STS='O' \n";
            strcmd += SaleBillInsert("'B'", "@cardNo", "@stw", "''");
            strcmd += SaleReceipts("null", "@sroom");
            strcmd += SaleBillNoNext();
            strcmd += SaleLog("@IPADD", "ADD", "Bill Generation", "@Remark", "@curbill");
            strcmd += " set @bl=@curbill+'^' \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("BillSaveNew", SaleLive(strcmd));

            // Take-away and home delivery: one KOT and its bill in one call, paid at once when
            // @tmpsett holds a tender. A no-charge call (@COMPGUEST set) marks order, lines and
            // bill 'Q' and numbers the bill from POS_ORDERBILL.NC when that series is set. The
            // result is one row: KOT numbers and bill numbers, each followed by '^'.
            strcmd = "create  procedure [dbo].[OrderBillSaveNew](@Propertyid int,@pos int,@dt datetime,@Remark nvarchar(50),@KOTRemark nvarchar(50),@Steward nvarchar(10),@tbl nvarchar(20),@ROOM nvarchar(20),@PAX int,@GUEST nvarchar(20),@SHIFT nvarchar(8),@COMPGUEST nvarchar(50),@C_NO nvarchar(20),@uid nvarchar(10),@couponType nvarchar(6),@couponno int,@ORDERN nvarchar(20),@tmpitem POS_TMP_ITEM_Type readonly,@tmpVariant POS_TMP_SUBITEM_Type readonly,@printflag nvarchar(1),@tmptax POS_TMP_TAX_TYPE readonly,@GFlag nvarchar(1),@tmpsett POS_TMP_SETT_Type readonly,@packingcharge float,@deliverycharge float,@IPADD nvarchar(20)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @nctype=@COMPGUEST \n";
            strcmd += SaleNextKot();
            strcmd += SaleNextBill();
            strcmd += SaleLines("   set @lord=@kotno \n");
            strcmd += " if @nctype<>'' set @osts='Q' else set @osts='B' \n";
            strcmd += " " + SaleOrderInsert("@kotno,@tbl,@Steward,@ROOM,@PAX,@osts,@GUEST,@SHIFT,@COMPGUEST,@C_NO,@KOTRemark,getdate(),@uid,@curbill,@subtot-@disctot");
            strcmd += SaleBillInsert("@osts", "@C_NO", "@Steward", "@ROOM");
            strcmd += SaleReceipts("null", "@sroom");
            // A coupon used on the bill is marked used ('U') against it.
            strcmd += " if @couponType<>'' \n";
            strcmd += "   update POS_COUPON_TRN set STS='U',TRN_REFNO=@curbill,TRN_DATE=@dt where CODE=@couponType and NO=@couponno \n";
            strcmd += SaleKotNoNext();
            strcmd += SaleBillNoNext();
            strcmd += SaleLog("@IPADD", "ADD", "Order Bill", "@Remark", "@curbill");
            strcmd += " select @kotno+'^',@curbill+'^' \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("OrderBillSaveNew", SaleLive(strcmd));

            // Saves a KOT for a table: a no-charge one (STS 'Q', no bill number) for an NC type,
            // which takes the place of the table's open KOTs whose lines the bill screen sends,
            // else an open one (STS 'O'). The KOT number comes back in @ORDNN as "K0001^".
            strcmd = "create  procedure [dbo].[OrdTrn](@propertyid int,@dt datetime,@pos int,@Remark nvarchar(50),@Steward nvarchar(10),@tbl nvarchar(20),@ROOM nvarchar(20),@PAX int,@GUEST nvarchar(20),@SHIFT nvarchar(10),@COMPGUEST nvarchar(50),@printflag nvarchar(1),@uid nvarchar(10),@tmpitem POS_TMP_ITEM_Type readonly,@tmpvariant POS_TMP_SUBITEM_Type readonly,@ORDNN nvarchar(100) output) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @nctype=@COMPGUEST \n";
            strcmd += " set @kotno=(select max(ORD) from POS_ORDERBILL where POSID=@pos) \n";
            strcmd += SaleLines("   set @lord=@kotno \n");
            strcmd += " if @nctype<>'' set @osts='Q' else set @osts='O' \n";
            strcmd += " if @nctype<>'' update POS_ORDER_TRN set STS='C',Remark='NC Order '+@kotno,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and Tbl=@tbl and STS='O' \n";
            strcmd += " " + SaleOrderInsert("@kotno,@tbl,@Steward,@ROOM,@PAX,@osts,@GUEST,@SHIFT,@COMPGUEST,'',@Remark,getdate(),@uid,null,@subtot-@disctot");
            strcmd += " set @nextno=(select dbo.OrderNo(@kotno)) \n";
            strcmd += " update POS_ORDERBILL set ORD=@nextno where POSID=@pos \n";
            strcmd += SaleLog("''", "ADD", "NC Order", "@COMPGUEST", "@kotno");
            strcmd += " set @ORDNN=@kotno+'^' \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("OrdTrn", SaleLive(strcmd));

            // Modifies an open NC order of the system date. The order and its lines as they were
            // are kept in the _MOD tables under the next SNO/SN (1 for the first change), so the
            // reports read SNO 1 as the original and the KOT print compares with the last one.
            strcmd = "create  procedure [dbo].[NCKOTMOD](@pos int,@propertyid int,@dt datetime,@Remark nvarchar(50),@tbl nvarchar(20),@Room nvarchar(20),@Guest nvarchar(20),@Pax int,@Shift nvarchar(10),@COMPGUEST nvarchar(50),@ORDNOM nvarchar(20),@uid nvarchar(10),@printflag nvarchar(1),@Steward nvarchar(10),@tmpitem POS_TMP_ITEM_Type readonly,@tmpvariant POS_TMP_SUBITEM_Type readonly) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @nctype=@COMPGUEST \n";
            strcmd += " set @sno=(select max(SNO) from POS_ORDER_TRN_MOD where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM) \n";
            strcmd += " if @sno is null set @sno=0 \n";
            strcmd += " set @sno=@sno+1 \n";
            strcmd += " insert into POS_ORDER_TRN_MOD(" + SaleOrderCols + ",SNO) select " + SaleOrderCols + ",@sno from POS_ORDER_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM \n";
            strcmd += " insert into POS_ITEM_TRN_MOD(" + SaleItemCols + ",SN) select " + SaleItemCols + ",@sno from POS_ITEM_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM \n";
            strcmd += " delete from POS_ITEM_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM \n";
            strcmd += " delete from POS_ITEM_DEVIATION where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM \n";
            strcmd += " delete from POS_Variant_TRN where Property_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_No=@ORDNOM \n";
            strcmd += SaleLines("   set @lord=@ORDNOM \n");
            strcmd += " update POS_ORDER_TRN set Tbl=@tbl,Stw=@Steward,Pax=@Pax,Comp_Guest=@COMPGUEST,Remark=@Remark,AUID=@uid,DV_Time=getdate(),Total=@subtot-@disctot where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@ORDNOM \n";
            strcmd += SaleLog("''", "UPD", "NC Order Modify", "@Remark", "@ORDNOM");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("NCKOTMOD", SaleLive(strcmd));

            // Modifies an NC bill of any date: the bill, its orders and their lines as they were
            // go to the _MOD tables under the next SNO, the bill's snapshot with the time of the
            // modification in DV_Time; then the lines and taxes are written again from the screen
            // and the totals follow. The NC type is kept in the bill's Reason (the screen reads it
            // back from there) and in the orders' Comp_Guest. Variant rows stay as they are,
            // because the screen sends none.
            strcmd = "create  procedure [dbo].[NCBillModify](@Remark nvarchar(50),@tbl nvarchar(20),@uid nvarchar(10),@GUEST nvarchar(20),@ROOM nvarchar(20),@PAX int,@Propertyid int,@dt datetime,@GFlag nvarchar(1),@BillNo nvarchar(20),@Steward nvarchar(30),@Online nvarchar(1),@Pos int,@CompGuest nvarchar(50),@PrintFlag nvarchar(1),@tmpitem POS_TMP_ITEM_Type readonly,@tmpvariant POS_TMP_SUBITEM_Type readonly,@tmptax POS_TMP_TAX_TYPE readonly,@tmpsett POS_TMP_SETT_Type readonly,@packingcharge float,@deliverycharge float) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @nctype=@CompGuest \n";
            strcmd += " set @curbill=@BillNo \n";
            string body = " set @sno=(select max(SNO) from POS_BILL_TRN_MOD where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo) \n";
            body += " if @sno is null set @sno=0 \n";
            body += " set @sno=@sno+1 \n";
            body += " insert into POS_BILL_TRN_MOD(" + SaleBillCols + ",SNO) select " + SaleBillCols + ",@sno from POS_BILL_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo \n";
            body += " update POS_BILL_TRN_MOD set DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo and SNO=@sno \n";
            body += " insert into POS_ORDER_TRN_MOD(" + SaleOrderCols + ",SNO) select " + SaleOrderCols + ",@sno from POS_ORDER_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and Bill_No=@BillNo \n";
            body += " insert into POS_ITEM_TRN_MOD(" + SaleItemCols + ",SN) select " + SaleItemCols + ",@sno from POS_ITEM_TRN{H} where " + SaleOrdersOf("Bill_No=@BillNo") + " \n";
            body += " delete from POS_ITEM_TRN{H} where " + SaleOrdersOf("Bill_No=@BillNo") + " \n";
            body += " delete from POS_ITEM_DEVIATION where " + SaleOrdersOf("Bill_No=@BillNo") + " \n";
            body += " delete from POS_TAX_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo \n";
            body += SaleLines("");
            body += SaleTaxTotals();
            body += " update POS_ORDER_TRN{H} set Comp_Guest=@CompGuest,Tbl=@tbl,Pax=@PAX,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and Bill_No=@BillNo \n";
            body += " update POS_BILL_TRN{H} set Taxable=@taxable,NonTaxable=@nontax,TAX1=@t1,TAX2=@t2,TAX3=@t3,TAX4=@t4,ROUNDOFF=@roff,TOTAL=@tot,DISC=@disctot,SUB_TOTAL=@subtot,Remark=@Remark,Reason=@CompGuest,AUID=@uid,DV_Time=getdate(),GFlag=@GFlag,Tbl=@tbl,Stw=@Steward,Pax=@PAX where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo \n";
            strcmd += SaleHisOrLive(body);
            strcmd += SaleLog("''", "UPD", "NC Bill Modify", "@Remark", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("NCBillModify", strcmd);

            // Settles an outstanding bill of any date from the settlement screen: one receipt per
            // row ('B' bill amount, 'T' tip). The bill turns 'P' once its 'B' receipts reach the
            // total.
            strcmd = "create  procedure [dbo].[OSSETTN](@uid nvarchar(10),@GFlag nvarchar(1),@room nvarchar(20),@Propertyid int,@pos int,@dt datetime,@IPADD nvarchar(20),@tmpsett POS_TMP_SETT_Type readonly) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @curbill=(select max(Bill_No) from @tmpsett) \n";
            strcmd += SaleHisOrLive(SaleReceipts("@GFlag", "@room"));
            strcmd += SaleLog("@IPADD", "ADD", "Bill Settlement", "''", "@curbill");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("OSSETTN", strcmd);

            // Turns a bill into a no-charge bill: bill, orders and lines get STS 'Q' and the NC
            // type (bill Reason, order Comp_Guest, line COMP_TYPE), and its receipts are removed.
            strcmd = "create  procedure [dbo].[BillComplimentary](@IPADD nvarchar(20),@uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@POS int,@Remark nvarchar(50),@dt datetime,@compguest nvarchar(50)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            body = " update POS_BILL_TRN{H} set STS='Q',Remark=@Remark,Reason=@compguest,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo \n";
            body += " update POS_ITEM_TRN{H} set STS='Q',COMP_TYPE=@compguest where " + SaleOrdersOf("Bill_No=@BillNo") + " \n";
            body += " update POS_ORDER_TRN{H} set STS='Q',Comp_Guest=@compguest where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and Bill_No=@BillNo \n";
            body += " delete from POS_REC_TRN{H} where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo \n";
            strcmd += SaleHisOrLive(body);
            strcmd += SaleLog("@IPADD", "UPD", "Bill Complimentary", "@Remark", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("BillComplimentary", strcmd);

            // Cancels a pending bill and its orders. The reason goes to Reason, which the
            // cancellation reports show, and the bill's receipts are removed.
            strcmd = "create  procedure [dbo].[BillCancellation](@uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@POS int,@Remark nvarchar(50),@dt datetime) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            body = " update POS_BILL_TRN{H} set STS='C',Remark=@Remark,Reason=@Remark,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo \n";
            body += " update POS_ORDER_TRN{H} set STS='C' where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and Bill_No=@BillNo \n";
            body += " delete from POS_REC_TRN{H} where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo \n";
            strcmd += SaleHisOrLive(body);
            strcmd += SaleLog("''", "DEL", "Bill Cancellation", "@Remark", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("BillCancellation", strcmd);

            // Brings a cancelled bill and its cancelled orders back to pending ('B').
            strcmd = "create  procedure [dbo].[UndoCancellation](@uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@POS int,@Remark nvarchar(50),@dt datetime) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            body = " update POS_BILL_TRN{H} set STS='B',AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo and STS='C' \n";
            body += " update POS_ORDER_TRN{H} set STS='B' where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and Bill_No=@BillNo and STS='C' \n";
            strcmd += SaleHisOrLive(body);
            strcmd += SaleLog("''", "UPD", "Undo Cancellation", "@Remark", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("UndoCancellation", strcmd);

            // Removes the receipts of a bill, and a paid bill becomes pending again.
            strcmd = "create  procedure [dbo].[UNDOSETT](@uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@POS int,@dt datetime) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleHisFlag();
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            body = " delete from POS_REC_TRN{H} where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo \n";
            body += " update POS_BILL_TRN{H} set STS='B',AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@POS and DT=@dt and BILL_NO=@BillNo and STS='P' \n";
            strcmd += SaleHisOrLive(body);
            strcmd += SaleLog("''", "DEL", "Undo Settlement", "''", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("UNDOSETT", strcmd);

            // Cancels an open KOT of the table on the system date, keeping the reason in Remark.
            strcmd = "create  procedure [dbo].[OrderTrnCancel](@Remark nvarchar(50),@tbl nvarchar(20),@ORDNO nvarchar(20),@dt datetime,@POS int,@uid nvarchar(10),@Propertyid int,@printflag nvarchar(1)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " update POS_ORDER_TRN set STS='C',Remark=@Remark,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@Propertyid and POSID=@POS and DT=@dt and ORDER_NO=@ORDNO and Tbl=@tbl and STS='O' \n";
            strcmd += SaleLog("''", "DEL", "Order Cancellation", "@Remark", "@ORDNO");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("OrderTrnCancel", strcmd);

            // Makes an open KOT no-charge: order and lines get STS 'Q' and the NC type. The
            // screen writes the log row itself.
            strcmd = "create  procedure [dbo].[COMPOC](@Remark nvarchar(50),@tbl nvarchar(20),@ORDNO nvarchar(20),@dt datetime,@POS int,@uid nvarchar(10),@Propertyid int,@CompGuest nvarchar(50)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " update POS_ITEM_TRN set STS='Q',COMP_TYPE=@CompGuest where PROPERTY_ID=@Propertyid and POSID=@POS and DT=@dt and ORDER_NO in (select ORDER_NO from POS_ORDER_TRN where PROPERTY_ID=@Propertyid and POSID=@POS and DT=@dt and ORDER_NO=@ORDNO and Tbl=@tbl and STS='O') \n";
            strcmd += " update POS_ORDER_TRN set STS='Q',Comp_Guest=@CompGuest,Remark=@Remark,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@Propertyid and POSID=@POS and DT=@dt and ORDER_NO=@ORDNO and Tbl=@tbl and STS='O' \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("COMPOC", strcmd);

            // Works a bill of the system date out again from the lines of its orders, after the
            // table screen has moved orders onto it or removed its service charge. With GFlag 'Y'
            // (taxes set by hand) the tax rows stay as they are; otherwise they are worked out
            // again from the lines, keeping the delivery (6) and packing (7) rows.
            strcmd = "create  procedure [dbo].[BillRepost](@BillNo nvarchar(20),@Pos int,@DT datetime,@Online nvarchar(1),@uid nvarchar(10),@PropertyId int) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += SaleDeclare();
            strcmd += " set @dt=convert(char(10),@dt,121) \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @curbill=@BillNo \n";
            strcmd += " declare item  cursor for (select ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_DISC,TAXID from POS_ITEM_TRN where " + SaleOrdersOf("Bill_No=@BillNo") + ") \n";
            strcmd += " open item \n";
            strcmd += " fetch next from item into @lord,@lsn,@litem,@lqty,@lrate,@ldisc,@lstru \n";
            strcmd += " while @@fetch_status =0 \n";
            strcmd += " begin \n";
            strcmd += SaleLineTax();
            strcmd += "   update POS_ITEM_TRN set ITEM_AMT=@amt,ITEM_TAX1=@tax1,ITEM_TAX2=@tax2,ITEM_TAX3=@tax3,ITEM_TAX4=@tax4 where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO=@lord and S_NO=@lsn and ITEMID=@litem \n";
            strcmd += "   fetch next from item into @lord,@lsn,@litem,@lqty,@lrate,@ldisc,@lstru \n";
            strcmd += " End \n";
            strcmd += " Close Item \n";
            strcmd += " deallocate Item \n";
            strcmd += " set @sts=(select GFlag from POS_BILL_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo) \n";
            strcmd += " if @sts<>'Y' \n";
            strcmd += " begin \n";
            strcmd += "   delete from POS_TAX_TRN where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo and TAXID not in (select ID from POS_TAXCODE where TaxType in (6,7)) \n";
            strcmd += "   insert into POS_TAX_TRN(PROPERTY_ID,POSID,DT,BILL_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT) select @propertyid,@pos,@dt,@BillNo,taxcode,sum(taxable),sum(tax),0 from #temp group by taxcode \n";
            strcmd += " end \n";
            strcmd += SaleTaxSum();
            strcmd += " update POS_BILL_TRN set Taxable=@taxable,NonTaxable=@nontax,TAX1=@t1,TAX2=@t2,TAX3=@t3,TAX4=@t4,ROUNDOFF=@roff,TOTAL=@tot,DISC=@disctot,SUB_TOTAL=@subtot,AUID=@uid,DV_Time=getdate() where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@BillNo \n";
            strcmd += SaleLog("''", "UPD", "Bill Repost", "''", "@BillNo");
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("BillRepost", SaleLive(strcmd));

            // Posts the stock issue of a bill: one POS_STOCK_Operation row per item of the
            // bill's orders (Trn_Type 'S', quantity in Iss, the item's cost as Rate). Rows posted
            // earlier for the bill are replaced, so a modified bill can be posted again.
            strcmd = "create  procedure [dbo].[StockOperationSales](@propertyid int,@dt datetime,@BillNo nvarchar(20),@uid nvarchar(10)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " set @dt=convert(char(10),@dt,121) \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " delete from POS_STOCK_Operation where Ref_No=@BillNo and DT=@dt and Property_ID=@propertyid \n";
            strcmd += " insert into POS_STOCK_Operation(Ref_No,DT,Property_ID,Trn_Type,Rec,Iss,ItemID,Rate,Remark) select @BillNo,@dt,@propertyid,'S',0,sum(a.ITEM_QTY),a.ITEMID,c.ITEM_COST,'Sales' from POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.PROPERTY_ID=b.PROPERTY_ID and a.POSID=b.POSID and a.DT=b.DT and a.ORDER_NO=b.ORDER_NO and a.ITEMID=c.ID and b.PROPERTY_ID=@propertyid and b.DT=@dt and b.Bill_No=@BillNo group by a.ITEMID,c.ITEM_COST \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("StockOperationSales", strcmd);

            // Reverses the stock issue of a cancelled bill: each row gets the issued quantity
            // back in Rec and Trn_Type 'C'.
            strcmd = "create  procedure [dbo].[StockOperationCancel](@propertyid int,@dt datetime,@BillNo nvarchar(20),@UID nvarchar(10)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " set @dt=convert(char(10),@dt,121) \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " update POS_STOCK_Operation set Rec=Iss,Trn_Type='C',Remark='Cancelled' where Ref_No=@BillNo and DT=@dt and Property_ID=@propertyid and Trn_Type='S' \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("StockOperationCancel", strcmd);

            // Finds the delivery guest by phone as GuestReceipt does (the newest, should several
            // share the phone) or adds one, brings name, address and last visit up to date, and
            // returns the guest ID as a one-column result set.
            strcmd = "create  procedure [dbo].[insertGuestMaster](@propertyid int,@GuestName nvarchar(40),@Phone nvarchar(12),@Email nvarchar(50),@Address_Line1 nvarchar(50),@Address_Line2 nvarchar(50),@Comment nvarchar(50),@Flag nvarchar(1),@Status nvarchar(1),@G_Date datetime,@LAST_VISIT datetime,@GSTIN_NO nvarchar(20),@AADHAR nvarchar(20),@Bal_Point float,@Title nvarchar(20),@Nationality int,@country int,@Sex nvarchar(1),@ID_TYPE nvarchar(20),@ID_NO nvarchar(20)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " declare @id int \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " set @id=(select max(ID) from POS_Guest where Phone=@Phone and Flag=@Flag) \n";
            strcmd += " if @id is null \n";
            strcmd += " begin \n";
            strcmd += "   insert into POS_Guest(PropertyID,GuestName,Phone,Email,Address_Line1,Address_Line2,Comment,Flag,Status,G_Date,LAST_VISIT,GSTIN_NO,AADHAR,Bal_Point,Title,Nationality,country,Sex,ID_TYPE,ID_NO) values(@propertyid,@GuestName,@Phone,@Email,@Address_Line1,@Address_Line2,@Comment,@Flag,@Status,@G_Date,@LAST_VISIT,@GSTIN_NO,@AADHAR,@Bal_Point,@Title,@Nationality,@country,@Sex,@ID_TYPE,@ID_NO) \n";
            strcmd += "   set @id=(Select Scope_Identity()) \n";
            strcmd += " end \n";
            strcmd += " else \n";
            strcmd += "   update POS_Guest set GuestName=@GuestName,Address_Line1=@Address_Line1,Address_Line2=@Address_Line2,LAST_VISIT=@LAST_VISIT where ID=@id \n";
            strcmd += " select @id \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("insertGuestMaster", strcmd);
        }

        // Creates the views the screens and reports read. Each *_DATA view joins the live table and
        // its history table (the day end moves the rows of a closed day into the _HIS table); the
        // older names are kept for the reports that still use them.
        private void CreateView()
        {
            string strcmd = "";

            strcmd = "create view POS_ORDER_TRN_DATA as select * from POS_ORDER_TRN union all select * from POS_ORDER_TRN_HIS";
            ViewCreate("POS_ORDER_TRN_DATA", strcmd);

            strcmd = "create view POS_ITEM_TRN_DATA as select * from POS_ITEM_TRN union all select * from POS_ITEM_TRN_HIS";
            ViewCreate("POS_ITEM_TRN_DATA", strcmd);

            strcmd = "create view POS_BILL_TRN_DATA as select * from POS_BILL_TRN union all select * from POS_BILL_TRN_HIS";
            ViewCreate("POS_BILL_TRN_DATA", strcmd);

            strcmd = "create view POS_REC_TRN_DATA as select * from POS_REC_TRN union all select * from POS_REC_TRN_HIS";
            ViewCreate("POS_REC_TRN_DATA", strcmd);

            strcmd = "create view POS_TAX_TRN_DATA as select * from POS_TAX_TRN union all select * from POS_TAX_TRN_HIS";
            ViewCreate("POS_TAX_TRN_DATA", strcmd);

            strcmd = "create view POS_CARD_TRN_DATA as select * from POS_CARD_TRN union all select * from POS_CARD_TRN_HIS";
            ViewCreate("POS_CARD_TRN_DATA", strcmd);

            strcmd = "create view POS_BILL_TRN_ALL as select * from POS_BILL_TRN_DATA";
            ViewCreate("POS_BILL_TRN_ALL", strcmd);

            strcmd = "create view RERP_ITEM_TRN_ALL as select * from POS_ITEM_TRN_DATA";
            ViewCreate("RERP_ITEM_TRN_ALL", strcmd);

            strcmd = "create view RERP_ORDER_TRN_ALL as select * from POS_ORDER_TRN_DATA";
            ViewCreate("RERP_ORDER_TRN_ALL", strcmd);

            strcmd = "create view RERP_ITEM_MST as select * from POS_ITEM_MST";
            ViewCreate("RERP_ITEM_MST", strcmd);
        }

        // Column lists of the order, line and bill tables, used to copy rows into the _MOD
        // tables.
        private const string SaleOrderCols = "PROPERTY_ID,POSID,DT,ORDER_NO,Tbl,Stw,Room,Pax,STS,GUEST,Shift,Comp_Guest,C_No,Remark,Time,UID,AUID,Bill_No,Total,DV_Time";
        private const string SaleItemCols = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,ITEM_FLAG,ITEM_DISCTYP,TAXID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,Order_Rate,TAX_TYPE,ITEM_TYP,MAIN_ITEM,GrpID,STS,COMP_TYPE";
        private const string SaleBillCols = "PROPERTY_ID,POSID,DT,BILL_NO,Taxable,NonTaxable,TAX1,TAX2,TAX3,TAX4,ROUNDOFF,TOTAL,STS,IPADD,SHIFT,Remark,Reason,UID,AUID,Time,GUEST,CARDNO,DISC,GFlag,BILL_TYP,SR_BILL,SUB_TOTAL,DV_Time,Tbl,Stw,Room,Pax,Tender";

        // Variables of the shared parts. The names differ from every parameter of the
        // procedures, because names of variables and parameters are matched without regard to
        // case. #temp collects the tax rows of each line for BillRepost.
        private string SaleDeclare()
        {
            string s = " declare @lord nvarchar(20),@lsn int,@litem int,@lqty float,@lrate float,@ldisc float,@lstru int,@lrem nvarchar(50),@lact float,@lgrp int,@ltyp nvarchar(1),@lext1 nvarchar(50),@lext2 nvarchar(50),@lcomp nvarchar(50),@lsts nvarchar(1) \n";
            s += " declare @amt float,@discamt float,@taxcode int,@taxtype int,@x money,@tax money,@tax1 money,@tax2 money,@tax3 money,@tax4 money \n";
            s += " declare @subtot float,@disctot float,@taxable float,@nontax float,@t1 money,@t2 money,@t3 money,@t4 money,@net money,@tot money,@roff money,@roundby float,@strby nvarchar(1) \n";
            s += " declare @kotno nvarchar(20),@curbill nvarchar(20),@ncno nvarchar(20),@newkot nvarchar(20),@nextno nvarchar(20),@nctype nvarchar(50),@osts nvarchar(1),@sts nvarchar(1),@chk int,@sno int,@taxedit bit,@tendered float \n";
            s += " declare @stender float,@ssett int,@sccno nvarchar(30),@srem nvarchar(50),@styp nvarchar(1),@sbamt float,@sgcode nvarchar(12),@sroom nvarchar(20),@paid float,@paytyp nvarchar(1),@recno nvarchar(20),@cardref nvarchar(20),@cguest nvarchar(20),@csession int \n";
            s += " declare @linetax POS_TMP_TAX_TYPE \n";
            s += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int) \n";
            s += " set @subtot=0 \n";
            s += " set @disctot=0 \n";
            s += " set @taxable=0 \n";
            s += " set @nontax=0 \n";
            s += " set @nctype='' \n";
            s += " set @newkot='' \n";
            s += " set @ncno='' \n";
            return s;
        }

        // Screens that take a date from a picker may send a time of day with it, and a closed
        // day's rows are in the _HIS tables. @dt is cut to the day, and @his is 1 for any day
        // other than the system date, as the screens decide when they read.
        private string SaleHisFlag()
        {
            string s = " declare @his int \n";
            s += " set @dt=convert(char(10),@dt,121) \n";
            s += " set @his=0 \n";
            s += " if convert(char(10),@dt,121)<>(select convert(char(10),SYS_DATE,121) from POS_Config) \n";
            s += "   set @his=1 \n";
            return s;
        }

        // Runs the statements against the live tables, or against the _HIS tables when @his is
        // 1. Table names written as NAME{H} are the ones that have a history table.
        private string SaleHisOrLive(string body)
        {
            string s = " if @his=0 \n";
            s += " begin \n";
            s += body.Replace("{H}", "");
            s += " end \n";
            s += " else \n";
            s += " begin \n";
            s += body.Replace("{H}", "_HIS");
            s += " end \n";
            return s;
        }

        // The same statements for procedures that work on the system date only.
        private string SaleLive(string body)
        {
            return body.Replace("{H}", "");
        }

        // Condition for the rows of the orders that match the given condition on POS_ORDER_TRN,
        // for one outlet, property and date.
        private string SaleOrdersOf(string cond)
        {
            return "PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and ORDER_NO in (select ORDER_NO from POS_ORDER_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and " + cond + ")";
        }

        private string SaleOrderInsert(string values)
        {
            return "insert into POS_ORDER_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,Tbl,Stw,Room,Pax,STS,GUEST,Shift,Comp_Guest,C_No,Remark,Time,UID,Bill_No,Total) values(@propertyid,@pos,@dt," + values + ") \n";
        }

        // The next KOT number of the outlet's POS_ORDERBILL row (the highest, should the outlet
        // have several rows). A number typed by hand (KOT_Manual outlets) is used as it is and
        // does not move the series.
        private string SaleNextKot()
        {
            string s = " if @ORDERN<>'' \n";
            s += "   set @kotno=@ORDERN \n";
            s += " else \n";
            s += "   set @kotno=(select max(ORD) from POS_ORDERBILL where POSID=@pos) \n";
            return s;
        }

        private string SaleKotNoNext()
        {
            string s = " if @ORDERN='' \n";
            s += " begin \n";
            s += "   set @nextno=(select dbo.OrderNo(@kotno)) \n";
            s += "   update POS_ORDERBILL set ORD=@nextno where POSID=@pos \n";
            s += " end \n";
            return s;
        }

        // The next bill number: an NC bill takes the NC series when the outlet has one, every
        // other bill the BILL series.
        private string SaleNextBill()
        {
            string s = " if @nctype<>'' \n";
            s += "   set @ncno=(select max(NC) from POS_ORDERBILL where POSID=@pos) \n";
            s += " if @ncno<>'' \n";
            s += "   set @curbill=@ncno \n";
            s += " else \n";
            s += "   set @curbill=(select max(BILL) from POS_ORDERBILL where POSID=@pos) \n";
            return s;
        }

        private string SaleBillNoNext()
        {
            string s = " set @nextno=(select dbo.OrderNo(@curbill)) \n";
            s += " if @ncno<>'' \n";
            s += "   update POS_ORDERBILL set NC=@nextno where POSID=@pos \n";
            s += " else \n";
            s += "   update POS_ORDERBILL set BILL=@nextno where POSID=@pos \n";
            return s;
        }

        // Taxes of one line: @amt and @discamt worked out by the structure @lstru through
        // dbo.dblTax_Calculation, summed into @tax1 to @tax4 by tax type (0 CGST to TAX1, 1 SGST
        // to TAX2, 3 VAT to TAX3, all others to TAX4, as the bill screen shows them), and each
        // tax row kept in #temp. The discount is a percentage of the line amount.
        private string SaleLineTax()
        {
            string s = "   set @amt=@lqty*@lrate \n";
            s += "   set @discamt=@amt*@ldisc/100 \n";
            s += "   set @tax1=0 \n";
            s += "   set @tax2=0 \n";
            s += "   set @tax3=0 \n";
            s += "   set @tax4=0 \n";
            s += "   delete from @linetax \n";
            s += "   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@lstru \n";
            s += "   open taxm \n";
            s += "   fetch next from taxm into @taxcode \n";
            s += "   while @@FETCH_STATUS =0 \n";
            s += "   begin \n";
            s += "     insert into @linetax(taxcode) values(@taxcode) \n";
            s += "     fetch next from taxm into @taxcode \n";
            s += "   end \n";
            s += "   close taxm \n";
            s += "   deallocate taxm \n";
            s += "   declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@lstru, @amt, @discamt, @linetax) \n";
            s += "   open taxd \n";
            s += "   fetch next from taxd into @taxcode,@taxtype,@x,@tax \n";
            s += "   while @@FETCH_STATUS =0 \n";
            s += "   Begin \n";
            s += "     if @taxtype =0 \n";
            s += "       set @tax1=@tax1+@tax \n";
            s += "     else if @taxtype =1 \n";
            s += "       set @tax2 =@tax2+@tax \n";
            s += "     else if @taxtype =3 \n";
            s += "       set @tax3 =@tax3+@tax \n";
            s += "     Else \n";
            s += "       set @tax4 =@tax4+@tax \n";
            s += "     insert into #temp values(@taxcode,@x,@tax,@taxtype) \n";
            s += "     fetch next from taxd into @taxcode,@taxtype,@x,@tax \n";
            s += "   End \n";
            s += "   Close taxd \n";
            s += "   Deallocate taxd \n";
            s += "   set @subtot=@subtot+@amt \n";
            s += "   set @disctot=@disctot+@discamt \n";
            s += "   if @tax1+@tax2+@tax3+@tax4<>0 \n";
            s += "     set @taxable=@taxable+@amt-@discamt \n";
            s += "   else \n";
            s += "     set @nontax=@nontax+@amt-@discamt \n";
            return s;
        }

        // Writes the lines of @tmpitem with their taxes, the typed name of an open item (Extra1)
        // in POS_ITEM_DEVIATION and the line's variants (same item and SN) in POS_Variant_TRN.
        // ordmap sets the order a line goes to (@lord holds the row's ORD_NO). NC lines get STS
        // 'Q' and the NC type. Order_Rate keeps ACT_RATE, the rate first ordered, or the rate
        // when none is sent.
        private string SaleLines(string ordmap)
        {
            string s = " declare item  cursor for (select ORD_NO,SN,ITEMID,ITEM_QTY,ITEM_RATE,DISC,TAXID,Remark,ACT_RATE,Grp,ITEM_TYP,Extra1,Extra2,Comp_Type,STS from @tmpitem) \n";
            s += " open item \n";
            s += " fetch next from item into @lord,@lsn,@litem,@lqty,@lrate,@ldisc,@lstru,@lrem,@lact,@lgrp,@ltyp,@lext1,@lext2,@lcomp,@lsts \n";
            s += " while @@fetch_status =0 \n";
            s += " begin \n";
            s += ordmap;
            s += SaleLineTax();
            s += "   if @nctype<>'' \n";
            s += "   begin \n";
            s += "     set @lsts='Q' \n";
            s += "     set @lcomp=@nctype \n";
            s += "   end \n";
            s += "   if @lact is null \n";
            s += "     set @lact=@lrate \n";
            s += "   insert into POS_ITEM_TRN{H}(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,Order_Rate,ITEM_TYP,MAIN_ITEM,GrpID,STS,COMP_TYPE) values(@propertyid,@pos,@dt,@lord,@lsn,@litem,@lqty,@lrate,@amt,@ldisc,@lstru,@lrem,@tax1,@tax2,@tax3,@tax4,@lact,@ltyp,@lext2,@lgrp,@lsts,@lcomp) \n";
            s += "   if @lext1<>'' \n";
            s += "     insert into POS_ITEM_DEVIATION(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_DESC) values(@propertyid,@pos,@dt,@lord,@lsn,@litem,@lext1) \n";
            s += "   insert into POS_Variant_TRN(Property_ID,POSID,DT,ORDER_No,ITEMID,S_No,Variant_Code,Variant_Rate) select @propertyid,@pos,@dt,@lord,ITEMID,SN,VARIANTID,ITEM_RATE from @tmpvariant where ITEMID=@litem and SN=@lsn \n";
            s += "   fetch next from item into @lord,@lsn,@litem,@lqty,@lrate,@ldisc,@lstru,@lrem,@lact,@lgrp,@ltyp,@lext1,@lext2,@lcomp,@lsts \n";
            s += " End \n";
            s += " Close Item \n";
            s += " deallocate Item \n";
            return s;
        }

        // The bill's tax rows as the screen sent them in @tmptax (TAXEDIT set when the taxes
        // were edited by hand), then its totals.
        private string SaleTaxTotals()
        {
            string s = " if @GFlag='Y' \n";
            s += "   set @taxedit=1 \n";
            s += " else \n";
            s += "   set @taxedit=0 \n";
            s += " insert into POS_TAX_TRN{H}(PROPERTY_ID,POSID,DT,BILL_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT) select @propertyid,@pos,@dt,@curbill,TaxCode,Taxable,Tax,@taxedit from @tmptax \n";
            return s + SaleTaxSum();
        }

        // Totals of bill @curbill from its tax rows: TAX1 to TAX4 by tax type as for the lines,
        // and the total rounded by dbo.GetRoundOff with POS_Config.Round_DBL and Round_BY. The
        // packing (7) and delivery (6) charges are tax rows too and count in TAX4, which is why
        // @packingcharge and @deliverycharge are not added again.
        private string SaleTaxSum()
        {
            string s = " set @t1=0 \n";
            s += " set @t2=0 \n";
            s += " set @t3=0 \n";
            s += " set @t4=0 \n";
            s += " declare taxtrn cursor for select a.TAXAMT,b.TaxType from POS_TAX_TRN{H} a,POS_TAXCODE b where a.TAXID=b.ID and a.PROPERTY_ID=@propertyid and a.POSID=@pos and a.DT=@dt and a.BILL_NO=@curbill \n";
            s += " open taxtrn \n";
            s += " fetch next from taxtrn into @tax,@taxtype \n";
            s += " while @@FETCH_STATUS =0 \n";
            s += " begin \n";
            s += "   if @taxtype =0 \n";
            s += "     set @t1=@t1+@tax \n";
            s += "   else if @taxtype =1 \n";
            s += "     set @t2=@t2+@tax \n";
            s += "   else if @taxtype =3 \n";
            s += "     set @t3=@t3+@tax \n";
            s += "   Else \n";
            s += "     set @t4=@t4+@tax \n";
            s += "   fetch next from taxtrn into @tax,@taxtype \n";
            s += " end \n";
            s += " Close taxtrn \n";
            s += " deallocate taxtrn \n";
            s += " set @net=@subtot-@disctot+@t1+@t2+@t3+@t4 \n";
            s += " set @roundby=(select Round_Dbl from POS_Config) \n";
            s += " set @strby=(select Round_BY from POS_Config) \n";
            s += " set @tot=(select dbo.GetRoundOff(@net,@roundby,@strby)) \n";
            s += " set @roff=@tot-@net \n";
            return s;
        }

        // Taxes, totals and the bill row of a bill saved from the screens. Tender is what the
        // guest handed over for the bill ('B' rows of @tmpsett).
        private string SaleBillInsert(string sts, string card, string stw, string room)
        {
            string s = SaleTaxTotals();
            s += " set @tendered=(select sum(Tender) from @tmpsett where TYPE='B') \n";
            s += " if @tendered is null \n";
            s += "   set @tendered=0 \n";
            s += " insert into POS_BILL_TRN(PROPERTY_ID,POSID,DT,BILL_NO,Taxable,NonTaxable,TAX1,TAX2,TAX3,TAX4,ROUNDOFF,TOTAL,STS,IPADD,SHIFT,Remark,Reason,UID,Time,GUEST,CARDNO,DISC,GFlag,SUB_TOTAL,Tbl,Stw,Room,Pax,Tender) values(@propertyid,@pos,@dt,@curbill,@taxable,@nontax,@t1,@t2,@t3,@t4,@roff,@tot," + sts + ",@IPADD,@SHIFT,@Remark,@nctype,@uid,getdate(),@GUEST," + card + ",@disctot,@GFlag,@subtot,@tbl," + stw + "," + room + ",@pax,@tendered) \n";
            return s;
        }

        // One receipt per row of @tmpsett against bill @curbill, numbered from POS_Config.REC_RefNo.
        // A bill row ('B') takes at most its bill amount, because a cash tender above it is
        // handed back as change. A smart card (settlement type 'P') is charged: its balance
        // goes down and a 'Bill' payment row numbered from Card_Pay_RefNo is written. Room
        // postings stay in POS_REC_TRN only (the front office tables are not part of this
        // database). The bill is paid ('P') once its 'B' receipts reach its total.
        private string SaleReceipts(string gflag, string roomField)
        {
            string s = " declare sett cursor for select Tender,SETT_CODE,CARD_NO,REMARK,TYPE,BillAmt,GuestID,ROOM from @tmpsett \n";
            s += " open sett \n";
            s += " fetch next from sett into @stender,@ssett,@sccno,@srem,@styp,@sbamt,@sgcode,@sroom \n";
            s += " while @@fetch_status =0 \n";
            s += " begin \n";
            s += "   set @amt=@stender \n";
            s += "   if @styp='B' and @amt>@sbamt \n";
            s += "     set @amt=@sbamt \n";
            s += "   set @recno=(select REC_RefNo from POS_Config with (updlock)) \n";
            s += "   insert into POS_REC_TRN{H}(PROPERTY_ID,POSID,DT,BILL_NO,SETTID,Amount,SETT_TYP,GCODE,GFLAG,CC_No,SETT_DATE,UID,IPADD,Remark,REF_NO,ROOM) values(@propertyid,@pos,@dt,@curbill,@ssett,@amt,@styp,@sgcode," + gflag + ",@sccno,getdate(),@uid,@IPADD,@srem,@recno," + roomField + ") \n";
            s += "   set @recno=(select dbo.OrderNo(@recno)) \n";
            s += "   update POS_Config set REC_RefNo=@recno \n";
            s += "   set @paytyp=(select SETT_TYP from POS_SETTLEMENT_MST where ID=@ssett) \n";
            s += "   if @paytyp='P' \n";
            s += "   begin \n";
            s += "     set @csession=(select max(Session) from POS_CARD_MASTER where Card_No=@sccno) \n";
            s += "     set @cguest=(select Guest from POS_CARD_MASTER where Card_No=@sccno and Session=@csession) \n";
            s += "     update POS_CARD_MASTER set Balance=Balance-@amt,Last_Use=@dt where Card_No=@sccno and Session=@csession \n";
            s += "     set @cardref=(select Card_Pay_RefNo from POS_Config with (updlock)) \n";
            s += "     insert into POS_CARD_TRN{H}(PropertyID,Ref_No,DT,Head,Rec,Pay,Flag,Guest,C_No,Session,SETTID,Remark,IPADD,TRN_REFNO,Time,UID) values(@propertyid,@cardref,@dt,'Bill',0,@amt,'N',@cguest,@sccno,@csession,@ssett,@srem,@IPADD,@curbill,getdate(),@uid) \n";
            s += "     set @cardref=(select dbo.OrderNo(@cardref)) \n";
            s += "     update POS_Config set Card_Pay_RefNo=@cardref \n";
            s += "   end \n";
            s += "   fetch next from sett into @stender,@ssett,@sccno,@srem,@styp,@sbamt,@sgcode,@sroom \n";
            s += " end \n";
            s += " close sett \n";
            s += " deallocate sett \n";
            s += " set @paid=(select sum(Amount) from POS_REC_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@curbill and SETT_TYP='B') \n";
            s += " set @tot=(select TOTAL from POS_BILL_TRN{H} where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@curbill) \n";
            s += " if @paid>=@tot \n";
            s += "   update POS_BILL_TRN{H} set STS='P' where PROPERTY_ID=@propertyid and POSID=@pos and DT=@dt and BILL_NO=@curbill and STS='B' \n";
            return s;
        }

        private string SaleLog(string ipadd, string trn, string remark, string reason, string refno)
        {
            return " Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MODI,Trans_Type) values(" + ipadd + ",getdate(),@uid,'" + trn + "','" + remark + "'," + reason + "," + refno + ",'S','T') \n";
        }
    }
}
