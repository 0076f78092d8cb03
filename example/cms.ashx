<%@ WebHandler Language="C#" Class="ExampleSite.CmsHandler" %>
