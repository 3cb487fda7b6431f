/*
 * Tests that the item Excel form reads items and outlet rates into the database and writes them
 * back out. The constructor starts a session, adds a second active outlet (BAR) and shows the
 * admin window. Each test then opens the form from the admin menu and clicks its buttons while
 * ModalDialogs answers the message boxes. Sheet builds the input workbook, and Import and Export
 * run the form. Item, Rates, Normal and Rows turn the saved rows and sheets into values the
 * asserts can compare.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Main;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The item import and export of frmExcelItemImport, through the Excel
    /// stand-in, opened from the admin window.
    /// </summary>
    public class ItemImportTests : IDisposable
    {
        readonly MdiAdmin admin = new MdiAdmin();
        /// <summary>
        /// Id of the BAR outlet; Rates and the expected strings use it to tell the two price
        /// columns apart.
        /// </summary>
        readonly int barId;

        public ItemImportTests()
        {
            Session.Start();
            // A second active outlet: the sheet has one price column per active outlet.
            barId = Session.Insert("POS_POS_MST", "Property_ID", Session.PropertyId, "POS_DESC", "BAR", "POS_TYP", 0, "Status", "A",
                "Bill_Format", 1, "Order_Format", 1, "COMPANY_CARD", false, "PACK_CHG", 0, "DEL_CHG", 0);
            admin.Show();
        }

        public void Dispose()
        {
            admin.Dispose();
        }

        /// <summary>An .xlsx in the layout the import reads: a header row, then one row per item.</summary>
        static string Sheet(params object[][] rows)
        {
            // A fixed file name, so each call overwrites the previous sheet.
            string file = Path.Combine(Path.GetTempPath(), "yst-items.xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Columns 8 and 9 are the per-outlet prices, in the order the outlets are created.
            string[] header = { "Bar Code", "Item Name", "Unit", "Cost", "Category", "Kitchen", "Tax Template", "Short Code", "RESTAURANT", "BAR" };
            IRow first = sheet.CreateRow(0);
            for (int c = 0; c < header.Length; c++) first.CreateCell(c).SetCellValue(header[c]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // A null value creates no cell at all. The coffee row uses this for its unit
                    // and cost, which then read back as 0.
                    if (rows[r][c] is string) row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    else if (rows[r][c] != null) row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            using (FileStream fs = File.Create(file)) book.Write(fs);
            return file;
        }

        void Import(string file)
        {
            frmExcelItemImport form = AdminWindow.Open<frmExcelItemImport>(admin, "mnuexcelimport");
            AdminWindow.Find<TextBox>(form, "txtFilePath").Text = file;
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                AdminWindow.Find<Button>(form, "btnSalesOk").PerformClick();
                // The import must show exactly one message box, the completion one. Any error box
                // changes Seen and fails here.
                Assert.Equal(new[] { "Process Completed: Data Imported" }, dialogs.Seen);
            }
            form.Close();
        }

        static DataRow Item(string name)
        {
            DataTable t = Session.Rows("select * from POS_ITEM_MST where ITEM_DESC=@p0", name);
            // Item names are expected to be unique, so a second import that inserted instead of
            // updating would fail here.
            Assert.Equal(1, t.Rows.Count);
            return t.Rows[0];
        }

        /// <summary>The item's rate per outlet, with its tax structure.</summary>
        static string Rates(object itemId)
        {
            return string.Join(" ", Session.Rows("select POSID,ITEM_RATE,TAXID from POS_ITEM_RATE where ID=@p0 order by POSID", itemId)
                .Rows.Cast<DataRow>().Select(r => r["POSID"] + "=" + Convert.ToDouble(r["ITEM_RATE"]) + "/" + r["TAXID"]));
        }

        [Fact]
        public void ImportWritesItemsWithOneRatePerOutletAndASecondImportUpdatesThem()
        {
            int plate = Session.Insert("POS_UOM_MST", "UOM_DESC", "PLATE", "STATUS", "A");
            Import(Sheet(new object[] { "8901", "MASALA TEA", "PLATE", 12, "MAIN COURSE", "MAIN KITCHEN", "GST 5%", "", 30, 35 },
                         new object[] { "8902", "COLD COFFEE", null, null, "MAIN COURSE", "MAIN KITCHEN", "GST 5%", "", 80, 90.5 }));
            DataRow tea = Item("MASALA TEA"), coffee = Item("COLD COFFEE");
            Assert.Equal(new object[] { "8901", Session.CategoryId, Session.KitchenId, plate, 12m },
                new[] { tea["ITEM_BARCODE"], tea["CATID"], tea["KITID"], tea["ITEM_UOM"], tea["ITEM_COST"] }.Select(Normal));
            // The coffee row had no unit or cost cells, so the import stores 0 for both.
            Assert.Equal(new object[] { "8902", 0, 0m }, new[] { coffee["ITEM_BARCODE"], coffee["ITEM_UOM"], coffee["ITEM_COST"] }.Select(Normal));
            string tax = "/" + Session.TaxStruId;
            Assert.Equal(Session.PosId + "=30" + tax + " " + barId + "=35" + tax, Rates(tea["ID"]));
            Assert.Equal(Session.PosId + "=80" + tax + " " + barId + "=90.5" + tax, Rates(coffee["ID"]));

            // The same names again: the items are updated in place and keep one rate per outlet.
            Import(Sheet(new object[] { "8911", "MASALA TEA", "PLATE", 14, "MAIN COURSE", "MAIN KITCHEN", "GST 5%", "", 32, 37 }));
            DataRow again = Item("MASALA TEA");
            // Same ID: the second sheet matched the item by name and updated it rather than adding
            // a row.
            Assert.Equal(tea["ID"], again["ID"]);
            Assert.Equal(new object[] { "8911", 14m }, new[] { again["ITEM_BARCODE"], again["ITEM_COST"] }.Select(Normal));
            Assert.Equal(Session.PosId + "=32" + tax + " " + barId + "=37" + tax, Rates(tea["ID"]));
            // Three seeded items plus the two imported ones; the re-import adds none.
            Assert.Equal(5, Convert.ToInt32(Session.Scalar("select count(*) from POS_ITEM_MST")));
        }

        static object Normal(object v)
        {
            // Boxed short or long never equals a boxed int, so ids are widened to int. Decimals
            // are rounded to two places before they are compared with the expected 12m and 14m.
            return v is decimal ? (object)decimal.Round((decimal)v, 2) : v is short || v is long ? Convert.ToInt32(v) : v;
        }

        /// <summary>Exports the item list, answering the layout question, and returns the saved workbook.</summary>
        IWorkbook Export(DialogResult layout)
        {
            // The export writes here. Deleting it first means a file left by an earlier run cannot
            // satisfy the read below.
            string file = Path.Combine(Application.StartupPath, "ItemList.xls");
            File.Delete(file);
            frmExcelItemImport form = AdminWindow.Open<frmExcelItemImport>(admin, "mnuexcelimport");
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                // Only the layout question gets the given answer; the export confirmation is
                // closed with OK.
                if (ModalDialogs.TextOf(f) != "Export Excel Sheet") return false;
                f.DialogResult = layout;
                return true;
            }))
            {
                AdminWindow.Find<Button>(form, "btnexport").PerformClick();
                // First the layout question, then the confirmation.
                Assert.Equal(2, dialogs.Seen.Count);
                Assert.StartsWith("Excel File Exported: Item List File Exported into ", dialogs.Seen[1]);
            }
            form.Close();

            IWorkbook book;
            using (FileStream fs = File.OpenRead(file)) book = new HSSFWorkbook(fs);
            File.Delete(file);
            return book;
        }

        /// <summary>The first ten cells of each row, joined by "|".</summary>
        static string[] Rows(ISheet sheet)
        {
            // Ten columns match the header width. A missing cell becomes "", but every row from 0
            // to LastRowNum is assumed to exist.
            return Enumerable.Range(0, sheet.LastRowNum + 1)
                .Select(r => string.Join("|", Enumerable.Range(0, 10).Select(c => sheet.GetRow(r).GetCell(c)?.ToString() ?? ""))).ToArray();
        }

        [Fact]
        public void ExportWritesTheItemListWithOnePriceColumnPerActiveOutlet()
        {
            // Gives the first seeded item a BAR rate, so its row carries both price columns.
            Session.Exec("insert into POS_ITEM_RATE(PROPERTY_ID,POSID,ID,FROM_DATE,ITEM_RATE,Status,TAXID) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                Session.PropertyId, barId, Session.ItemIds[0], DateTime.Today, 275.5, true, Session.TaxStruId);
            IWorkbook book = Export(DialogResult.Yes);
            ISheet sheet = book.GetSheetAt(0);
            string[] row = Rows(sheet);
            Assert.Equal("Bar Code|Item Name|Unit|Cost|Category|Kitchen|Tax Template|Short Code|RESTAURANT|BAR", row[0]);
            // The header plus the three seeded items.
            Assert.Equal(4, row.Length);
            Assert.Equal("|PANEER TIKKA|||MAIN COURSE|MAIN KITCHEN|GST 5%|I1|250|275.5", row[1]);
            // BUTTER NAAN has no BAR rate and no tax template, so those read 0 and empty.
            Assert.Equal("|BUTTER NAAN|||MAIN COURSE|MAIN KITCHEN||I3|40|0", row[3]);
            // The prices are numbers, the header row is bold.
            Assert.Equal(CellType.Numeric, sheet.GetRow(1).GetCell(8).CellType);
            Assert.True(sheet.GetRow(0).GetCell(8).CellStyle.GetFont(book).IsBold);

            // A retail property (operation type O) gets the same sheet, each value under its
            // header; the flat layout ("No") carries the first outlet's rate and tax.
            objmain.OperationType = "O";
            // OperationType is static, so the finally block resets it to keep it from leaking into
            // later tests.
            try
            {
                Assert.Equal(row, Rows(Export(DialogResult.Yes).GetSheetAt(0)));
                // The "No" answer picks the flat layout, whose header and column order differ.
                string[] flat = Rows(Export(DialogResult.No).GetSheetAt(0));
                Assert.Equal("Item Code|Bar Code|Item Name|UOM|Cost Price|Sale Price|Category|Genre|Tax Structure|POS", flat[0]);
                Assert.Equal(Session.ItemIds[0] + "||PANEER TIKKA|||250|MAIN COURSE|MAIN KITCHEN|" + Session.TaxStruId + "|", flat[1]);
            }
            finally
            {
                objmain.OperationType = "";
            }
        }
    }
}
