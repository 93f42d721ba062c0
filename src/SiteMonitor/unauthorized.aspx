<%@ Page Title="Unauthorized" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="unauthorized.aspx.cs" Inherits="SiteMonitor.unauthorized" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h1>Unauthorized</h1>
    <p>You are not allowed to view this page.</p>
</asp:Content>
