<%@ Page Language="C#" AutoEventWireup="true" Inherits="elvaFen.login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <title>Log in</title>
    <link rel="stylesheet" href="site.css" />
</head>
<body>
    <div class="nav"><a href="login.aspx">Visitor booking</a></div>
    <form id="form1" runat="server">
        <div class="content">
            <h2>Log in</h2>
            <div id="loginMessage" runat="server" class="callout callout-warning" visible="false"></div>
            <div class="field">
                <asp:Label ID="lblUsername" runat="server" AssociatedControlID="txtUsername" Text="Username" />
                <asp:TextBox ID="txtUsername" runat="server" CssClass="form-control" />
            </div>
            <div class="field">
                <asp:Label ID="lblPassword" runat="server" AssociatedControlID="txtPassword" Text="Password" />
                <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" CssClass="form-control" />
            </div>
            <asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" />
        </div>
    </form>
</body>
</html>
