/*
 * Loads the pictures of one web album into a bound collection and lets the user download or share
 * a single picture. Navigation delivers the album id through ApplyQueryAttributes, which flags a
 * pull-to-refresh and starts GetData. The refresh command sets the same flag and calls GetData
 * again. GetData and the download and share handlers are async void command targets, so each one
 * reports its own errors through an alert, a dialog or the console rather than to the caller.
 * IsLoading is shared state that keeps two loads from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.OldDb.Website.Dto;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using static Microsoft.Maui.ApplicationModel.Permissions;
namespace DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;

public class GalleryDetailsViewModel : BaseViewModel
{
    /// <summary>
    /// Set only from the AlbumId navigation parameter, and zero until then.
    /// </summary>
    int _albumId;
    /// <summary>
    /// When true, GetData empties the collection before adding results, so a reload replaces the
    /// pictures instead of appending them. GetData resets it at the end.
    /// </summary>
    bool _isPullToRefresh;

    IWebSiteAppService _webSiteAppService;
    public GalleryDetailsViewModel(INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings, IWebSiteAppService webSiteAppService, IAlertService alertService) : base(navigationService)
    {
        _webSiteAppService = webSiteAppService;
        MobileGlobalSettings = mobileGlobalSettings;

        ViewImageCommand = new Command<string>(ViewImage);
        DownloadImageCommand = new Command<WebAlbumImageDto>(DownloadImage);
        ShareImageCommand = new Command<WebAlbumImageDto>(ShareImage);
        BackCommand = new Command(async () => await NavigationService.PopAsync());
        this.AlertService = alertService;


        RefreshCommand = new Command(() =>
        {
            _isPullToRefresh = true;
            GetData();
        });
    }


    ObservableCollection<WebAlbumImageDto> _webAlbums = new ObservableCollection<WebAlbumImageDto>();
    public ObservableCollection<WebAlbumImageDto> WebAlbums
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
    public ICommand ShareImageCommand { get; }
    public ICommand BackCommand { get; }

    public ICommand RefreshCommand { get; }


    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
         object object_value = string.Empty;
        query.TryGetValue("AlbumId", out object_value);
        // A missing key leaves object_value null, so no load starts. Any value other than a boxed
        // int throws InvalidCastException at the cast, outside GetData's error handling.
        if (object_value!=null)
        {
            _albumId = (int)object_value;
            _isPullToRefresh = true;
            // GetData is async void: the pictures are added on this thread once they arrive.
            GetData();
        }
      
           
       

    }

    async void GetData()
    {
        try
        {
            // The running load wins. Returning here skips the reset at the end of the method, so
            // _isPullToRefresh stays as it was set.
            if (IsLoading)
            {
                return;
            }

            if (_isPullToRefresh)
            {
                _webAlbums.Clear();
            }

            IsLoading = true;
            IsRefreshing = true;

            // A non-numeric SchoolId makes Convert throw. The catch below then turns that into
            // an alert. The album id is sent as text, for example 42 becomes "42".
            var webAlbumList = await _webSiteAppService.GetAlbumImages(new OldDB.BasePagedAndSortedInput(){ MainAccountId= Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId), Id=_albumId.ToString() });
            // A null or empty answer leaves the collection as it is, which after a pull-to-refresh
            // means it stays empty.
            if (webAlbumList != null && webAlbumList.Any())
            {
                foreach (var webAlbum in webAlbumList)
                {
                    _webAlbums.Add(webAlbum);
                }

                // Raised once after the whole batch, in addition to the per-item notifications the
                // collection already sends.
                OnPropertyChanged(nameof(WebAlbums));
            }

            
        }
        catch (Exception ex)
        {
            AlertService.ShowAlert("Error", "Something went worng, Please try again", "Ok");
        }

        // Placed after the try/catch so the flags clear after both a success and a handled
        // failure.
        IsLoading = IsRefreshing = false;
        _isPullToRefresh = false;
    }

    async void DownloadImage(WebAlbumImageDto objAlbum)
    {
        try
        {
            // A null objAlbum throws here, outside the inner try, and is caught by the outer
            // catch.
            string imagePath= objAlbum.AttchmentUrl;
            // Download the image and save it to the device's cache directory
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var imageBytes = await httpClient.GetByteArrayAsync(imagePath);
                    // The cache file takes the last segment of the URL, for example
                    // .../photos/cat.jpg becomes cat.jpg, so pictures with the same name overwrite
                    // each other.
                    var fileName = Path.GetFileName(imagePath);
                    var filePath = Path.Combine(FileSystem.CacheDirectory, fileName);

                    // Save the image to the file system
                    File.WriteAllBytes(filePath, imageBytes);
                    await Application.Current.MainPage.DisplayAlert("Download Image","Downloaded "+ filePath, "OK");
                }
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Error",ex.Message, "OK");
            }

        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Error", ex.Message, "OK");
        }
    }
    /// <summary>
    /// Downloads the picture the same way DownloadImage does, then passes the cached path to the
    /// string overload. Download and write errors show a dialog here, while errors from the share
    /// sheet stay inside that overload.
    /// </summary>
    async void ShareImage(WebAlbumImageDto objAlbum)
    {

        try
        {
            string imagePath = objAlbum.AttchmentUrl;

            using (var httpClient = new HttpClient())
            {


                var imageBytes = await httpClient.GetByteArrayAsync(imagePath);
                var fileName = Path.GetFileName(imagePath);
                var filePath = Path.Combine(FileSystem.CacheDirectory, fileName);

                // Save the image to the file system
                File.WriteAllBytes(filePath, imageBytes);
                await ShareImage(filePath);

            }
        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Error", ex.Message, "OK");
        }

    }

    /// <summary>
    /// Opens the platform share sheet for a file already on the device. A failure is only written
    /// to the console, so the user sees nothing.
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
