<%@ Page Language="C#" CodeBehind="selfcenter.aspx.cs" Inherits="SelfCenter" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8">
<title>个人中心</title>
<script>function msg(s) { alert(s); }</script>
</head>
<body>
<form runat="server">
<asp:ScriptManager runat="server" />
姓名：<asp:Label ID="lblName" runat="server" /><br>
性别：<asp:Label ID="lblSex" runat="server" /><br>
年龄：<asp:Label ID="lblAge" runat="server" /><br>
民族：<asp:Label ID="lblNation" runat="server" /><br>
家庭住址：<asp:Label ID="lblHome" runat="server" /><br>
证件号码：<asp:Label ID="lblIDnumber" runat="server" /><br>
政治面貌：<asp:Label ID="lblPs" runat="server" /><br>
学号：<asp:Label ID="lblID" runat="server" /><br>
学院：<asp:Label ID="lblCollege" runat="server" /><br>
专业：<asp:Label ID="lblMajor" runat="server" /><br>
班级：<asp:Label ID="lblClass" runat="server" /><br>
原密码：<asp:TextBox ID="txtOldPwd" runat="server" TextMode="Password" /><br>
新密码：<asp:TextBox ID="txtNewPwd" runat="server" TextMode="Password" /><br>
确认密码：<asp:TextBox ID="txtNewPwd2" runat="server" TextMode="Password" /><br>
<asp:Button ID="hbtnChangePassword" runat="server" Text="修改密码" OnClick="hbtnChangePassword_Click" />
</form>
</body>
</html>
