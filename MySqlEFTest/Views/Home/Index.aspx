<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html><head><title>Home Page</title></head>
<body>
<h2><%= Html.Encode(ViewData["Message"]) %></h2>
<p><%= Html.ActionLink("Products", "Index", "Product") %> | <%= Html.ActionLink("About", "About") %></p>
<p><% if (Request.IsAuthenticated) { %>Welcome <%= Html.Encode(Page.User.Identity.Name) %>! <%= Html.ActionLink("Change Password", "ChangePassword", "Account") %> | <%= Html.ActionLink("Log Off", "LogOff", "Account") %><% } else { %><%= Html.ActionLink("Log On", "LogOn", "Account") %> | <%= Html.ActionLink("Register", "Register", "Account") %><% } %></p>
</body></html>
