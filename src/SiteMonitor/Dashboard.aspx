<%@ Page Title="Dashboard" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Dashboard.aspx.cs" Inherits="SiteMonitor.Dashboard" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h1>Dashboard</h1>
    <select id="selectHosts">
        <asp:Literal ID="selectHostsLiteral" runat="server" />
    </select>
</asp:Content>
