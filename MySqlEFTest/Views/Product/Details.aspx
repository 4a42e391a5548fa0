<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<MySqlEFTest.Models.Product>" %>
<html><head><title>Details</title></head>
<body>
<h2>Details</h2>
<p>id: <%= Model.id %></p>
<p>name: <%= Html.Encode(Model.name) %></p>
<p>category: <%= Html.Encode(Model.Category.name) %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.id }) %> | <%= Html.ActionLink("Back to List", "Index") %></p>
</body></html>
