<%@ Control Language="C#" AutoEventWireup="true" Inherits="View_Page_User_UserControl_AddGroup" %>
<%@ Register TagPrefix="telerik" Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" %>
Group name: <telerik:RadTextBox ID="TextGroupInput" runat="server" /><br />
Policy: <telerik:RadComboBox ID="ComboPolicy" runat="server" AutoPostBack="true" OnInit="ComboPolicy_Init" OnSelectedIndexChanged="ComboPolicy_SelectedIndexChanged" /><br />
Parent group: <telerik:RadComboBox ID="ComboParentGroup" runat="server" /><br />
Permission: <asp:Label ID="DetailPermission" runat="server" /><br />
Resolution: <asp:Label ID="DetailResolution" runat="server" /><br />
Sound: <asp:Label ID="DetailSound" runat="server" /><br />
Auto update: <asp:Label ID="DetailAutoUpdate" runat="server" /><br />
Clipboard: <asp:Label ID="DetailClipboard" runat="server" /><br />
Drive: <asp:Label ID="DetailDrive" runat="server" /><br />
Performance: <asp:Label ID="DetailPerformance" runat="server" /><br />
<telerik:RadButton ID="SaveBtn" runat="server" Text="Save" OnClick="SaveBtn_Click" />
