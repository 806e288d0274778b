/*
 * Gallery video screen: a compiled XAML page bound to the view model passed to its constructor.
 */
namespace DALVOTEC.Super.App.MelveZa.Pages;

using DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GalleryVideoPage : ContentPage
{
    public GalleryVideoPage(GalleryVideosViewModel viewModel)
    {
        // The context is set before the XAML elements are built, so they inherit it as they are
        // created.
        this.BindingContext = viewModel;
        this.InitializeComponent();
    }
}
