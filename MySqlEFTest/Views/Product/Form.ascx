<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<MySqlEFTest.Models.Product>" %>
<% using (Html.BeginForm()) { %>
<p>name: <%= Html.TextBox("name") %></p>
<p>category: <%= Html.DropDownList("categoryid", new SelectList((IEnumerable<MySqlEFTest.Models.Category>)ViewData["categories"], "id", "name", Model == null ? null : (object)Model.categoryid)) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
