<%@ Page Title="Inicio" MasterPageFile="~/Site.Master" Inherits="EXAMEN_FINAL.Inicio" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Inicio</h1>
</asp:Content>
