<%@ Page Language="C#" AutoEventWireup="true" Inherits="MelvaLor.visitor" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <title>Visitor</title>
    <style>
        body { font-family: sans-serif; margin: 0 auto; max-width: 640px; padding: 12px; }
        .field { margin: 8px 0; }
        .form-control { display: block; width: 100%; box-sizing: border-box; padding: 6px; }
        .asterisk { color: #c23321; }
        .callout { border-left: 5px solid #888; padding: 8px 14px; margin: 10px 0; }
        .callout-danger { border-color: #c23321; background: #f2dede; }
        .callout-info { border-color: #00733e; background: #dff0d8; }
        .terms { border: 1px solid #ddd; padding: 8px; max-height: 300px; overflow: auto; }
        #notify { position: fixed; top: 10px; right: 10px; padding: 10px 16px; color: #fff; background: #c23321; display: none; }
    </style>
    <script>
        function ShowNotify(msg) {
            var n = document.getElementById('notify');
            if (!n) { n = document.createElement('div'); n.id = 'notify'; document.body.appendChild(n); }
            n.innerHTML = msg;
            n.style.display = 'block';
            setTimeout(function () { n.style.display = 'none'; }, 4000);
        }
        // Fields the location makes mandatory carry the class ad1.
        function checkRequired() {
            var f = document.querySelectorAll('.ad1');
            for (var i = 0; i < f.length; i++)
                if (!f[i].value.trim()) { ShowNotify('Fill in the required fields (*)'); f[i].focus(); return false; }
            return true;
        }
        function toggleTerms(id) {
            var p = document.getElementById(id);
            p.style.display = p.style.display == 'none' ? 'block' : 'none';
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <ajaxToolkit:ToolkitScriptManager ID="toolkitScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2><asp:Label ID="lblCaption" runat="server" Text="Visitor details" /></h2>
                <div id="pageError" runat="server" style="display: none;"></div>
                <div id="visitInfo" runat="server">
                    <div id="divName" runat="server" class="field">
                        <asp:Label ID="lblName" runat="server" Text="Name" /><span id="asteriskName" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtName" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divCompany" runat="server" class="field">
                        <asp:Label ID="lblCompany" runat="server" Text="Company" /><span id="asteriskCompany" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtCompany" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divMobile" runat="server" class="field">
                        <asp:Label ID="lblMobile" runat="server" Text="Mobile" /><span id="asteriskMobile" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtMobile" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divEmail" runat="server" class="field">
                        <asp:Label ID="lblEmail" runat="server" Text="E-mail" /><span id="asteriskMail" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divCarplate" runat="server" class="field">
                        <asp:Label ID="lblCarplate" runat="server" Text="Car plate" /><span id="asteriskCarplate" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtCarplate" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra1" runat="server" class="field">
                        <asp:Label ID="lblExtra1" runat="server" Text="Field 1" /><span id="asteriskF1" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra1" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra2" runat="server" class="field">
                        <asp:Label ID="lblExtra2" runat="server" Text="Field 2" /><span id="asteriskF2" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra2" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra3" runat="server" class="field">
                        <asp:Label ID="lblExtra3" runat="server" Text="Field 3" /><span id="asteriskF3" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra3" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra4" runat="server" class="field">
                        <asp:Label ID="lblExtra4" runat="server" Text="Field 4" /><span id="asteriskF4" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra4" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra5" runat="server" class="field">
                        <asp:Label ID="lblExtra5" runat="server" Text="Field 5" /><span id="asteriskF5" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra5" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra6" runat="server" class="field">
                        <asp:Label ID="lblExtra6" runat="server" Text="Field 6" /><span id="asteriskF6" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra6" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra7" runat="server" class="field">
                        <asp:Label ID="lblExtra7" runat="server" Text="Field 7" /><span id="asteriskF7" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra7" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra8" runat="server" class="field">
                        <asp:Label ID="lblExtra8" runat="server" Text="Field 8" /><span id="asteriskF8" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra8" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra9" runat="server" class="field">
                        <asp:Label ID="lblExtra9" runat="server" Text="Field 9" /><span id="asteriskF9" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra9" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divExtra10" runat="server" class="field">
                        <asp:Label ID="lblExtra10" runat="server" Text="Field 10" /><span id="asteriskF10" runat="server" class="asterisk">*</span>
                        <asp:TextBox ID="txtExtra10" runat="server" CssClass="form-control" />
                    </div>
                    <div id="divWifi" runat="server" class="field"><input type="checkbox" id="checkWifi" runat="server" /> <asp:Label ID="lblWifi" runat="server" Text="WiFi" /></div>
                    <div id="divCh1" runat="server" class="field"><input type="checkbox" id="check1" runat="server" /> <asp:Label ID="lblcheck1" runat="server" Text="Check 1" /></div>
                    <div id="divCh2" runat="server" class="field"><input type="checkbox" id="check2" runat="server" /> <asp:Label ID="lblcheck2" runat="server" Text="Check 2" /></div>
                    <div id="divCh3" runat="server" class="field"><input type="checkbox" id="check3" runat="server" /> <asp:Label ID="lblcheck3" runat="server" Text="Check 3" /></div>
                    <div id="divCh4" runat="server" class="field"><input type="checkbox" id="check4" runat="server" /> <asp:Label ID="lblcheck4" runat="server" Text="Check 4" /></div>
                    <div id="divCh5" runat="server" class="field"><input type="checkbox" id="check5" runat="server" /> <asp:Label ID="lblcheck5" runat="server" Text="Check 5" /></div>
                    <div id="divCh6" runat="server" class="field"><input type="checkbox" id="check6" runat="server" /> <asp:Label ID="lblcheck6" runat="server" Text="Check 6" /></div>
                    <div id="divCh7" runat="server" class="field"><input type="checkbox" id="check7" runat="server" /> <asp:Label ID="lblcheck7" runat="server" Text="Check 7" /></div>
                    <div id="divCh8" runat="server" class="field"><input type="checkbox" id="check8" runat="server" /> <asp:Label ID="lblcheck8" runat="server" Text="Check 8" /></div>
                    <div id="divCh9" runat="server" class="field"><input type="checkbox" id="check9" runat="server" /> <asp:Label ID="lblcheck9" runat="server" Text="Check 9" /></div>
                    <div id="divCh10" runat="server" class="field"><input type="checkbox" id="check10" runat="server" /> <asp:Label ID="lblcheck10" runat="server" Text="Check 10" /></div>
                    <div id="divCh11" runat="server" class="field"><input type="checkbox" id="check11" runat="server" /> <asp:Label ID="lblcheck11" runat="server" Text="Check 11" /></div>
                    <div id="divCh12" runat="server" class="field"><input type="checkbox" id="check12" runat="server" /> <asp:Label ID="lblcheck12" runat="server" Text="Check 12" /></div>
                    <div id="divCh13" runat="server" class="field"><input type="checkbox" id="check13" runat="server" /> <asp:Label ID="lblcheck13" runat="server" Text="Check 13" /></div>
                    <div id="divCh14" runat="server" class="field"><input type="checkbox" id="check14" runat="server" /> <asp:Label ID="lblcheck14" runat="server" Text="Check 14" /></div>
                    <div id="divCh15" runat="server" class="field"><input type="checkbox" id="check15" runat="server" /> <asp:Label ID="lblcheck15" runat="server" Text="Check 15" /></div>
                    <div id="divAcceptGDPR" runat="server" class="field"><input type="checkbox" id="checkAcceptGDPR" runat="server" /> <a href="#" onclick="return toggleTerms('termsGDPR');"><asp:Label ID="lblAcceptGDPR" runat="server" Text="I accept the GDPR terms" /></a></div>
                    <div id="termsGDPR" class="terms" style="display: none;"><%= POPUP_GDPR %></div>
                    <div id="divAcceptNDA" runat="server" class="field"><input type="checkbox" id="checkAcceptNDA" runat="server" /> <a href="#" onclick="return toggleTerms('termsNDA');"><asp:Label ID="lblAcceptNDA" runat="server" Text="I accept the NDA terms" /></a></div>
                    <div id="termsNDA" class="terms" style="display: none;"><%= POPUP_NDA %></div>
                    <asp:Button ID="btnSubmit" runat="server" Text="Save" OnClick="btnSubmit_Click" OnClientClick="return checkRequired();" />
                </div>
                <div id="shortcutsBox" runat="server"></div>
                <input type="hidden" id="hid" runat="server" />
                <input type="hidden" id="ag" runat="server" />
                <input type="hidden" id="an" runat="server" />
                <input type="hidden" id="csmsk" runat="server" />
                <input type="hidden" id="csmskcid" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
