<%@ Application Inherits="EXAMEN_FINAL.Global" %>
