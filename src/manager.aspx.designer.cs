public partial class manager
{
    protected global::System.Web.UI.WebControls.TextBox xm;
    protected global::System.Web.UI.WebControls.TextBox password;
}
