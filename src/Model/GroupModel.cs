/*
 * Loads every group from App_Data/Group.xml once, when this static class is first used.
 */
using System.Collections.Generic;

namespace LegatoVDI_Web.Model
{
    public static class GroupModel
    {
        public static List<GroupItem> gCollection = ModelLoader.Load<GroupItem>("Group.xml");
    }
}
