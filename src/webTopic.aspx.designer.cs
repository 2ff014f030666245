public partial class webTopic
{
    protected global::System.Web.UI.WebControls.Repeater sWT;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
