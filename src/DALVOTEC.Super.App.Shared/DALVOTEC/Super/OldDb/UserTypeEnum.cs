namespace DALVOTEC.Super.OldDb
{
    /// <summary>
    /// The same ids as NodeApiConsts.UserTypes.
    /// </summary>
    public enum UserTypeEnum
    {
        Admin = 1,
        Student = 2,
        Teacher = 3
    }
}
