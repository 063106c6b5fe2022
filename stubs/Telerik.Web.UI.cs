// Stand-in for Telerik.Web.UI, which no registry serves: each control is the ASP.NET control that does its work.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadAjaxManagerProxy : Control { }
    public class RadAjaxLoadingPanel : Panel { }
    public class RadTextBox : TextBox { }
    public class RadButton : Button { }

    /// <summary>
    /// This stub sets only Value, while Telerik's real arguments also carry Text, OldValue and
    /// OldText.
    /// </summary>
    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBox : DropDownList
    {
        public new event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new RadComboBoxSelectedIndexChangedEventArgs { Value = SelectedValue });
        }
    }
}
