<%@ Page Language="C#" CodeBehind="particulars2.aspx.cs" Inherits="particulars2" %>
<html>
<head><title>文章</title></head>
<body>
<asp:Repeater ID="wt" runat="server"><ItemTemplate><h1><%# Eval("title") %></h1><div><%# Eval("content") %></div></ItemTemplate></asp:Repeater>
</body>
</html>
