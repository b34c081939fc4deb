<%@ Page Title="Contact" MasterPageFile="~/Site.Master" Inherits="EXAMEN_FINAL.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Contact</h1>
</asp:Content>
