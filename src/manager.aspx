<%@ Page Language="C#" CodeBehind="manager.aspx.cs" Inherits="manager" %>
<html>
<head><title>管理员登录</title></head>
<body>
<form id="form1" runat="server">
姓名：<asp:TextBox ID="xm" runat="server" />
密码：<asp:TextBox ID="password" runat="server" TextMode="Password" />
<asp:Button ID="tj" runat="server" Text="登录" OnClick="tj_Click" />
</form>
</body>
</html>
