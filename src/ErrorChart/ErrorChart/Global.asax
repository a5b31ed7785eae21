<%@ Application Inherits="ErrorChart.MvcApplication" Language="C#" %>
