<%@ Page Title="Inicio" MasterPageFile="~/Site.Master" CodeBehind="Inicio.aspx.cs" Inherits="EXAMEN_FINAL.Inicio" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Inicio</h1>
</asp:Content>
