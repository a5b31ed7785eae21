<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Error</title></head>
<body><h1>An error occurred while processing your request.</h1></body>
</html>
