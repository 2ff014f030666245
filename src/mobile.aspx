<%@ Page Language="C#" CodeBehind="mobile.aspx.cs" Inherits="mobile" %>
<html>
<head><title>手机版</title></head>
<body><h1>手机版</h1></body>
</html>
