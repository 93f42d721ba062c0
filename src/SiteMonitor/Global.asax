<%@ Application Codebehind="Global.asax.cs" Inherits="SiteMonitor.Global" Language="C#" %>
