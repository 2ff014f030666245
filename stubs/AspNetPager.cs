// Stand-in for the paging control Wuqi.Webdiyer.AspNetPager, which NuGet does not serve here:
// renders a link for each page that posts back, then sets CurrentPageIndex and raises PageChanged.
using System;
using System.Web.UI;

namespace Wuqi.Webdiyer
{
    public class AspNetPager : Control, IPostBackEventHandler
    {
        public event EventHandler PageChanged;
        public int RecordCount
        {
            get { return (int)(ViewState["RecordCount"] ?? 0); }
            set { ViewState["RecordCount"] = value; }
        }
        public int PageSize { get; set; } = 10;
        public int CurrentPageIndex
        {
            get { return (int)(ViewState["CurrentPageIndex"] ?? 1); }
            set { ViewState["CurrentPageIndex"] = value; }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            for (int i = 1; (i - 1) * PageSize < RecordCount; i++)
                writer.Write("<a href=\"{0}\">{1}</a> ", Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()), i);
        }
        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentPageIndex = Convert.ToInt32(eventArgument);
            if (PageChanged != null)
                PageChanged(this, EventArgs.Empty);
        }
    }
}
