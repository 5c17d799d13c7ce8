<%@ Application Codebehind="Global.asax.cs" Inherits="MVCRenneRa.MvcApplication" Language="C#" %>
