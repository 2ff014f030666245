/*
 * Shows one webtopic row: the id query value becomes an int, is put into the select, and the
 * resulting table is bound to XQ.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class particulars : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing id throws on ToString, and a non-numeric id throws in Convert.ToInt32, both
        // before any query runs.
        int id=Convert.ToInt32(Request.QueryString["id"].ToString());
        string strSql = "select * from webtopic where id = " + id;
        DataTable dtArticle = db.reDt(strSql);  
        XQ.DataSource =dtArticle;
        XQ.DataBind();
    }
}
