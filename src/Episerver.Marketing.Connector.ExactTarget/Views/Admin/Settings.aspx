<%@ Page Language="C#" AutoEventWireup="true" Inherits="Episerver.Marketing.Connector.ExactTarget.Views.Admin.Settings" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ExactTarget connector</title></head>
<body>
<%-- The markup of SettingsControl: the host's page base moves it into the control; buttons name their handler in CommandName. --%>
<form id="form" runat="server">
    <h2 id="controlDescription" runat="server"></h2>
    <p id="pErrorMessage" runat="server" class="error" visible="false"></p>
    <p id="pStatusMessage" runat="server" class="status" visible="false"></p>
    <div>
        <asp:Label ID="lblConnectorName" runat="server" AssociatedControlID="uxConnectorName" />
        <asp:TextBox ID="uxConnectorName" runat="server" />
        <asp:Label ID="lblConnectorNameRequired" runat="server" Text="*" />
    </div>
    <div>
        <asp:Label ID="lblUserName" runat="server" AssociatedControlID="uxUserName" />
        <asp:TextBox ID="uxUserName" runat="server" />
        <asp:Label ID="lblUserNameRequired" runat="server" Text="*" />
    </div>
    <div>
        <asp:Label ID="lblPassword" runat="server" AssociatedControlID="uxPassword" />
        <asp:TextBox ID="uxPassword" runat="server" />
        <asp:Label ID="lblPasswordRequired" runat="server" Text="*" />
    </div>
    <div>
        <asp:Label ID="lblInstance" runat="server" AssociatedControlID="uxInstance" />
        <asp:TextBox ID="uxInstance" runat="server" />
        <asp:Label ID="lblInstanceRequired" runat="server" Text="*" />
    </div>
    <asp:Button ID="uxEdit" runat="server" />
    <asp:Button ID="uxSave" runat="server" CommandName="SaveClick" />
    <asp:Button ID="uxRemove" runat="server" />
    <div id="dDESection" runat="server">
        <asp:Label ID="lblDataExtensionFolders" runat="server" AssociatedControlID="uxDataExtensionFolders" />
        <asp:DropDownList ID="uxDataExtensionFolders" runat="server" />
        <asp:Button ID="uxDEFolderIdSave" runat="server" CommandName="FolderIdSaveClick" />
        <p id="pFolderIdSavedMessage" runat="server" class="status" visible="false"></p>
        <p id="pFolderIdErrorMessage" runat="server" class="error" visible="false"></p>
    </div>
</form>
</body>
</html>
