<%@ Page Language="C#" AutoEventWireup="true" Inherits="elvaFen._default" %>
<!DOCTYPE html>
<html>
<head><title>elvaFen</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
