<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>Register</title></head>
<body>
<h2>Register</h2>
<p>Passwords need at least <%= Html.Encode(ViewData["PasswordLength"]) %> characters.</p>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Username: <%= Html.TextBox("userName") %></p>
<p>Email: <%= Html.TextBox("email") %></p>
<p>Password: <%= Html.Password("password") %></p>
<p><input type="submit" value="Register" /></p>
<% } %>
</body></html>
