<%@ Application Inherits="MoneyString.Global" Language="C#" %>
