<%@ Page Language="C#" CodeBehind="processingData.aspx.cs" Inherits="processingData" %>
<%@ Register Assembly="Program" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html>
<head><title>搜索</title></head>
<body>
<form id="form1" runat="server">
<h1>搜索：<%: kw %></h1>
<asp:Repeater ID="sWT" runat="server"><ItemTemplate><p><a href="particulars2.aspx?id=<%# Eval("id") %>"><%# Eval("title") %></a></p></ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
