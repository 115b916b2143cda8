<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Site.Master" Inherits="elvaFen.visit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2 id="pageTitle"><%= HttpUtility.HtmlEncode(pageTitle) %></h2>
    <div id="pageMessage" runat="server" style="display: none;"></div>
    <div id="divOrganizer" runat="server" class="field">
        Organizer <asp:TextBox ID="txtOrganizer" runat="server" CssClass="form-control" />
        Organizer's mobile <asp:TextBox ID="txtMobile" runat="server" CssClass="form-control" />
        Organizer's e-mail <input type="text" id="exampleInputEmail2" runat="server" class="form-control" />
    </div>
    <div id="divFacility" runat="server" class="field">
        Location <select id="cbLocations" runat="server" class="form-control"></select>
    </div>
    <div class="field">
        Date <input type="text" id="datepicker" runat="server" class="form-control date" />
        Time <input type="text" id="pretimepicker" runat="server" class="form-control" placeholder="hh:mm" />
    </div>
    <div class="field">
        <span id="ToDateDate" runat="server">Valid to <input type="text" id="datepickerTo" runat="server" class="form-control date" /></span>
        <span id="ToDateTime" runat="server">Time <input type="text" id="pretimepickerTo" runat="server" class="form-control" placeholder="hh:mm" /></span>
    </div>
    <div id="divSubject" runat="server" class="field">
        Subject <span id="mandatorySubject" runat="server" class="text-danger">*</span>
        <asp:TextBox ID="txtSubject" runat="server" CssClass="form-control" />
    </div>
    <div id="divPlace" runat="server" class="field">
        Place <span id="mandatoryLocation" runat="server" class="text-danger">*</span>
        <asp:TextBox ID="txtPlace" runat="server" CssClass="form-control" />
    </div>
    <div id="divInformation" runat="server" class="field">
        Information to the reception <textarea id="vnotes" runat="server" class="form-control" rows="3"></textarea>
    </div>
    <input type="hidden" id="vid" runat="server" />
    <input type="hidden" id="hemail" runat="server" />
    <h3>Visitors</h3>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <table class="list" id="accountsTable">
                <thead>
                    <tr><th>#</th><th>Name <span class="text-danger">*</span></th><th>Company</th>
                        <th>E-mail <span id="email_mandatory" runat="server" class="text-danger" visible="false">*</span></th>
                        <th>Mobile <span id="mobile_mandatory" runat="server" class="text-danger" visible="false">*</span></th><th></th></tr>
                </thead>
                <tbody>
                    <asp:Repeater ID="_Accounts" runat="server" OnPreRender="Account_OnPreRender" OnItemCommand="Repeater1_ItemCommand">
                        <ItemTemplate>
                            <tr style='<%# Eval("Css") %>'>
                                <td><asp:Label ID="txtRowNr" runat="server" Text='<%# Eval("RowNr") %>' />
                                    <span class="hidden"><asp:Label ID="txtId" runat="server" Text='<%# Eval("Id") %>' /><asp:Label ID="lblCss" runat="server" Text='<%# Eval("Css") %>' /><asp:Label ID="lblStatus" runat="server" Text='<%# Eval("Status") %>' /></span></td>
                                <td><asp:TextBox ID="txtDescription" runat="server" CssClass="form-control" Text='<%# Eval("Name") %>' /></td>
                                <td><asp:TextBox ID="txtCompany" runat="server" CssClass="form-control" Text='<%# Eval("Company") %>' /></td>
                                <td><asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" Text='<%# Eval("Email") %>' /></td>
                                <td><asp:TextBox ID="txtMobile" runat="server" CssClass="form-control" Text='<%# Eval("Mobile") %>' /></td>
                                <td><asp:Button ID="btnId" runat="server" Text="Remove" CommandName='<%# Eval("RowNr") %>' OnClick="btnDeleteRow_Click" /></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </tbody>
            </table>
            <asp:Button ID="btnAddVisitor" runat="server" Text="Add visitor" OnClick="btnAddVisitor_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <p id="mandatoryInfo" runat="server" class="text-info">Fill in an e-mail address or a mobile number for every visitor.</p>
    <asp:Button ID="btnSubmit" runat="server" Text="Save" OnClick="btnSubmit_Click" />
    <asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" OnClientClick="return confirm('Delete this booking?');" />
    <asp:Label ID="producteditMesssageText" runat="server" />
    <script>
        var visitId = <%= visitid %>, serverValueEmail = '<%= HttpUtility.JavaScriptStringEncode(ServerValueEmail) %>', emailDisabled = '<%= EmailDisabled %>';
        if (emailDisabled) document.getElementById('<%= exampleInputEmail2.ClientID %>').disabled = true;
        createDatePickers();
    </script>
</asp:Content>
