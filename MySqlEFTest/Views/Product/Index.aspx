<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<MySqlEFTest.Models.Product>>" %>
<html><head><title>Products</title></head>
<body>
<h2>Products</h2>
<table>
<tr><th>Name</th><th>Category</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr>
<td><%= Html.Encode(item.name) %></td>
<td><%= Html.Encode(item.Category.name) %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.id }) %> | <%= Html.ActionLink("Edit", "Edit", new { id = item.id }) %></td>
</tr>
<% } %>
</table>
<p><%= Html.ActionLink("Create New", "Create") %></p>
</body></html>
