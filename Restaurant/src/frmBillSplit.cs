using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Restaurant
{
    /// <summary>
    /// Transfer Item From Bill: the KOT item transfer working on two unsettled bills (STS 'B') of
    /// the day. The ticked lines join an order of the other bill, and both bills are reposted so
    /// that their totals and taxes follow.
    /// </summary>
    public partial class frmBillSplit : frmOrderSplit
    {
        public frmBillSplit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataTable dt = new DataTable();
            new SqlDataAdapter(NewCommand("select Bill_No from POS_BILL_TRN where POSID=@pos and DT=@dt and STS='B' order by Bill_No")).Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                cboBillNumber.Items.Add(dr["Bill_No"].ToString());
                cbotobill.Items.Add(dr["Bill_No"].ToString());
            }
        }

        /// <summary>
        /// Loads the lines of the bill in cboBillNumber.
        /// </summary>
        public void fillbilldata()
        {
            FillLines("Bill_No=@key", cboBillNumber.Text);
        }

        private void cboBillNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillbilldata();
        }

        protected override string TargetOrder()
        {
            return FirstOrder("Bill_No=@key", cbotobill.Text);
        }

        protected override void AfterTransfer(List<string> fromOrders, string toOrder)
        {
            foreach (string bill in new string[] { cboBillNumber.Text, cbotobill.Text })
            {
                SqlCommand cm = new SqlCommand("BillRepost", global.conn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = bill;
                cm.Parameters.Add("@Pos", SqlDbType.NVarChar).Value = strPOSCode;
                cm.Parameters.Add("@DT", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd");
                cm.Parameters.Add("@Online", SqlDbType.NVarChar).Value = "N";
                cm.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cm.Parameters.Add("@PropertyId", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cm.ExecuteNonQuery();
            }
            fillbilldata();
        }
    }
}
