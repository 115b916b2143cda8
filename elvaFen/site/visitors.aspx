<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Site.Master" Inherits="elvaFen.visitors" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Visitors</h2>
    <div class="search">
        <asp:Label ID="accountsSearchField" runat="server" Text="Search" />
        <div id="fliterFacility" runat="server" class="field">
            <div id="divFacility" runat="server">
                Location <select id="cbLocations" runat="server" class="form-control"></select>
            </div>
        </div>
        <div class="field">
            <asp:Label ID="lblDateFrom" runat="server" Text="From" />
            <input type="text" id="txtDateFrom" runat="server" class="form-control date" />
            <asp:Label ID="lblDateTo" runat="server" Text="To" />
            <input type="text" id="txtDateTo" runat="server" class="form-control date" />
        </div>
        <div class="field">
            <asp:Label ID="lblShowLatest" runat="server" Text="Show latest" />
            <select id="comboShow" runat="server" class="form-control">
                <option value="100">100</option>
                <option value="500">500</option>
                <option value="0">All</option>
            </select>
        </div>
        <div class="field"><asp:Label ID="lblVisitor" runat="server" Text="Visitor" /><asp:TextBox ID="txtVisitor" runat="server" CssClass="form-control" /></div>
        <div class="field"><asp:Label ID="lblVisitorCompany" runat="server" Text="Company" /><asp:TextBox ID="txtVisitorCompany" runat="server" CssClass="form-control" /></div>
        <div class="field"><asp:Label ID="Label1" runat="server" Text="Telephone" /><asp:TextBox ID="txtTelephone" runat="server" CssClass="form-control" /></div>
        <div class="field"><asp:Label ID="lblMobilePhone" runat="server" Text="Mobile" /><asp:TextBox ID="txtMobilePhone" runat="server" CssClass="form-control" /></div>
        <div class="field"><asp:Label ID="lblEmail" runat="server" Text="E-mail" /><asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" /></div>
        <input type="hidden" id="IsbtnClicked" runat="server" value="0" />
        <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
    </div>
    <table id="visitsTable" class="list">
        <thead>
            <tr><th>Date</th><th>Visitor</th><th>Company</th><th>Telephone</th><th>Mobile</th><th>E-mail</th><th>Place</th><th id="locationHeader" runat="server">Location</th><th>Status</th></tr>
        </thead>
        <tbody>
            <asp:Repeater ID="_Visits" runat="server">
                <ItemTemplate>
                    <tr>
                        <td <%# Eval("dataorder") %>><a href="visit.aspx?id=<%# Eval("id") %>"><%# Eval("date_visit_str") %></a></td>
                        <td><a href="visit.aspx?id=<%# Eval("id") %>" class="visitor"><%# HttpUtility.HtmlEncode(Eval("visitor_name")) %></a>
                            <asp:Label ID="lblGroupIcon" runat="server" Text="&#128101;" ToolTip="Group" />
                            <asp:Label ID="lblnames" runat="server" CssClass="names" Text='<%# HttpUtility.HtmlEncode(Eval("names")) %>' /></td>
                        <td><%# HttpUtility.HtmlEncode(Eval("visitor_company")) %></td>
                        <td><%# HttpUtility.HtmlEncode(Eval("telephone")) %></td>
                        <td><%# HttpUtility.HtmlEncode(Eval("mobile")) %></td>
                        <td><%# HttpUtility.HtmlEncode(Eval("email")) %></td>
                        <td><%# HttpUtility.HtmlEncode(Eval("place")) %></td>
                        <td id="locationTd" runat="server"><%# HttpUtility.HtmlEncode(Eval("location_name")) %></td>
                        <td class="status" data-status="<%# Eval("status") %>"><%# Eval("status") %></td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </tbody>
        <tfoot>
            <tr><th>Date</th><th>Visitor</th><th>Company</th><th>Telephone</th><th>Mobile</th><th>E-mail</th><th>Place</th><th id="locationFooter" runat="server">Location</th><th>Status</th></tr>
        </tfoot>
    </table>
</asp:Content>
