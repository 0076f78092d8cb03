<%@ Page Language="C#" Inherits="ExampleSite.AdminIndex" %>
<!DOCTYPE html>
<html>
<head><title>Admin</title></head>
<body>
    <h1>Admin</h1>
    <ul>
        <li><a id="connectorSettings" href="<%= ConnectorSettingsUrl %>">ExactTarget connector settings</a></li>
        <li><a id="providerSettings" href="<%= ProviderSettingsUrl %>">Marketing automation: <%= Provider.Name %> settings</a></li>
    </ul>
    <p>Provider ready: <span id="providerReady"><%= Provider.IsReady() %></span></p>
    <p><a id="dashboard" href="<%= Provider.GetDashboardUrl() %>">Dashboard</a></p>
    <p>Other CMS calls: <a href="/cms.ashx">/cms.ashx</a>.</p>
</body>
</html>
