<%@ Page Title="Menu" MasterPageFile="~/Site.Master" Inherits="EXAMEN_FINAL.Menu" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Menu</h1>
</asp:Content>
