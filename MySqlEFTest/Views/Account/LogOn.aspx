<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>Log On</title></head>
<body>
<h2>Log On</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Username: <%= Html.TextBox("userName") %></p>
<p>Password: <%= Html.Password("password") %></p>
<p><input type="submit" value="Log On" /></p>
<% } %>
<p><%= Html.ActionLink("Register", "Register") %></p>
</body></html>
