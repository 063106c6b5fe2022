/*
 * Carries a group's name with its policy ID and parent group ID, all held as strings.
 */
namespace LegatoVDI_Web.Model
{
    public class SimpleGroupInfo
    {
        public string GroupName { get; set; }
        public string PolicyID { get; set; }
        public string ParentGroupID { get; set; }
    }
}
