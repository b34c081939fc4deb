<%@ Page Title="About" MasterPageFile="~/Site.Master" Inherits="EXAMEN_FINAL.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>About</h1>
</asp:Content>
