<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ASPNetPage.aspx.cs" Inherits="SilverlightASP.NetSessions.Web.ASPNetPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>ASP.NET Sessions</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Table ID="Table1" runat="server">
            <asp:TableRow>
                <asp:TableCell><asp:Label ID="Label7" runat="server" Text="Key" /></asp:TableCell>
                <asp:TableCell><asp:Label ID="Label8" runat="server" Text="Value" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell><asp:TextBox ID="txtAddSessionKey" runat="server" /></asp:TableCell>
                <asp:TableCell><asp:TextBox ID="txtAddSessionValue" runat="server" /></asp:TableCell>
                <asp:TableCell><asp:Button ID="btnAddToSession" runat="server" Text="Add to Session" OnClick="btnAddToSession_Click" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell ColumnSpan="3"><asp:Label ID="lblAddToSessionStatus" runat="server" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell ColumnSpan="3"><asp:Label ID="Label9" runat="server" Text="Get from Session" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell><asp:Label ID="Label10" runat="server" Text="Key" /></asp:TableCell>
                <asp:TableCell><asp:Label ID="Label11" runat="server" Text="Value" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow ID="TableRow1" runat="server">
                <asp:TableCell><asp:TextBox ID="txtGetFromSessionKey" runat="server" /></asp:TableCell>
                <asp:TableCell><asp:TextBox ID="txtGetFromSessionValue" runat="server" /></asp:TableCell>
                <asp:TableCell><asp:Button ID="btnGetFromSession" runat="server" Text="Get from Session" OnClick="btnGetFromSession_Click" /></asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell ColumnSpan="3"><asp:Label ID="lblGetFromSessionStatus" runat="server" /></asp:TableCell>
            </asp:TableRow>
        </asp:Table>
    </form>
</body>
</html>
