/*
 * Mirrors the Display_Steward, Display_Time and Display_Amount settings of POS_Config in three
 * checkboxes. Loading the form reads the settings in, Save writes all three back and closes, and
 * Close leaves without writing.
 */
using System.Windows.Forms;
using System.Data;


namespace Main
{
    public partial class frmtabledisplaydetail : Form
    {
        public frmtabledisplaydetail()
        {
            InitializeComponent();
        }

        private void btnRClose_Click(object sender, System.EventArgs e)
        {
            this.Close();

        }

        private void frmtabledisplaydetail_Load(object sender, System.EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("select Display_Steward,Display_Time,Display_Amount from POS_Config ", "tbl");

            foreach (DataRow myDataRow in ds.Tables[0].Rows)
            {
                // DBNull converts to an empty string, so a null column leaves its box unchecked.
                // If several rows come back, the last row holding a value sets each box.
                if (myDataRow["Display_Steward"].ToString() != "") this.chkstw.Checked = System.Convert.ToBoolean(myDataRow["Display_Steward"]);
                if (myDataRow["Display_Time"].ToString() != "") this.chktime.Checked = System.Convert.ToBoolean(myDataRow["Display_Time"]);
                if (myDataRow["Display_Amount"].ToString() != "") this.chkamount.Checked = System.Convert.ToBoolean(myDataRow["Display_Amount"]);


            }
        }

        private void btnROK_Click(object sender, System.EventArgs e)
        {
            // With no WHERE clause, every POS_Config row gets the same values. bool.ToString
            // writes 'True' or 'False', which Convert.ToBoolean reads back on load.
            globalclass.ExecuteNon("Update POS_Config set Display_Steward='" + this.chkstw.Checked.ToString() +
                "',Display_Time='" + this.chktime.Checked.ToString() + "',Display_Amount='" + this.chkamount.Checked.ToString() + "'");

            this.Close();
        }
    }
}
