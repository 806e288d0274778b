/*
 * Loads the school's web photo albums into WebAlbums and opens an album's detail page when one is
 * chosen. RefreshCommand marks the load as a refresh and calls GetData. GetData clears the albums,
 * fetches them again and sets each album's ImagePath to its first image's URL. The constructor
 * runs RefreshCommand once, so the first load starts as soon as the view model is built.
 */
using Abp.Application.Services.Dto;
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDb.Website.Dto;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Gallery
{
    public partial class GalleryViewModel : BaseViewModel
    {
        #region Private Fields..
        private IWebSiteAppService _webSiteAppService;
        /// <summary>
        /// Set by RefreshCommand so that GetData clears the albums first. GetData resets it when
        /// done.
        /// </summary>
        private bool _isPullToRefresh;
        #endregion

        #region Public Properties..
        private ObservableCollection<WebAlbumDto> _webAlbums = new();
        public ObservableCollection<WebAlbumDto> WebAlbums
        {
            get => _webAlbums;
            set
            {
                _webAlbums = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Commands
        public ICommand DownloadImageCommand { get; }
        public ICommand RefreshCommand { get; }

        /// <summary>
        /// The toolkit generates a ViewImageCommand from this method. It navigates to the album
        /// detail route and passes the album's Id under the key AlbumId.
        /// </summary>
        [RelayCommand]
        private async Task ViewImage(WebAlbumDto obj)
        {
            await NavigationService.NavigateToAsync($"//{Core.PageEnum.WebGallery}//{Core.PageEnum.WebGalleryDetails}",
                new Dictionary<string, object>()
                {
                    { "AlbumId", obj.Id }
                });
        }
        #endregion
        #region Methods..

        private async void GetData()
        {
            try
            {
                // Blocks overlapping loads. A refresh issued during a load returns here without
                // touching the flags. The running load then resets them, including the refresh
                // flag that refresh just set.
                if (IsLoading)
                    return;

                if (_isPullToRefresh)
                {
                    _webAlbums.Clear();
                }

                IsLoading = true;
                IsRefreshing = true;

                var result = await _webSiteAppService.GetAlbums(new BasePagedAndSortedInput()
                {
                    MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId)
                });

                // If Items is null, Any throws and the catch shows the error alert.
                if (result != null && result.Items.Any())
                {
                    foreach (var item in result.Items)
                    {
                        // An album with no images, or with a null image list, gets a null
                        // ImagePath.
                        item.ImagePath = item.WebAlbumImages?.FirstOrDefault()?.AttchmentUrl;
                        _webAlbums.Add(item);
                    }

                    OnPropertyChanged(nameof(WebAlbums));
                }
            }
            catch (Exception ex)
            {
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Error", "Something went worng, Please try again", "Ok");
            }

            // These resets run after both success and failure, because they follow the try and
            // catch. Only the early return above skips them.
            _isPullToRefresh = false;
            IsLoading = false;
            IsRefreshing = false;
        }
        #endregion
        public GalleryViewModel(INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings, IWebSiteAppService webSiteAppService)
                                : base(navigationService)
        {
            _webSiteAppService = webSiteAppService;
            MobileGlobalSettings = mobileGlobalSettings;

            RefreshCommand = new Command(() =>
            {
                _isPullToRefresh = true;
                GetData();
            });

            // The lambda ignores the parameter, so this call only starts the first load.
            RefreshCommand.Execute(this);
        }
    }
}
