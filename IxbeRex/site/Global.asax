<%@ Application Inherits="IxbeRex.WebApiApplication" Language="C#" %>
