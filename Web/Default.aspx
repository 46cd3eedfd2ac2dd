<%@ Page Language="C#" MasterPageFile="~/Mobile.Master" Inherits="Peltatia.BasePage" %>
<%@ Register TagPrefix="site" TagName="Footer" Src="~/Footer.ascx" %>
<asp:Content ContentPlaceHolderID="cphBody" runat="server">
    <h1><%: ___WebConfig.web_name %></h1>
    <p class="title"><%: ___WebConfig.title %></p>
    <p class="keyword"><%: ___WebConfigValue("keyword") %></p>
    <p class="welcome"><%: ___CmsConfigValue("Welcome") %></p>
    <site:Footer runat="server" />
</asp:Content>
