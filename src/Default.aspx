<%@ Page Title="Home" MasterPageFile="~/Site.Master" Inherits="EXAMEN_FINAL._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Home</h1>
</asp:Content>
