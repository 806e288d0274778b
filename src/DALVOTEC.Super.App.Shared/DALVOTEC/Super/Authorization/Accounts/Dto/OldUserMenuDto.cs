namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    /// <summary>
    /// A menu of the legacy login result; AppMenuName and IconName stand in when MenuName or Icon
    /// is empty.
    /// </summary>
    public class OldUserMenuDto
    {
        public int Menuindex { get; set; }
        public string MenuName { get; set; }
        public string AppMenuName { get; set; }
        public int MsgCounter { get; set; }
        public string Icon { get; set; }
        public string IconName { get; set; }
        public string TagName { get; set; }
    }
}
