<%@ Application Codebehind="src/Global.asax.cs" Inherits="TelreDor.WCFServer.Global" Language="C#" %>
