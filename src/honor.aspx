<%@ Page Language="C#" CodeBehind="honor.aspx.cs" Inherits="honor" %>
<html>
<head><title>荣誉</title></head>
<body><h1>荣誉</h1></body>
</html>
