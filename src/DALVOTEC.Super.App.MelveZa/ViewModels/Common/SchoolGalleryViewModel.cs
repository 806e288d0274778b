/*
 * An internal class with only an empty constructor; it holds no state.
 */
namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    internal class SchoolGalleryViewModel
    {
        public SchoolGalleryViewModel()
        {
        }
    }
}
