<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<MySqlEFTest.Models.Product>" %>
<html><head><title>Create</title></head>
<body>
<h2>Create</h2>
<% Html.RenderPartial("Form"); %>
<p><%= Html.ActionLink("Back to List", "Index") %></p>
</body></html>
