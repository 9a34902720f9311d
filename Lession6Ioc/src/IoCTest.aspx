<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="IoCTest.aspx.cs" Inherits="Lession6Ioc.IocTest" %>
<!DOCTYPE html>
<html>
<head>
    <title>IoCTest</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
