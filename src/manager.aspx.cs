/*
 * Signs in an administrator. On submit, the name and password boxes are trimmed, and an empty
 * value gets a message. Otherwise the admin table is queried for a row matching both values. A
 * match stores the name in Session["admin"] and redirects to admin/main.aspx. No match writes a
 * wrong-account message.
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

public partial class manager : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        xm.Text.Trim();
        password.Text.Trim();
    }
    protected void tj_Click(object sender, EventArgs e)
    {
        string xm1 = xm.Text.Trim();
        string password1 = password.Text.Trim();
        if (xm1 == "" || password1 == "")
        {
            Response.Write(db.MessageBoxPage("姓名不能为空"));
            return;
        }
        // OleDb binds ? placeholders by position, not by the @ names, so parameters must be added
        // in adminName, then password order.
        string strSql = "select * from [admin] where adminName=? and [password]=?";
        OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, db.GetCon());
        adapter.SelectCommand.Parameters.AddWithValue("@adminName", xm1);
        adapter.SelectCommand.Parameters.AddWithValue("@password", password1);
        DataTable dt = new DataTable();
        adapter.Fill(dt);
        if (dt.Rows.Count > 0)
        {
            Session["admin"] = xm1;
            Response.Redirect("admin/main.aspx");
        }
        else
        {
            Response.Write(db.MessageBoxPage("账号密码错误"));
        }  

    }
}
