using System;

namespace NetErpDll
{
    public partial class ErpDll : IErpDll
    {
        // Creates the sales procedures that the point-of-sale screens call by name.
        private void CreateProcedureFunction()
        {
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
    }
}
