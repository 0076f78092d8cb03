<%@ Application Language="C#" Inherits="ExampleSite.Global" %>
