<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebEvacuate.admin.list" %>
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
                    <table>
                        <tr>
                            <th><asp:Label ID="colHeaderVisitor" runat="server" Text="Besökare" /></th>
                            <th><asp:Label ID="colInfo" runat="server" Text="Info" /></th>
                            <th><asp:Label ID="colAction" runat="server" Text="" /></th>
                        </tr>
                        <asp:Repeater ID="_Visitors" runat="server" OnItemCommand="_Visitors_ItemCommand">
                            <ItemTemplate>
                                <tr id="rowTr" runat="server">
                                    <td runat="server"><%# Eval("Name") %>
                                        <asp:Label ID="txtVisitId" runat="server" Text='<%# Eval("ID") %>' Visible="false" />
                                        <asp:Label ID="lblMobile" runat="server" Text='<%# Eval("Mobile") %>' Visible="false" />
                                        <asp:Label ID="lblEmail" runat="server" Text='<%# Eval("Email") %>' Visible="false" />
                                        <asp:Label ID="lblCss" runat="server" Text='<%# Eval("Css") %>' Visible="false" />
                                    </td>
                                    <td runat="server"><asp:Label ID="lblInfo" runat="server" Text='<%# Eval("Info") %>' /></td>
                                    <td runat="server"><asp:Button ID="btnCheckout" runat="server" CommandName="checkout" Text="OK" /></td>
                                </tr>
                            </ItemTemplate>
                        </asp:Repeater>
                    </table>
                </div>
                <div id="shortcutsBox" runat="server"></div>
                <input type="hidden" id="hid" runat="server" />
                <input type="hidden" id="hidln" runat="server" />
                <input type="hidden" id="hidamp" runat="server" />
                <input type="hidden" id="hidnbo" runat="server" />
                <input type="hidden" id="hidsa" runat="server" />
                <input type="hidden" id="hidupd" runat="server" />
                <input type="hidden" id="hidupdsta" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
