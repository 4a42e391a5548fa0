<%@ Page Language="C#" AutoEventWireup="true" Inherits="MySqlEFTest._Default" %>
