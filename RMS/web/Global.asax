<%@ Application Language="C#" Inherits="RMS.MvcApplication" %>
