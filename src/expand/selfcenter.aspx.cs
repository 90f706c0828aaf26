/*
 * Shows the logged-in student's profile and lets them change their password. Page_Load runs on
 * every request, postbacks included: it sends visitors without a "user" session value to the home
 * page, loads that student's row, fills the labels and keeps the stored password hash in a field.
 * The change-password click handler runs after Page_Load on the same postback and compares against
 * that field before writing a new hash.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class SelfCenter : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //在打开selfcenter.aspx页面时检查用户是否登录
        if (Session["user"] == null)
        {
            // Response.Redirect with one argument ends the response, so the row lookup below does
            // not run for visitors who are not logged in.
            Response.Redirect("/default.aspx");
        }
        /*初始化各控件*/
        DataSetTableAdapters.StudentTableAdapter studentTa = new DataSetTableAdapters.StudentTableAdapter();
        DataTable studentdt = studentTa.GetDataByID(Session["user"].ToString());

        //个人信息
        DataRow dr = studentdt.Rows[0];
        // This is refilled on every request because page fields do not survive between requests,
        // and the click handler relies on it.
        password = dr["S_password"].ToString();
        lblName.Text = dr["S_name"].ToString();
        lblSex.Text = dr["S_sex"].ToString();
        lblNation.Text = dr["Nation"].ToString();
        lblHome.Text = dr["Address"].ToString();
        lblAge.Text = dr["S_age"].ToString();
        // 证件号码
        lblIDnumber.Text = dr["ID_number"].ToString();
        // 政治面貌
        lblPs.Text = dr["Ps_name"].ToString();
        // 学号
        lblID.Text = dr["S_id"].ToString();
        //学院
        lblCollege.Text = dr["C_name"].ToString();
        //专业
        lblMajor.Text = dr["M_name"].ToString();
        //班级
        lblClass.Text = dr["Class_name"].ToString();
    }

    /// <summary>
    /// 修改密码
    /// </summary>
    private string password;
    protected void hbtnChangePassword_Click(object sender, EventArgs e)
    {
        //判断原密码是否正确
        string oldpwd = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(txtOldPwd.Text, "MD5").ToLower();
        // The match succeeds only when S_password holds the lowercase hex MD5 digest of the typed
        // text, since both sides are formed that way.
        if (!oldpwd.Equals(password))
        {
            //原密码错误提示
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('请输入正确的原密码！')", true);
        }
        else//修改密码
        {
            DataSetTableAdapters.StudentTableAdapter ta = new DataSetTableAdapters.StudentTableAdapter();
            // The confirmation is checked only after the old password has matched, and nothing is
            // written when the two entries differ.
            if (txtNewPwd.Text.Equals(txtNewPwd2.Text))
            {
                ta.UpdatePassword(System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(txtNewPwd.Text, "MD5").ToLower(), Session["user"].ToString());
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('修改成功！')", true);
            }
            else
            {
                //两次密码不一致提示
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('两次输入的密码不一致！')", true);
            }
        }

    }
}
