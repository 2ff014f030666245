public partial class particulars2
{
    protected global::System.Web.UI.WebControls.Repeater wt;
}
