<%@ Application Inherits="MySqlEFTest.MvcApplication" Language="C#" %>
