<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebEvacuate.visitor.visitor" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <title>Evacuation</title>
    <link href="../site.css" rel="stylesheet" />
    <script src="../site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <ajaxToolkit:ToolkitScriptManager ID="toolkitScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2><asp:Label ID="lblCaption" runat="server" Text="Evakuering" /></h2>
                <div id="pageError" runat="server" style="display: none;"></div>
                <div id="visitInfo" runat="server">
                    <p><asp:Label ID="lbllanName" runat="server" Text="Namn" />: <b><asp:Label ID="lblName" runat="server" /></b></p>
                    <p><asp:Label ID="lbllanTime" runat="server" Text="Tid" />: <asp:Label ID="lblTime" runat="server" /></p>
                    <p><asp:Label ID="lblQuestion" runat="server" Text="Är du vid uppsamlingsplatsen?" /></p>
                    <p><input type="radio" id="radio1" name="answer" runat="server" /><asp:Label ID="radioTextYes" runat="server" Text="&nbsp;Ja" /></p>
                    <p><input type="radio" id="radio2" name="answer" runat="server" /><asp:Label ID="radioTextNo" runat="server" Text="&nbsp;Nej" /></p>
                    <div id="divCh1" runat="server">
                        <p><asp:Label ID="lblQuestion2" runat="server" Text="Är du utanför och säker?" /></p>
                        <p><input type="checkbox" id="checkOutside" runat="server" /><asp:Label ID="lblcheck" runat="server" Text="&nbsp;Ja" /></p>
                    </div>
                    <asp:Button ID="btnSubmit" runat="server" Text="Skicka" OnClick="btnSubmit_Click" />
                </div>
                <div id="shortcutsBox" runat="server"></div>
                <input type="hidden" id="hid" runat="server" />
                <input type="hidden" id="hidln" runat="server" />
                <input type="hidden" id="hidupdsta" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
