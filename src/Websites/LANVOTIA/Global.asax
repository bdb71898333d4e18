<%@ Application Inherits="HC.Web.MvcApplication" Language="C#" %>
