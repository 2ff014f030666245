<%@ Page Language="C#" CodeBehind="particulars.aspx.cs" Inherits="particulars" %>
<html>
<head><title>文章</title></head>
<body>
<asp:Repeater ID="XQ" runat="server"><ItemTemplate><h1><%# Eval("title") %></h1><div><%# Eval("content") %></div></ItemTemplate></asp:Repeater>
</body>
</html>
