<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>Change Password</title></head>
<body>
<h2>Change Password</h2>
<p><%= Html.Encode(ViewData["Message"]) %></p>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Current password: <%= Html.Password("currentPassword") %></p>
<p>New password: <%= Html.Password("newPassword") %></p>
<p><input type="submit" value="Change Password" /></p>
<% } %>
<p><%= Html.ActionLink("Log Off", "LogOff") %></p>
</body></html>
