/*
 * Searches the clear table for the keyword query value and shows matches a page at a time.
 * Page_Load fills every match only to set AspNetPager1's record count, then calls BindData.
 * BindData reruns the same search but loads just the current page into sWT. The page-changed event
 * calls BindData again. CreateSearchAdapter builds the query both passes share, so the count and
 * the pages agree.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class processingData : System.Web.UI.Page
{
    DB db = new DB();
    public static string kw;
    protected void Page_Load(object sender, EventArgs e)
    {            
        kw = Request.QueryString["keyword"].ToString();
        string key = Request.QueryString["keyword"].ToString();
        OleDbDataAdapter countAdapter = CreateSearchAdapter(db.GetCon(), key);
        DataTable dtArticle = new DataTable();
        countAdapter.Fill(dtArticle);
        AspNetPager1.RecordCount = dtArticle.Rows.Count;
        BindData();       // 开始绑定数据
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
    public void BindData()
    {
        OleDbConnection connection = db.GetCon();
        string key = Request.QueryString["keyword"].ToString();
        OleDbDataAdapter adapter = CreateSearchAdapter(connection, key);
        DataSet temp = new DataSet();
        // Skips PageSize × (CurrentPageIndex − 1) rows and keeps the next PageSize; with PageSize
        // 10 on page 3, rows 21–30 are loaded.
        adapter.Fill(temp, AspNetPager1.PageSize * (AspNetPager1.CurrentPageIndex - 1), AspNetPager1.PageSize, "temptbl");
        DataTable atable = temp.Tables["temptbl"];
        sWT.DataSource = atable;
        sWT.DataBind();
    }
    private OleDbDataAdapter CreateSearchAdapter(OleDbConnection connection, string key)
    {
        string strSql = "select * from clear where content like ? or title like ?";
        OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, connection);
        // Percent signs on both sides let LIKE match the key anywhere; the same pattern fills both
        // positional ? placeholders.
        string pattern = "%" + key + "%";
        adapter.SelectCommand.Parameters.AddWithValue("@content", pattern);
        adapter.SelectCommand.Parameters.AddWithValue("@title", pattern);
        return adapter;
    }
}
