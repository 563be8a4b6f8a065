namespace AlroVex.NetworkLibrary.Designer.Common
{
    public static class NetItemHelper
    {
        /// <summary>
        /// Stops the item's monitoring and removes it; the members of a deleted group are left in
        /// no group.
        /// </summary>
        public static void DeleteNetItem(ProjectData data, NetworkItem item)
        {
            item.StopMonitoring();
            data.NetItems.Remove(item);
            if (item.Kind != ComponentKind.Group)
                return;

            foreach (NetworkItem member in data.NetItems)
            {
                if (member.Group == item.Name)
                    member.Group = "";
            }
        }
    }
}
