namespace DALVOTEC.Super.App.Shared
{
    public partial class Component1
    {
    }
}
