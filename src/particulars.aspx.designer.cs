public partial class particulars
{
    protected global::System.Web.UI.WebControls.Repeater XQ;
}
