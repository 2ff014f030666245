public partial class processingData
{
    protected global::System.Web.UI.WebControls.Repeater sWT;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
