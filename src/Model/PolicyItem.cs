/*
 * One policy entry, deserialized from Policy.xml through PolicyModel. XmlSerializer fills each
 * public property from the element of the same name, parsing ShowPolicyID as an integer and
 * keeping the rest as strings.
 */
namespace LegatoVDI_Web.Model
{
    public class PolicyItem
    {
        public int ShowPolicyID { get; set; }
        public string ShowPolicyName { get; set; }
        public string ShowPermission { get; set; }
        public string ShowResolution { get; set; }
        public string ShowSound { get; set; }
        public string ShowAutoUpdate { get; set; }
        public string ShowPolicyClipBoard { get; set; }
        public string ShowPolicyDrive { get; set; }
        public string ShowPerformanceString { get; set; }
    }
}
