<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="Lession6Ioc.Global" %>
