/*
 * Loads all policies from App_Data/Policy.xml once, on first use of this class, and shares that
 * one list.
 */
using System.Collections.Generic;

namespace LegatoVDI_Web.Model
{
    public static class PolicyModel
    {
        public static List<PolicyItem> pCollection = ModelLoader.Load<PolicyItem>("Policy.xml");
    }
}
