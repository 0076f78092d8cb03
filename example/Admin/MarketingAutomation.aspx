<%@ Page Language="C#" Inherits="ExampleSite.ProviderSettingsPage" %>
<!DOCTYPE html>
<html>
<head><title>Marketing automation settings</title></head>
<body>
    <h1>Marketing automation settings</h1>
    <form id="form" runat="server"></form>
</body>
</html>
