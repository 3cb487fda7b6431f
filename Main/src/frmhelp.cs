using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The lookup window behind objmain's Help_ methods: it lists the rows of a query, narrows
    /// them to those holding the typed text, and hands back the first column of the row chosen.
    /// </summary>
    public partial class frmhelp : Form
    {
        DataTable rows;
        public string SelectedValue = "";

        public frmhelp()
        {
            InitializeComponent();
        }

        /// <summary>Shows the rows of sql under the given headers and widths; "" when cancelled.</summary>
        public static string Pick(string sql, string[] headers, int[] widths, string title)
        {
            using (frmhelp f = new frmhelp())
            {
                f.Text = title;
                f.rows = objmain.Query(sql);
                f.grd.DataSource = f.rows;
                for (int i = 0; i < f.grd.Columns.Count && i < headers.Length; i++)
                {
                    f.grd.Columns[i].HeaderText = headers[i];
                    if (i < widths.Length) f.grd.Columns[i].Width = widths[i];
                }
                f.ShowDialog();
                return f.SelectedValue;
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            // Every column is searched as text; quotes are doubled for the filter expression.
            string text = txtsearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            rows.DefaultView.RowFilter = text == "" ? "" : string.Join(" or ",
                rows.Columns.Cast<DataColumn>().Select(c => "Convert([" + c.ColumnName + "], 'System.String') like '%" + text + "%'"));
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (grd.CurrentRow == null) return;
            SelectedValue = grd.CurrentRow.Cells[0].FormattedValue.ToString();
            DialogResult = DialogResult.OK;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            SelectedValue = "";
            DialogResult = DialogResult.Cancel;
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnok_Click(sender, e);
        }

        private void frmhelp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnok_Click(sender, e); e.SuppressKeyPress = true; }
            else if (e.KeyCode == Keys.Escape) btnclose_Click(sender, e);
        }

        private void frmhelp_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e.Graphics);
        }

        private void frmhelp_Load(object sender, EventArgs e)
        {
            objmain.ColorButtons(btnok, btnclose);
            grd.BackgroundColor = new objmain().Get_grdbackcolor();
            txtsearch.Focus();
        }
    }
}
