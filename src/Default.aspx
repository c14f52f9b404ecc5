<%@ Page Language="C#" AutoEventWireup="false" Inherits="MoneyString._Default" %>
