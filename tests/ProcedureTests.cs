/*
 * xUnit tests that run the point-of-sale stored procedures with the parameter lists their screens
 * build, then read the resulting tables back through Session queries and assert on single rows,
 * counts and the number series. The constructor seeds the KOT, bill and NC counters before each
 * test. The data helpers Line, TwoLines, Taxes and OpenKot build the item, tax and open-order
 * inputs. Proc turns name-type-value triples into a stored procedure command, and the
 * per-procedure wrappers below it fill those triples from Obj. Two tests also drive frmBillGen
 * itself, calling its private save handler by reflection while ModalDialogs records any dialog it
 * raises.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Restaurant;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sales procedures ErpDll creates, called the way their screens call them (same
    /// parameters, the tables from global.Item/Variant/TaxTrn/Settlement) on the seeded masters,
    /// checked by the rows they leave. Amounts: 2 x 250 at 10% off and 3 x 40 give 620 less 50,
    /// CGST and SGST of 14.25 each, 598.50 rounded to 599.
    /// </summary>
    public class ProcedureTests
    {
        /// <summary>
        /// Captured once when the class is first used, so every date a test writes and later
        /// compares comes from the same day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// xUnit creates a new instance for each fact, so this runs before every test. The counters
        /// K0001, B0001 and N0001 seeded here are the numbers the asserts expect the first saves to
        /// take.
        /// </summary>
        public ProcedureTests()
        {
            // Runs before the POS_ORDERBILL insert below, since that insert uses
            // Session.PropertyId and Session.PosId.
            Session.Start();
            Session.Insert("POS_ORDERBILL", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "ORD", "K0001", "BILL", "B0001", "NC", "N0001",
                "Reset_Daily", false, "KOT_Manual", false);
        }

        [Fact]
        public void TakeAwaySavesKotBillTaxesAndReceiptAndNcBill()
        {
            // 1000 is tendered against a 599 bill; the asserts below expect Tender 1000 on the
            // bill and a 599 receipt.
            DataTable sett = global.Settlement();
            sett.Rows.Add("B0001", 1000, Session.CashId, "", "", "B", 599, 0, "");
            // The first line has a typed name and a variant, as an open item with a variant.
            DataTable items = TwoLines();
            items.Rows[0]["Extra1"] = "TIKKA HALF";
            DataTable variants = global.Variant();
            variants.Rows.Add(7, Session.ItemIds[0], 1, 20);
            DataTable r = OrderBillSaveNew(items, "", sett, variants);
            // The procedure's single result row holds the new order and bill numbers, each ending
            // in '^'.
            Assert.Equal(new object[] { "K0001^", "B0001^" }, r.Rows[0].ItemArray);
            Assert.Equal("TIKKA HALF", One("select ITEM_DESC from POS_ITEM_DEVIATION where ORDER_NO='K0001' and S_NO=1")[0]);
            Assert.Equal("7|20", Row("select Variant_Code,Variant_Rate from POS_Variant_TRN where ORDER_No='K0001' and S_No=1"));

            DataRow bill = One("select * from POS_BILL_TRN where BILL_NO='B0001'");
            // ROUNDOFF is TOTAL less the unrounded amount: 599 - (620 - 50 + 14.25 + 14.25) = 0.5.
            // STS is 'P' because the settlement row covers the bill.
            Assert.Equal(new object[] { 620m, 50m, 14.25m, 14.25m, 0.5m, 599m, "P", 1000m },
                new[] { "SUB_TOTAL", "DISC", "TAX1", "TAX2", "ROUNDOFF", "TOTAL", "STS", "Tender" }.Select(c => bill[c]).ToArray());
            DataRow order = One("select * from POS_ORDER_TRN where ORDER_NO='K0001'");
            // The order total is taken before tax: 620 - 50 = 570.
            Assert.Equal("B|B0001|570", order["STS"] + "|" + order["Bill_No"] + "|" + order["Total"]);
            // Tax is stored per line: 2.5% of 450 is 11.25 and 2.5% of 120 is 3.00, which together
            // make the bill's 14.25.
            Assert.Equal("11.2500 3.0000", string.Join(" ", Session.Rows("select ITEM_TAX1 from POS_ITEM_TRN where ORDER_NO='K0001' order by S_NO").Rows.Cast<DataRow>().Select(x => x[0])));
            // One tax row each for CGST and SGST.
            Assert.Equal(2, Count("select count(*) from POS_TAX_TRN where BILL_NO='B0001'"));
            // The receipt takes the bill amount; the rest of the tender was change.
            DataRow rec = One("select * from POS_REC_TRN where BILL_NO='B0001'");
            Assert.Equal("599.0000|R000001|B", rec["Amount"] + "|" + rec["REF_NO"] + "|" + rec["SETT_TYP"]);
            // One KOT and one bill moved ORD and BILL on by one, and NC is untouched.
            Assert.Equal("K0002|B0002|N0001", Numbers());

            // A no-charge bill takes the NC series; bill, order and lines are 'Q' with the NC type.
            r = OrderBillSaveNew(TwoLines(), "STAFF", global.Settlement());
            Assert.Equal(new object[] { "K0002^", "N0001^" }, r.Rows[0].ItemArray);
            Assert.Equal("Q|STAFF", Row("select STS,Reason from POS_BILL_TRN where BILL_NO='N0001'"));
            Assert.Equal("Q|STAFF", Row("select STS,Comp_Guest from POS_ORDER_TRN where ORDER_NO='K0002'"));
            Assert.Equal(2, Count("select count(*) from POS_ITEM_TRN where ORDER_NO='K0002' and STS='Q' and COMP_TYPE='STAFF'"));
            // This time NC moves on while BILL stays at B0002.
            Assert.Equal("K0003|B0002|N0002", Numbers());
        }

        [Fact]
        public void BillSaveNewBillsTheTablesOpenOrders()
        {
            // An open KOT with a 2 x 250 line. The bill line below at 10% off brings it to 450,
            // and the added 3 x 40 line makes 570 with 14.25 tax each, which gives 599.
            OpenKot("K0100", "T1");
            DataTable items = global.Item();
            items.Rows.Add(Line(items, "K0100", 1, 0, 2, 250, 10));
            // A line added on the bill screen carries the shown bill number as its order.
            items.Rows.Add(Line(items, "B0001", 2, 2, 3, 40, 0));
            // The bill number is returned through the @bl output parameter, with a trailing '^'.
            Assert.Equal("B0001^", BillSaveNew("T1", items, Taxes(), ""));
            Assert.Equal("B|B0001", Row("select STS,Bill_No from POS_ORDER_TRN where ORDER_NO='K0100'"));
            // The added line went into a new KOT of the table, billed with the rest.
            Assert.Equal("B|B0001|T1", Row("select STS,Bill_No,Tbl from POS_ORDER_TRN where ORDER_NO='K0001'"));
            // K0100 keeps only its own line, so the added line was not appended to it.
            Assert.Equal(1, Count("select count(*) from POS_ITEM_TRN where ORDER_NO='K0100'"));
            DataRow bill = One("select * from POS_BILL_TRN where BILL_NO='B0001'");
            Assert.Equal("B|599.0000|T1", bill["STS"] + "|" + bill["TOTAL"] + "|" + bill["Tbl"]);
            // The new KOT for the added line took K0001, so ORD moved on like BILL.
            Assert.Equal("K0002|B0002|N0001", Numbers());
        }

        [Fact]
        public void BillScreenTakesTheWholeBillNumberBack()
        {
            // The bill screen saves a table's bill and posts its stock under the bill number as
            // BillSaveNew returns it, here one of more than ten characters.
            Session.Exec("update POS_ORDERBILL set BILL='BILL/24-25/0001'");
            OpenKot("K0100", "T1");
            // The flags the bill screen reads as set on the configuration screen.
            Session.Exec("update POS_Config set Stock_Online=1,DISCOUNT_REASON=0,Bill_Settlement=0,STW_MAN=0,CVR_MAN=0");
            using (ModalDialogs dialogs = new ModalDialogs())
            using (frmBillGen f = new frmBillGen())
            {
                // The form is shown before the table is picked, so the combo box already holds the
                // tables when T1 is looked up.
                f.Show();
                f.cbotable.SelectedIndex = f.cbotable.Items.IndexOf("T1");
                // btnsavebill_Click is private, so it is found by reflection and invoked with the
                // form as sender.
                typeof(frmBillGen).GetMethod("btnsavebill_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                // No message box was raised during the save.
                Assert.Empty(dialogs.Seen);
            }
            // 500 plus CGST and SGST of 12.50 each makes 525.
            Assert.Equal("B|525.0000", Row("select STS,TOTAL from POS_BILL_TRN where BILL_NO='BILL/24-25/0001'"));
            // Stock is posted under the whole bill number, issuing the line's quantity of 2.
            Assert.Equal("2", One("select Iss from POS_STOCK_Operation where Ref_No='BILL/24-25/0001'")[0].ToString());
        }

        [Fact]
        public void BillScreenOfAnOutletOtherThanRoomsFindsTheGuestByPhone()
        {
            // An outlet of type 1 labels the guest box Guest Phone, as type 0 does.
            Main.objmain.StrPosType = 1;
            // The returned id is compared with the bill's GUEST column at the end.
            int guest = Session.Insert("POS_Guest", "GuestName", "ASHA K", "Phone", "9876543210", "Flag", "D");
            OpenKot("K0100", "T1");
            Session.Exec("update POS_Config set Stock_Online=0,DISCOUNT_REASON=0,Bill_Settlement=0,STW_MAN=0,CVR_MAN=0");
            using (ModalDialogs dialogs = new ModalDialogs())
            using (frmBillGen f = new frmBillGen())
            {
                f.Show();
                Assert.Equal("Guest Phone", f.Controls.Find("label27", true)[0].Text);
                f.cbotable.SelectedIndex = f.cbotable.Items.IndexOf("T1");
                // The phone is typed before saving; the bill then carries the matching guest's id.
                f.Controls.Find("txtPhone", true)[0].Text = "9876543210";
                typeof(frmBillGen).GetMethod("btnsavebill_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Empty(dialogs.Seen);
            }
            // GUEST holds the id as text, so it is compared with the string form of the int.
            Assert.Equal(guest.ToString(), One("select GUEST from POS_BILL_TRN where BILL_NO='B0001'")[0]);
        }

        [Fact]
        public void SettlementCancellationAndTheirUndoGoBackAndForth()
        {
            // A 599 bill with no settlement, left at status 'B'.
            OrderBillSaveNew(TwoLines(), "", global.Settlement());
            Assert.Equal("B", Status("B0001"));
            // Part by smart card: the card pays 300 from its balance.
            int smart = Session.Insert("POS_SETTLEMENT_MST", "SETT_DESC", "SMART CARD", "SETT_TYP", "P", "Status", "A");
            Session.Exec("insert into POS_CARD_MASTER(PropertyID,Card_No,DT,Type,Session,Balance,Guest) values(1,'C1',@p0,'S',1,1000,'')", Today);
            // 300 of the 599 is paid by card C1 at 15:00 today, so the bill stays 'B'.
            Ossettn("B0001", Today.AddHours(15), 300, smart, "C1");
            Assert.Equal("B", Status("B0001"));
            // The card balance falls from 1000 to 700, and the card transaction records 300
            // against B0001.
            Assert.Equal("700|300.0000|B0001", Row("select Balance,Pay,TRN_REFNO from POS_CARD_MASTER,POS_CARD_TRN where Card_No=C_No and Head='Bill'"));
            // The remaining 299 completes 599, which moves the bill to 'P' with two receipts.
            Ossettn("B0001", Today.AddHours(15), 299);
            Assert.Equal("P", Status("B0001"));
            Assert.Equal(2, Count("select count(*) from POS_REC_TRN where BILL_NO='B0001'"));
            // After undoing the settlement, both receipts are gone and the status is back to 'B'.
            BillCommand("UNDOSETT", "B0001", Today.AddHours(15), "@uid", "@BillNo", "@propertyid", "@POS", "@dt");
            Assert.Equal("B", Status("B0001"));
            Assert.Equal(0, Count("select count(*) from POS_REC_TRN where BILL_NO='B0001'"));
            // This procedure takes its date as "yyyy/MM/dd" text. Remark "WRONG ORDER" becomes the
            // bill's Reason, and the bill's orders turn 'C' too.
            BillCommand("BillCancellation", "B0001", Today.ToString("yyyy/MM/dd"), "@uid", "@BillNo", "@propertyid", "@POS", "@Remark", "@dt");
            Assert.Equal("C|WRONG ORDER", Row("select STS,Reason from POS_BILL_TRN where BILL_NO='B0001'"));
            Assert.Equal("C", One("select STS from POS_ORDER_TRN where Bill_No='B0001'")[0]);
            // The undo cancellation is passed an empty remark, and bill and orders return to 'B'.
            BillCommand("UndoCancellation", "B0001", Today.AddHours(15), "@uid", "@BillNo", "@propertyid", "@POS", "@Remark", "@dt");
            Assert.Equal("B", Status("B0001"));
            Assert.Equal("B", One("select STS from POS_ORDER_TRN where Bill_No='B0001'")[0]);

            // A closed day's bill is changed in the history tables.
            foreach (string t in new[] { "POS_BILL_TRN", "POS_ORDER_TRN", "POS_ITEM_TRN", "POS_TAX_TRN" })
            {
                // Dates are moved back a day before the copy, so the _HIS rows carry yesterday's
                // date. Here "select *" depends on each _HIS table having the same columns in the
                // same order.
                Session.Exec("update " + t + " set DT=@p0", Today.AddDays(-1));
                Session.Exec("insert into " + t + "_HIS select * from " + t);
                Session.Exec("delete from " + t);
            }
            // Settling with yesterday's date writes the status and the receipt into the history
            // tables.
            Ossettn("B0001", Today.AddDays(-1).AddHours(9), 599);
            Assert.Equal("P", One("select STS from POS_BILL_TRN_HIS where BILL_NO='B0001'")[0]);
            Assert.Equal(1, Count("select count(*) from POS_REC_TRN_HIS where BILL_NO='B0001'"));
            // Making the bill complimentary sets 'Q' with the STAFF guest on bill and orders, and
            // removes its receipt.
            BillCommand("BillComplimentary", "B0001", Today.AddDays(-1).AddHours(9), "@IPADD", "@uid", "@BillNo", "@propertyid", "@POS", "@Remark", "@dt", "@compguest");
            Assert.Equal("Q|STAFF", Row("select STS,Reason from POS_BILL_TRN_HIS where BILL_NO='B0001'"));
            Assert.Equal("Q|STAFF", Row("select STS,Comp_Guest from POS_ORDER_TRN_HIS where Bill_No='B0001'"));
            Assert.Equal(0, Count("select count(*) from POS_REC_TRN_HIS where BILL_NO='B0001'"));
        }

        [Fact]
        public void KotCancellationAndNcChangeAnOpenKot()
        {
            OpenKot("K0100", "T1");
            OpenKot("K0101", "T1");
            // The last parameter differs by procedure: @printflag for the cancellation, @CompGuest
            // for the NC change.
            KotCommand("OrderTrnCancel", "K0100", "@printflag", "N");
            Assert.Equal("C|WRONG ORDER", Row("select STS,Remark from POS_ORDER_TRN where ORDER_NO='K0100'"));
            KotCommand("COMPOC", "K0101", "@CompGuest", "STAFF");
            Assert.Equal("Q|STAFF", Row("select STS,Comp_Guest from POS_ORDER_TRN where ORDER_NO='K0101'"));
            // The NC change reaches the KOT's item lines as well as the order row.
            Assert.Equal("Q|STAFF", Row("select STS,COMP_TYPE from POS_ITEM_TRN where ORDER_NO='K0101'"));
        }

        [Fact]
        public void NcOrderAndNcBillModificationsKeepTheirSnapshots()
        {
            // OrdTrn saves an NC KOT with no bill; NCKOTMOD keeps the order as it was under SNO 1.
            string ordnn = OrdTrn(TwoLines());
            // Returned through @ORDNN with a trailing '^'. The KOT takes K0001 and stays 'Q' with
            // no bill number.
            Assert.Equal("K0001^", ordnn);
            Assert.Equal(1, Count("select count(*) from POS_ORDER_TRN where ORDER_NO='K0001' and STS='Q' and Bill_No is null"));
            DataTable items = TwoLines();
            items.Rows[1]["ITEM_QTY"] = 5;
            NcKotMod("K0001", items);
            Assert.Equal(1, Count("select count(*) from POS_ORDER_TRN_MOD where ORDER_NO='K0001' and SNO=1"));
            // The MOD table keeps the old 3, and the live line has the new 5.
            Assert.Equal("3 5", Qty("POS_ITEM_TRN_MOD") + " " + Qty("POS_ITEM_TRN"));

            // NCBillModify keeps bill, orders and lines under SNO 1 and works the totals out again.
            OrderBillSaveNew(TwoLines(), "STAFF", global.Settlement());
            items = global.Item();
            // The bill is cut to one line: 2 x 250 at 10% off gives 450, taxed at 11.25 each by
            // Taxes(450).
            items.Rows.Add(Line(items, "K0002", 1, 0, 2, 250, 10));
            NcBillModify("N0001", items, Taxes(450));
            // The snapshot keeps the bill's total as it was before the change.
            Assert.Equal("599.0000", One("select TOTAL from POS_BILL_TRN_MOD where BILL_NO='N0001' and SNO=1")[0].ToString());
            Assert.Equal(1, Count("select count(*) from POS_ORDER_TRN_MOD where Bill_No='N0001' and SNO=1"));
            // The item snapshot's serial column is SN, unlike SNO in the order and bill snapshots.
            Assert.Equal(2, Count("select count(*) from POS_ITEM_TRN_MOD where ORDER_NO='K0002' and SN=1"));
            DataRow bill = One("select * from POS_BILL_TRN where BILL_NO='N0001'");
            // 500 - 50 + 11.25 + 11.25 = 472.50, which rounds to 473. The reason becomes the new
            // @CompGuest, VIP.
            Assert.Equal("500.0000|473.0000|Q|VIP", bill["SUB_TOTAL"] + "|" + bill["TOTAL"] + "|" + bill["STS"] + "|" + bill["Reason"]);
            Assert.Equal(1, Count("select count(*) from POS_ITEM_TRN where ORDER_NO='K0002'"));
        }

        [Fact]
        public void BillRepostWorksTheTotalsOutAgain()
        {
            OrderBillSaveNew(TwoLines(), "", global.Settlement());
            // As the table screen's merge leaves it: another order's line now on the bill.
            Session.Exec("update POS_ITEM_TRN set ITEM_QTY=8 where ORDER_NO='K0001' and S_NO=2");
            Repost("B0001");
            DataRow bill = One("select * from POS_BILL_TRN where BILL_NO='B0001'");
            // 500 + 320 less 50, taxes 11.25 + 8.00 each: 808.50 rounds to 809.
            Assert.Equal("820.0000|19.2500|809.0000", bill["SUB_TOTAL"] + "|" + bill["TAX1"] + "|" + bill["TOTAL"]);
            // The tax row is recomputed to match the bill's tax column.
            Assert.Equal(19.25m, One("select TAXAMT from POS_TAX_TRN where BILL_NO='B0001' and TAXID=@p0", Session.SgstId)[0]);

            // Taxes set by hand (GFlag 'Y') stay; the service charge removal leaves SGST out.
            Session.Exec("update POS_Bill_TRN set GFlag='Y' where Bill_No='B0001'");
            Session.Exec("Delete POS_TAX_TRN where Bill_No='B0001' and TAXID=@p0", Session.SgstId);
            // With only CGST left, the total is 820 - 50 + 19.25 = 789.25, which rounds to 789.
            Repost("B0001");
            Assert.Equal("0.0000|789.0000", Row("select TAX2,TOTAL from POS_BILL_TRN where BILL_NO='B0001'"));
        }

        [Fact]
        public void StockIsPostedForABillAndReversedOnCancellation()
        {
            OrderBillSaveNew(TwoLines(), "", global.Settlement());
            // Called twice; the assert below still finds one row per item, with issues of 2 and 3.
            Stock("StockOperationSales", "@uid");
            Stock("StockOperationSales", "@uid");
            Assert.Equal("2 3", string.Join(" ", Session.Rows("select Iss from POS_STOCK_Operation where Ref_No='B0001' and Trn_Type='S' order by ItemID").Rows.Cast<DataRow>().Select(x => x[0])));
            // The cancel procedure's user parameter is @UID where the sales one is @uid, so the
            // name is passed in.
            Stock("StockOperationCancel", "@UID");
            // Every stock row for the bill is now marked 'C' with receipt equal to issue.
            Assert.Equal(0, Count("select count(*) from POS_STOCK_Operation where Ref_No='B0001' and (Rec<>Iss or Trn_Type<>'C')"));
        }

        [Fact]
        public void DeliveryGuestKeepsItsIdForTheSamePhone()
        {
            // Phone 9800000001 first registers ASHA. A second call with the same phone returns the
            // same id and renames the guest to ASHA K, while a new phone gets a new id.
            int id = GuestId("ASHA", "9800000001");
            Assert.Equal(id, GuestId("ASHA K", "9800000001"));
            Assert.NotEqual(id, GuestId("RAVI", "9800000002"));
            Assert.Equal("ASHA K", One("select GuestName from POS_Guest where ID=@p0", id)[0]);
        }

        // ---- the procedures called as their screens call them ----

        const SqlDbType S = SqlDbType.NVarChar, I = SqlDbType.Int, D = SqlDbType.DateTime;
        /// <summary>
        /// Every wrapper takes its property, outlet, date, shift, user and IP values from this
        /// object, as the screens do.
        /// </summary>
        static readonly Main.objmain Obj = global.objmain;

        /// <summary>
        /// A stored procedure command with its parameters in the screen's order: name, type and
        /// value for each (a DataTable goes in by AddWithValue, as the screens pass them).
        /// </summary>
        static SqlCommand Proc(string name, params object[] p)
        {
            // The command runs on the shared global.conn.
            SqlCommand cmd = new SqlCommand(name, global.conn) { CommandType = CommandType.StoredProcedure };
            // The arguments come in name, type, value triples. A length that is not a multiple of
            // three throws IndexOutOfRangeException on the last partial triple.
            for (int i = 0; i < p.Length; i += 3)
            {
                // DataTables (table-valued parameters) and doubles go in by AddWithValue, so their
                // type slot, given as 0, is ignored. Every other value gets the listed SqlDbType,
                // and text such as "2" for an Int is converted when the command runs.
                if (p[i + 2] is DataTable || p[i + 2] is double) cmd.Parameters.AddWithValue((string)p[i], p[i + 2]);
                else cmd.Parameters.Add((string)p[i], (SqlDbType)p[i + 1]).Value = p[i + 2];
            }
            // The caller executes the command, either for rows or for output parameters.
            return cmd;
        }

        /// <summary>As frmKotGenTA's print (NC type "") and NC buttons.</summary>
        static DataTable OrderBillSaveNew(DataTable items, string ncType, DataTable sett, DataTable variants = null)
        {
            // With no variants passed, an empty global.Variant() table goes in. The tax table is
            // always Taxes() at its default net of 570.
            SqlCommand cmd = Proc("OrderBillSaveNew", "@Propertyid", I, Obj.getPropertyID(), "@pos", I, Obj.Get_strPosCode(), "@dt", D, Obj.Get_SYSDATE(),
                "@Remark", S, "", "@KOTRemark", S, "", "@Steward", S, "", "@tbl", S, "", "@ROOM", S, "", "@PAX", I, 0, "@GUEST", S, "",
                "@SHIFT", S, Obj.Get_Shift(), "@COMPGUEST", S, ncType, "@C_NO", S, "", "@uid", S, Obj.GetUID(), "@couponType", S, "",
                "@couponno", I, 0, "@ORDERN", S, "", "@tmpitem", 0, items, "@tmpVariant", 0, variants ?? global.Variant(), "@printflag", S, "N",
                "@tmptax", 0, Taxes(), "@GFlag", S, "N", "@tmpsett", 0, sett, "@packingcharge", 0, 0.0, "@deliverycharge", 0, 0.0,
                "@IPADD", S, Obj.Get_IPADD());
            DataTable t = new DataTable();
            // The result set is loaded so the caller can read the returned numbers from row 0.
            using (SqlDataReader dr = cmd.ExecuteReader()) t.Load(dr);
            return t;
        }

        /// <summary>As frmBillGen's save button.</summary>
        static string BillSaveNew(string table, DataTable items, DataTable taxes, string phone)
        {
            SqlCommand cmd = Proc("BillSaveNew", "@Remark", S, "", "@tbl", S, table, "@uid", S, Obj.GetUID(), "@GUEST", S, phone, "@cardNo", S, "",
                "@propertyid", I, Obj.getPropertyID(), "@pos", I, Obj.Get_strPosCode(), "@dt", D, Obj.Get_SYSDATE(), "@GFlag", S, "N",
                "@stw", S, "", "@pax", I, "2", "@printflag", S, "", "@comptype", S, "", "@tmpitem", 0, items, "@tmpvariant", 0, global.Variant(),
                "@tmptax", 0, taxes, "@tmpsett", 0, global.Settlement(), "@packingcharge", 0, 0.0, "@deliverycharge", 0, 0.0,
                "@SHIFT", S, Obj.Get_Shift(), "@IPADD", S, Obj.Get_IPADD());
            // Size 100 lets a bill number longer than ten characters come back whole.
            SqlParameter bl = new SqlParameter("@bl", SqlDbType.NVarChar) { Size = 100, Direction = ParameterDirection.Output };
            cmd.Parameters.Add(bl);
            cmd.ExecuteNonQuery();
            // The output value is read only after ExecuteNonQuery has returned.
            return bl.Value.ToString();
        }

        /// <summary>As frmBillGen's NC KOT button.</summary>
        static string OrdTrn(DataTable items)
        {
            SqlCommand cmd = Proc("OrdTrn", "@propertyid", I, Obj.getPropertyID(), "@dt", D, Obj.Get_SYSDATE(), "@pos", I, Obj.Get_strPosCode(),
                "@Remark", S, "", "@Steward", S, "", "@tbl", S, "T1", "@ROOM", S, "", "@PAX", I, "2", "@GUEST", S, "", "@SHIFT", S, Obj.Get_Shift(),
                "@COMPGUEST", S, "STAFF", "@printflag", S, "", "@uid", S, Obj.GetUID(), "@tmpitem", 0, items, "@tmpvariant", 0, global.Variant());
            // An output parameter of size 100, read after execution, as for BillSaveNew.
            SqlParameter ordnn = new SqlParameter("@ORDNN", SqlDbType.NVarChar) { Size = 100, Direction = ParameterDirection.Output };
            cmd.Parameters.Add(ordnn);
            cmd.ExecuteNonQuery();
            return ordnn.Value.ToString();
        }

        /// <summary>As frmNCKotModify's save button.</summary>
        static void NcKotMod(string order, DataTable items)
        {
            Proc("NCKOTMOD", "@pos", I, Obj.Get_strPosCode(), "@propertyid", I, Obj.getPropertyID(), "@dt", D, Obj.Get_SYSDATE(),
                "@Remark", S, "MORE NAAN", "@tbl", S, "T1", "@Room", S, "", "@Guest", S, "", "@Pax", I, "2", "@Shift", S, "", "@COMPGUEST", S, "STAFF",
                "@ORDNOM", S, order, "@uid", S, Obj.GetUID(), "@printflag", S, "N", "@Steward", S, "", "@tmpitem", 0, items,
                "@tmpvariant", 0, global.Variant()).ExecuteNonQuery();
        }

        /// <summary>As frmNCbillmodification's save button (the date as text).</summary>
        static void NcBillModify(string bill, DataTable items, DataTable taxes)
        {
            // @dt is typed DateTime but given as text, so ADO.NET converts the string when the
            // command runs.
            Proc("NCBillModify", "@Remark", S, "ONE DISH", "@tbl", S, "", "@uid", S, Obj.GetUID(), "@GUEST", S, "", "@ROOM", S, "", "@PAX", I, 0,
                "@Propertyid", I, Obj.Get_PropertyId(), "@dt", D, Today.ToString("yyyy/MM/dd"), "@GFlag", S, "N", "@BillNo", S, bill,
                "@Steward", S, "", "@Online", S, "N", "@Pos", S, Obj.Get_strPosCode(), "@CompGuest", S, "VIP", "@PrintFlag", S, "N",
                "@tmpitem", 0, items, "@tmpvariant", 0, global.Variant(), "@tmptax", 0, taxes, "@tmpsett", 0, global.Settlement(),
                "@packingcharge", 0, 0.0, "@deliverycharge", 0, 0.0).ExecuteNonQuery();
        }

        /// <summary>As the settlement page: one 'B' row of the amount, the picker's date and time.</summary>
        static void Ossettn(string bill, DateTime picker, double amount, int mode = 0, string card = "")
        {
            DataTable sett = global.Settlement();
            DataRow row = sett.NewRow();
            row["Bill_No"] = bill;
            row["Tender"] = amount;
            // A mode of 0 selects the seeded cash mode; any other value is a settlement code.
            row["SETT_Code"] = mode == 0 ? Session.CashId : mode;
            row["Card_No"] = card;
            row["Remark"] = "";
            row["Type"] = "B";
            // BillAmt equals Tender, so the whole amount settles with no change.
            row["BillAmt"] = amount;
            sett.Rows.Add(row);
            // The picker's value, date with time, is the @dt of the settlement.
            Proc("OSSETTN", "@uid", S, Obj.GetUID(), "@GFlag", S, "G", "@room", S, "", "@Propertyid", I, Obj.getPropertyID(), "@pos", I, Obj.Get_strPosCode(),
                "@dt", D, picker, "@IPADD", S, Obj.Get_IPADD(), "@tmpsett", 0, sett).ExecuteNonQuery();
        }

        /// <summary>
        /// The settlement form's cancel, complimentary, undo-cancellation and undo-settlement
        /// calls: the named parameters in the form's order, with the form's types.
        /// </summary>
        static void BillCommand(string proc, string bill, object dt, params string[] names)
        {
            // Each name maps to its type and value. The names passed pick which parameters go in
            // and in what order, and a name not in this map throws KeyNotFoundException.
            var values = new System.Collections.Generic.Dictionary<string, object[]>
            {
                { "@IPADD", new object[] { S, Obj.Get_IPADD() } }, { "@uid", new object[] { S, Obj.GetUID() } }, { "@BillNo", new object[] { S, bill } },
                { "@propertyid", new object[] { I, Obj.Get_PropertyId() } }, { "@POS", new object[] { S, Session.PosId } },
                { "@Remark", new object[] { S, proc == "UndoCancellation" ? "" : "WRONG ORDER" } }, { "@dt", new object[] { D, dt } },
                { "@compguest", new object[] { S, "STAFF" } },
            };
            // Each name is flattened into the triples Proc expects. dt is an object so callers can
            // pass a DateTime or "yyyy/MM/dd" text.
            Proc(proc, names.SelectMany(n => new[] { n, values[n][0], values[n][1] }).ToArray()).ExecuteNonQuery();
        }

        /// <summary>As frmKotCancel's cancel and NC buttons (the date as text, the property as NVarChar).</summary>
        static void KotCommand(string proc, string order, string last, string lastValue)
        {
            // The final parameter, named by the caller, always goes in as NVarChar.
            Proc(proc, "@Remark", S, "WRONG ORDER", "@tbl", S, "T1", "@ORDNO", S, order, "@dt", D, Obj.Get_SYSDATE().ToString("yyyy/MM/dd"),
                "@POS", S, Obj.Get_strPosCode(), "@uid", S, Obj.GetUID(), "@Propertyid", S, Obj.Get_PropertyId(), last, S, lastValue).ExecuteNonQuery();
        }

        /// <summary>As frmTable's merge (the date as text).</summary>
        static void Repost(string bill)
        {
            // BillRepost reworks whatever lines the bill's orders hold now, which is why tests
            // change POS_ITEM_TRN first.
            Proc("BillRepost", "@BillNo", S, bill, "@Pos", S, Obj.Get_strPosCode(), "@DT", D, Obj.Get_SYSDATE().ToString("yyyy/MM/dd"),
                "@Online", S, "N", "@uid", S, Obj.GetUID(), "@PropertyId", I, Obj.Get_PropertyId()).ExecuteNonQuery();
        }

        /// <summary>As the bill screens (sales) and the cancel page (cancel, date as text).</summary>
        static void Stock(string proc, string uid)
        {
            // Always posts bill B0001, the first bill of each test.
            Proc(proc, "@propertyid", I, Obj.getPropertyID(), "@dt", D, Obj.Get_SYSDATE().ToString("yyyy/MM/dd"), "@BillNo", S, "B0001",
                uid, S, Obj.GetUID()).ExecuteNonQuery();
        }

        /// <summary>As frmKotGenHD's print button.</summary>
        static int GuestId(string name, string phone)
        {
            SqlCommand cmd = Proc("insertGuestMaster", "@propertyid", I, Obj.getPropertyID(), "@GuestName", S, name, "@Phone", S, phone, "@Email", S, "",
                "@Address_Line1", S, "1 LAKE ROAD", "@Address_Line2", S, "", "@Comment", S, "", "@Flag", S, "D", "@Status", S, "A",
                "@G_Date", D, DateTime.Now, "@LAST_VISIT", D, DateTime.Now, "@GSTIN_NO", S, "", "@AADHAR", S, "", "@Bal_Point", SqlDbType.Float, 0,
                "@Title", S, "", "@Nationality", I, 0, "@country", I, 0, "@Sex", S, "M", "@ID_TYPE", S, "", "@ID_NO", S, "");
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                // The test fails if the procedure returns no row; otherwise the first column is
                // the guest id.
                Assert.True(r.Read());
                return Convert.ToInt32(r[0].ToString());
            }
        }

        // ---- data ----

        /// <summary>An item row as the screens fill it (ORD_NO, SN, item, qty, rate, discount %).</summary>
        static DataRow Line(DataTable items, string order, int sn, int item, double qty, double rate, double disc)
        {
            // Every value is written as text, as the screens fill the table.
            DataRow row = items.NewRow();
            row["ORD_NO"] = order;
            row["ITEMID"] = Session.ItemIds[item].ToString();
            row["ITEM_QTY"] = qty.ToString();
            row["ITEM_RATE"] = rate.ToString();
            row["DISC"] = disc.ToString();
            row["TAXID"] = Session.TaxStruId.ToString();
            row["Remark"] = "";
            row["Grp"] = Session.GroupId.ToString();
            row["ITEM_TYP"] = "I";
            row["SN"] = sn.ToString();
            row["Extra2"] = "";
            row["ACT_RATE"] = rate.ToString();
            row["COMP_TYPE"] = "";
            row["STS"] = "";
            return row;
        }

        /// <summary>
        /// The order numbers are empty, so the saving procedure gives the lines a new KOT.
        /// </summary>
        static DataTable TwoLines()
        {
            DataTable items = global.Item();
            // 2 x 250 at 10% off: 500 less 50, which gives 450.
            items.Rows.Add(Line(items, "", 1, 0, 2, 250, 10));
            // 3 x 40 with no discount gives 120, so the two lines net 570.
            items.Rows.Add(Line(items, "", 2, 2, 3, 40, 0));
            return items;
        }

        /// <summary>The screens' tax rows: CGST and SGST of 2.5% on the amount after discount.</summary>
        static DataTable Taxes(double net = 570)
        {
            DataTable t = global.TaxTrn();
            // Both rows carry the same rounded amount: 570 gives 14.25 and 450 gives 11.25.
            double tax = Math.Round(net * 2.5 / 100, 2);
            t.Rows.Add(Session.CgstId.ToString(), "CGST", net, tax, 2.5, 0);
            t.Rows.Add(Session.SgstId.ToString(), "SGST", net, tax, 2.5, 1);
            return t;
        }

        /// <summary>An open KOT of the table with one line (2 x 250), as the KOT screen leaves it.</summary>
        static void OpenKot(string order, string table)
        {
            // Status 'O' marks the order as open, so a bill save for the table can pick it up.
            Session.Exec("insert into POS_ORDER_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,Tbl,Pax,STS,Time,UID) values(@p0,@p1,@p2,@p3,@p4,2,'O',getdate(),'ASAPPOS')",
                Session.PropertyId, Session.PosId, Today, order, table);
            // One 2 x 250 line worth 500, with no discount.
            Session.Exec("insert into POS_ITEM_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_TYP,GrpID,STS) values(@p0,@p1,@p2,@p3,1,@p4,2,250,500,0,@p5,'I',@p6,'')",
                Session.PropertyId, Session.PosId, Today, order, Session.ItemIds[0], Session.TaxStruId, Session.GroupId);
        }

        /// <summary>
        /// Fails the test unless the query returns exactly one row.
        /// </summary>
        static DataRow One(string sql, params object[] values)
        {
            DataTable t = Session.Rows(sql, values);
            Assert.Equal(1, t.Rows.Count);
            return t.Rows[0];
        }

        /// <summary>The one row's values joined by '|'.</summary>
        static string Row(string sql, params object[] values)
        {
            // Gives the whole row as one string, so a single assert checks several columns.
            return string.Join("|", One(sql, values).ItemArray);
        }

        static int Count(string sql)
        {
            // Converts the scalar result, typically the count(*) of the query.
            return Convert.ToInt32(Session.Scalar(sql));
        }

        static string Status(string bill)
        {
            // Goes through One, so a missing or duplicated bill fails the test.
            return One("select STS from POS_BILL_TRN where BILL_NO=@p0", bill)[0].ToString();
        }

        static string Qty(string table)
        {
            return One("select ITEM_QTY from " + table + " where ORDER_NO='K0001' and S_NO=2")[0].ToString();
        }

        static string Numbers()
        {
            // Gives the current ORD, BILL and NC counters, for example "K0002|B0002|N0001" after
            // one sale.
            return Row("select ORD,BILL,NC from POS_ORDERBILL");
        }
    }
}
