<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>About Us</title></head>
<body>
<h2>About</h2>
<p>MySqlEFTest: ASP.NET MVC over Entity Framework and MySQL.</p>
</body></html>
