/*
 * Installs the database's shared helper routines. For each one it builds the text of a CREATE
 * FUNCTION or CREATE PROCEDURE statement in a string and passes that text, with the object's name,
 * to CreateFunction or CreateProcedure. BackEnd selects between a MySQL-style text and a T-SQL
 * text, and several objects are built only in the T-SQL form. The helpers build on one another:
 * the expense and receipt procedures call the number-increment functions, and the tax-table
 * function calls the dependent-tax function, all of which are installed earlier in the same
 * method. One string, strcmd, is reused and overwritten for every object.
 */
namespace NetErpDll
{
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Web;
    using System.Windows;

    public partial class ErpDll : IErpDll
    {
        /// <summary>
        /// Runs strictly in sequence and returns nothing. Each create call uses whatever strcmd
        /// holds at that moment, so every CreateFunction or CreateProcedure call must stay after
        /// the block that fills strcmd for that object.
        /// </summary>
        private void createCommonProcedure()
        {
            // Shared buffer for every statement text. Each block below resets it with = and then
            // appends with +=.
            string strcmd = "";
            // The C# string == is an exact, case-sensitive match. Any other BackEnd value,
            // including null, takes the T-SQL branch.
            if (BackEnd == "MYSQL")
            {
                // MySQL-style form of the increment. It walks from the last character backwards,
                // collects digits into @alp until the first non-digit, and exits the labelled loop
                // with leave.
                strcmd = "create FUNCTION OrderNo (@no nvarchar(20)) \n";
                strcmd += " RETURNS nvarchar(20) \n";
                strcmd += " begin \n";
                strcmd += "     declare @i int ;\n";
                strcmd += "     declare @alp nvarchar(10) ;\n";
                strcmd += "     declare @nim nvarchar(10); \n";
                strcmd += "     declare @fnl nvarchar(10); \n";
                strcmd += "     declare @cnt int ;\n";
                strcmd += "     set @cnt=0 ;\n";
                strcmd += "     set @alp='' ;\n";
                strcmd += "     set @nim='' ;\n";
                strcmd += "     looplabel:while @cnt < len(@no) do \n";
                strcmd += "             if ISNUMERIC(substring(@no,len(@no)-@cnt,1))=1 then\n";
                strcmd += "                 set @alp=@alp+substring(@no,len(@no)-@cnt,1); \n";
                strcmd += "             Else \n";
                strcmd += "                 leave looplabel ;\n";
                strcmd += "             end if; \n";
                strcmd += "             set @cnt=@cnt+1; \n";
                strcmd += "         end while; \n";
                strcmd += "         set @nim=SUBSTRING(@no,1,len(@no)-len(@alp)); \n";
                strcmd += "         set @fnl=reverse(@alp) ;\n";
                strcmd += "         set @fnl=convert((CONVERT(@fnl,signed)+1),char); \n";
                strcmd += "         set @fnl=right(replicate('0',LEN(@alp))+ convert(@fnl,char),len(@alp)) ;\n";
                strcmd += "         return   @nim+@fnl; \n";
                strcmd += " End ";
            }
            else
            {
                // Increments the trailing number of a reference while keeping its prefix and
                // width. Example: 'INV0099' collects 9,9,0,0 into @alp as '9900' and leaves
                // @nim='INV'. Reversing gives '0099', adding one gives '100', padding to four
                // digits gives '0100', and the function returns 'INV0100'.
                strcmd = "create FUNCTION [dbo].[OrderNo] (@no nvarchar(20)) \n";
                strcmd += " RETURNS nvarchar(20) \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " AS \n";
                strcmd += " begin \n";
                strcmd += "    declare @i int \n";
                strcmd += "    declare @alp nvarchar(20) \n";
                strcmd += "    declare @nim nvarchar(20) \n";
                strcmd += "     declare @fnl nvarchar(20) \n";
                strcmd += "     declare @cnt int \n";
                strcmd += "     set @cnt=0 \n";
                strcmd += "     set @alp='' \n";
                strcmd += "     set @nim='' \n";
                // @cnt counts characters taken from the end. The loop stops at the start of the
                // string or at the first non-digit via Break, so an all-digit value is consumed
                // whole and @nim becomes empty.
                strcmd += "     while @cnt < len(@no) \n";
                strcmd += "         begin \n";
                // Each character is tested on its own against the range 0 to 9, so signs, dots
                // and other symbols end the numeric tail.
                strcmd += "             if substring(@no,len(@no)-@cnt,1) like '[0-9]' \n";
                strcmd += "                 set @alp=@alp+substring(@no,len(@no)-@cnt,1) \n";
                strcmd += "             Else \n";
                strcmd += "                 Break \n";
                strcmd += "             set @cnt=@cnt+1 \n";
                strcmd += "         End \n";
                // @nim is everything before the numeric tail. With no trailing digits, @alp is
                // empty and @nim is the whole input.
                strcmd += "         set @nim=SUBSTRING(@no,1,len(@no)-len(@alp)) \n";
                // @alp was built last digit first, so reversing restores the original digit order
                // before conversion.
                strcmd += "         set @fnl=reverse(@alp) \n";
                // The digit tail has to fit in int. Leading zeros disappear in the conversion,
                // which is why the next step pads again.
                strcmd += "         set @fnl=convert(nvarchar,(CONVERT(int,@fnl)+1)) \n";
                // Pads with as many zeros as the old tail had and keeps that many rightmost
                // characters, so the width never changes. '007' becomes '008', but '99' becomes
                // '100' cut to '00'. An input with no trailing digits comes back unchanged,
                // because the width is zero.
                strcmd += "         set @fnl=right(replicate('0',LEN(@alp))+ convert(varchar,@fnl),len(@alp)) \n";
                strcmd += "         return   @nim+@fnl \n";
                strcmd += " End ";
            }
            // EXPSAVE, created later in this method, calls dbo.OrderNo to advance its day
            // reference number.
            CreateFunction("OrderNo", strcmd);
            if (BackEnd == "MYSQL")
            {
                
            }
            else
            {
                // Same increment as OrderNo, with the digit test inverted so that Break comes
                // first. @revno, the reversed input, only sets the loop bound. GuestReceipt,
                // created below, advances its counter with this function.
                strcmd = "create FUNCTION [dbo].[OrderNoNew] (@no nvarchar(20)) \n";
                strcmd += " RETURNS nvarchar(20) \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " AS \n";
                strcmd += " begin \n";
                strcmd += "    declare @i int \n";
                strcmd += "    declare @alp nvarchar(20) \n";
                strcmd += "    declare @nim nvarchar(20) \n";
                strcmd += "    declare @fnl nvarchar(20) \n";
                strcmd += "    declare @revno nvarchar(20) \n";
                strcmd += "     declare @cnt int \n";
                strcmd += "     set @cnt=0 \n";
                strcmd += "     set @alp='' \n";
                strcmd += "     set @nim='' \n";
                strcmd += "     set @revno=REVERSE(@no) \n";
                strcmd += "     while @cnt < len(@revno) \n";
                strcmd += "         begin \n";
                strcmd += "             if substring(@no,len(@no)-@cnt,1) not like '[0-9]' \n";
                strcmd += "                 Break \n";
                strcmd += "             Else \n";
                strcmd += "                 set @alp=@alp+substring(@no,len(@no)-@cnt,1) \n";
                strcmd += "             set @cnt=@cnt+1 \n";
                strcmd += "         End \n";
                strcmd += "         set @nim=SUBSTRING(@no,1,len(@no)-len(@alp)) \n";
                strcmd += "         set @fnl=reverse(@alp) \n";
                strcmd += "         set @fnl=convert(nvarchar,(CONVERT(int,@fnl)+1)) \n";
                strcmd += "         set @fnl=right(replicate('0',LEN(@alp))+ convert(varchar,@fnl),len(@alp)) \n";
                strcmd += "         return   @nim+@fnl \n";
                strcmd += " End ";
            }
            CreateFunction("OrderNoNew", strcmd);


            strcmd = "";
            if (BackEnd == "MYSQL")
            {
                // MySQL-style form of the dependent-tax lookup. It applies the same per-row rules
                // as the T-SQL version below, but filters only by serial number and structure
                // code. A NOT FOUND handler sets done to leave the loop.
                strcmd = "Create function dblRecTaxonDepend(@strtaxNo float,@StrtaxStru nvarchar(20),@dblItemamt float,@dbldisc float,@strtaxcode nvarchar(10)) \n";
                strcmd += " returns float \n";
                strcmd += " begin \n";
                strcmd += "     declare @retval float; \n";
                strcmd += "     declare @taxondisc nvarchar(2); \n";
                strcmd += "     declare @base float; \n";
                strcmd += "     declare @taxon nvarchar(10); \n";
                strcmd += "     declare @factor float; \n";
                strcmd += "     declare @taxNo float ;\n";
                strcmd += "     DECLARE done INT DEFAULT FALSE;\n";
                strcmd += "     declare Taxstru cursor for select TaxOnDisc,base,TaxOn,Factor,taxNo from POS_TAXSTRUTRN where taxsrno=@strtaxNo and taxstrucode=@StrtaxStru ;\n";
                strcmd += "     DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;\n";
                strcmd += "     open taxstru ;\n";
                strcmd += "     read_loop:Loop \n";
                strcmd += "         fetch  taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo; \n";
                strcmd += "         IF done THEN \n";
                strcmd += "             LEAVE read_loop;\n";
                strcmd += "         END IF; \n";
                strcmd += "         if (@taxon ='Val') then\n";
                strcmd += "             set @retval=@dblItemAmt * @factor / 100 ;\n";
                strcmd += "         End if; \n";
                strcmd += "         if (@taxon ='Disc') then\n";
                strcmd += "             set @retval=(@dblItemAmt-@dbldisc)  * @factor / 100 ;\n";
                strcmd += "         End if; \n";
                strcmd += "         if (@taxon ='TaX') then \n";
                strcmd += "             SET @retval=DBO.dblRecTaxonDepend(@TAXNO,@StrtaxStru,@dblItemamt,@dbldisc,@strtaxcode); \n";
                strcmd += "         End if; \n";
                strcmd += "     End loop;\n";
                strcmd += "     Close Taxstru; \n";
                strcmd += "     Return  round(@retval,2); \n";
                strcmd += "    End";
            }
            else
            { 
                // Resolves the tax that a dependent tax line refers to. It reads the
                // POS_TAXSTRUTRN rows whose taxsrno equals @strtaxNo within structure @StrtaxStru,
                // limited to tax codes listed in the table parameter @tmptax. That parameter's
                // type, POS_TMP_TAX_TYPE, must already exist in the database for this statement to
                // be accepted.
                strcmd = "Create function [dbo].[dblRecTaxonDepend](@strtaxNo float,@StrtaxStru int,@dblItemamt float,@dbldisc float,@strtaxcode int,@tmptax POS_TMP_TAX_TYPE readonly) \n";
                strcmd += " returns money \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as \n";
                strcmd += " begin \n";
                strcmd += "     declare @retval money \n";
                strcmd += "     declare @taxondisc nvarchar(2) \n";
                strcmd += "     declare @base float \n";
                strcmd += "     declare @taxon nvarchar(10) \n";
                strcmd += "     declare @factor float \n";
                strcmd += "     declare @taxNo float \n";
                // Starting at 0 means a serial number with no matching row yields 0 rather than
                // null.
                strcmd += "     set @retval=0 \n";
                // Each fetched row overwrites @retval rather than adding to it, so when several
                // rows match, the last row fetched decides the result.
                strcmd += "     declare Taxstru cursor for select TaxOnDisc,base,TaxOn,Factor,taxNo from POS_TAXSTRUTRN where taxsrno=@strtaxNo and taxstruID=@StrtaxStru and TAXCODEID in(Select Taxcode from @tmptax) \n";
                strcmd += "     open taxstru \n";
                strcmd += "     fetch next from taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo \n";
                // @@FETCH_STATUS is 0 only while a fetch returned a row. An empty cursor skips the
                // loop entirely and returns the initial 0.
                strcmd += "     while @@FETCH_STATUS =0 \n";
                strcmd += "     begin \n";
                // 'Val' taxes the gross amount. For example, amount 1000 with factor 5 gives 1000
                // * 5 / 100 = 50.
                strcmd += "         if (@taxon ='Val') \n";
                strcmd += "         begin \n";
                strcmd += "             set @retval=@dblItemAmt * @factor / 100 \n";
                strcmd += "         End \n";
                // 'Disc' taxes the amount net of discount. For example, amount 1000, discount 100
                // and factor 5 give 900 * 5 / 100 = 45.
                strcmd += "         if (@taxon ='Disc') \n";
                strcmd += "         begin \n";
                strcmd += "             set @retval=(@dblItemAmt-@dbldisc)  * @factor / 100 \n";
                strcmd += "         End \n";
                // A row that depends on yet another tax calls this function again with that row's
                // taxNo. SQL Server allows at most 32 nested levels, so a chain of taxNo
                // references that loops back on itself ends in an error.
                strcmd += "         if (@taxon ='TaX') \n";
                strcmd += "         begin \n";
                strcmd += "             SET @retval=DBO.dblRecTaxonDepend(@TAXNO,@StrtaxStru,@dblItemamt,@dbldisc,@strtaxcode,@tmptax) \n";
                strcmd += "         End \n";
                strcmd += "         fetch next from taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo \n";
                strcmd += "     End \n";
                strcmd += "     Close Taxstru \n";
                strcmd += "     deallocate Taxstru \n";
                // Rounds to two decimals on return, so a recursive result of 12.3456 comes back as
                // 12.35.
                strcmd += "     Return  round(@retval,2) \n";
                strcmd += "    End";
            }
            // dblTax_Calculation, built after this, calls the function for every 'Tax' row it
            // reads.
            CreateFunction("dblRecTaxonDepend", strcmd);


            strcmd = "";
            if (BackEnd == "MYSQL")
            {
                // MySQL-style form of the unit conversion. It has no branch for equal unit codes,
                // so the result comes from a matching conversion row and stays unset when none is
                // found.
                strcmd = " Create function UOM_Conversion(@FromUOM nvarchar(20),@ToUOM nvarchar(20),@QTY float) \n";
                strcmd += " returns  float \n";
                strcmd += " begin ";
                strcmd += "    declare @retQty float; \n";
                strcmd += "    declare @fromRatio float; \n";
                strcmd += "    declare @ToRatio float; \n";
                strcmd += "    DECLARE done INT DEFAULT FALSE;\n";
                strcmd += "       declare uomc cursor for select From_R,To_R from POS_CUR_Conversion where From_CUR=@FromUOM and TO_CUR=@ToUOM and flag='U'; ";
                strcmd += "       DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;\n";
                strcmd += "       open uomc; \n";
                strcmd += "       read_loop:Loop \n";
                strcmd += "           fetch  uomc into @fromRatio,@ToRatio; \n";
                strcmd += "           IF done THEN \n";
                strcmd += "             LEAVE read_loop;\n";
                strcmd += "           END IF; \n";
                strcmd += "           If (@fromRatio <= @ToRatio) then \n";
                strcmd += "               set @retQty= @Qty*@ToRatio; \n";
                strcmd += "           else \n";
                strcmd += "               set @retQty= @Qty/@fromRatio; \n";
                strcmd += "           end if; \n";
                strcmd += "       End loop;\n";
                strcmd += "     Close uomc; \n";
                strcmd += " return @retqty; \n";
                strcmd += " end ";
            }
            else
            {
                // Converts a quantity between two units using the From_R and To_R ratios of the
                // POS_CUR_Conversion row flagged 'U' for that unit pair. The return type is money,
                // so the result keeps four decimal places.
                strcmd = " Create function [dbo].[UOM_Conversion](@FromUOM nvarchar(20),@ToUOM nvarchar(20),@QTY float) \n";
                strcmd += " returns  money \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as \n";
                strcmd += " begin ";
                strcmd += "    declare @retQty money \n";
                strcmd += "    declare @fromRatio float \n";
                strcmd += "    declare @ToRatio float \n";
                // Equal unit codes return the quantity untouched, and no cursor is opened.
                strcmd += "   if(@FromUOM=@ToUOM) \n";
                strcmd += "       set @retQty= @QTY \n";
                strcmd += "   else \n";
                strcmd += "   begin \n";
                // With no matching row, @retQty stays null and the function returns null for that
                // pair. When several rows match, the last one fetched wins.
                strcmd += "       declare uomc cursor for select From_R,To_R from POS_CUR_Conversion where From_CUR=@FromUOM and TO_CUR=@ToUOM and flag='U' ";
                strcmd += "       open uomc \n";
                strcmd += "       fetch next from uomc into @fromRatio,@ToRatio \n";
                strcmd += "       while @@FETCH_STATUS =0 \n";
                strcmd += "       begin \n";
                // The larger ratio decides the direction. From_R 1 and To_R 12 with quantity 3
                // give 3 * 12 = 36, while From_R 1000 and To_R 1 with quantity 2500 give 2500 /
                // 1000 = 2.5.
                strcmd += "           If (@fromRatio <= @ToRatio) \n";
                strcmd += "               set @retQty= @Qty*@ToRatio \n";
                strcmd += "           else \n";
                strcmd += "               set @retQty= @Qty/@fromRatio \n";
                strcmd += "           fetch next from uomc into @fromRatio,@ToRatio \n";
                strcmd += "       end \n";
                strcmd += "     Close uomc \n";
                strcmd += "     deallocate uomc \n";
                strcmd += "   end \n";
                strcmd += " return @retqty \n";
                strcmd += " end ";
            }
            CreateFunction("UOM_Conversion", strcmd);
            strcmd = "";




            if (BackEnd == "MYSQL")
            {
                // MySQL-style form of the rate conversion. It has the same per-row rules as the
                // T-SQL version and no branch for equal unit codes.
                strcmd = " Create function Rate_Conversion(@FromUOM nvarchar(20),@ToUOM nvarchar(20),@Rate float) \n";
                strcmd += " returns  float \n";
                strcmd += " begin ";
                strcmd += "    declare @retRate float; \n";
                strcmd += "    declare @fromRatio float; \n";
                strcmd += "    declare @ToRatio float; \n";
                strcmd += "    DECLARE done INT DEFAULT FALSE;\n";
                strcmd += "       declare uomc cursor for select From_R,To_R from POS_CUR_Conversion where From_CUR=@FromUOM and TO_CUR=@ToUOM and flag='U'; \n";
                strcmd += "       DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;\n";
                strcmd += "       open uomc; \n";
                strcmd += "       read_loop:Loop \n";
                strcmd += "           fetch uomc into @fromRatio,@ToRatio; \n";
                strcmd += "           IF done THEN \n";
                strcmd += "             LEAVE read_loop;\n";
                strcmd += "           END IF; \n";
                strcmd += "           If (@fromRatio <= @ToRatio) then \n";
                strcmd += "               set @retRate= @Rate/@ToRatio; \n";
                strcmd += "           else \n";
                strcmd += "               set @retRate= @Rate*@fromRatio; \n";
                strcmd += "           END IF; \n";
                strcmd += "       end loop; \n";
                strcmd += "       Close uomc; \n";
                strcmd += " return @retRate; \n";
                strcmd += " end ";
            }
            else
            {
                // Converts a price per unit in the opposite direction to UOM_Conversion, so
                // quantity times rate stays the same when both are converted with the same row.
                // Equal unit codes return the rate unchanged, and an unknown pair returns null.
                strcmd = " Create function [dbo].[Rate_Conversion](@FromUOM nvarchar(20),@ToUOM nvarchar(20),@Rate float) \n";
                strcmd += " returns  money \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as \n";
                strcmd += " begin ";
                // @retRate is float, but the function returns money, so the value is cut to four
                // decimals only on return.
                strcmd += "    declare @retRate float \n";
                strcmd += "    declare @fromRatio float \n";
                strcmd += "    declare @ToRatio float \n";
                strcmd += "   if(@FromUOM=@ToUOM) \n";
                strcmd += "       set @retRate= @Rate \n";
                strcmd += "   else \n";
                strcmd += "   begin \n";
                strcmd += "       declare uomc cursor for select From_R,To_R from POS_CUR_Conversion where From_CUR=@FromUOM and TO_CUR=@ToUOM and flag='U' \n";
                strcmd += "       open uomc \n";
                strcmd += "       fetch next from uomc into @fromRatio,@ToRatio \n";
                strcmd += "       while @@FETCH_STATUS =0 \n";
                strcmd += "       begin \n";
                // Example with From_R 1 and To_R 12: rate 120 becomes 120 / 12 = 10, which pairs
                // with UOM_Conversion turning quantity 3 into 36, since 3 * 120 = 36 * 10. With
                // From_R 1000 and To_R 1, rate 2.5 becomes 2.5 * 1000 = 2500.
                strcmd += "           If (@fromRatio <= @ToRatio) \n";
                strcmd += "               set @retRate= @Rate/@ToRatio \n";
                strcmd += "           else \n";
                strcmd += "               set @retRate= @Rate*@fromRatio \n";
                strcmd += "           fetch next from uomc into @fromRatio,@ToRatio \n";
                strcmd += "       end \n";
                strcmd += "       Close uomc \n";
                strcmd += "       deallocate uomc \n";
                strcmd += "   end \n";
                strcmd += " return @retRate \n";
                strcmd += " end ";
            }
            CreateFunction("Rate_Conversion", strcmd);



            strcmd = "";
            if (BackEnd == "MYSQL")
            {
                // MySQL-style form with a different shape. It takes a single tax code, filters by
                // that code and the structure code, and returns one string: the taxable amount, a
                // space, and the tax, both from the last row fetched.
                strcmd = " Create Function dblTax_Calculation(@StrtaxStru nvarchar(20),@dblItemamt float,@dbldisc float,@strtaxcode nvarchar(10)) \n";
                strcmd += " returns nvarchar(80) \n";
                strcmd += " begin \n";
                strcmd += "     declare @taxbale float; \n";
                strcmd += "     declare @retval float; \n";
                strcmd += "     declare @taxondisc nvarchar(2); \n";
                strcmd += "     declare @base float; \n";
                strcmd += "     declare @taxon nvarchar(10); \n";
                strcmd += "     declare @factor float; \n";
                strcmd += "     declare @taxNo float; \n";
                strcmd += "     declare @CalCulateOn nvarchar(2); \n";
                strcmd += "     DECLARE done INT DEFAULT FALSE;\n";
                strcmd += "     declare Taxstru cursor for select TaxOnDisc,base,TaxOn,Factor,taxNo,CalCulatedOn from POS_TAXSTRUTRN where taxcode=@strtaxcode and taxstrucode=@StrtaxStru; \n";
                strcmd += "     DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;\n";
                strcmd += "     open taxstru; \n";
                strcmd += "     read_loop:Loop \n";
                strcmd += "        fetch  taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo,@CalCulateOn; \n";
                strcmd += "        IF done THEN \n";
                strcmd += "             LEAVE read_loop;\n";
                strcmd += "        END IF; \n";
                strcmd += "         if (@taxon ='Val') then \n";
                strcmd += "                 set @taxbale=@dblItemAmt; \n";
                strcmd += "                 set @retval=@dblItemAmt * @factor / 100; \n";
                strcmd += "          End if; \n";
                strcmd += "         if (@taxon ='Disc') then\n";
                strcmd += "                 set @retval=(@dblItemAmt-@dbldisc)  * @factor / 100; \n";
                strcmd += "                 set @taxbale=(@dblItemAmt-@dbldisc) ;\n";
                strcmd += "         End if; \n";
                strcmd += "         if (@taxon ='Tax') then \n";
                strcmd += "                 SET @retval=dblRecTaxonDepend(@TAXNO,@StrtaxStru,@dblItemamt,@dbldisc,@strtaxcode); \n";
                strcmd += "                 If (@taxondisc = 'Y') then \n";
                strcmd += "                         If (@CalCulateOn = 'B') then \n";
                strcmd += "                               set @taxbale=(((@dblItemamt - @dblDisc) * @base / 100) + @retval); \n";
                strcmd += "                               set @retval = (((@dblItemamt - @dblDisc) * @base / 100) + @retval) * @Factor / 100; \n";
                strcmd += "                         ElseIf (@CalCulateOn = 'S') then\n";
                strcmd += "                               set @taxbale=(((@dblItemamt + @retval - @dblDisc) * @base / 100)) ;\n";
                strcmd += "                               set @retval = (((@dblItemamt + @retval - @dblDisc) * @base / 100)) * @Factor / 100 ;\n";
                strcmd += "                         Else \n";
                strcmd += "                               set @taxbale=@retval; \n";
                strcmd += "                               set @retval = @retval * @Factor / 100; \n";
                strcmd += "                         End if; \n";
                strcmd += "                 Else \n";
                strcmd += "                             If (@CalCulateOn = 'B') then \n";
                strcmd += "                                   set @taxbale=((@dblItemamt * @base / 100) + @retval) ;\n";
                strcmd += "                                   set @retval = ((@dblItemamt * @base / 100) + @retval) * @Factor / 100; \n";
                strcmd += "                             ElseIf (@CalCulateOn = 'S') then \n";
                strcmd += "                                   set @taxbale=(((@dblItemamt + @retval) * @base / 100)); \n";
                strcmd += "                                   set @retval = (((@dblItemamt + @retval) * @base / 100)) * @Factor / 100; \n";
                strcmd += "                             Else \n";
                strcmd += "                                   set @taxbale=@retval; \n";
                strcmd += "                                   set @retval = @retval * @Factor / 100; \n";
                strcmd += "                             End if; \n";
                strcmd += "                End if; \n";
                strcmd += "         End if; \n";
                strcmd += "     End Loop; \n";
                strcmd += "     Close Taxstru; \n";
                strcmd += "     set @retval = round(@retval,2); \n";
                strcmd += "     Return convert(round(@taxbale,2),char)+' '+convert(@retval,char) ; \n";
                strcmd += "     End";
            }
            else
            { 
                // Table-valued function that returns one row per tax line of structure @StrtaxStru
                // whose tax code is listed in @tmptax. Each row holds the tax code ID, its TaxType
                // from POS_TAXCODE, the taxable amount x and the tax y, both rounded to two
                // decimals.
                strcmd = " Create Function [dbo].[dblTax_Calculation](@StrtaxStru int,@dblItemamt float,@dbldisc float,@tmptax POS_TMP_TAX_TYPE readonly) \n";
                strcmd += " returns @points table(taxid int,taxtype int, x money,y money) \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as \n";
                strcmd += " begin \n";
                strcmd += "     declare @taxbale money \n";
                strcmd += "     declare @strtaxcode int \n";
                strcmd += "     declare @retval money \n";
                strcmd += "     declare @taxondisc nvarchar(2) \n";
                strcmd += "     declare @base float \n";
                strcmd += "     declare @taxon nvarchar(10) \n";
                strcmd += "     declare @taxtype int \n";
                strcmd += "     declare @factor float \n";
                strcmd += "     declare @taxNo float \n";
                strcmd += "     declare @CalCulateOn nvarchar(2) \n";
                strcmd += "     declare @tmptaxcode int \n";
                // The cursor is declared in both branches so that the open, fetch, close and
                // deallocate below always find it. With an empty @tmptax, the 1=2 filter yields no
                // rows and the function returns an empty table.
                strcmd += "     IF EXISTS (SELECT 1 FROM @tmptax) \n";
                strcmd += "       declare Taxstru cursor for select TaxOnDisc,base,TaxOn,Factor,taxNo,CalCulatedOn,TaxCodeID from POS_TAXSTRUTRN where  TaxStruID=@StrtaxStru and TaxCodeID in(select TaxCode from @tmptax) \n";
                strcmd += "     else \n";
                strcmd += "       declare Taxstru cursor for select TaxOnDisc,base,TaxOn,Factor,taxNo,CalCulatedOn,TaxCodeID from POS_TAXSTRUTRN where  TaxStruID=@StrtaxStru and 1=2 \n";
                strcmd += "     open taxstru \n";
                // The seventh column, TaxCodeID, is fetched into @strtaxcode, so it changes on
                // every row. It is passed to dblRecTaxonDepend and used for the TaxType lookup.
                strcmd += "     fetch next from taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo,@CalCulateOn,@strtaxcode \n";
                strcmd += "     while @@FETCH_STATUS =0 \n";
                strcmd += "     begin \n";
                // @taxbale and @retval are not reset between rows. A row whose TaxOn is none of
                // 'Val', 'Amount', 'Disc' or 'Tax' is written with the figures left from the
                // previous row, or with nulls if it is the first row.
                strcmd += "         if (@taxon ='Val') \n";
                strcmd += "             begin \n";
                strcmd += "                 set @taxbale=@dblItemAmt \n";
                strcmd += "                 set @retval=@dblItemAmt * @factor / 100 \n";
                strcmd += "             End \n";
                // 'Amount' sets both the taxable value and the tax to the item amount, with no
                // factor applied.
                strcmd += "         if (@taxon ='Amount') \n";
                strcmd += "             begin \n";
                strcmd += "                 set @taxbale=@dblItemAmt \n";
                strcmd += "                 set @retval=@dblItemAmt \n";
                strcmd += "             End \n";
                // 'Disc' taxes the amount net of discount: amount 1000, discount 100 and factor 5
                // give taxable 900 and tax 45.
                strcmd += "         if (@taxon ='Disc') \n";
                strcmd += "             begin \n";
                strcmd += "                 set @retval=(@dblItemAmt-@dbldisc)  * @factor / 100 \n";
                strcmd += "                 set @taxbale=(@dblItemAmt-@dbldisc) \n";
                strcmd += "             End \n";
                // 'Tax' rows build on the dependent tax found through taxNo. Take amount 1000, no
                // discount, dependent tax 50, base 50 and factor 10. 'B' applies base to the
                // amount alone: taxable 500 + 50 = 550, tax 55. 'S' applies base to amount plus
                // dependent tax: taxable 1050 * 50 / 100 = 525, tax 52.5. Any other CalculatedOn
                // value taxes the dependent tax alone: taxable 50, tax 5.
                strcmd += "         if (@taxon ='Tax') \n";
                strcmd += "             begin \n";
                strcmd += "                 SET @retval=DBO.dblRecTaxonDepend(@TAXNO,@StrtaxStru,@dblItemamt,@dbldisc,@strtaxcode,@tmptax) \n";
                // With TaxOnDisc 'Y', the discount is taken off the amount before base is applied.
                // Any other value uses the gross amount.
                strcmd += "                 If (@taxondisc = 'Y') \n";
                strcmd += "                     begin \n";
                strcmd += "                         If (@CalCulateOn = 'B') \n";
                strcmd += "                           begin \n";
                strcmd += "                               set @taxbale=(((@dblItemamt - @dblDisc) * @base / 100) + @retval) \n";
                strcmd += "                               set @retval = (((@dblItemamt - @dblDisc) * @base / 100) + @retval) * @Factor / 100 \n";
                strcmd += "                           End \n";
                strcmd += "                         Else If (@CalCulateOn = 'S') \n";
                strcmd += "                            begin \n";
                strcmd += "                               set @taxbale=(((@dblItemamt + @retval - @dblDisc) * @base / 100)) \n";
                strcmd += "                               set @retval = (((@dblItemamt + @retval - @dblDisc) * @base / 100)) * @Factor / 100 \n";
                strcmd += "                            End \n";
                strcmd += "                         Else \n";
                strcmd += "                           begin \n";
                strcmd += "                               set @taxbale=@retval \n";
                strcmd += "                               set @retval = @retval * @Factor / 100 \n";
                strcmd += "                           End \n";
                strcmd += "                   End \n";
                strcmd += "                 Else \n";
                strcmd += "                             begin \n";
                strcmd += "                               If (@CalCulateOn = 'B') \n";
                strcmd += "                                 begin \n";
                strcmd += "                                   set @taxbale=((@dblItemamt * @base / 100) + @retval) \n";
                strcmd += "                                   set @retval = ((@dblItemamt * @base / 100) + @retval) * @Factor / 100 \n";
                strcmd += "                                 End \n";
                strcmd += "                               Else If (@CalCulateOn = 'S') \n";
                strcmd += "                                 begin \n";
                // In the 'S' case the taxable amount and the tax both use
                // (amount + dependent tax) * base / 100.
                strcmd += "                                   set @taxbale=(((@dblItemamt + @retval) * @base / 100)) \n";
                strcmd += "                                   set @retval = (((@dblItemamt + @retval) * @base / 100)) * @Factor / 100 \n";
                strcmd += "                                 End \n";
                strcmd += "                               Else \n";
                strcmd += "                                 begin \n";
                strcmd += "                                   set @taxbale=@retval \n";
                strcmd += "                                   set @retval = @retval * @Factor / 100 \n";
                strcmd += "                                 end \n";
                strcmd += "                               End \n";
                strcmd += "         End \n";
                // The tax is rounded here and the taxable amount inside the insert, both to two
                // decimals.
                strcmd += "        set @retval = round(@retval,2) \n";
                // The subquery has to return at most one row for the ID. A tax code missing from
                // POS_TAXCODE stores a null TaxType.
                strcmd += "        set @taxtype = (select TaxType from POS_TAXCODE where ID=@strtaxcode) \n";
                strcmd += "        insert into @points values(@strtaxcode,@taxtype,round(@taxbale,2),@retval) \n";
                strcmd += "        fetch next from taxstru into  @taxondisc, @base,@TaxOn,@Factor,@taxNo,@CalCulateOn,@strtaxcode \n";
                strcmd += "     End \n";
                strcmd += "     Close Taxstru \n";
                strcmd += "     deallocate Taxstru \n";
                strcmd += "     Return  \n";
                strcmd += "     End";
            }
            CreateFunction("dblTax_Calculation", strcmd);


            strcmd = "";
            if (BackEnd == "MYSQL")
            {
                // MySQL-style form of the same rounding rules. It computes @i before checking for
                // a zero step.
                strcmd = "create function GetRoundOff(@val float,@Roundby float, @strBy nvarchar(1)) \n";
                strcmd += " returns float \n";
                strcmd += " begin \n";
                strcmd += "     declare @RoundOff float;  \n";
                strcmd += "     declare  @i float;  \n";
                strcmd += "     set @i = Floor(@val / @Roundby); \n";
                strcmd += "     set @val = @val; \n";
                strcmd += "     If (@Roundby = 0) then set @RoundOff = @val; \n";
                strcmd += "     Else \n";
                strcmd += "             If floor(@Roundby) > 0 then \n";
                strcmd += "                     If (@strBy = 'H') then \n";
                strcmd += "                         If (@val / @Roundby - @i) > 0 then set @RoundOff = (@i * @Roundby) + @Roundby; \n";
                strcmd += "                         Else set @RoundOff = (@i * @Roundby); \n";
                strcmd += "                         End if; \n";
                strcmd += "                     ElseIf (@strBy = 'B') then\n";
                strcmd += "                         If (((@i * @Roundby) + @Roundby / 2) > @val) then set @RoundOff = (@i * @Roundby);  \n";
                strcmd += "                         Else set @RoundOff = (@i * @Roundby) + @Roundby; \n";
                strcmd += "                         End if; \n";
                strcmd += "                     ElseIf (@strBy = 'L') then set @RoundOff = (@i * @Roundby); \n";
                strcmd += "                     Else set @RoundOff = @val; \n";
                strcmd += "                     End if; \n";
                strcmd += "             Else \n";
                strcmd += "                     set @i = @val - floor(@val); \n";
                strcmd += "                     If (@strBy = 'H') then\n";
                strcmd += "                         If ((@i - (Floor(@i / @Roundby) * @Roundby)) > 0) then \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + @Roundby + floor(@val); \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val); \n";
                strcmd += "                         End if; \n";
                strcmd += "                     ElseIf (@strBy = 'B') then \n";
                strcmd += "                         If ((Floor(@i / @Roundby) * @Roundby) + Floor(@val) + @Roundby / 2) > @val then\n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val); \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + @Roundby + Floor(@val); \n";
                strcmd += "                         End if; \n";
                strcmd += "                     ElseIf (@strBy = 'L') then set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val) ;\n";
                strcmd += "                     Else set @RoundOff = @val;\n";
                strcmd += "                     End if; \n";
                strcmd += "             End if ;\n";
                strcmd += "      End if; \n";
                strcmd += "      return @RoundOff; \n";
                strcmd += " End \n";
            }
            else
            {
                // Rounds @val to multiples of @Roundby in a direction set by @strBy. 'H' moves up
                // to the next multiple whenever there is a remainder, 'B' rounds to the nearest
                // multiple with the midpoint going up, and 'L' moves down. Any other value returns
                // @val unchanged.
                strcmd = "create function [dbo].[GetRoundOff](@val money,@Roundby float, @strBy nvarchar(1)) \n";
                strcmd += " returns Money \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as \n";
                strcmd += " begin \n";
                strcmd += "     declare @RoundOff money  \n";
                strcmd += "     declare  @i money  \n";
                strcmd += "     set @val = @val \n";
                // A zero step returns the value unchanged, and the divisions below are skipped.
                strcmd += "     If (@Roundby = 0) \n";
                strcmd += "          set @RoundOff = @val \n";
                strcmd += "     Else \n";
                strcmd += "         begin \n";
                // Steps of 1 or more work on the whole value. Example: @val 123.40 with @Roundby 5
                // gives @i 24. 'H' returns 125 and 'L' returns 120. 'B' compares 120 + 2.5 = 122.5
                // with 123.40 and returns 125, while @val 122 would return 120.
                strcmd += "             If floor(@Roundby) > 0 \n";
                strcmd += "                 begin \n";
                strcmd += "                     set @i = Floor(@val / @Roundby) \n";
                strcmd += "                     If (@strBy = 'H') \n";
                strcmd += "                     begin \n";
                strcmd += "                         If (@val / @Roundby - @i) > 0 \n";
                strcmd += "                             set @RoundOff = (@i * @Roundby) + @Roundby \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (@i * @Roundby) \n";
                strcmd += "                     End \n";
                strcmd += "                     Else If (@strBy = 'B') \n";
                strcmd += "                     begin \n";
                // A value exactly at the midpoint is not below it, so 'B' rounds it up.
                strcmd += "                         If (((@i * @Roundby) + @Roundby / 2) > @val) \n";
                strcmd += "                             set @RoundOff = (@i * @Roundby) \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (@i * @Roundby) + @Roundby \n";
                strcmd += "                     End \n";
                strcmd += "                     Else If (@strBy = 'L') \n";
                strcmd += "                     begin \n";
                strcmd += "                         set @RoundOff = (@i * @Roundby) \n";
                strcmd += "                     End \n";
                strcmd += "                     Else \n";
                strcmd += "                     begin \n";
                strcmd += "                         set @RoundOff = @val \n";
                strcmd += "                     End \n";
                strcmd += "                 End \n";
                // Steps below 1 round only the fractional part and then add the whole part back.
                // Example: @val 10.37 with @Roundby 0.25 gives @i 0.37 and Floor(0.37 / 0.25) *
                // 0.25 = 0.25. 'H' gives 10.50 because 0.12 remains, and 'L' gives 10.25. 'B' also
                // gives 10.25, since 10.25 + 0.125 = 10.375 is above 10.37.
                strcmd += "             Else \n";
                strcmd += "                 begin \n";
                strcmd += "                     set @Roundby = @Roundby \n";
                strcmd += "                     set @i = @val - floor(@val) \n";
                // These IF/ELSE pairs have no begin/end, so each ELSE binds to the nearest IF that
                // has none yet. That pairing matches the indentation.
                strcmd += "                     If (@strBy = 'H') \n";
                strcmd += "                         If ((@i - (Floor(@i / @Roundby) * @Roundby)) > 0) \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + @Roundby + floor(@val) \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val) \n";
                strcmd += "                     Else If (@strBy = 'B') \n";
                strcmd += "                         If ((Floor(@i / @Roundby) * @Roundby) + Floor(@val) + @Roundby / 2) > @val \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val) \n";
                strcmd += "                         Else \n";
                strcmd += "                             set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + @Roundby + Floor(@val) \n";
                strcmd += "                     Else If (@strBy = 'L') \n";
                strcmd += "                         set @RoundOff = (Floor(@i / @Roundby) * @Roundby) + Floor(@val) \n";
                strcmd += "                     Else \n";
                strcmd += "                        set @RoundOff = @val \n";
                strcmd += "                 End \n";
                strcmd += "         End \n";
                strcmd += "         return @RoundOff \n";
                strcmd += " End \n";
            }
            CreateFunction("GetRoundOff", strcmd);

            strcmd = "";
            if(BackEnd == "MYSQL")
            {
            }
            else
            { 
            // Records one expense or receipt entry under the current day reference number and then
            // advances that number, all in one transaction. @Flg 'R' puts @Amt in Rec with Pay 0,
            // and any other flag puts it in Pay with Rec 0.
            strcmd = "create  procedure [dbo].[EXPSAVE](@prid int,@remark nvarchar(50),@uid nvarchar(10),@Amt float,@Head nvarchar(6),@dt datetime,@Flg nvarchar(1)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " Declare @refNo nvarchar(20) \n";
            strcmd += " declare @dtt datetime \n";
            strcmd += " set @dtt=(select getdate()) \n";
            // XACT_ABORT ON makes a run-time error in any statement roll back the whole
            // transaction, so the entry, its log row and the counter update succeed or fail
            // together.
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            // The UPDLOCK hint keeps the POS_Config row locked until the transaction ends, so a
            // concurrent caller waits here instead of reading the same DAY_REFNO.
            strcmd += " set @refNo =(select DAY_REFNO from POS_Config with (updlock)) \n";
            strcmd += " if(@Flg='R') \n";
            strcmd += "   insert into POS_EXP_Trn(PropertyID,Ref_No,DT,Head,Rec,Pay,Flag,Remark,Time,UID)values(@prid,@refNo,@dt,@Head,@Amt,0,@Flg,@remark,GETDATE(),@uid) \n";
            strcmd += " else \n";
            strcmd += "   insert into POS_EXP_Trn(PropertyID,Ref_No,DT,Head,Rec,Pay,Flag,Remark,Time,UID)values(@prid,@refNo,@dt,@Head,0,@Amt,@Flg,@remark,GETDATE(),@uid) \n";
            // The log row stores the same reference number as the entry, written before the number
            // is advanced.
            strcmd += " Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MODI,Trans_Type) values('',@dtt,@uid,'ADD','Expense Entry','',@refNo,'S','T') \n";
            // dbo.OrderNo increments the trailing digits, so 'E0041' becomes 'E0042'. That value
            // is stored for the next caller.
            strcmd += " set @refNo = (select dbo.OrderNo(@refNo)) \n";
            strcmd += " update POS_Config set DAY_REFNO=@refNo \n";
            // @@ERROR holds the status of the UPDATE that runs just before it.
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            }
            CreateProcedure("EXPSAVE", strcmd);

            // Built in T-SQL whatever BackEnd is. Saves a guest receipt in one transaction: it
            // reads Guest_Receipt under an update lock, finds or creates the guest by phone, and
            // inserts the receipt with @Amt as RecAmount and PayAmount 0. It then logs the
            // receipt, advances the counter with OrderNoNew and returns the number it used.
            strcmd = "create  procedure [dbo].[GuestReceipt](@propertyid int,@partyremark nvarchar(200),@uid nvarchar(10),@Amt float,@dt datetime,@Flg nvarchar(1),@partydate datetime,@venueid int,@guestphone nvarchar(15),@partyname nvarchar(50),@Settid int,@paymentremark nvarchar(50)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " Declare @refNo nvarchar(20) \n";
            strcmd += " Declare @tmpguestid nvarchar(20) \n";
            strcmd += " SET XACT_ABORT ON \n";
            strcmd += " begin tran \n";
            strcmd += " declare @dtt datetime \n";
            strcmd += " set @dtt=(select getdate()) \n";
            strcmd += " set @refNo =(select Guest_Receipt from POS_Config with (updlock)) \n";
            // Only guests with Flag 'D' are matched by phone, and the subquery must find at most
            // one. If none is found, a new guest row is inserted with that flag and status 'A'.
            strcmd += "       set @tmpguestid= (select ID from POS_GUEST where Phone=@guestphone and Flag='D') \n";
            strcmd += "       if @tmpguestid is null \n";
            strcmd += "       Begin \n";
            strcmd += "           Insert into POS_Guest(PropertyID,GuestName,Flag,Status,Phone) values(@propertyid,@partyname,'D','A',@guestphone) \n";
            // SCOPE_IDENTITY returns the ID generated by the insert just above in this scope, not
            // one produced by a trigger.
            strcmd += "           set @tmpguestid=(Select Scope_Identity()) \n";
            strcmd += "       End \n";
            strcmd += " insert into POS_Buyer_Vendor_Trn(PropertyID,Ref_No,DT,PayAmount,RecAmount,Flag,GuestID,SETTID,Party_Remark,Party_Date,Time,UID,Payment_Remark,VenueID)values(@propertyid,@refNo,@dt,0,@Amt,@Flg,@tmpguestid,@Settid,@partyremark,@partydate,GETDATE(),@uid,@paymentremark,@Venueid) \n";
            strcmd += " Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MODI,Trans_Type) values('',@dtt,@uid,'ADD','Guest Receipt','',@refNo,'S','T') \n";
            // @tmprefno keeps the number that was used, because @refNo is about to be overwritten
            // with the next value.
            strcmd += " declare @tmprefno nvarchar(20) \n";
            strcmd += " set @tmprefno=@refno \n";
            strcmd += " set @refNo = (select dbo.OrderNoNew(@refNo)) \n";
            strcmd += " update POS_Config set Guest_Receipt=@refNo \n";
            // Returns the number stored on this receipt as a one-row result set, before the
            // counter's new value becomes visible to others at commit.
            strcmd += " select @tmprefNo \n";
            strcmd += " IF (@@ERROR = 0) \n";
            strcmd += "     commit tran \n";
            strcmd += " Else \n";
            strcmd += "     Rollback tran \n";
            CreateProcedure("GuestReceipt", strcmd);

            strcmd = "";
            if(BackEnd=="MYSQL")
            {
                
            }
            else
            {
                // Inserts a tax structure header and returns its new identity value as a one-row
                // result set.
                strcmd = "create  procedure [dbo].[inserttaxstrumaster](@taxstruname nvarchar(30),@taxtype nvarchar(1),@status nvarchar(1),@dt datetime) \n";
                strcmd += " WITH ENCRYPTION \n";
                strcmd += " as  \n";
                strcmd += " begin  \n";
                strcmd += "   insert into POS_taxStru(taxstruName,taxtype,status,UPD_DATE)  values(@taxstruname,@taxtype,@status,@dt) \n";
                strcmd += "   declare @id int\n";
                // SCOPE_IDENTITY is read right after the insert, in the same scope, so it reflects
                // this row.
                strcmd += "   SET @id=SCOPE_IDENTITY()\n";
                strcmd += "   select @id \n";
                strcmd += " end \n";
                CreateProcedure("inserttaxstrumaster", strcmd);
            }

            // Built without a BackEnd check, using the T-SQL text for every back end. It inserts a
            // user type and returns its new identity, in the same way as inserttaxstrumaster.
            strcmd = "create  procedure [dbo].[insertusertypemaster](@description nvarchar(30),@status nvarchar(1),@adminright bit,@commonuser bit) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " begin  \n";
            strcmd += "   insert into POS_User_Typ(Description,Status,AdminRights,C_User)  values(@description,@status,@adminright,@commonuser) \n";
            strcmd += "   declare @id int\n";
            strcmd += "   SET @id=SCOPE_IDENTITY()\n";
            strcmd += "   select @id \n";
            strcmd += " end \n";
            CreateProcedure("insertusertypemaster", strcmd);

            // Backs up the database named in @ss to a .bak file under the Backup folder of
            // POS_COMP.Server_Path. The path is opened by the database server, so it refers to
            // that server's file system.
            strcmd = "create  procedure [dbo].[SQLDBBACKUP](@ss nvarchar(100)) \n";
            strcmd += " WITH ENCRYPTION \n";
            strcmd += " as  \n";
            strcmd += " begin  \n";
            strcmd += "   declare @path varchar(1000) \n";
            strcmd += "   declare @compcode nvarchar(50) \n";
            strcmd += "   Set @compcode=@ss \n";
            // Style 121 gives yyyy-mm-dd hh:mi:ss.mmm, and char(10) keeps only the date part, so
            // every backup taken on the same day targets the same file name. POS_COMP has to yield
            // one row, and a null Server_Path makes @path null.
            strcmd += "   Set @path=(select Server_Path from POS_COMP)+'/Backup/Backup'+convert(char(10),getdate(),121)+'.bak' \n";
            // BACKUP DATABASE accepts the database name and the disk path as variables. Without
            // INIT, a backup to an existing file is appended as another backup set.
            strcmd += "   Backup Database @compcode to Disk =@path  \n";
            strcmd += " end \n";
            CreateProcedure("SQLDBBACKUP", strcmd);
        }
    }
}
