<%@ Application CodeBehind="Global.asax.cs" Inherits="EXAMEN_FINAL.Global" %>
