<%@ Control Inherits="EXAMEN_FINAL.ViewSwitcher" %>
<%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a>
