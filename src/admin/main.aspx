<%@ Page Language="C#" %>
<html>
<head><title>管理</title></head>
<body><h1>欢迎，<%: Session["admin"] %></h1></body>
</html>
