public partial class _Default : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.TextBox txtID;
    protected global::System.Web.UI.WebControls.TextBox txtPwd;
}
