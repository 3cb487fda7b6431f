// PLACEHOLDER (phase 0): lets the program compile until the reports work lands; delete when done.
namespace Restaurant.Reports
{
    public class RERP_CASHIER_WISE_SALE_SUMMARY : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_CASHIER_WSIE_SALE : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_STEWARD_WISE_SALE_SUMMARY : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_STEWARD_WISE_SALE_REPORT : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_COLLECTION_REPORT : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_COLLECTION_SUMMARY : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES_CONSOLIDATED : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_TAX_DETAIL : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_TAX_DETAIL_CONSOLIDATED : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_MARGIN_REPORT : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_MARGIN_REPORT_CONSOLIDATED : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES_FMQ : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES_FMV : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES_SMQ : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_ITEM_SALES_SMV : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class Pos_Tax_Collection_Sett_Category : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class Pos_Tax_Collection_Sett_Category_summary : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class Pos_Tax_Collection_Sett_CategorySC : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class Pos_Tax_Collection_Sett_Category_summarySC : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_TAX_COLLECTION : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_TAXCOLLECTION_SUMMARY : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_COMP_REPORT_CONSOLIDATED_Detail : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class RERP_COMP_REPORT_CONSOLIDATED : CrystalDecisions.CrystalReports.Engine.ReportClass { }
    public class POS_Live_Sale : CrystalDecisions.CrystalReports.Engine.ReportClass { }
}
