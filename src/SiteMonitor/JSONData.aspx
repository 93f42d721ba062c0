<%@ Page Title="JSON Data" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="JSONData.aspx.cs" Inherits="SiteMonitor.JSONdata" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
</asp:Content>
