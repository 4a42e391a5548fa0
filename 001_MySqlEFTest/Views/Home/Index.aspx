<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>Home Page</title></head>
<body>
<h2><%= Html.Encode(ViewData["Message"]) %></h2>
<p><%= Html.ActionLink("Products", "Index", "Product") %> | <%= Html.ActionLink("About", "About") %></p>
</body></html>
