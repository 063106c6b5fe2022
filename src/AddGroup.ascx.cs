/*
 * Collects the inputs for a new group and shows the settings of the chosen policy. On first load
 * the policy combo is bound to PolicyModel.pCollection and the parent-group combo to
 * GroupModel.gCollection. The detail labels are then filled from whichever policy is selected. The
 * save button raises GroupAdded, and its handler reads AddedGroupInfo to get the current form
 * values.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LegatoVDI_Web.Model;
using LegatoVDI_API.Utilities;
using LegatoVDI_API.Access;

public class View_Page_User_UserControl_AddGroup : System.Web.UI.UserControl
{
    #region [Controls]

    protected Telerik.Web.UI.RadAjaxManagerProxy AjaxManagerProx2;
    protected Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    protected Telerik.Web.UI.RadTextBox TextGroupID;
    protected Telerik.Web.UI.RadTextBox TextGroupInput;
    protected Telerik.Web.UI.RadComboBox ComboPolicy;
    protected Telerik.Web.UI.RadComboBox ComboParentGroup;
    protected Telerik.Web.UI.RadButton SaveBtn;
    protected System.Web.UI.WebControls.Label DetailPermission;
    protected System.Web.UI.WebControls.Label DetailResolution;
    protected System.Web.UI.WebControls.Label DetailSound;
    protected System.Web.UI.WebControls.Label DetailAutoUpdate;
    protected System.Web.UI.WebControls.Label DetailClipboard;
    protected System.Web.UI.WebControls.Label DetailDrive;
    protected System.Web.UI.WebControls.Label DetailPerformance;
    protected System.Web.UI.WebControls.Table PolicyUserTable;

    #endregion

    #region [Variable]

    /// <summary>
    /// A plain field, so it returns to "10000" on every request; ComboPolicy_Init runs before
    /// change events and therefore always reads this default.
    /// </summary>
    private string SelectedPolicyID = "10000";
    public event EventHandler GroupAdded;
    private SimpleGroupInfo addedGroupInfo;

    #endregion

    #region [Properties]

    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected System.Web.HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }
    public SimpleGroupInfo AddedGroupInfo
    {
        // The getter writes the current text box and combo values into the stored object before
        // returning it. The result therefore reflects the form at the moment of reading, not at
        // the moment it was set.
        get
        {
            
            addedGroupInfo.GroupName = TextGroupInput.Text;
            addedGroupInfo.PolicyID = ComboPolicy.SelectedValue;
            addedGroupInfo.ParentGroupID = ComboParentGroup.SelectedValue;

            return addedGroupInfo;
        }
        set
        {
            addedGroupInfo = value;
        }
    }
   
    #endregion

    #region [Event Method]

    protected void Page_Load(object sender, EventArgs e)
    {
        #region [Page_Load]
        if (!IsPostBack)
        {

            // Binding ShowPolicyID as the value makes each item's value the ID that SetPolicyTable
            // later matches.
            ComboPolicy.DataSource = LegatoVDI_Web.Model.PolicyModel.pCollection;
            ComboPolicy.DataValueField = "ShowPolicyID";
            ComboPolicy.DataTextField = "ShowPolicyName";
            ComboPolicy.DataBind();

            ComboParentGroup.DataSource = LegatoVDI_Web.Model.GroupModel.gCollection;
            ComboParentGroup.DataValueField = "ShowGUID";
            ComboParentGroup.DataTextField = "ShowGroupName";
            ComboParentGroup.DataBind();
        }
        #endregion
        
    }

    

    /// <summary>
    /// Show the details of the given policy in the detail labels
    /// </summary>
    private void SetPolicyTable(int pUid)
    {
        var DetailPolicy = from p in LegatoVDI_Web.Model.PolicyModel.pCollection
                           where p.ShowPolicyID == pUid
                           select p;

        // First throws InvalidOperationException when no policy has ShowPolicyID equal to pUid, so
        // the ID must exist in pCollection.
        PolicyItem Policy = DetailPolicy.First();
        DetailPermission.Text = Policy.ShowPermission;
        DetailResolution.Text = Policy.ShowResolution;
        DetailSound.Text = Policy.ShowSound;
        DetailAutoUpdate.Text = Policy.ShowAutoUpdate;
        DetailClipboard.Text = Policy.ShowPolicyClipBoard;
        DetailDrive.Text = Policy.ShowPolicyDrive;
        DetailPerformance.Text = Policy.ShowPerformanceString;
    }

    #region [ Set Combo ]

    protected void ComboPolicy_Init(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            SetPolicyTable(10000);
        }
        else
        {
            // Convert.ToInt32 turns the default "10000" into 10000, the same policy shown on first
            // load.
            SetPolicyTable(Convert.ToInt32(SelectedPolicyID));
        }
    }
    /// <summary>
    /// Any exception, such as a non-numeric value or an ID with no matching policy, is discarded,
    /// and the labels keep what Init set.
    /// </summary>
    protected void ComboPolicy_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
    {
        try
        {
           
            // e.Value is the newly selected item's value, which is the bound ShowPolicyID.
            SelectedPolicyID = e.Value;
            SetPolicyTable(Convert.ToInt32(SelectedPolicyID));
        }
        catch
        {
        }
    }
    

    
    #endregion

    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        // The event is invoked without a null check, so a handler must be attached before the
        // button can be clicked.
        GroupAdded(sender, e);
    }
    #endregion

   
}
