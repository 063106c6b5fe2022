<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="AddGroup" Src="~/AddGroup.ascx" %>
<script runat="server">
    // Example host: shows the group that the control adds
    protected void AddGroup1_GroupAdded(object sender, EventArgs e)
    {
        AddGroup1.AddedGroupInfo = new LegatoVDI_Web.Model.SimpleGroupInfo();
        LegatoVDI_Web.Model.SimpleGroupInfo info = AddGroup1.AddedGroupInfo;
        Result.Text = "Added " + info.GroupName + ", policy " + info.PolicyID + ", parent " + info.ParentGroupID;
    }
</script>
<html>
<body>
    <form runat="server">
        <uc:AddGroup ID="AddGroup1" runat="server" OnGroupAdded="AddGroup1_GroupAdded" />
        <p><asp:Label ID="Result" runat="server" /></p>
    </form>
</body>
</html>
