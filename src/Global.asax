<%@ Application Inherits="fecharesta.Global" %>
