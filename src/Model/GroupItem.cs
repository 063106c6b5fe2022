/*
 * One group entry, a GUID and a name, deserialized from Group.xml through GroupModel.
 */
namespace LegatoVDI_Web.Model
{
    public class GroupItem
    {
        public string ShowGUID { get; set; }
        public string ShowGroupName { get; set; }
    }
}
