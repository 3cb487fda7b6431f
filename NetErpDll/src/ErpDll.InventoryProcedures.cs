/*
 * Produces the SQL Server text of the inventory save, edit and delete procedures and hands each
 * name and text to CreateProcedure, one procedure after another. Most save procedures run as one
 * transaction. On an edit they first undo or remove the document stored under @ERefNo. They then
 * walk the caller's @tmpitem rows with a cursor, write line rows, move POS_INV_ITEM_QOH where
 * stock changes, write a header and, for a new document, advance the store's counter in
 * POS_INV_REF. The ...Delete procedures read stored lines back, adjust stock from their QTY and
 * RATE, and remove lines and header, so a change to what a save writes usually needs the matching
 * change in its edit branch and its delete procedure.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Drawing.Drawing2D;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        /// <summary>
        /// Builds the T-SQL text of each inventory procedure and passes it with its name to
        /// CreateProcedure. Each block starts its text with a plain assignment, so when that branch
        /// runs, nothing carries over from the procedure before it. Under "MYSQL" the branches add
        /// no text.
        /// </summary>
        private void CreateInventoryProcedure()
        {
            // clStr is the one text buffer for every procedure built in this method. Whatever it
            // holds at each CreateProcedure call is what that call receives, so the order of
            // assignments between calls decides which text goes out under which name.
            string clStr = "";

            clStr = "";
            // C# compares strings here by ordinal, case-sensitive equality, so only the exact
            // value "MYSQL" takes the empty branch. Any other value, including "MySql" or a null
            // BackEnd, builds the SQL Server text.
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                #region Delete Procedure
                // IIDP purges transactions dated from @fdt to @tdt, both bounds inclusive. @pos =
                // '' covers every store; any other value limits each statement to that S_CODE. dt
                // is datetime, so a @tdt at midnight leaves out rows timed later on that day. 'SP'
                // rows survive in the two order tables, but the ITEM_TRN and BILL_TRN deletes have
                // no type filter.
                clStr = "create procedure [dbo].[IIDP](@pos nvarchar(10),@fdt datetime,@tdt datetime) \n";
                // WITH ENCRYPTION means the server will not show this procedure's text through
                // sp_helptext or sys.sql_modules. Any change is made in this string and the
                // procedure created again. Every fragment ends in a newline so that joined
                // fragments never run two tokens together.
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as \n";
                // IIDP opens no transaction. Each delete and update commits on its own, so an
                // error part-way leaves the statements already run in effect.
                clStr = clStr + " begin \n";
                // In SQL Server, '=' on strings ignores trailing spaces, so a @pos made only of
                // spaces also takes the all-stores branch. A NULL @pos makes this test unknown and
                // falls to the else branch, where S_CODE = NULL matches no row, so nothing is
                // deleted or zeroed.
                clStr = clStr + " if @pos='' \n";
                clStr = clStr + "      Begin \n";
                clStr = clStr + "                   Delete from POS_INV_ITEM_TRN  where dt>=@fdt and dt<=@tdt  \n";
                clStr = clStr + "                   Delete from POS_INV_BILL_TRN  where dt>=@fdt and dt<=@tdt \n";
                // trn_type<>'SP' is unknown, not true, for a row whose trn_type is NULL, so order
                // rows with no type survive the purge just as 'SP' rows do. The same holds for the
                // store-limited deletes in the else branch.
                clStr = clStr + "                   Delete from POS_INV_ORDER_MST  where dt>=@fdt and dt<=@tdt and trn_type<>'SP' \n";
                clStr = clStr + "                   Delete from POS_INV_ORDER_TRN  where dt>=@fdt and dt<=@tdt  and trn_type<>'SP' \n";
                // Stock is zeroed outright, not reduced by the purged rows, and the reset ignores
                // @fdt and @tdt. Every item ends at QOH 0 and QOHAMT 0: across all stores in this
                // branch, or for @pos only in the other branch.
                clStr = clStr + "                   Update POS_INV_ITEM_QOH set QOH=0,QOHAMT=0  \n";
                clStr = clStr + "      end \n";
                clStr = clStr + " else \n";
                clStr = clStr + "      Begin \n";
                clStr = clStr + "          Delete from POS_INV_ITEM_TRN  where dt>=@fdt and dt<=@tdt and S_CODE= @pos \n";
                clStr = clStr + "          Delete from POS_INV_BILL_TRN  where dt>=@fdt and dt<=@tdt and S_CODE= @pos  \n";
                clStr = clStr + "          Delete from POS_INV_ORDER_MST  where dt>=@fdt and dt<=@tdt and S_CODE= @pos  and trn_type<>'SP' \n";
                clStr = clStr + "          Delete from POS_INV_ORDER_TRN  where dt>=@fdt and dt<=@tdt  and S_CODE= @pos  and trn_type<>'SP'\n";
                clStr = clStr + "          Update POS_INV_ITEM_QOH set QOH=0,QOHAMT=0 where S_CODE= @pos  \n";
                clStr = clStr + "      end \n";
                clStr = clStr + " End \n";
                #endregion Delete Procedure
            }
            // The call sits outside the if/else, so it runs for every BackEnd value with whatever
            // text the branch left in clStr.
            CreateProcedure("IIDP", clStr);

            #region PurchaseReturnNew
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // PurchaseReturnNew writes one 'SR' document: lines in POS_INV_ITEM_TRN, tax lines
                // in POS_INV_TAX_TRN and a header in POS_INV_BILL_TRN. Each line lowers stock, and
                // all of it happens in one transaction. @tmpitem and @tmptax are read-only
                // table-valued parameters of the types POS_TMP_ITEM_Type and POS_TMP_TAX_Type.
                clStr = "create  procedure PurchaseReturnNew(@propertyid int,@Store int,@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@Vendor int,@EFLAG nvarchar(1),@ERefNo nvarchar(20),@SuppRefNo nvarchar(20),@tmpitem POS_TMP_ITEM_Type readonly,@tmptax POS_TMP_TAX_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                // @taxstru is declared int in this procedure, while the order and receipt
                // procedures declare it nvarchar(10), so the TAXID read from @tmpitem reaches the
                // line row through an int variable here.
                clStr = clStr + " declare @ItemCode int,@qty float,@rate float,@taxstru int \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tax1 money \n";
                clStr = clStr + " declare @tax2 money \n";
                clStr = clStr + " declare @tax3 money \n";
                clStr = clStr + " declare @tax money \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                // From here to the final commit or rollback is one transaction, including the
                // counter update in POS_INV_REF. A save that rolls back does not use up a number.
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare @DiscAmt float \n";
                clStr = clStr + " declare @PUR_UOM int \n";
                clStr = clStr + " declare @totDisc float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @ItemTax float \n";
                clStr = clStr + " declare @Batch_No nvarchar(20) \n";
                clStr = clStr + " set @Batch_No=''\n";
                clStr = clStr + " set @totDisc=0\n";
                // The reversal of the earlier return has to finish before any new line is written.
                // The new lines reuse @ERefNo with the same type, store, property and dt, so a
                // cursor opened after them would pick them up and undo them as well.
                clStr = clStr + " if @EFLAG = 'E'\n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   declare item cursor\n";
                clStr = clStr + "   for\n";
                // The earlier return is matched by number, store, property and dt. On an edit, @dt
                // must be the date it was saved with, or this cursor finds nothing and nothing is
                // reversed.
                clStr = clStr + "   (select CODE, QTY, UOM, Batch_No, SNO, Rate, Disc, S_CODE  from POS_INV_ITEM_TRN where REF_NO = @ERefNo and TRN_TYPE = 'SR' and Property_id = @propertyid and S_Code = @Store and dt = @dt)\n";
                clStr = clStr + "   open item \n";
                // SET @SN = 1 is only a start value. Each fetch overwrites @SN with the stored
                // row's SNO, and the delete inside the loop finds the line by that SNO together
                // with its item code.
                clStr = clStr + "   SET @SN = 1 \n";
                // @Store is reloaded from S_CODE. The cursor already filters on S_Code = @Store,
                // so the value stays the same.
                clStr = clStr + "   fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store\n";
                clStr = clStr + "   while @@fetch_status = 0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "       set @PUR_UOM = (select Main_Unit from POS_INV_ITEM_MST where id = @itemcode) \n";
                // @QOHEFF and @QOHRATE are @qty and @rate passed through dbo.UOM_CONVERSION and
                // dbo.Rate_Conversion, from the line's own unit to the item's Main_Unit. In this
                // procedure stock is moved by @QOHEFF, never by the raw entered quantity.
                clStr = clStr + "       set @QOHEFF = (Select dbo.UOM_CONVERSION(@UOM, @PUR_UOM, @qty))\n";
                clStr = clStr + "       set @QOHRATE = (Select dbo.Rate_Conversion(@UOM, @PUR_UOM, @rate))\n";
                // @TotAmt is overwritten, not added to, on each pass. It holds only the current
                // stored line's figure for the QOHAMT change and is set back to 0 once the
                // reversal ends. Traced: stored QTY 10, RATE 5 and DISC 2 give 10 * 5 - 2 = 48.
                clStr = clStr + "       set @TotAmt = @qty * @rate - @disc\n";
                // Each stored line is removed as it is read, matched on its own SNO and item code
                // as well as number, type, property, store and dt. Lines of the same item under
                // other numbers or dates stay untouched.
                clStr = clStr + "       Delete from POS_INV_ITEM_TRN where REF_NO = @ERefNo and SNO = @SN and CODE = @itemcode and TRN_TYPE = 'SR' and Property_id = @propertyid and S_Code = @Store and dt = @dt\n";
                // This adds back to QOH the converted quantity the saved return took off. Stock
                // returns to where it stood before that return.
                clStr = clStr + "       update POS_INV_ITEM_QOH set QOH = QOH + @QOHEFF, QOHAMT = QOHAMT - @TotAmt where S_Code = @store and id = @itemcode and Property_ID = @propertyid\n";
                clStr = clStr + "       fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store \n";
                clStr = clStr + "   End\n";
                clStr = clStr + "   Close Item\n";
                clStr = clStr + "   deallocate Item\n";
                // The header delete carries the same dt match as the cursor, so a header stored
                // under another date is left in place along with its lines.
                clStr = clStr + "   delete from POS_INV_BILL_TRN Where Ref_no = @ERefNo and S_Code = @Store and TRN_TYPE = 'SR'  and Property_id = @propertyid and dt = @dt\n";
                clStr = clStr + "   delete from POS_INV_TAX_TRN Where REF_NO = @ERefNo and S_Code = @Store and property_id = @propertyid\n";
                clStr = clStr + " End\n";
                // The reversal loop leaves its last line's figure in @TotAmt. Resetting here lets
                // the save loop below start its sum from zero whether or not the reversal ran.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                // Declaring item again works because the edit branch closed and deallocated its
                // cursor under that name. On a new save no cursor named item exists yet, so the
                // declaration is the first one.
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Columns are fetched by position: ITEMID, ITEM_QTY, ITEM_RATE, TAXID, Remark,
                // EXTRA1 and Disc land in @itemcode, @qty, @rate, @taxstru, @ItemRem, @Uom and
                // @disc. EXTRA1 therefore carries the line's unit, and reordering either list
                // shifts every value that follows.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,TAXID,Remark,EXTRA1,Disc  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                // Lines are numbered 1, 2, 3 in the order the cursor returns @tmpitem rows. The
                // select has no ORDER BY, so that order is whatever the server produces.
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                // @ORDNO is chosen once, after the first fetch and before the loop, and every
                // line, tax row and the header then use that same number.
                clStr = clStr + " if @EFLAG = 'E'\n";
                clStr = clStr + "   set @ORDNO=@ERefNo \n";
                clStr = clStr + " else \n";
                // The current REF_NO for this store and 'SR' is the number this return is saved
                // under. The scalar subquery must find exactly one row: none leaves the document
                // number NULL, and more than one raises an error before anything is written.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='SR') \n";
                clStr = clStr + "while @@fetch_status = 0 \n";
                clStr = clStr + "begin \n";
                clStr = clStr + "declare @tmpbatch nvarchar(20) \n";
                clStr = clStr + "set @PUR_UOM = (select Main_Unit from POS_INV_ITEM_MST where id = @itemcode)\n";
                clStr = clStr + "set @QOHEFF = (Select dbo.UOM_CONVERSION(@UOM, @PUR_UOM, @qty)) \n";
                clStr = clStr + "set @QOHRATE = (Select dbo.Rate_Conversion(@UOM, @PUR_UOM, @rate)) \n";
                // @ActRate is the gross converted value and is stored as the line's AMOUNT. The
                // percentage discount reduces only the running @TotAmt, never AMOUNT.
                clStr = clStr + "  set @ActRate = @QOHEFF * @QOHRATE \n";
                // Line value is the converted quantity times the converted rate, less @disc taken
                // as a percentage. Example: 10 at 5 with @disc 10 adds 50 - 5 = 45 to @TotAmt.
                clStr = clStr + "set @TotAmt = @TotAmt + (@QOHEFF * @QOHRATE) - (@QOHEFF * @QOHRATE * @disc / 100) \n";
                // QTY and RATE are stored in main-unit terms, while BAL_QTY, UOM and SAL_RATE keep
                // the figures as entered. SRDelete later reads QTY and RATE back without
                // converting them.
                clStr = clStr + "insert into POS_INV_ITEM_TRN(Property_ID, DT, REF_NO, S_CODE, SNO, CODE, QTY, RATE, AMOUNT, TAXID, REMARK, TRN_TYPE, UOM, STS, BAL_QTY, BATCH_NO, DISC, SAL_RATE, Taxes)VALUES(@propertyid, @dt, @ORDNO, @Store, @SN, @itemcode, @QOHEFF, @QOHRATE, @ActRate, @taxstru, @ItemRem, 'SR', @UOM, 'B', @qty, '', @Disc, @rate, @ItemTax) \n";
                // @SN is raised after the insert, so the first line keeps SNO 1 and the next line
                // gets 2.
                clStr = clStr + "set @SN = @SN + 1 \n";
                // A return lowers the store's QOH by the converted quantity and changes QOHAMT by
                // its converted value.
                clStr = clStr + "update POS_INV_ITEM_QOH set QOH = QOH - @QOHEFF,QOHAMT = QOHAMT + @QOHEFF * @QOHRATE where S_Code = @store and id = @itemcode  and Property_ID = @propertyid \n";
                clStr = clStr + "fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + "End \n";
                clStr = clStr + "Close Item \n";
                clStr = clStr + "deallocate Item \n";
                // Tax rows are taken from @tmptax as given; nothing in this procedure recomputes
                // tax from the lines. An empty @tmptax writes no tax row and leaves every bucket
                // and @totaltax at 0.
                clStr = clStr + "declare taxtrn cursor for select taxcode, taxable, tax, tax_Per, TaxType from @tmptax \n";
                clStr = clStr + "open taxtrn \n";
                clStr = clStr + "declare @tottaxable money \n";
                clStr = clStr + "declare @taxper float \n";
                clStr = clStr + "declare @tottax money \n";
                clStr = clStr + "declare @cgst money \n";
                clStr = clStr + "declare @sgst money \n";
                clStr = clStr + "declare @igst money \n";
                clStr = clStr + "declare @freight money \n";
                clStr = clStr + "declare @othtax money \n";
                clStr = clStr + "declare @vat money \n";
                clStr = clStr + "declare @totaltax money \n";
                // Each bucket starts at 0 because a declared T-SQL variable starts as NULL, and
                // NULL plus any tax amount stays NULL. Without these sets, a bucket with no
                // matching tax row would be NULL on the header and @totaltax would turn the total
                // NULL.
                clStr = clStr + "set @cgst = 0 \n";
                clStr = clStr + "set @sgst = 0 \n";
                clStr = clStr + "set @igst = 0 \n";
                clStr = clStr + "set @freight = 0 \n";
                clStr = clStr + "set @othtax = 0 \n";
                clStr = clStr + "set @vat = 0 \n";
                clStr = clStr + "set @totaltax = 0 \n";
                clStr = clStr + "fetch next from taxtrn into @taxcode, @tottaxable, @tottax, @taxper, @taxtype\n";
                clStr = clStr + "while @@FETCH_STATUS = 0 \n";
                clStr = clStr + "begin \n";
                // @taxtype is an int, so the quoted literals convert to numbers before comparing.
                // Types 0, 1, 2, 3 and 10 go to @cgst, @sgst, @igst, @vat and @freight, and any
                // other type goes to @othtax. @totaltax sums every line, freight included.
                // Example: type 0 at 45, type 1 at 45 and type 10 at 20 give 45, 45, 20 and
                // @totaltax 110.
                clStr = clStr + "if @taxtype = '0' \n";
                clStr = clStr + "   set @cgst = @cgst + @tottax\n";
                clStr = clStr + "else if @taxtype = '1'\n";
                clStr = clStr + "   set @sgst = @sgst + @tottax \n";
                clStr = clStr + "else if @taxtype = '2' \n";
                clStr = clStr + "   set @igst = @igst + @tottax \n";
                clStr = clStr + "else if @taxtype = '3' \n";
                clStr = clStr + "   set @vat = @vat + @tottax \n";
                clStr = clStr + "else if @taxtype = '10' \n";
                clStr = clStr + "   set @freight = @freight + @tottax \n";
                clStr = clStr + "else \n";
                clStr = clStr + "   set @othtax = @othtax + @tottax \n";
                clStr = clStr + "set @totaltax = @totaltax + @tottax \n";
                // Each tax line is stored under the document's @ORDNO and @dt, with TAXEDIT fixed
                // at 0 and the type kept as the int @taxtype.
                clStr = clStr + "insert into POS_INV_TAX_TRN(Property_ID, S_CODE, DT, REF_NO, TAXID, TAXONAMT, TAXAMT, TAXEDIT, TAX_PER, TaxType) values(@propertyid, @Store, @dt, @ORDNO, @taxcode, @tottaxable, @tottax, 0, @taxper, @taxtype) \n";
                clStr = clStr + "fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "End \n";
                clStr = clStr + "Close taxtrn \n";
                clStr = clStr + "deallocate taxtrn \n";
                // The header amount is the line total plus every tax bucket. Lines worth 1000 with
                // taxes of 90 and 90 give 1180.
                clStr = clStr + "set @TotAmt =@TotAmt+@totaltax \n";
                // round(@TotAmt, 2) keeps two decimals, so 1180.456 is stored as 1180.46.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,AMOUNT,Time,Tax,Discount,CGST,SGST,IGST,VAT,Freight,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'SR',@Vendor,@SuppRefNo,round(@TotAmt,2),GetDate(),@othtax,@totDisc,@cgst,@sgst,@igst,@vat,@freight,'B') \n";
                clStr = clStr + " if @EFLAG <> 'E'\n";
                clStr = clStr + " Begin \n";
                // The counter is advanced only after the number has been written to every table,
                // so POS_INV_REF always holds the next number to issue. Any @EFLAG other than 'E'
                // advances it here; an edit keeps @ERefNo and leaves the counter alone.
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='SR'\n";
                clStr = clStr + " End \n";
                // @@ERROR reflects only the statement run just before this test, not the procedure
                // as a whole. With XACT_ABORT ON, a run-time error in an earlier statement
                // normally ends the batch and rolls the transaction back before this point is
                // reached.
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("PurchaseReturnNew", clStr);
            #endregion PurchaseReturnNew

            #region POSAVENEW
            clStr = "";
            clStr = "";
            clStr = "";
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // POSAVENEW saves a 'PO' purchase order into POS_INV_ORDER_MST, POS_INV_ORDER_TRN
                // and POS_INV_ORD_TAX_TRN, and touches no stock row. @total is the caller's figure
                // before tax; the tax amounts are added to it and the sum is stored as Total.
                clStr = "create  procedure [dbo].[POSAVENEW](@propertyid int,@Store nvarchar(10),@remark nvarchar(50),@uid nvarchar(10),@date datetime,@Ddate datetime,@Vendor nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@total float,@DiscAmt float,@tmpitem POS_TMP_ITEM_Type readonly,@tmptax POS_TMP_TAX_Type readonly,@PINo nvarchar(20)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                // @taxstru is nvarchar(10) here, so TAXID passes from @tmpitem to the order line
                // as text.
                clStr = clStr + " declare @ItemCode int,@dt datetime,@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @disc float \n";
                clStr = clStr + " DECLARE @totDisc float \n";
                clStr = clStr + " DECLARE @amt float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " Declare @PUR_UOM int \n";
                clStr = clStr + " Declare @QOHEFF float \n";
                clStr = clStr + " Declare @QOHRATE float \n";
                // XACT_ABORT ON is set before begin tran, so a failing insert or conversion inside
                // the loops rolls back the deletes of an edit together with everything written
                // after them, and the old order stays as it was.
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @disc=0 \n";
                clStr = clStr + " set @totDisc=0 \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                // An edit deletes the whole earlier order (header, lines and taxes) and writes it
                // again under the same number. Unlike the receipts, no date match is needed, so
                // the order date may change on edit.
                clStr = clStr + "   Delete from POS_INV_ORDER_MST where Property_ID=@propertyid and S_CODE=@store and REF_NO=@ERefNo and TRN_TYPE='PO' \n";
                clStr = clStr + "   Delete from POS_INV_ORDER_TRN where  Property_ID=@propertyid and S_CODE=@store and  REF_NO=@ERefNo  and TRN_TYPE='PO'  \n";
                // POS_INV_ORD_TAX_TRN rows are matched without any type, so this delete takes
                // every order tax row under @ERefNo for this store and property.
                clStr = clStr + "   Delete from POS_INV_ORD_TAX_TRN where  Property_ID=@propertyid and S_CODE=@store and  REF_NO=@ERefNo \n";
                clStr = clStr + " End \n";
                // @EFLAG 'E' reuses @ERefNo. Any other value takes the counter's current number,
                // but only 'N' advances the counter further down. A value that is neither leaves
                // the number in place for the next save.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                // WITH (UPDLOCK) takes an update lock on the counter row and holds it until the
                // transaction ends. A second save reading the same counter row waits here until
                // the first commits or rolls back, so two saves cannot both read the same REF_NO.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@propertyid and S_CODE =@Store  and TRN_TYPE='PO') \n";

                clStr = clStr + " declare item  cursor for select  ITEMID,ITEM_QTY,ITEM_RATE,taxid,Remark,Extra1,DISC  from @tmpitem\n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                // With an empty @tmpitem the first fetch leaves @@FETCH_STATUS non-zero, so the
                // loop body never runs. The header is still written and, for 'N', the counter
                // still advances.
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                // Main_Unit is looked up per line by item id and is the target unit of both
                // conversions below.
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // @amt is the converted quantity times the converted rate, with no discount
                // applied; DISC is stored beside it as given. Example: 12 at 3.5 stores AMOUNT 42.
                clStr = clStr + "     set @amt=@QOHEFF*@QOHRATE \n";
                // BAL starts at the full converted quantity. MRSAVENEW and GRSAVENEW lower it for
                // every receipt that names this order in @PONO. Once BAL over all of the order's
                // 'PO' lines sums to exactly 0, they set the header's STS to 'P'. SUB_QTY keeps
                // the quantity as entered.
                clStr = clStr + "     insert into POS_INV_ORDER_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL,DISC,SUB_QTY)VALUES(@propertyid,@date,@ORDNO,@Store,@SN,@itemcode,@QOHEFF,@QOHRATE,@amt,@taxstru,@ItemRem,'PO',@UOM,@QOHEFF,@disc,@qty) \n";
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close item \n";
                clStr = clStr + " deallocate item \n";
                // The tax cursor reads the same five columns in the same order as the other save
                // procedures, but its rows go to POS_INV_ORD_TAX_TRN rather than POS_INV_TAX_TRN.
                clStr = clStr + " declare taxtrn cursor for select taxcode,taxable,tax,tax_Per,TaxType from @tmptax \n";
                clStr = clStr + " open taxtrn \n";
                clStr = clStr + " declare @tottaxable money \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxper float \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tottax money \n";

                clStr = clStr + " fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + " while @@FETCH_STATUS =0 \n";
                clStr = clStr + "   begin \n";
                // Each tax line is added to @total. @total 1000 with tax lines of 90 and 90 stores
                // Total 1180 on the header.
                clStr = clStr + "       set @total=@total+@tottax \n";
                // Tax rows take @date, the order date, not the delivery date @Ddate.
                clStr = clStr + "       insert into POS_INV_ORD_TAX_TRN(Property_ID,S_CODE,DT,REF_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT,TAX_PER,TaxType) values(@propertyid,@Store,@date,@ORDNO,@taxcode,@tottaxable,@tottax,0,@taxper,@taxtype) \n";
                clStr = clStr + "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close taxtrn \n";
                clStr = clStr + " deallocate taxtrn \n";
                // A new order starts with STS 'O'. AUTHUID is set to the saving user, and Bill_No
                // carries @PINo.
                clStr = clStr + " insert into POS_INV_ORDER_MST(PROPERTY_ID,S_CODE,DT,REF_NO,STS,REMARK,UID,AUTHUID,TRN_TYPE,VENDORID,D_DAT,Total,Bill_No)VALUES(@propertyid,@Store,@date,@ORDNO,'O',@remark,@uid,@uid,'PO',@Vendor,@Ddate,@total,@PINo) \n";
                // @tmpOrdNo keeps the number this order was saved under before dbo.OrderNo
                // replaces @ORDNO. The select hands that number back to the caller as a one-row
                // result set, and it runs before the commit.
                clStr = clStr + " declare @tmpOrdNo nvarchar(20) \n";
                clStr = clStr + " set @tmpOrdNo =@ORDNO \n";
                // Only 'N' advances the counter. POS_INV_REF keeps the value dbo.OrderNo derives
                // from the number just used, and the next new order is saved under that value.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where Property_ID=@propertyid and S_CODE=@Store and TRN_TYPE='PO'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " select @tmpOrdNo \n";
                // Only the last statement before this test decides between commit and rollback.
                // The one-row select above has already been produced for the caller either way.
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("POSAVENEW", clStr);

            #endregion POSAVENEW

            #region PISAVENEW
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // PISAVENEW follows the POSAVENEW flow for TRN_TYPE 'PI' with its own counter. The
                // header has no delivery date or bill number, and the @EFLAG rules are the same.
                clStr = "create  procedure [dbo].[PISAVENEW](@propertyid int,@Store nvarchar(10),@remark nvarchar(50),@uid nvarchar(10),@date datetime,@Vendor nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@total float,@DiscAmt float,@tmpitem POS_TMP_ITEM_Type readonly,@tmptax POS_TMP_TAX_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode int,@dt datetime,@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @disc float \n";
                clStr = clStr + " DECLARE @totDisc float \n";
                clStr = clStr + " DECLARE @amt float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " Declare @PUR_UOM int \n";
                clStr = clStr + " Declare @QOHEFF float \n";
                clStr = clStr + " Declare @QOHRATE float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @disc=0 \n";
                clStr = clStr + " set @totDisc=0 \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                // An edit clears the earlier 'PI' header and lines, and every order tax row under
                // the number for this store and property, before anything is written again.
                clStr = clStr + "   Delete from POS_INV_ORDER_MST where Property_ID=@propertyid and S_CODE=@store and REF_NO=@ERefNo and TRN_TYPE='PI' \n";
                clStr = clStr + "   Delete from POS_INV_ORDER_TRN where  Property_ID=@propertyid and S_CODE=@store and  REF_NO=@ERefNo  and TRN_TYPE='PI'  \n";
                clStr = clStr + "   Delete from POS_INV_ORD_TAX_TRN where  Property_ID=@propertyid and S_CODE=@store and  REF_NO=@ERefNo \n";
                clStr = clStr + " End \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                // The 'PI' counter row is read under an update lock, keyed on property, store and
                // type, in the same way as the 'PO' counter.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@propertyid and S_CODE =@Store  and TRN_TYPE='PI') \n";

                clStr = clStr + " declare item  cursor for select  ITEMID,ITEM_QTY,ITEM_RATE,taxid,Remark,Extra1,DISC  from @tmpitem\n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "     set @amt=@QOHEFF*@QOHRATE \n";
                // BAL starts at the converted quantity. The receipt procedures built in this
                // method draw down only 'PO' lines, so none of them lowers BAL on these 'PI'
                // lines.
                clStr = clStr + "     insert into POS_INV_ORDER_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL,DISC,SUB_QTY)VALUES(@propertyid,@date,@ORDNO,@Store,@SN,@itemcode,@QOHEFF,@QOHRATE,@amt,@taxstru,@ItemRem,'PI',@UOM,@QOHEFF,@disc,@qty) \n";
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close item \n";
                clStr = clStr + " deallocate item \n";
                clStr = clStr + " declare taxtrn cursor for select taxcode,taxable,tax,tax_Per,TaxType from @tmptax \n";
                clStr = clStr + " open taxtrn \n";
                clStr = clStr + " declare @tottaxable money \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxper float \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tottax money \n";

                clStr = clStr + " fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + " while @@FETCH_STATUS =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "       set @total=@total+@tottax \n";
                clStr = clStr + "       insert into POS_INV_ORD_TAX_TRN(Property_ID,S_CODE,DT,REF_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT,TAX_PER,TaxType) values(@propertyid,@Store,@date,@ORDNO,@taxcode,@tottaxable,@tottax,0,@taxper,@taxtype) \n";
                clStr = clStr + "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close taxtrn \n";
                clStr = clStr + " deallocate taxtrn \n";
                // Total is @total plus the tax lines, just as for purchase orders.
                clStr = clStr + " insert into POS_INV_ORDER_MST(PROPERTY_ID,S_CODE,DT,REF_NO,STS,REMARK,UID,AUTHUID,TRN_TYPE,VENDORID,Total)VALUES(@propertyid,@Store,@date,@ORDNO,'O',@remark,@uid,@uid,'PI',@Vendor,@total) \n";
                clStr = clStr + " declare @tmpOrdNo nvarchar(20) \n";
                clStr = clStr + " set @tmpOrdNo =@ORDNO \n";
                // As in POSAVENEW, only 'N' moves the 'PI' counter on; 'E' and any other value
                // leave it where it is.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where Property_ID=@propertyid and S_CODE=@Store and TRN_TYPE='PI'\n";
                clStr = clStr + " End \n";
                // The caller receives the number the document was saved under, kept in @tmpOrdNo
                // before dbo.OrderNo replaced @ORDNO.
                clStr = clStr + " select @tmpOrdNo \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("PISAVENEW", clStr);

            #endregion PISAVENEW

            #region PHSAVENEW
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // PHSAVENEW records a stock count under the store's 'MS' counter. Each line sets
                // QOH to the counted quantity and writes the difference as an 'MD' row (count
                // below QOH) or an 'MI' row (count equal or above). There is no edit mode, and
                // every call takes and advances a number.
                clStr = "create  procedure PHSAVENEW(@Store nvarchar(10),@propertyid int,@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@tmpitem POS_TMP_ITEM_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                // @ItemCode is nvarchar(20) here, so ITEMID reaches the QOH lookup and the line
                // rows as text.
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " declare @QOH float \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " DECLARE @SubItem nvarchar(1) \n";
                clStr = clStr + " DECLARE @IssueQty float,@issuePropetyId int,@issdt datetime,@issueItemCode nvarchar(20),@issueRefNo nvarchar(10),@IssueSn int,@issueRat float,@issueTrnType nvarchar(2),@issueUom nvarchar(6) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @subitem='0' \n";
                // The 'MS' counter is read once, before the cursor opens, and every line of the
                // count uses that number. The update lock it takes lasts until the transaction
                // ends.
                clStr = clStr + " set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@propertyid and S_CODE =@Store  and TRN_TYPE='MS') \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Fetch order is ITEMID, ITEM_QTY, Remark, EXTRA1 and ITEM_RATE into @itemcode,
                // @qty, @ItemRem, @Uom and @rate. ITEM_QTY is the counted quantity itself, not a
                // change to apply.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,Remark,EXTRA1,ITEM_RATE from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@ItemRem,@Uom,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "   begin \n";
                // A store with no POS_INV_ITEM_QOH row for the item counts as 0 and gets an 'MI'
                // row for the full count. The QOH update then changes nothing, because this
                // procedure never inserts a POS_INV_ITEM_QOH row.
                clStr = clStr + "       set @QOH=(Select QOH from POS_INV_ITEM_QOH where id=@itemcode and Property_ID=@propertyid and S_COde=@Store) \n";
                clStr = clStr + "       if (@QOH is null) \n";
                clStr = clStr + "           set @QOH=0 \n";
                // Worked numbers: QOH 12 and counted 10 give an 'MD' row with QTY -2, and QOH
                // becomes 10. QOH 8 and counted 10 give an 'MI' row with QTY 2. Equal figures go
                // to 'MI' with QTY 0. The counted @qty is compared and stored as entered, with no
                // unit conversion, and QOHAMT is not changed.
                clStr = clStr + "       if ( @QOH > @qty) \n";
                clStr = clStr + "           begin \n";
                // The remark keeps the QOH as it was before the count. Converting a float with the
                // default style gives at most six significant digits, so a previous QOH of 1234567
                // appears as 1.23457e+006.
                clStr = clStr + "               insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,STS,DISC,Taxes)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@qty-@QOH,@rate,(@qty-@QOH)*@rate,'','Previous:' + convert(nvarchar(20),@QOH),'MD',@UOM,@qty-@QOH,'B',0,0) \n";
                // QOH is set to the count, not adjusted by the difference. A second line for the
                // same item in one call reads the QOH the first line left and is compared against
                // that.
                clStr = clStr + "               update POS_INV_ITEM_QOH set QOH=@qty where S_Code=@store and ID=@itemcode  and Property_ID=@propertyid \n";
                clStr = clStr + "           end \n";
                clStr = clStr + "       else \n";
                clStr = clStr + "           begin \n";
                // Traced: QOH 8, count 10 and rate 15 give QTY 2, BAL_QTY 2 and AMOUNT 30 under
                // type 'MI'.
                clStr = clStr + "               insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,STS,DISC,Taxes)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@qty-@QOH,@rate,(@qty-@QOH)*@rate,'','Previous:'  + convert(nvarchar(20),@QOH),'MI',@UOM,@qty-@QOH,'B',0,0) \n";
                clStr = clStr + "               update POS_INV_ITEM_QOH set QOH=@qty where S_Code=@store and ID=@itemcode  and Property_ID=@propertyid \n";
                clStr = clStr + "           end \n";
                clStr = clStr + "       fetch next from item into @itemcode,@qty,@ItemRem,@Uom,@rate \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " Deallocate Item \n";
                // The 'MS' header carries zero for amount and every tax column. The count's effect
                // is held only in the line rows and in QOH.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Order_No,Amount,Tax,Discount,CGST,SGST,IGST,VAT,Freight,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'MS','','',GetDate(),'',0,0,0,0,0,0,0,0,'B') \n";
                // dbo.OrderNo derives the next number from the one just used, and POS_INV_REF then
                // holds it for the next count.
                clStr = clStr + " set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + " update POS_INV_REF set REF_NO=@ORDNO where Property_ID=@propertyid and S_CODE=@Store and TRN_TYPE='MS'\n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("PHSAVENEW", clStr);

            #endregion PHSAVENEW

            #region RQSAVENEW
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // RQSAVENEW saves an 'IN' document in the order tables and changes no stock.
                // Amounts are @qty * @rate as entered, with no unit conversion, so 3 at 40 adds
                // 120 to Total.
                clStr = "create  procedure [dbo].[RQSAVENEW](@propertyid int,@Store nvarchar(10),@remark nvarchar(50),@uid nvarchar(10),@dt datetime,@EFLAG nvarchar(1),@ERefNo nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @totamt float \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                // @totamt is set to 0 before the loop, so the running sum and the header's Total
                // are 0 rather than NULL when @tmpitem is empty.
                clStr = clStr + " set @totamt =0 \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                // An edit deletes the earlier 'IN' header and lines matched by property, store and
                // number before the lines are written again.
                clStr = clStr + "   Delete from POS_INV_ORDER_MST where Property_ID=@propertyid and S_Code=@store and REF_NO=@ERefNo and TRN_TYPE='IN' \n";
                clStr = clStr + "   Delete from POS_INV_ORDER_TRN where Property_ID=@propertyid and S_Code=@store and REF_NO=@ERefNo  and TRN_TYPE='IN'  \n";
                clStr = clStr + " End \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,TAXID,Remark,Extra1  from @tmpitem ) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                // @ORDNO is fixed between the first fetch and the loop, so every line and the
                // header share one number.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                // The 'IN' counter is keyed on property, store and type and read under an update
                // lock held until commit or rollback.
                clStr = clStr + " set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@propertyid and S_CODE =@Store  and TRN_TYPE='IN') \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "     set @totamt =@totamt+@qty*@rate \n";
                // The line insert writes no TAXID, DISC or BAL column; an 'IN' line stores
                // quantity, rate, amount, remark and unit only.
                clStr = clStr + "     insert into POS_INV_ORDER_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,REMARK,TRN_TYPE,UOM)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@qty,@rate,@qty*@rate,@ItemRem,'IN',@UOM) \n";
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The header starts with STS 'O' and with UID and AUTHUID both set to @uid. Total
                // is the sum of @qty * @rate over all lines: lines of 3 at 40 and 2 at 15 give
                // 150.
                clStr = clStr + "   insert into POS_INV_ORDER_MST(PROPERTY_ID,S_CODE,DT,REF_NO,STS,REMARK,UID,AUTHUID,TRN_TYPE,Total)VALUES(@propertyid,@Store,@DT,@ORDNO,'O',@remark,@uid,@uid,'IN',@totamt) \n";
                // Returns the number in use before the counter moves on; the result is read by the
                // caller.
                clStr = clStr + " select @ORDNO \n";
                // Only 'N' advances the 'IN' counter; the select above has already produced the
                // number in use.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set  REF_NO=@ORDNO where Property_ID=@propertyid and S_CODE=@Store and TRN_TYPE='IN'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("RQSAVENEW", clStr);

            #endregion RQSAVENEW

            #region MRSAVENEW
            clStr = "";

            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // MRSAVENEW saves an 'SP' receipt. On edit it reverses the earlier version; it
                // then adds each line to stock, may update the item's Last_Rate, draws down the
                // linked purchase order, records taxes and writes a rounded header. All of this is
                // one transaction.
                clStr = "create  procedure [dbo].[MRSAVENEW](@propertyid int,@dt datetime,@Store nvarchar(10),@remark nvarchar(50),@IPADD nvarchar(20),@uid nvarchar(10),@Vendor nvarchar(10),@SuppRefNo nvarchar(20),@Gflag nvarchar(1),@payMode nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@PONO nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@tmptax POS_TMP_TAX_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tax1 money \n";
                clStr = clStr + " declare @tax2 money \n";
                clStr = clStr + " declare @tax3 money \n";
                clStr = clStr + " declare @tax money \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare @DiscAmt float \n";
                clStr = clStr + " declare @totDisc float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @Batch_No nvarchar(20) \n";
                clStr = clStr + " set @Batch_No=''\n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                // @PUR_UOM is nvarchar(20) in this procedure and carries Main_Unit into both
                // conversion functions.
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @subItem int \n";
                clStr = clStr + " declare @Salerate float \n";
                clStr = clStr + " declare @expdate datetime \n";
                clStr = clStr + " declare @mfgdate datetime \n";
                clStr = clStr + " declare @MRP float \n";
                clStr = clStr + " declare @ItemTax float \n";
                clStr = clStr + " declare @OperationType nvarchar(1) \n";
                // @ItemTax is set to 0 here and not changed afterwards, so every line written
                // below stores 0 in its Taxes column.
                clStr = clStr + " set @totDisc=0 \n";
                clStr = clStr + " set @ItemTax=0 \n";
                // The old version has to be reversed and deleted before the new lines are written.
                // The new rows share REF_NO, TRN_TYPE, store, property and dt with the old ones,
                // so reversing afterwards would make the cursor below find the new rows as well.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The earlier document is matched on number, type, store, property and dt
                // together. On an edit, @dt must equal the date it was saved with. With any other
                // date nothing matches, the old rows and their stock effect stay, and the new
                // lines are added alongside them.
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE  from POS_INV_ITEM_TRN where REF_NO=@ERefNo and TRN_TYPE='SP' and Property_id=@propertyid and S_Code=@Store and dt=@dt ) \n";
                clStr = clStr + " open item \n";
                // The start value of @SN is replaced by each fetched SNO, which the delete below
                // uses to find the stored line.
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // @TotAmt holds only the current stored line's figure for the QOHAMT reversal.
                // Traced: stored QTY 20, RATE 12.5 and DISC 4 give 20 * 12.5 - 4 = 246.
                clStr = clStr + "     set @TotAmt=@qty*@rate-@disc \n";
                // The stored line is deleted by number, SNO, item code, type, property, store and
                // dt, which picks out the row the cursor just read.
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and TRN_TYPE='SP' and Property_id=@propertyid and S_Code=@Store and dt=@dt  \n";
                // Takes the old line's converted quantity back off stock, undoing the addition
                // made when that receipt was saved.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH-@QOHEFF,QOHAMT=QOHAMT-@TotAmt where S_Code=@store and id=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store \n";
                clStr = clStr + " End \n";
                // Deallocating frees the name item for the DECLARE that follows. Declaring a
                // cursor under a name that is still allocated raises an error.
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The header delete repeats the dt match the cursor used; both rely on the date
                // the receipt was saved with.
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and S_Code=@Store and TRN_TYPE='SP'  and Property_id=@propertyid and dt=@dt \n";
                // POS_INV_TAX_TRN rows carry no transaction type. They are matched only on
                // reference number, store and property.
                clStr = clStr + " delete from POS_INV_TAX_TRN Where REF_NO=@ERefNo and S_Code=@Store and property_id=@propertyid \n";
                clStr = clStr + " End \n";
                // The save loop sums new lines from zero here, after the reversal loop left its
                // last line's figure in @TotAmt.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // @tmpitem rows are fetched by position, and Disc arrives as a percentage that is
                // applied to the running total only.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,TAXID,Remark,EXTRA1,Disc  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                // The test here is on 'N': only 'N' reads the counter, and every other value, 'E'
                // included, reuses @ERefNo. PurchaseReturnNew tests 'E' instead, so a flag that is
                // neither is treated differently in the two procedures.
                clStr = clStr + " if @EFLAG='N' \n";
                // The current REF_NO of the store's 'SP' counter is the number used now, and the
                // counter is advanced only at the end. The subquery must return exactly one row:
                // none gives a NULL number, and several raise an error.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='SP' and Property_ID=@propertyid) \n";
                clStr = clStr + " else \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                // A DECLARE inside the loop is handled once for the whole batch. It neither resets
                // the variable nor fails on later passes, and the SET statements supply each
                // pass's values.
                clStr = clStr + "     declare @tmpbatch nvarchar(20) \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "       set @ActRate = @QOHEFF * @QOHRATE  \n";
                // Receipt line value: 20 at 12.5 with @disc 4 gives 250 - 10 = 240 added to
                // @TotAmt. @disc is a percentage here.
                clStr = clStr + "     set @TotAmt=@TotAmt+(@QOHEFF * @QOHRATE) -(@QOHEFF * @QOHRATE*@disc/100) \n";
                // @PONO = '' means no linked order. The order line's BAL is lowered by @qty as
                // entered, not by the converted @QOHEFF.
                clStr = clStr + "     if @PONO<>'' \n";
                clStr = clStr + "     update POS_INV_ORDER_TRN set BAl=BAL-@qty where REF_No=@PONO and S_CODE=@Store and Code=@ItemCode and TRN_TYPE='PO' and property_ID=@propertyid \n";
                // QTY and RATE are in main-unit terms, AMOUNT is their product, and BAL_QTY, UOM
                // and SAL_RATE keep the entered figures.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,STS,BAL_QTY,BATCH_NO,DISC,SAL_RATE,Taxes)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@QOHEFF,@QOHRATE,@ActRate,@taxstru,@ItemRem,'SP',@UOM,'B',@qty,'',@Disc,@rate,@ItemTax) \n";
                clStr = clStr + "     declare @applylastpurchaserate bit \n";
                // Apply_LastPurchase is read again on every line. It does not change inside the
                // loop, so every line gets the same decision.
                clStr = clStr + "     set @applylastpurchaserate=(select Apply_LastPurchase from POS_Config) \n";
                // Apply_LastPurchase is a bit, and the string 'true' converts to 1. A NULL or
                // missing config row leaves Last_Rate unchanged. Last_Rate receives the main-unit
                // rate. Each scalar subquery on POS_Config needs at most one row.
                clStr = clStr + "     if @applylastpurchaserate='true' \n";
                clStr = clStr + "     Begin \n";
                // Last_Rate is set for the item across all stores, with no store or property in
                // the match. For an item on two lines, the rate of the line fetched later is the
                // one kept.
                clStr = clStr + "               update POS_INV_Item_MST set Last_Rate=@QOHRATE where id=@itemcode \n";
                clStr = clStr + "     End \n";
                // @SN moves on after the line insert and before the stock upsert, which does not
                // use it.
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     set @Batch_UOM=(Select P_UOM from POS_INV_ITEM_MST where  ID=@ItemCode) \n";
                clStr = clStr + "     set @BatchQty=(Select dbo.UOM_CONVERSION(@UOM,@Batch_UOM,@qty)) \n";
                // Works as an upsert. If the store and property have no POS_INV_ITEM_QOH row for
                // the item, one is inserted with this line's quantity and value; otherwise both
                // are added on. ItemQoh is declared, closed and deallocated on every pass so that
                // the name is free for the next line.
                clStr = clStr + "     declare ItemQoh cursor for select ID from POS_INV_ITEM_QOH where S_Code=@store and ID=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     Open ItemQoh \n";
                clStr = clStr + "     fetch next from ItemQoh into @TmpItemCode \n";
                clStr = clStr + "     if @@fetch_status =0 \n";
                clStr = clStr + "       begin \n";
                // Adding to an existing row: QOH 40 and QOHAMT 400 with 20 received at 12.5 become
                // 60 and 650.
                clStr = clStr + "           update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@QOHEFF*@QOHRATE where S_Code=@store and id=@itemcode  and Property_ID=@propertyid \n";
                clStr = clStr + "       End \n";
                clStr = clStr + "     else \n";
                clStr = clStr + "       begin \n";
                // A new stock row is marked Inactive 0 and starts with this line's converted
                // quantity and value, the same figures the update branch would have added to a
                // zero row.
                clStr = clStr + "           insert into POS_INV_ITEM_QOH(ID,S_Code,QOH,QOHAMT,Inactive,Property_ID) values(@Itemcode,@Store,@QOHEFF,@QOHEFF*@QOHRATE,0,@propertyid)  \n";
                clStr = clStr + "       End \n";
                clStr = clStr + "     close ItemQoh \n";
                clStr = clStr + "     Deallocate ItemQoh \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // Tax rows from @tmptax are written to POS_INV_TAX_TRN under the receipt's number
                // and date, one row per @tmptax row.
                clStr = clStr + " declare taxtrn cursor for select taxcode,taxable,tax,tax_Per,TaxType from @tmptax \n";
                clStr = clStr + " open taxtrn \n";
                clStr = clStr + " declare @tottaxable money \n";
                clStr = clStr + " declare @taxper float \n";
                clStr = clStr + " declare @tottax money \n";
                clStr = clStr + " declare @cgst money \n";
                clStr = clStr + " declare @sgst money \n";
                clStr = clStr + " declare @igst money \n";
                clStr = clStr + " declare @freight money \n";
                clStr = clStr + " declare @othtax money \n";
                clStr = clStr + " declare @vat money \n";
                clStr = clStr + " declare @totaltax money \n";
                // The buckets are zeroed so the sums start from 0, not NULL. A receipt with no tax
                // rows writes 0 in every tax column and adds nothing to the total.
                clStr = clStr + " set @cgst=0 \n";
                clStr = clStr + " set @sgst=0 \n";
                clStr = clStr + " set @igst=0 \n";
                clStr = clStr + " set @freight=0 \n";
                clStr = clStr + " set @othtax=0 \n";
                clStr = clStr + " set @vat=0 \n";
                clStr = clStr + " set @totaltax=0\n";
                clStr = clStr + " fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + " while @@FETCH_STATUS =0 \n";
                clStr = clStr + "   begin \n";
                // Same bucketing as the other tax loops. Types 0, 1, 2, 3 and 10 go to their own
                // columns, everything else goes to @othtax, and @totaltax sums all of them. Tax
                // lines of 45, 45 and 20 give @totaltax 110.
                clStr = clStr + "       if @taxtype='0' \n";
                clStr = clStr + "           set @cgst=@cgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='1' \n";
                clStr = clStr + "           set @sgst=@sgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='2' \n";
                clStr = clStr + "           set @igst=@igst+@tottax \n";
                clStr = clStr + "       else if @taxtype='3' \n";
                clStr = clStr + "           set @vat=@vat+@tottax \n";
                clStr = clStr + "       else if @taxtype='10' \n";
                clStr = clStr + "           set @freight=@freight+@tottax \n";
                clStr = clStr + "       else  \n";
                clStr = clStr + "           set @othtax=@othtax+@tottax \n";
                clStr = clStr + "       set @totaltax=@totaltax+@tottax \n";
                clStr = clStr + "       insert into POS_INV_TAX_TRN(Property_ID,S_CODE,DT,REF_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT,TAX_PER,TaxType) values(@propertyid,@Store,@dt,@ORDNO,@taxcode,@tottaxable,@tottax,0,@taxper,@taxtype) \n";
                clStr = clStr + "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close taxtrn \n";
                clStr = clStr + " deallocate taxtrn \n";
                // Tax is added after the line loop, so the line discount applies to line values
                // only and never to tax. Lines netting 240 with @totaltax 43.2 give 283.2 before
                // rounding.
                clStr = clStr + " set @TotAmt=@TotAmt+@totaltax \n";
                clStr = clStr + " declare @roundby float \n";
                clStr = clStr + " declare @strby nvarchar(1) \n";
                clStr = clStr + " declare @FnlTot float \n";
                // Rounding happens after taxes are added. dbo.GetRoundOff receives Round_Dbl and
                // Round_BY from POS_Config, and round(..., 2) is applied again when the header is
                // written.
                clStr = clStr + " set @roundby=(select Round_Dbl from POS_Config) \n";
                clStr = clStr + " set @strby=(select Round_BY from POS_Config) \n";
                // Each POS_Config subquery is a scalar subquery: more than one config row raises
                // an error, and no row leaves the setting NULL before it reaches dbo.GetRoundOff.
                clStr = clStr + " set @TotAmt= (select dbo.GetRoundOff(@TotAmt,@roundby,@strby)) \n";
                // Tax stores @totaltax, the same amount also split across the CGST to VAT columns.
                // Discount stores @totDisc, which this procedure never moves from 0.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,AMOUNT,Time,PAY_MODE,Order_No,Tax,Discount,CGST,SGST,IGST,Freight,VAT,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'SP',@Vendor,@SuppRefNo,round(@TotAmt,2),GetDate(),@Paymode,@PONO,@totaltax,@totDisc,@cgst,@sgst,@igst,@freight,@vat,'B') \n";
                // A NULL @PONO fails <>'' just as '' does, so it also skips both the order
                // draw-down in the loop and this status check.
                clStr = clStr + " if @PONO <>'' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   declare @balqty float \n";
                clStr = clStr + "   set @balqty=0 \n";
                // This runs only after every line of this receipt has already lowered BAL. A sum
                // over no matching rows is NULL, and a negative sum (more received than ordered)
                // is not 0. In both cases STS is left as it is.
                clStr = clStr + "   set @balqty =(select sum(Bal) from POS_INV_ORDER_TRN where REF_No=@PONO and S_CODE=@Store and TRN_TYPE='PO') \n";
                clStr = clStr + "   if @balqty = 0 \n";
                clStr = clStr + "       Update POS_INV_ORDER_MST set STS='P' where REF_NO=@PONO and S_CODE=@Store and TRN_TYPE='PO' \n";
                clStr = clStr + " End \n";
                // Only 'N' moves the 'SP' counter on; an edit keeps @ERefNo and leaves the counter
                // untouched.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                // The counter moves only for a new receipt. Rolling back the transaction also
                // rolls back this update.
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='SP'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("MRSAVENEW", clStr);

            #endregion MRSAVENEW

            #region GRSAVENEW
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // GRSAVENEW follows the MRSAVENEW flow line for line, for TRN_TYPE 'GR' with its
                // own counter: edit reversal, stock upsert, Last_Rate, order draw-down, tax
                // buckets and rounding.
                clStr = "create  procedure [dbo].[GRSAVENEW](@propertyid int,@dt datetime,@Store nvarchar(10),@remark nvarchar(50),@IPADD nvarchar(20),@uid nvarchar(10),@Vendor nvarchar(10),@SuppRefNo nvarchar(20),@Gflag nvarchar(1),@payMode nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@PONO nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@tmptax POS_TMP_TAX_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tax1 money \n";
                clStr = clStr + " declare @tax2 money \n";
                clStr = clStr + " declare @tax3 money \n";
                clStr = clStr + " declare @tax money \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare @DiscAmt float \n";
                clStr = clStr + " declare @totDisc float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @Batch_No nvarchar(20) \n";
                clStr = clStr + " set @Batch_No=''\n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @subItem int \n";
                clStr = clStr + " declare @Salerate float \n";
                clStr = clStr + " declare @expdate datetime \n";
                clStr = clStr + " declare @mfgdate datetime \n";
                clStr = clStr + " declare @MRP float \n";
                clStr = clStr + " declare @ItemTax float \n";
                clStr = clStr + " declare @OperationType nvarchar(1) \n";
                clStr = clStr + " set @totDisc=0 \n";
                clStr = clStr + " set @ItemTax=0 \n";
                // As in MRSAVENEW, the edit branch runs first and undoes each stored 'GR' line: it
                // deletes the row and subtracts its converted quantity from stock.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The earlier receipt is matched on number, 'GR', store, property and dt. The edit
                // must pass the saved date, or nothing is reversed. The reversal also has to run
                // before the new lines are inserted under the same number, since they would match
                // this cursor too.
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE  from POS_INV_ITEM_TRN where REF_NO=@ERefNo and TRN_TYPE='GR' and Property_id=@propertyid and S_Code=@Store and dt=@dt ) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // Traced: stored QTY 8, RATE 30 and DISC 0 give @TotAmt 240, which is taken off
                // QOHAMT for this line only.
                clStr = clStr + "     set @TotAmt=@qty*@rate-@disc \n";
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and TRN_TYPE='GR' and Property_id=@propertyid and S_Code=@Store and dt=@dt  \n";
                // The reversal subtracts because a 'GR' save added the line's quantity and value
                // to stock.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH-@QOHEFF,QOHAMT=QOHAMT-@TotAmt where S_Code=@store and id=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The 'GR' header is matched on number, store, type, property and dt; the tax
                // delete after it has neither type nor date.
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and S_Code=@Store and TRN_TYPE='GR'  and Property_id=@propertyid and dt=@dt \n";
                clStr = clStr + " delete from POS_INV_TAX_TRN Where REF_NO=@ERefNo and S_Code=@Store and property_id=@propertyid \n";
                clStr = clStr + " End \n";
                // The save loop's sum starts again from 0, separate from the figure the reversal
                // left.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,TAXID,Remark,EXTRA1,Disc  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " if @EFLAG='N' \n";
                // The 'GR' counter row is read under an update lock keyed on store, type and
                // property, and only an 'N' save takes its number from it.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='GR' and Property_ID=@propertyid) \n";
                clStr = clStr + " else \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     declare @tmpbatch nvarchar(20) \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "       set @ActRate = @QOHEFF * @QOHRATE  \n";
                // Traced: 8 at 30 with @disc 5 adds 240 - 12 = 228 to @TotAmt.
                clStr = clStr + "     set @TotAmt=@TotAmt+(@QOHEFF * @QOHRATE) -(@QOHEFF * @QOHRATE*@disc/100) \n";
                clStr = clStr + "     if @PONO<>'' \n";
                // The same 'PO' order lines MRSAVENEW draws down are drawn down here. BAL falls by
                // the entered @qty on every order line of this item under @PONO in this store.
                clStr = clStr + "     update POS_INV_ORDER_TRN set BAl=BAL-@qty where REF_No=@PONO and S_CODE=@Store and Code=@ItemCode and TRN_TYPE='PO' and property_ID=@propertyid \n";
                // Lines are written as 'GR' with STS 'B', an empty BATCH_NO and Taxes taken from
                // @ItemTax, which stays 0.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,STS,BAL_QTY,BATCH_NO,DISC,SAL_RATE,Taxes)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@QOHEFF,@QOHRATE,@ActRate,@taxstru,@ItemRem,'GR',@UOM,'B',@qty,'',@Disc,@rate,@ItemTax) \n";
                clStr = clStr + "     declare @applylastpurchaserate bit \n";
                clStr = clStr + "     set @applylastpurchaserate=(select Apply_LastPurchase from POS_Config) \n";
                clStr = clStr + "     if @applylastpurchaserate='true' \n";
                clStr = clStr + "     Begin \n";
                // Last_Rate again takes the converted rate, for every store at once, whenever
                // Apply_LastPurchase is set.
                clStr = clStr + "               update POS_INV_Item_MST set Last_Rate=@QOHRATE where id=@itemcode \n";
                clStr = clStr + "     End \n";
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     set @Batch_UOM=(Select P_UOM from POS_INV_ITEM_MST where  ID=@ItemCode) \n";
                clStr = clStr + "     set @BatchQty=(Select dbo.UOM_CONVERSION(@UOM,@Batch_UOM,@qty)) \n";
                // @@FETCH_STATUS after the fetch from ItemQoh tells whether the store already has
                // a stock row for the item: 0 chooses the update, any other status the insert.
                clStr = clStr + "     declare ItemQoh cursor for select ID from POS_INV_ITEM_QOH where S_Code=@store and ID=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     Open ItemQoh \n";
                clStr = clStr + "     fetch next from ItemQoh into @TmpItemCode \n";
                clStr = clStr + "     if @@fetch_status =0 \n";
                clStr = clStr + "       begin \n";
                clStr = clStr + "           update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@QOHEFF*@QOHRATE where S_Code=@store and id=@itemcode  and Property_ID=@propertyid \n";
                clStr = clStr + "       End \n";
                clStr = clStr + "     else \n";
                clStr = clStr + "       begin \n";
                clStr = clStr + "           insert into POS_INV_ITEM_QOH(ID,S_Code,QOH,QOHAMT,Inactive,Property_ID) values(@Itemcode,@Store,@QOHEFF,@QOHEFF*@QOHRATE,0,@propertyid)  \n";
                clStr = clStr + "       End \n";
                clStr = clStr + "     close ItemQoh \n";
                clStr = clStr + "     Deallocate ItemQoh \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // @tmptax is read in the same column order as in MRSAVENEW: taxcode, taxable, tax,
                // tax_Per and TaxType.
                clStr = clStr + " declare taxtrn cursor for select taxcode,taxable,tax,tax_Per,TaxType from @tmptax \n";
                clStr = clStr + " open taxtrn \n";
                clStr = clStr + " declare @tottaxable money \n";
                clStr = clStr + " declare @taxper float \n";
                clStr = clStr + " declare @tottax money \n";
                clStr = clStr + " declare @cgst money \n";
                clStr = clStr + " declare @sgst money \n";
                clStr = clStr + " declare @igst money \n";
                clStr = clStr + " declare @freight money \n";
                clStr = clStr + " declare @othtax money \n";
                clStr = clStr + " declare @vat money \n";
                clStr = clStr + " declare @totaltax money \n";
                clStr = clStr + " set @cgst=0 \n";
                clStr = clStr + " set @sgst=0 \n";
                clStr = clStr + " set @igst=0 \n";
                clStr = clStr + " set @freight=0 \n";
                clStr = clStr + " set @othtax=0 \n";
                clStr = clStr + " set @vat=0 \n";
                clStr = clStr + " set @totaltax=0\n";
                clStr = clStr + " fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + " while @@FETCH_STATUS =0 \n";
                clStr = clStr + "   begin \n";
                // Buckets work as in MRSAVENEW: type 2 at 36 and type 99 at 4 give @igst 36,
                // @othtax 4 and @totaltax 40.
                clStr = clStr + "       if @taxtype='0' \n";
                clStr = clStr + "           set @cgst=@cgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='1' \n";
                clStr = clStr + "           set @sgst=@sgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='2' \n";
                clStr = clStr + "           set @igst=@igst+@tottax \n";
                clStr = clStr + "       else if @taxtype='3' \n";
                clStr = clStr + "           set @vat=@vat+@tottax \n";
                clStr = clStr + "       else if @taxtype='10' \n";
                clStr = clStr + "           set @freight=@freight+@tottax \n";
                clStr = clStr + "       else  \n";
                clStr = clStr + "           set @othtax=@othtax+@tottax \n";
                clStr = clStr + "       set @totaltax=@totaltax+@tottax \n";
                clStr = clStr + "       insert into POS_INV_TAX_TRN(Property_ID,S_CODE,DT,REF_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT,TAX_PER,TaxType) values(@propertyid,@Store,@dt,@ORDNO,@taxcode,@tottaxable,@tottax,0,@taxper,@taxtype) \n";
                clStr = clStr + "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close taxtrn \n";
                clStr = clStr + " deallocate taxtrn \n";
                // Tax joins the line total only here, after each line's discount has already been
                // taken.
                clStr = clStr + " set @TotAmt=@TotAmt+@totaltax \n";
                clStr = clStr + " declare @roundby float \n";
                clStr = clStr + " declare @strby nvarchar(1) \n";
                clStr = clStr + " declare @FnlTot float \n";
                clStr = clStr + " set @roundby=(select Round_Dbl from POS_Config) \n";
                clStr = clStr + " set @strby=(select Round_BY from POS_Config) \n";
                // Rounding is applied to the tax-inclusive total in the same way as for 'SP'
                // receipts, and round(..., 2) follows on insert.
                clStr = clStr + " set @TotAmt= (select dbo.GetRoundOff(@TotAmt,@roundby,@strby)) \n";
                // The header stores @PONO in Order_No and the whole @totaltax in Tax, alongside
                // the per-type columns.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,AMOUNT,Time,PAY_MODE,Order_No,Tax,Discount,CGST,SGST,IGST,Freight,VAT,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'GR',@Vendor,@SuppRefNo,round(@TotAmt,2),GetDate(),@Paymode,@PONO,@totaltax,@totDisc,@cgst,@sgst,@igst,@freight,@vat,'B') \n";
                clStr = clStr + " if @PONO <>'' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   declare @balqty float \n";
                clStr = clStr + "   set @balqty=0 \n";
                // This sum is taken only after every line of this receipt has lowered BAL. A NULL
                // sum or a negative one leaves the order's STS unchanged.
                clStr = clStr + "   set @balqty =(select sum(Bal) from POS_INV_ORDER_TRN where REF_No=@PONO and S_CODE=@Store and TRN_TYPE='PO') \n";
                // STS becomes 'P' only when the remaining BAL over all 'PO' lines is exactly 0.
                // Traced: order lines at BAL 10 and 5, received 10 and 5, sum to 0 and mark the
                // order.
                clStr = clStr + "   if @balqty = 0 \n";
                clStr = clStr + "       Update POS_INV_ORDER_MST set STS='P' where REF_NO=@PONO and S_CODE=@Store and TRN_TYPE='PO' \n";
                clStr = clStr + " End \n";
                // Only 'N' advances the 'GR' counter.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='GR'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("GRSAVENEW", clStr);
            #endregion GRSAVENEW

            #region GRSAVEBILL
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // GRSAVEBILL bills one or more 'GR' receipts. It writes lines, taxes and a 'GB'
                // header and links each receipt to the bill. It changes no stock.
                clStr = "create  procedure [dbo].[GRSAVEBILL](@propertyid int,@dt datetime,@Store nvarchar(10),@remark nvarchar(50),@IPADD nvarchar(20),@uid nvarchar(10),@Vendor nvarchar(10),@SuppRefNo nvarchar(20),@Gflag nvarchar(1),@payMode nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@PONO nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@tmptax POS_TMP_TAX_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @tax1 money \n";
                clStr = clStr + " declare @tax2 money \n";
                clStr = clStr + " declare @tax3 money \n";
                clStr = clStr + " declare @tax money \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare @DiscAmt float \n";
                clStr = clStr + " declare @totDisc float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @Batch_No nvarchar(20) \n";
                clStr = clStr + " set @Batch_No=''\n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @subItem int \n";
                clStr = clStr + " declare @Salerate float \n";
                clStr = clStr + " declare @expdate datetime \n";
                clStr = clStr + " declare @mfgdate datetime \n";
                clStr = clStr + " declare @MRP float \n";
                clStr = clStr + " declare @ItemTax float \n";
                clStr = clStr + " declare @OperationType nvarchar(1) \n";
                clStr = clStr + " set @totDisc=0 \n";
                clStr = clStr + " set @ItemTax=0 \n";
                // An edit deletes the earlier 'GB' lines and header matched on dt, and the tax
                // rows under the number, before new rows are written.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                // An edit removes the earlier rows matched by @ERefNo, store, property and dt. No
                // stock reversal is needed because this procedure never changes stock.
                clStr = clStr + " Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo  and TRN_TYPE='GB' and Property_id=@propertyid and S_Code=@Store and dt=@dt  \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and S_Code=@Store and TRN_TYPE='GB'  and Property_id=@propertyid and dt=@dt \n";
                clStr = clStr + " delete from POS_INV_TAX_TRN Where REF_NO=@ERefNo and S_Code=@Store and property_id=@propertyid \n";
                clStr = clStr + " End \n";
                clStr = clStr + " set @TotAmt=0 \n";
                // @GBillNo receives each distinct receipt number from extra2 in the linking loop
                // further down.
                clStr = clStr + " declare @GBillNo nvarchar(20) \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Only seven @tmpitem columns are read here; extra2 is read separately by the
                // gbilltrn cursor once the lines are written.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,TAXID,Remark,EXTRA1,Disc  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " if @EFLAG='N' \n";
                // The 'GB' counter is used only when @EFLAG is 'N'; every other flag reuses
                // @ERefNo.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='GB' and Property_ID=@propertyid) \n";
                clStr = clStr + " else \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     declare @tmpbatch nvarchar(20) \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where id=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "     set @ActRate = @QOHEFF * @QOHRATE  \n";
                // Bill lines are valued like receipt lines: converted quantity times converted
                // rate, less @disc percent. 5 at 100 with @disc 2 adds 490.
                clStr = clStr + "     set @TotAmt=@TotAmt+(@QOHEFF * @QOHRATE) -(@QOHEFF * @QOHRATE*@disc/100) \n";
                // Lines are stored as 'GB'. Unlike the receipts, no stock row is touched and no
                // order BAL is drawn down.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,STS,BAL_QTY,BATCH_NO,DISC,SAL_RATE,Taxes)VALUES(@propertyid,@dt,@ORDNO,@Store,@SN,@itemcode,@QOHEFF,@QOHRATE,@ActRate,@taxstru,@ItemRem,'GB',@UOM,'B',@qty,'',@Disc,@rate,@ItemTax) \n";
                clStr = clStr + "     set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom,@disc \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // extra2 on each line holds the number of the 'GR' receipt it comes from, as the
                // update of that receipt's header shows. DISTINCT links each receipt once even
                // when several lines come from it.
                clStr = clStr + " declare gbilltrn cursor for select distinct extra2 from @tmpitem \n";
                clStr = clStr + " open gbilltrn \n";
                clStr = clStr + " fetch next from gbilltrn into @GBillNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                // One POS_INV_MRN_BILL row is written per distinct receipt, with REF_NO holding
                // this bill's number and TRN_No the receipt's. Three lines from two receipts give
                // two rows.
                clStr = clStr + "   insert into POS_INV_MRN_BILL(Property_ID,S_CODE,DT,REF_NO,TRN_No) values(@propertyid,@store,@dt,@ORDNO,@GBillNo) \n";
                // Stamps this bill's number into Bill_No on the receipt's own header row.
                clStr = clStr + "   update POS_INV_BILL_TRN set Bill_No=@ORDNO where S_CODE=@Store and REF_NO=@GBillNo and TRN_TYPE='GR' \n";
                clStr = clStr + "   fetch next from gbilltrn into @GBillNo \n";
                clStr = clStr + " end \n";
                clStr = clStr + " close gbilltrn \n";
                clStr = clStr + " deallocate gbilltrn \n";
                clStr = clStr + " declare taxtrn cursor for select taxcode,taxable,tax,tax_Per,TaxType from @tmptax \n";
                clStr = clStr + " open taxtrn \n";
                clStr = clStr + " declare @tottaxable money \n";
                clStr = clStr + " declare @taxper float \n";
                clStr = clStr + " declare @tottax money \n";
                clStr = clStr + " declare @cgst money \n";
                clStr = clStr + " declare @sgst money \n";
                clStr = clStr + " declare @igst money \n";
                clStr = clStr + " declare @freight money \n";
                clStr = clStr + " declare @othtax money \n";
                clStr = clStr + " declare @vat money \n";
                clStr = clStr + " declare @totaltax money \n";
                clStr = clStr + " set @cgst=0 \n";
                clStr = clStr + " set @sgst=0 \n";
                clStr = clStr + " set @igst=0 \n";
                clStr = clStr + " set @freight=0 \n";
                clStr = clStr + " set @othtax=0 \n";
                clStr = clStr + " set @vat=0 \n";
                clStr = clStr + " set @totaltax=0\n";
                clStr = clStr + " fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + " while @@FETCH_STATUS =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "       if @taxtype='0' \n";
                clStr = clStr + "           set @cgst=@cgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='1' \n";
                clStr = clStr + "           set @sgst=@sgst+@tottax \n";
                clStr = clStr + "       else if @taxtype='2' \n";
                clStr = clStr + "           set @igst=@igst+@tottax \n";
                clStr = clStr + "       else if @taxtype='3' \n";
                clStr = clStr + "           set @vat=@vat+@tottax \n";
                clStr = clStr + "       else if @taxtype='10' \n";
                clStr = clStr + "           set @freight=@freight+@tottax \n";
                clStr = clStr + "       else  \n";
                clStr = clStr + "           set @othtax=@othtax+@tottax \n";
                clStr = clStr + "       set @totaltax=@totaltax+@tottax \n";
                clStr = clStr + "       insert into POS_INV_TAX_TRN(Property_ID,S_CODE,DT,REF_NO,TAXID,TAXONAMT,TAXAMT,TAXEDIT,TAX_PER,TaxType) values(@propertyid,@Store,@dt,@ORDNO,@taxcode,@tottaxable,@tottax,0,@taxper,@taxtype) \n";
                clStr = clStr + "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper,@taxtype \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " Close taxtrn \n";
                clStr = clStr + " deallocate taxtrn \n";
                // The bill total is the lines plus all tax, then the configured rounding, then
                // round(..., 2) on insert.
                clStr = clStr + " set @TotAmt=@TotAmt+@totaltax \n";
                clStr = clStr + " declare @roundby float \n";
                clStr = clStr + " declare @strby nvarchar(1) \n";
                clStr = clStr + " declare @FnlTot float \n";
                clStr = clStr + " set @roundby=(select Round_Dbl from POS_Config) \n";
                clStr = clStr + " set @strby=(select Round_BY from POS_Config) \n";
                clStr = clStr + " set @TotAmt= (select dbo.GetRoundOff(@TotAmt,@roundby,@strby)) \n";
                // The 'GB' header records @PONO in Order_No and @totaltax in Tax, as the receipt
                // headers do.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,AMOUNT,Time,PAY_MODE,Order_No,Tax,Discount,CGST,SGST,IGST,Freight,VAT,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'GB',@Vendor,@SuppRefNo,round(@TotAmt,2),GetDate(),@Paymode,@PONO,@totaltax,@totDisc,@cgst,@sgst,@igst,@freight,@vat,'B') \n";
                // Only 'N' moves the 'GB' counter on.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='GB'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("GRSAVEBILL", clStr);
            #endregion GRSAVEBILL

            #region TRSAVENEW
            clStr = "";
            clStr = "";
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // TRSAVENEW saves a transfer. Each line writes an 'ST' row for the sending
                // property and store and a 'TR' row for the receiving ones, both under one number.
                // TRDelete removes both sides together.
                clStr = "create  procedure [dbo].[TRSAVENEW](@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@fromproperty int,@toproperty int,@fromstore nvarchar(10),@ToStore nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@tmpitem POS_TMP_ITEM_Type readonly) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @store nvarchar(10) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " Declare @Batch_No nvarchar(20) \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " Declare @Batch_UOM nvarchar(20) \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @BalQty float \n";
                clStr = clStr + " declare @ErMessage nvarchar(50) \n";
                clStr = clStr + " declare @RecRefNo nvarchar(10) \n";
                clStr = clStr + " declare @SubItem int \n";
                clStr = clStr + " DECLARE @IssueQty float,@issuePropetyId int,@issdt datetime,@issueItemCode nvarchar(20),@issueRefNo nvarchar(10),@IssueSn int,@issueRat float,@issueTrnType nvarchar(2),@issueUom nvarchar(6) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                // The edit branch finds the sending side by @ERefNo, 'ST', @fromproperty and
                // @fromstore. No dt is matched, so the transfer date may change on edit.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // S_CODE lands in @Store, which the filter makes equal to @fromstore; the first
                // QOH update below uses @Store for the sending side.
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE,REC_REFNO from POS_INV_ITEM_TRN where REF_NO=@ERefNo and TRN_TYPE='ST' and Property_ID=@fromproperty and S_CODE=@fromstore) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                // These DECLAREs sit inside the edit branch, but a T-SQL variable is visible from
                // its DECLARE to the end of the batch, so the save loop further down can use both
                // even when this branch does not run.
                clStr = clStr + "     Declare @QOHEFF float \n";
                clStr = clStr + "     Declare @QOHRATE float \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // Traced: stored QTY 6, RATE 20 and DISC 10 give 120 - 12 = 108 for this line's
                // QOHAMT moves.
                clStr = clStr + "     set @TotAmt=@qty*@rate-@qty*@rate*@disc/100 \n";
                // On edit, this removes the sending line by SNO and every receiving 'TR' row of
                // that item under the number. The two QOH updates then move the quantity back from
                // the receiving store to the sending one.
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and TRN_TYPE='ST' and Property_ID=@fromproperty and S_CODE=@fromstore \n";
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and CODE=@itemcode and TRN_TYPE='TR' and Property_ID=@toproperty and S_CODE=@ToStore \n";
                // Neither QOH update names a property, so both match on store code and item alone.
                // The sending store gets the quantity and value back first, then the receiving
                // store loses them.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@TotAmt where S_Code=@store and ID=@itemcode  \n";
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH-@QOHEFF,QOHAMT=QOHAMT-@TotAmt where S_Code=@ToStore and ID=@itemcode \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // Both headers are removed after the line loop, each matched on its own property,
                // store and type.
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Property_id=@fromproperty and S_Code=@fromstore and  Ref_no=@ERefNo and TRN_TYPE='ST' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Property_id=@toproperty and S_Code=@tostore and  Ref_no=@ERefNo and TRN_TYPE='TR' \n";
                clStr = clStr + " End \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The save cursor reads six columns and DISC is not among them, so transfer lines
                // carry DISC 0.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,taxID,Remark,extra1  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                // Every value other than 'E' takes the sending store's counter, but only 'N'
                // advances it further down.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                // The number comes from the sending store's 'ST' counter only. The receiving
                // store's counter is never read or advanced.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@fromproperty and S_CODE =@fromStore  and TRN_TYPE='ST') \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // @BalQty holds a value, not a quantity: converted quantity times converted rate
                // goes to AMOUNT, while BAL_QTY receives the entered @qty.
                clStr = clStr + "     set @BalQty = @QOHEFF*@QOHRATE \n";
                // Both rows share number, SNO, item, converted quantity, rate and value. They
                // differ in property, store and type, which is how TRDelete finds each side.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,STS,Rec_refNo,BATCH_NO,DISC,Taxes)VALUES(@fromproperty,@dt,@ORDNO,@fromStore,@SN,@itemcode,@QOHEFF,@QOHRATE,@BalQty,'',@ItemRem,'ST',@UOM,@qty,'',@issueRefNo,'',0,0) \n";
                // The receiving 'TR' row takes @toproperty and @ToStore and an empty Batch_no.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,STS,Batch_no,DISC,Taxes)VALUES(@toproperty,@dt,@ORDNO,@ToStore,@SN,@itemcode,@QOHEFF,@QOHRATE,@BalQty,'',@ItemRem,'TR',@UOM,@qty,'','',0,0) \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                clStr = clStr + "   End \n";
                // VENDORID on each transfer header carries the store code itself: the sender on
                // 'ST', the receiver on 'TR'.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Amount,Tax,Discount,CGST,SGST,IGST,Freight,VAT,Status)VALUES(@fromproperty,@fromStore,@DT,@ORDNO,@remark,@uid,'ST',@fromStore,'',GetDate(),@TotAmt,0,0,0,0,0,0,0,'B') \n";
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Amount,Tax,Discount,CGST,SGST,IGST,Freight,VAT,Status)VALUES(@toproperty,@toStore,@DT,@ORDNO,@remark,@uid,'TR',@toStore,'',GetDate(),@TotAmt,0,0,0,0,0,0,0,'B') \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The number used is kept before dbo.OrderNo replaces @ORDNO and is returned to
                // the caller by the select below.
                clStr = clStr + " declare @tmporderno nvarchar(20) \n";
                clStr = clStr + " set @tmporderno=@ORDNO \n";
                // Only 'N' advances the sending store's 'ST' counter.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@fromStore and TRN_TYPE='ST'\n";
                clStr = clStr + " End \n";
                // The select returns the number the transfer was saved under, not the advanced
                // counter value.
                clStr = clStr + " select @tmporderno \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("TRSAVENEW", clStr);

            #endregion TRSAVENEW

            #region WESAVENEW
            clStr = "";
            clStr = "";
            clStr = "";

            clStr = "";
            clStr = "";
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // @ERefNo and @ORDNO are nvarchar(10) here. A longer counter value from
                // POS_INV_REF is cut to ten characters when assigned, without an error. This
                // procedure saves an 'SW' document; with @EFLAG = 'E' it first undoes the earlier
                // one under @ERefNo.
                clStr = "create  procedure [dbo].[WESAVENEW](@propertyid int,@Store nvarchar(10),@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(10),@tmpitem POS_TMP_ITEM_TYPE READONLY) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(10) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " declare @BATCH_NO nvarchar(20) \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float  \n";
                clStr = clStr + " declare @QOHRATE float  \n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";

                clStr = clStr + " DECLARE @IssueQty float,@issuePropetyId int,@issdt datetime,@issueItemCode nvarchar(20),@issueRefNo nvarchar(10),@IssueSn int,@issueRat float,@issueTrnType nvarchar(2),@issueUom nvarchar(6) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " declare @BalQty float \n";
                clStr = clStr + " declare @ErMessage nvarchar(50) \n";
                clStr = clStr + " declare @RecRefNo nvarchar(10) \n";
                clStr = clStr + " declare @SubItem int \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                // @TotAmt is zeroed before the edit branch, which then overwrites it line by line.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " set @ORDNO='' \n";
                // @BatchNo = '' is what every new 'SW' line stores in BATCH_NO.
                clStr = clStr + " set @BatchNo='' \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The edit cursor matches number, 'SW' and store, with no property or date.
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE,REC_REFNO  from POS_INV_ITEM_TRN where REF_NO=@ERefNo and trn_type='SW' and S_Code=@Store) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // @TotAmt here is the stored QTY times RATE with no discount: QTY 6 at RATE 10
                // gives 60, which is added back to QOHAMT.
                clStr = clStr + "     set @TotAmt=@qty*@rate \n";
                // This delete names neither store nor property; it matches number, SNO, item code
                // and 'SW'.
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and trn_type='SW'\n";
                // A NULL Batch_No fails both this test and the one for '', so for such a line
                // neither the batch nor the source line's BAL_QTY is restored. Only the stock
                // update below applies to it.
                clStr = clStr + "     if (@Batch_NO<>'') \n";
                clStr = clStr + "     begin \n";
                // The batch's own UOM comes from POS_BATCH_MASTER, looked up by batch number and
                // item code.
                clStr = clStr + "       set @Batch_UOM=(Select UOM from POS_BATCH_MASTER where Batch_no=@Batch_No and Item_Code=@ItemCode) \n";
                // The batch is adjusted in the batch's own UOM from POS_BATCH_MASTER, not in the
                // item's main unit.
                clStr = clStr + "       set @BatchQty=(Select dbo.UOM_CONVERSION(@UOM,@Batch_UOM,@qty)) \n";
                // Both QTY and BAL of the batch row for this store rise by the converted amount.
                clStr = clStr + "       update POS_BATCH_TRN set QTY=QTY+@BatchQty,BAL=BAL+@BatchQty where BATCH_NO=@BATCH_NO and ITEM_CODE=@itemcode and ST_CODE=@Store \n";
                // REC_REFNO names the line's source document. Its BAL_QTY is raised by the entered
                // quantity and its STS set back to 'B', restricted to the same batch when there is
                // one.
                clStr = clStr + "       Update POS_INV_ITEM_TRN Set Bal_Qty=BAL_QTY+@qty,STS='B' where REF_NO=@RecRefNo and CODE=@itemcode and Batch_No=@BATCH_NO\n";
                clStr = clStr + "     End \n";
                // With no batch, the source line is matched on number and item code alone, so
                // every line of that item under @RecRefNo gets the quantity back.
                clStr = clStr + "     if (@Batch_NO='') \n";
                clStr = clStr + "       Update POS_INV_ITEM_TRN Set Bal_Qty=BAL_QTY+@qty,STS='B' where REF_NO=@RecRefNo and CODE=@itemcode\n";

                // Undoing the saved document adds its quantity back to the store's QOH.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@TotAmt where S_Code=@store and ID=@itemcode \n";

                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The header delete matches number, 'SW' and store.
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and TRN_TYPE='SW' and S_Code=@Store \n";
                clStr = clStr + " End \n";
                // The save loop's figures start from 0 after the reversal.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,taxID,Remark,Extra1  from @tmpitem) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=0 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                // 'E' reuses @ERefNo; every other value takes the store's 'SW' counter under an
                // update lock.
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO=@ERefNo \n";
                clStr = clStr + " else \n";
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where Property_ID=@propertyid and S_CODE =@Store  and TRN_TYPE='SW') \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // Same split as in transfers: AMOUNT gets the converted value, BAL_QTY the entered
                // quantity.
                clStr = clStr + "     set @BalQty = @QOHRATE*@QOHEFF \n";
                // New 'SW' lines are stored with STS 'P' and DISC 0.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,STS,Rec_RefNo,BATCH_NO,DISC)VALUES(@propertyid,@dt,@ORDNO,@store,@SN,@itemcode,@QOHEFF,@QOHRATE,@BalQty,'',@ItemRem,'SW',@UOM,@Qty,'P',@issueRefNo,@BatchNo,0) \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@taxstru,@ItemRem,@Uom \n";
                clStr = clStr + "   End \n";
                // The 'SW' header stores empty strings in VENDORID and Supp_Refno, 0 in every tax
                // and discount column, and @TotAmt as Amount.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Amount,Tax,Discount,cgst,sgst,igst,freight,vat,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'SW','','',GetDate(),@TotAmt,0,0,0,0,0,0,0,'B') \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // Returns the number in use before the counter is advanced.
                clStr = clStr + " select @ORDNO \n";
                // Only 'N' advances the 'SW' counter.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where Property_ID=@propertyid and S_CODE=@Store and TRN_TYPE='SW'\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("WESAVENEW", clStr);

            #endregion WESAVENEW

            #region COSAVENEW
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // Saves a 'CO' document, taking each line off stock by its converted quantity.
                // @ERefNo and @ORDNO are nvarchar(20), as wide as REF_NO. With @EFLAG = 'E' the
                // earlier version is put back into stock and removed first.
                clStr = "create  procedure [dbo].[COSAVENEW](@Store nvarchar(10),@propertyid int,@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE READONLY) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                clStr = clStr + " declare @BATCH_NO nvarchar(20) \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @BalQty float \n";
                clStr = clStr + " declare @ErMessage nvarchar(50) \n";
                clStr = clStr + " declare @RecRefNo nvarchar(10) \n";
                clStr = clStr + " DECLARE @IssueQty float,@issuePropetyId int,@issdt datetime,@issueItemCode nvarchar(20),@issueRefNo nvarchar(10),@IssueSn int,@issueRat float,@issueTrnType nvarchar(2),@issueUom nvarchar(6) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The edit cursor matches REF_NO alone, with no type, store or property, and loads
                // @Store from each row's S_CODE; the delete and QOH update below then use that
                // value.
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE,REC_REFNO  from POS_INV_ITEM_TRN where REF_NO=@ERefNo) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                // The old line's value net of its percentage discount: 10 at 8 with @disc 5 gives
                // 80 - 4 = 76, which is added back to QOHAMT along with the quantity.
                clStr = clStr + "     set @TotAmt=@QOHEFF*@QOHRATE-@QOHEFF*@QOHRATE*@disc/100 \n";
                // The delete pairs the fetched SNO and item code with @Store and @propertyid, so a
                // row of another property read by the cursor is not deleted here.
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and S_Code=@Store and Property_ID=@propertyid \n";
                // Reversing consumption puts the converted quantity back into the store's QOH.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@TotAmt where S_Code=@store and ID=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The header is removed by number, 'CO', property and the @Store value left by the
                // last fetch, or the parameter's value if nothing was fetched.
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and TRN_TYPE='CO' and Property_ID=@propertyid and S_CODE=@STORE\n";
                clStr = clStr + " End \n";
                // The save loop sums from 0 after the reversal left its last line's figure.
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Only five columns are read, with no TAXID or Disc, so consumption lines store
                // DISC 0 and an empty TAXID.
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,Remark,Extra1 from @tmpitem ) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@ItemRem,@Uom \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                // The 'CO' counter is keyed on store, type and property and read under an update
                // lock.
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='CO' and Property_ID=@propertyid) \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "     set @BalQty=@QOHEFF*@QOHRATE \n";
                // The header total is the plain sum of converted values: 4 at 12.5 and 2 at 5 give
                // 60.
                clStr = clStr + "     set @TotAmt=@TotAmt+@QOHEFF*@QOHRATE \n";
                // New lines take STS 'P' and Taxes 0, and BAL_QTY keeps the entered @qty.
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,Rec_RefNo,BATCH_No,DISC,STS,taxes)VALUES(@propertyid,@dt,@ORDNO,@store,@SN,@itemcode,@QOHEFF,@QOHRATE,@BalQty,'',@ItemRem,'CO',@UOM,@qty,@issueRefNo,@BatchNo,0,'P',0) \n";
                // Traced: QOH 30 and QOHAMT 375 with 4 taken at 12.5 become 26 and 325.
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH-@QOHEFF,QOHAMT=QOHAMT-@QOHEFF*@QOHRATE where S_Code=@store and ID=@itemcode  and Property_ID= @propertyid \n";
                // @SN moves on after the stock update, so the next line gets the next SNO.
                clStr = clStr + "               set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@ItemRem,@Uom \n";
                clStr = clStr + "   End \n";
                // The 'CO' header's Amount is @TotAmt from the loop, and every tax and discount
                // column is 0.
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Amount,CGST,SGST,IGST,VAT,Freight,Discount,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'CO','','',GetDate(),@TotAmt,0,0,0,0,0,0,'B') \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The number in use is returned before the counter moves on.
                clStr = clStr + " Select @ORDNO \n";
                // Only 'N' advances the 'CO' counter.
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='CO' and Property_ID=@propertyid\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("COSAVENEW", clStr);

            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                clStr = "create  procedure [dbo].[COSAVENEW](@Store nvarchar(10),@propertyid int,@dt datetime,@remark nvarchar(50),@uid nvarchar(10),@EFLAG nvarchar(1),@ERefNo nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE READONLY) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@rate float,@taxstru nvarchar(10) \n";
                clStr = clStr + " DECLARE @ORDNO NVARCHAR(20) \n";
                clStr = clStr + " DECLARE @TmpItemCode NVARCHAR(20) \n";
                clStr = clStr + " declare @taxcode nvarchar(10) \n";
                clStr = clStr + " declare @taxtype int \n";
                clStr = clStr + " declare @taxTmp int \n";
                clStr = clStr + " declare @taxTyp nvarchar(1) \n";
                clStr = clStr + " DECLARE @SN INT \n";
                clStr = clStr + " DECLARE @dtt datetime \n";
                clStr = clStr + " DECLARE @ActRate float \n";
                clStr = clStr + " DECLARE @ItemRem nvarchar(50) \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " declare @PUR_UOM nvarchar(20) \n";
                clStr = clStr + " declare @QOHEFF float \n";
                clStr = clStr + " declare @QOHRATE float \n";
                clStr = clStr + " declare @TotAmt float \n";
                clStr = clStr + " declare @disc float \n";
                clStr = clStr + " declare @Batch_UOM nvarchar(20) \n";
                clStr = clStr + " declare @BATCH_NO nvarchar(20) \n";
                clStr = clStr + " declare @BatchQty float \n";
                clStr = clStr + " declare @BalQty float \n";
                clStr = clStr + " declare @ErMessage nvarchar(50) \n";
                clStr = clStr + " declare @RecRefNo nvarchar(10) \n";
                clStr = clStr + " DECLARE @IssueQty float,@issuePropetyId int,@issdt datetime,@issueItemCode nvarchar(20),@issueRefNo nvarchar(10),@IssueSn int,@issueRat float,@issueTrnType nvarchar(2),@issueUom nvarchar(6) \n";
                clStr = clStr + " Declare @Uom nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " set @ORDNO='' \n";

                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                clStr = clStr + " (select  CODE,QTY,UOM,Batch_No,SNO,Rate,Disc,S_CODE,REC_REFNO  from POS_INV_ITEM_TRN where REF_NO=@ERefNo) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "     begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "     set @TotAmt=@QOHEFF*@QOHRATE-@QOHEFF*@QOHRATE*@disc/100 \n";
                clStr = clStr + "     Delete from POS_INV_ITEM_TRN where REF_NO=@ERefNo and SNO=@SN and CODE=@itemcode and S_Code=@Store and Property_ID=@propertyid \n";
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH+@QOHEFF,QOHAMT=QOHAMT+@TotAmt where S_Code=@store and ID=@itemcode and Property_ID=@propertyid \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@Uom,@Batch_No,@SN,@rate,@disc,@Store,@RecRefNo \n";
                clStr = clStr + " End \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN Where Ref_no=@ERefNo and TRN_TYPE='CO' and Property_ID=@propertyid and S_CODE=@STORE\n";
                clStr = clStr + " End \n";
                clStr = clStr + " set @TotAmt=0 \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                clStr = clStr + " (select  ITEMID,ITEM_QTY,ITEM_RATE,Remark,Extra1 from @tmpitem ) \n";
                clStr = clStr + " open item \n";
                clStr = clStr + " SET @SN=1 \n";
                clStr = clStr + " fetch next from item into @itemcode,@qty,@rate,@ItemRem,@Uom \n";
                clStr = clStr + " if @EFLAG='E' \n";
                clStr = clStr + "   set @ORDNO =@ERefNo \n";
                clStr = clStr + " else \n";
                clStr = clStr + "   set @ORDNO =(select REF_NO from POS_INV_REF with (updlock) where S_CODE =@Store  and TRN_TYPE='CO' and Property_ID=@propertyid) \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + "   begin \n";
                clStr = clStr + "     set @PUR_UOM=(select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode)\n";
                clStr = clStr + "     set @QOHEFF =(Select dbo.UOM_CONVERSION(@UOM,@PUR_UOM,@qty)) \n";
                clStr = clStr + "     set @QOHRATE=(Select dbo.Rate_Conversion(@UOM,@PUR_UOM,@rate)) \n";
                clStr = clStr + "     set @BalQty=@QOHEFF*@QOHRATE \n";
                clStr = clStr + "     set @TotAmt=@TotAmt+@QOHEFF*@QOHRATE \n";
                clStr = clStr + "     insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,TAXID,REMARK,TRN_TYPE,UOM,BAL_QTY,Rec_RefNo,BATCH_No,DISC,STS,taxes)VALUES(@propertyid,@dt,@ORDNO,@store,@SN,@itemcode,@QOHEFF,@QOHRATE,@BalQty,'',@ItemRem,'CO',@UOM,@qty,@issueRefNo,@BatchNo,0,'P',0) \n";
                clStr = clStr + "     update POS_INV_ITEM_QOH set QOH=QOH-@QOHEFF,QOHAMT=QOHAMT-@QOHEFF*@QOHRATE where S_Code=@store and ID=@itemcode  and Property_ID= @propertyid \n";
                clStr = clStr + "               set @SN=@SN+1 \n";
                clStr = clStr + "     fetch next from item into @itemcode,@qty,@rate,@ItemRem,@Uom \n";
                clStr = clStr + "   End \n";
                clStr = clStr + " insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_Refno,Time,Amount,CGST,SGST,IGST,VAT,Freight,Discount,Status)VALUES(@propertyid,@Store,@DT,@ORDNO,@remark,@uid,'CO','','',GetDate(),@TotAmt,0,0,0,0,0,0,'B') \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                clStr = clStr + " Select @ORDNO \n";
                clStr = clStr + " if @EFLAG='N' \n";
                clStr = clStr + " Begin \n";
                clStr = clStr + "   set @ORDNO = (select dbo.OrderNo(@ORDNO)) \n";
                clStr = clStr + "   update POS_INV_REF set REF_NO=@ORDNO where S_CODE=@Store and TRN_TYPE='CO' and Property_ID=@propertyid\n";
                clStr = clStr + " End \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("COSAVENEW", clStr);

            #endregion COSAVENEW



            #region SalesReturn
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // SRDelete deletes an 'SR' document and adjusts the store's stock from its stored
                // lines before removing them.
                clStr = "create  procedure [dbo].[SRDelete](@Store nvarchar(10),@RefNo nvarchar(10)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                // The cursor reads only this store's 'SR' lines under the number; property is not
                // matched, so lines of every property are included.
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // QTY and RATE on stored lines are already in main-unit terms, so no conversion is
                // applied. QTY 4 at RATE 25 gives @amt 100.
                clStr = clStr + " select qty,rec_refno,code,rate from POS_inv_item_trn where s_code=@store and ref_no=@refno and trn_type='SR'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                // @amt is the stored line's QTY times RATE, with no discount.
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // This mirrors the PurchaseReturnNew save: QOH goes back up by QTY and QOHAMT back
                // down by QTY times RATE. A line stored as 6 at 15 raises QOH by 6 and lowers
                // QOHAMT by 90.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh+@qty,qohamt=qohamt-@amt where ID=@itemcode and S_Code=@Store  \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The lines are deleted only after the cursor has read all of them; deleting first
                // would leave nothing to adjust stock from.
                clStr = clStr + " delete from POS_INV_ITEM_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SR' \n";
                // The header goes after the lines, matched on number, store and 'SR'.
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SR' \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("SRDelete", clStr);

            #endregion SalesReturn

            #region WRDelete
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // WEDelete deletes an 'SW' document and adds each stored line's quantity and value
                // back to the store's stock.
                clStr = "create  procedure [dbo].[WEDelete](@Store nvarchar(10),@RefNo nvarchar(10)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Lines are read by store, number and 'SW', with no property.
                clStr = clStr + " select qty,rec_refno,code,rate from POS_inv_item_trn where s_code=@store and ref_no=@refno and trn_type='SW'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // QOH and QOHAMT both rise: a stored line of 7 at 9 adds 7 to QOH and 63 to
                // QOHAMT.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh+@qty,qohamt=qohamt+@amt where ID=@itemcode and S_Code=@Store  \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // Lines are deleted only after the cursor is done, by number, store and 'SW', and
                // the header follows.
                clStr = clStr + " delete from POS_INV_ITEM_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SW' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SW' \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("WEDelete", clStr);

            #endregion WRDelete

            #region RMDelete
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // CODelete deletes a 'CO' document and adds each stored line's quantity and value
                // back to the store's stock.
                clStr = "create  procedure [dbo].[CODelete](@Store nvarchar(10),@RefNo nvarchar(10)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Only 'CO' lines for this store and number are read; property is not matched.
                clStr = clStr + " select qty,rec_refno,code,rate from POS_inv_item_trn where s_code=@store and ref_no=@refno and trn_type='CO'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // This reverses the COSAVENEW stock change exactly, since stored QTY and RATE are
                // the converted figures that save used: 4 at 12.5 puts back 4 units and 50 of
                // value.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh+@qty,qohamt=qohamt+@amt where ID=@itemcode and S_Code=@Store  \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The deletes run after the loop, so every line has been read first.
                clStr = clStr + " delete from POS_INV_ITEM_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='CO' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='CO' \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("CODelete", clStr);

            #endregion RMDelete

            #region TRDelete
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // TRDelete deletes both sides of a transfer. The 'ST' lines at @propertyid and
                // @Store get their quantity back, and the 'TR' lines at @topropertyid and @tostore
                // lose it. All five arguments must match the ones the transfer was saved with.
                clStr = "create  procedure [dbo].[TRDelete](@propertyid int,@Store nvarchar(10),@RefNo nvarchar(10),@tostore nvarchar(10),@topropertyid int) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The first cursor walks the sending side by property, store, number and 'ST'.
                clStr = clStr + " select qty,rec_refno,code,rate from POS_inv_item_trn where Property_ID=@propertyid and s_code=@store and ref_no=@refno and trn_type='ST'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // The sending store regains each line's quantity and value, matched with its
                // property: 5 at 20 adds 5 and 100.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh+@qty,qohamt=qohamt+@amt where ID=@itemcode and Property_ID=@propertyid and S_Code=@Store   \n";
                // This deletes every 'ST' row of the item code under the number, not only the one
                // just fetched, so an item listed on two lines is removed with the first fetch.
                clStr = clStr + "   delete from POS_INV_ITEM_TRN where REF_No=@RefNo and Property_ID=@propertyid and  code=@itemcode and S_Code=@Store and trn_Type='ST'  \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // The second cursor walks the receiving side with @topropertyid and @tostore.
                clStr = clStr + " select qty,rec_refno,code,rate from POS_inv_item_trn where Property_ID=@topropertyid and s_code=@tostore and ref_no=@refno and trn_type='TR'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // The receiving store loses what the transfer line gave it, matched on its own
                // property and store.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh-@qty,qohamt=qohamt-@amt where ID=@itemcode and Property_ID=@topropertyid and S_Code=@tostore   \n";
                // As on the sending side, every 'TR' row of this item under the number is deleted
                // at the first fetch of that item.
                clStr = clStr + "   delete from POS_INV_ITEM_TRN where REF_No=@RefNo and Property_ID=@topropertyid and  S_Code=@tostore and code=@itemcode and trn_Type='TR'  \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The headers are removed last, once both line cursors have finished.
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and Property_ID=@propertyid and S_Code=@Store and trn_Type='ST' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and Property_ID=@topropertyid and S_Code=@tostore and trn_Type='TR' \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("TRDelete", clStr);

            #endregion TRDelete

            #region PurchaseDelete
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // PUDelete deletes a 'GR' receipt. Stock is lowered by each stored line, then the
                // lines, header and tax rows are removed. @VENDOR plays no part in any match.
                clStr = "create  procedure [dbo].[PUDelete](@Store nvarchar(10),@RefNo nvarchar(10),@VENDOR NVARCHAR(10)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // Stored 'GR' lines for this store and number are read; no property is matched.
                clStr = clStr + " select qty,rec_refno,code,rate,Batch_No from POS_inv_item_trn where s_code=@store and ref_no=@refno and trn_type='GR'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate,@BatchNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // This mirrors the GRSAVENEW save, which added the converted quantity and value:
                // stored QTY 8 at RATE 30 lowers QOH by 8 and QOHAMT by 240.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh-@qty,qohamt=qohamt-@amt where ID=@itemcode and S_Code=@Store \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate,@BatchNo \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The lines go only after the loop has read all of them.
                clStr = clStr + " delete from POS_INV_ITEM_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='GR' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='GR' \n";
                // Tax rows have no type column, so every row with this reference number and store
                // goes.
                clStr = clStr + " delete from POS_INV_TAX_TRN Where REF_NO=@RefNo and S_Code=@Store \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("PUDelete", clStr);

            #endregion PurchaseDelete

            #region SalesDelete
            clStr = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {

                // SPDelete does the same as PUDelete for 'SP' receipts as written by MRSAVENEW.
                clStr = "create  procedure [dbo].[SPDelete](@Store nvarchar(10),@RefNo nvarchar(10),@VENDOR NVARCHAR(10)) \n";
                clStr = clStr + " WITH ENCRYPTION \n";
                clStr = clStr + " as  \n";
                clStr = clStr + " declare @ItemCode nvarchar(20),@qty float,@subitem int \n";
                clStr = clStr + " declare @recrefno nvarchar(10) \n";
                clStr = clStr + " declare @rate float \n";
                clStr = clStr + " declare @amt float \n";
                clStr = clStr + " declare @BatchNo nvarchar(20) \n";
                clStr = clStr + " SET XACT_ABORT ON \n";
                clStr = clStr + " begin tran \n";
                clStr = clStr + " declare item  cursor \n";
                clStr = clStr + " for \n";
                // This store's 'SP' lines under the number are read, across all properties.
                clStr = clStr + " select qty,rec_refno,code,rate,Batch_No from POS_inv_item_trn where s_code=@store and ref_no=@refno and trn_type='SP'\n";
                clStr = clStr + " Open item \n";
                clStr = clStr + " fetch next from item into @qty,@recrefno,@itemcode,@rate,@BatchNo \n";
                clStr = clStr + " while @@fetch_status =0 \n";
                clStr = clStr + " begin \n";
                clStr = clStr + "   set @amt=@qty*@rate \n";
                // This undoes the MRSAVENEW addition: QTY 20 at RATE 12.5 takes 20 off QOH and 250
                // off QOHAMT.
                clStr = clStr + "   update POS_inv_item_qoh set qoh=qoh-@qty,qohamt=qohamt-@amt where ID=@itemcode and S_Code=@Store \n";
                clStr = clStr + "   fetch next from item into @qty,@recrefno,@itemcode,@rate,@BatchNo \n";
                clStr = clStr + " end \n";
                clStr = clStr + " Close Item \n";
                clStr = clStr + " deallocate Item \n";
                // The lines, then the header, then the tax rows are deleted, all after the cursor
                // has been freed.
                clStr = clStr + " delete from POS_INV_ITEM_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SP' \n";
                clStr = clStr + " delete from POS_INV_BILL_TRN where REF_No=@RefNo and S_Code=@Store and trn_Type='SP' \n";
                // Tax rows are matched on reference number and store alone, with no transaction
                // type.
                clStr = clStr + " delete from POS_INV_TAX_TRN Where REF_NO=@RefNo and S_Code=@Store \n";
                clStr = clStr + " IF (@@ERROR = 0) \n";
                clStr = clStr + "     commit tran \n";
                clStr = clStr + " Else \n";
                clStr = clStr + "     Rollback tran \n";
            }
            CreateProcedure("SPDelete", clStr);

            #endregion SalesDelete

            #region CLDelete
            clStr = "";
            clStr = "";
            clStr = "";
            clStr = "";
            #endregion CLDelete
        }

    }
}
