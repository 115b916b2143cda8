<%@ Application Language="C#" Inherits="elvaFen.Global" %>
