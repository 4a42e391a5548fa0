<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<MySqlEFTest.Models.Product>" %>
<html><head><title>Edit</title></head>
<body>
<h2>Edit</h2>
<% Html.RenderPartial("Form"); %>
<p><%= Html.ActionLink("Back to List", "Index") %></p>
</body></html>
