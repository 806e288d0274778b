/*
 * An internal class with only an empty constructor; it holds no state.
 */
namespace DALVOTEC.Super.App.MelveZa.ViewModels.Auth
{
    internal class ChangePasswordViewModel
    {
        public ChangePasswordViewModel()
        {
        }
    }
}
