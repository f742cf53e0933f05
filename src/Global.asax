<%@ Application Inherits="Garrevan.PO.MVC.MvcApplication" Language="C#" %>
