<%@ Page Title="Add Site" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="SiteMonitor.Manage.Add" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h1>Add Site</h1>
    <asp:Literal ID="ltmsg" runat="server" />
    <p>Type <asp:DropDownList ID="WTypeDD" runat="server" /></p>
    <p>Group <asp:DropDownList ID="GroupDD" runat="server" /></p>
    <p>Name <asp:TextBox ID="TxtBoxName" runat="server" /></p>
    <p>URL <asp:TextBox ID="TxtBoxURL" runat="server" /></p>
    <p><asp:CheckBox ID="CBoxMatchEnabled" runat="server" Text="Match text" /> <asp:TextBox ID="TxtBoxMatch" runat="server" /></p>
    <p><asp:CheckBox ID="CBoxStatusMatchEnabled" runat="server" Text="Match status code" /> <asp:TextBox ID="TxtBoxStatusCodeMatch" runat="server" /></p>
    <p>Check every (seconds) <asp:TextBox ID="TxtBoxCheck" runat="server" /></p>
    <p>HTTP verb
        <asp:DropDownList ID="ddlHTTPVerb" runat="server">
            <asp:ListItem>GET</asp:ListItem>
            <asp:ListItem>POST</asp:ListItem>
            <asp:ListItem>HEAD</asp:ListItem>
        </asp:DropDownList>
    </p>
    <p>Content type <asp:TextBox ID="tBoxContentType" runat="server" /></p>
    <p>Headers <asp:TextBox ID="tBoxHeaders" runat="server" TextMode="MultiLine" /></p>
    <p>Data to send <asp:TextBox ID="tBoxSendData" runat="server" TextMode="MultiLine" /></p>
    <p>User <asp:TextBox ID="TxtBoxUser" runat="server" /></p>
    <p>Password <asp:TextBox ID="TxtBoxPass" runat="server" TextMode="Password" /></p>
    <p><asp:CheckBox ID="CBoxEmailEnabled" runat="server" Text="Email alerts" /> Additional addresses <asp:TextBox ID="TxtBoxEmailAdditional" runat="server" /></p>
    <p><asp:CheckBox ID="CBoxSMSEnabled" runat="server" Text="SMS alerts" /> Additional numbers <asp:TextBox ID="TxtBoxSMSAdditional" runat="server" /></p>
    <p><asp:Button ID="Submit" runat="server" Text="Add" OnClick="Submit_Click" /></p>
</asp:Content>
