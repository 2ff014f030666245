/*
 * Reads data via the "con" connection string: reDt fills a DataTable from SQL text over a new
 * connection; MessageBoxPage wraps text in an alert script.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Configuration;

public class DB
{
    public OleDbConnection GetCon()
    {
        return new OleDbConnection(ConfigurationManager.ConnectionStrings["con"].ConnectionString);
    }
    public DataTable reDt(string strSql)
    {
        OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, GetCon());
        DataTable dt = new DataTable();
        adapter.Fill(dt);
        return dt;
    }
    public string MessageBoxPage(string msg)
    {
        return "<script>alert('" + msg + "');</script>";
    }
}
