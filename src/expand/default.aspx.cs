/*
 * Logs a student in by hashing the entered password to lowercase MD5 hex and comparing it with the
 * S_password stored for the entered ID.
 */
using System;
using System.Data;
using System.Web.Security;

public partial class _Default : System.Web.UI.Page
{
    //登录成功后进入个人中心
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        DataSetTableAdapters.StudentTableAdapter studentTa = new DataSetTableAdapters.StudentTableAdapter();
        DataTable studentdt = studentTa.GetDataByID(txtID.Text);
        string pwd = FormsAuthentication.HashPasswordForStoringInConfigFile(txtPwd.Text, "MD5").ToLower();
        // An unknown ID or a wrong password leaves the session unset, and the page renders again
        // without redirecting.
        if (studentdt.Rows.Count > 0 && pwd.Equals(studentdt.Rows[0]["S_password"].ToString()))
        {
            Session["user"] = txtID.Text;
            Response.Redirect("/selfcenter.aspx");
        }
    }
}
