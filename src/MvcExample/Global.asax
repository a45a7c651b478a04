<%@ Application Inherits="MvcExample.MvcApplication" %>
