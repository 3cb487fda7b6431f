using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Shows one material receipt (stock purchase, TRN_TYPE 'SP') of a store: its header from
    /// POS_INV_BILL_TRN and its lines from POS_INV_ITEM_TRN. The inventory ledger opens it, then
    /// sets cboStore (store name) and txtRefNo and calls fillMRN.
    /// </summary>
    public partial class frmMaterialReceiptNote : Form
    {
        public frmMaterialReceiptNote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Transaction type of the documents this form shows.
        /// </summary>
        protected virtual string TrnType
        {
            get { return "SP"; }
        }

        private void frmMaterialReceiptNote_Load(object sender, EventArgs e)
        {
            cboStore.DataSource = global.GetDataset("select S_CODE,S_NAME from POS_STORE_MST", "tbl").Tables[0];
            cboStore.DisplayMember = "S_NAME";
            cboStore.ValueMember = "S_CODE";
            cboStore.SelectedIndex = -1;
            grd.BackgroundColor = global.objmain.Get_grdbackcolor();
            global.ColorDialogButtons(btnclose, btnshow);
        }

        private void frmMaterialReceiptNote_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }

        private DataTable GetDocument(string sql)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@refno", txtRefNo.Text);
            da.SelectCommand.Parameters.AddWithValue("@typ", TrnType);
            da.SelectCommand.Parameters.AddWithValue("@store", cboStore.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Loads the document of the store named in cboStore with the reference number in
        /// txtRefNo; a number with no document leaves the form empty.
        /// </summary>
        public void fillMRN()
        {
            lbldate.Text = "";
            lblremark.Text = "";
            grd.Rows.Clear();
            foreach (DataRow dr in GetDocument("select DT,Remark from POS_INV_BILL_TRN where REF_NO=@refno and TRN_TYPE=@typ and S_CODE in (select S_CODE from POS_STORE_MST where S_NAME=@store)").Rows)
            {
                lbldate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                lblremark.Text = dr["Remark"].ToString();
            }
            double total = 0;
            foreach (DataRow dr in GetDocument("select a.SNO,a.CODE,b.NAME,a.QTY,a.UOM,a.Rate from POS_INV_ITEM_TRN a left outer join POS_INV_ITEM_MST b on a.CODE=b.ID where a.REF_NO=@refno and a.TRN_TYPE=@typ and a.S_CODE in (select S_CODE from POS_STORE_MST where S_NAME=@store) order by a.SNO").Rows)
            {
                double amount = Convert.ToDouble(dr["QTY"]) * Convert.ToDouble(dr["Rate"]);
                total += amount;
                grd.Rows.Add(dr["SNO"].ToString(), dr["CODE"].ToString(), dr["NAME"].ToString(), dr["QTY"].ToString(), global.GetUOMDesc(dr["UOM"].ToString()),
                    Convert.ToDouble(dr["Rate"]).ToString("0.00"), amount.ToString("0.00"));
            }
            lbltotal.Text = total.ToString("0.00");
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            fillMRN();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
