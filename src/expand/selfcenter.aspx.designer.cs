public partial class SelfCenter : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Button hbtnChangePassword;
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::System.Web.UI.WebControls.Label lblAge;
    protected global::System.Web.UI.WebControls.Label lblSex;
    protected global::System.Web.UI.WebControls.Label lblNation;
    protected global::System.Web.UI.WebControls.Label lblPs;
    protected global::System.Web.UI.WebControls.Label lblIDnumber;
    protected global::System.Web.UI.WebControls.Label lblHome;
    protected global::System.Web.UI.WebControls.Label lblID;
    protected global::System.Web.UI.WebControls.Label lblCollege;
    protected global::System.Web.UI.WebControls.Label lblMajor;
    protected global::System.Web.UI.WebControls.Label lblClass;
    protected global::System.Web.UI.WebControls.Label lblOther;
    protected global::System.Web.UI.WebControls.TextBox txtOldPwd;
    protected global::System.Web.UI.WebControls.TextBox txtNewPwd;
    protected global::System.Web.UI.WebControls.TextBox txtNewPwd2;
}
