// The typed reports the report forms create. Each is a Crystal layout embedded in the program
// (Restaurant.Reports.<name>.rpt, the .rpt beside this file) and names it through ResourceName.
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant.Reports
{
    /// <summary>
    /// Each class below overrides only ResourceName, and ReportClass uses that name to find its
    /// embedded layout, so the string must match the .rpt file name exactly or the report fails to
    /// load when it is opened.
    /// </summary>
    public class RERP_CASHIER_WISE_SALE_SUMMARY : ReportClass { public override string ResourceName { get { return "RERP_CASHIER_WISE_SALE_SUMMARY.rpt"; } } }
    /// <summary>
    /// The resource name keeps the class's spelling as it stands, so renaming only the class, the
    /// string or the .rpt file breaks the match.
    /// </summary>
    public class RERP_CASHIER_WSIE_SALE : ReportClass { public override string ResourceName { get { return "RERP_CASHIER_WSIE_SALE.rpt"; } } }
    /// <summary>
    /// Steward reports come in the same summary and detail pair as the cashier reports above.
    /// </summary>
    public class RERP_STEWARD_WISE_SALE_SUMMARY : ReportClass { public override string ResourceName { get { return "RERP_STEWARD_WISE_SALE_SUMMARY.rpt"; } } }
    public class RERP_STEWARD_WISE_SALE_REPORT : ReportClass { public override string ResourceName { get { return "RERP_STEWARD_WISE_SALE_REPORT.rpt"; } } }
    /// <summary>
    /// The collection report and its summary form another detail-and-summary pair.
    /// </summary>
    public class RERP_COLLECTION_REPORT : ReportClass { public override string ResourceName { get { return "RERP_COLLECTION_REPORT.rpt"; } } }
    public class RERP_COLLECTION_SUMMARY : ReportClass { public override string ResourceName { get { return "RERP_COLLECTION_SUMMARY.rpt"; } } }
    /// <summary>
    /// Each item layout has a consolidated twin: sales, tax detail and margin each have a plain
    /// class and a _CONSOLIDATED class.
    /// </summary>
    public class RERP_ITEM_SALES : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES.rpt"; } } }
    public class RERP_ITEM_SALES_CONSOLIDATED : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES_CONSOLIDATED.rpt"; } } }
    public class RERP_ITEM_TAX_DETAIL : ReportClass { public override string ResourceName { get { return "RERP_ITEM_TAX_DETAIL.rpt"; } } }
    public class RERP_ITEM_TAX_DETAIL_CONSOLIDATED : ReportClass { public override string ResourceName { get { return "RERP_ITEM_TAX_DETAIL_CONSOLIDATED.rpt"; } } }
    public class RERP_ITEM_MARGIN_REPORT : ReportClass { public override string ResourceName { get { return "RERP_ITEM_MARGIN_REPORT.rpt"; } } }
    public class RERP_ITEM_MARGIN_REPORT_CONSOLIDATED : ReportClass { public override string ResourceName { get { return "RERP_ITEM_MARGIN_REPORT_CONSOLIDATED.rpt"; } } }
    /// <summary>
    /// These four share the RERP_ITEM_SALES prefix and differ only in their suffix, which is part
    /// of the resource name and must stay in step with the .rpt file.
    /// </summary>
    public class RERP_ITEM_SALES_FMQ : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES_FMQ.rpt"; } } }
    public class RERP_ITEM_SALES_FMV : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES_FMV.rpt"; } } }
    public class RERP_ITEM_SALES_SMQ : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES_SMQ.rpt"; } } }
    public class RERP_ITEM_SALES_SMV : ReportClass { public override string ResourceName { get { return "RERP_ITEM_SALES_SMV.rpt"; } } }
    /// <summary>
    /// The Pos_Tax_Collection_Sett_Category layouts come as a detail and summary pair and again
    /// with an SC suffix, so there are four separate embedded files.
    /// </summary>
    public class Pos_Tax_Collection_Sett_Category : ReportClass { public override string ResourceName { get { return "Pos_Tax_Collection_Sett_Category.rpt"; } } }
    public class Pos_Tax_Collection_Sett_Category_summary : ReportClass { public override string ResourceName { get { return "Pos_Tax_Collection_Sett_Category_summary.rpt"; } } }
    public class Pos_Tax_Collection_Sett_CategorySC : ReportClass { public override string ResourceName { get { return "Pos_Tax_Collection_Sett_CategorySC.rpt"; } } }
    public class Pos_Tax_Collection_Sett_Category_summarySC : ReportClass { public override string ResourceName { get { return "Pos_Tax_Collection_Sett_Category_summarySC.rpt"; } } }
    /// <summary>
    /// Tax collection appears again as a detail and summary pair under the RERP prefix.
    /// </summary>
    public class RERP_TAX_COLLECTION : ReportClass { public override string ResourceName { get { return "RERP_TAX_COLLECTION.rpt"; } } }
    public class RERP_TAXCOLLECTION_SUMMARY : ReportClass { public override string ResourceName { get { return "RERP_TAXCOLLECTION_SUMMARY.rpt"; } } }
    /// <summary>
    /// The consolidated COMP report has a _Detail layout beside the plain one.
    /// </summary>
    public class RERP_COMP_REPORT_CONSOLIDATED_Detail : ReportClass { public override string ResourceName { get { return "RERP_COMP_REPORT_CONSOLIDATED_Detail.rpt"; } } }
    public class RERP_COMP_REPORT_CONSOLIDATED : ReportClass { public override string ResourceName { get { return "RERP_COMP_REPORT_CONSOLIDATED.rpt"; } } }
    /// <summary>
    /// A single layout with no summary or consolidated variant.
    /// </summary>
    public class POS_Live_Sale : ReportClass { public override string ResourceName { get { return "POS_Live_Sale.rpt"; } } }
}
