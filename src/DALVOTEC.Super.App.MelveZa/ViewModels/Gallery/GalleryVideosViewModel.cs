/*
 * Loads the school's videos into a bound collection and shares a video's address through the
 * platform share sheet. The constructor runs the refresh command itself, so the first load starts
 * as soon as the view model is built, before any navigation parameters could arrive. Later
 * pull-to-refresh gestures go through the same command and GetData. IsLoading guards GetData
 * against overlapping loads, and errors are turned into alerts because the handlers are async
 * void.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.OldDb.Website.Dto;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;

public class GalleryVideosViewModel : BaseViewModel
{

    int _albumId;
    /// <summary>
    /// Set by the refresh command so that GetData replaces the list. GetData clears it again when
    /// the load ends.
    /// </summary>
    bool _isPullToRefresh;

    IWebSiteAppService _webSiteAppService;
    public GalleryVideosViewModel(INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings, IWebSiteAppService webSiteAppService, IAlertService alertService) : base(navigationService)
    {
        _webSiteAppService = webSiteAppService;
        MobileGlobalSettings = mobileGlobalSettings;

        ViewImageCommand = new Command<string>(ViewImage);
        ShareVideoCommand = new Command<WebVideoDto>(ShareVideo);
        this.AlertService = alertService;


        RefreshCommand = new Command(() =>
        {
            _isPullToRefresh = true;
            GetData();
        });

        // The parameterless Command ignores the argument passed to Execute. This call is what
        // triggers the first load.
        RefreshCommand.Execute(this);
    }


    ObservableCollection<WebVideoDto> _webAlbums = new ObservableCollection<WebVideoDto>();
    public ObservableCollection<WebVideoDto> WebAlbums
    {
        get => _webAlbums;
        set
        {
            _webAlbums = value;
            OnPropertyChanged();
        }
    }

    private async void ViewImage(string imagePath)
    {

    }

    public ICommand ViewImageCommand { get; }
    public ICommand DownloadImageCommand { get; }
    public ICommand ShareVideoCommand { get; }

    public ICommand RefreshCommand { get; }
    async void GetData()
    {
        try
        {
            // Showing the refresh indicator runs the refresh command again; a load already
            // running is not started twice.
            if (IsLoading)
            {
                return;
            }

            // Here IsLoading is raised before the list is cleared, so a second call returns before
            // it touches the collection.
            IsLoading = true;
            if (_isPullToRefresh)
            {
                _webAlbums.Clear();
            }

            IsRefreshing = true;

            // _albumId is never assigned in this class, so Id is always "0". A non-numeric
            // SchoolId makes the catch below show an alert.
            var webAlbumList = await _webSiteAppService.GetVideos(new OldDB.BasePagedAndSortedInput() { MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId), Id = _albumId.ToString() });
            // The service returns a paged result. Only its Items are added, and an empty page
            // leaves the collection untouched.
            if (webAlbumList != null && webAlbumList.Items.Any())
            {
                foreach (var webAlbum in webAlbumList.Items)
                {
                    _webAlbums.Add(webAlbum);
                }

                OnPropertyChanged(nameof(WebAlbums));
            }


        }
        catch (Exception ex)
        {
            AlertService.ShowAlert("Error", "Something went worng, Please try again", "Ok");
        }

        // Runs after both a success and a handled failure. The early return above skips it.
        IsLoading = IsRefreshing = false;
        _isPullToRefresh = false;
    }

    /// <summary>
    /// A null objAlbum throws inside the try, and its message is shown in a dialog.
    /// </summary>
    async void ShareVideo(WebVideoDto objAlbum)
    {

        try
        {
            // The video stays on the school's site, so its address is what is shared.
            await Share.RequestAsync(new ShareTextRequest
            {
                Title = objAlbum.VideoName,
                Uri = objAlbum.VideoPath
            });
        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Error", ex.Message, "OK");
        }

    }

    /// <summary>
    /// Shares a local file by its path. A failure only goes to the console.
    /// </summary>
    public async Task ShareImage(string imagePath)
    {

        try
        {

            await Share.RequestAsync(new ShareFileRequest
            {
                Title = "Share image",
                File = new ShareFile(imagePath)
            });
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error sharing image: " + ex.Message);
        }
    }
}
