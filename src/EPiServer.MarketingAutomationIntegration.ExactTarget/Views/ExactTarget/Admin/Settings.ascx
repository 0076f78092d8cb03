<%@ Control Language="C#" AutoEventWireup="true" Inherits="EPiServer.MarketingAutomationIntegration.ExactTarget.Views.ExactTarget.Admin.Settings" %>
<asp:PlaceHolder ID="uxSettings" runat="server" Visible="false">
    <p id="pErrorMessage" runat="server" class="error" visible="false"></p>
    <p id="pStatusMessage" runat="server" class="status" visible="false">The ExactTarget settings were saved.</p>
    <div>
        <asp:Label ID="lblUserName" runat="server" AssociatedControlID="uxUserName" />
        <asp:TextBox ID="uxUserName" runat="server" />
        <asp:RequiredFieldValidator ID="userNamerequired" runat="server" ControlToValidate="uxUserName" ValidationGroup="account" Text="*" ErrorMessage="The user name is required." />
    </div>
    <div>
        <asp:Label ID="lblPassword" runat="server" AssociatedControlID="uxPassword" />
        <asp:TextBox ID="uxPassword" runat="server" TextMode="Password" />
        <asp:RequiredFieldValidator ID="passwordRequired" runat="server" ControlToValidate="uxPassword" ValidationGroup="account" Text="*" ErrorMessage="The password is required." />
    </div>
    <div>
        <asp:Label ID="lblInstance" runat="server" AssociatedControlID="uxInstance" />
        <asp:TextBox ID="uxInstance" runat="server" />
        <asp:RequiredFieldValidator ID="instanceRequired" runat="server" ControlToValidate="uxInstance" ValidationGroup="account" Text="*" ErrorMessage="The instance is required." />
    </div>
    <asp:Button ID="uxSave" runat="server" ValidationGroup="account" OnClick="uxSave_OnClick" />
    <div id="dDESection" runat="server">
        <asp:Label ID="lblDataExtensionFolders" runat="server" AssociatedControlID="uxDataExtensionFolders" />
        <asp:DropDownList ID="uxDataExtensionFolders" runat="server" />
        <asp:Button ID="uxDEFolderIdSave" runat="server" CausesValidation="false" OnClick="uxDEFolderIdSave_OnClick" />
        <p id="pFolderIdSavedMessage" runat="server" class="status" visible="false">The data extension folder was saved.</p>
        <p id="pFolderIdErrorMessage" runat="server" class="error" visible="false"></p>
    </div>
</asp:PlaceHolder>
