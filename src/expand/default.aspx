<%@ Page Language="C#" CodeBehind="default.aspx.cs" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8">
<title>登录</title>
</head>
<body>
<form runat="server">
学号：<asp:TextBox ID="txtID" runat="server" /><br>
密码：<asp:TextBox ID="txtPwd" runat="server" TextMode="Password" /><br>
<asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" />
</form>
</body>
</html>
