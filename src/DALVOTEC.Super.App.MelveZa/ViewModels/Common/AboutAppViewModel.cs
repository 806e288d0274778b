/*
 * Exposes app, device and display facts as read-only bindable properties, each read afresh from
 * the MAUI AppInfo and DeviceInfo APIs whenever a binding asks for it. The one held value is the
 * display info. Setting ScreenMetrics stores it and raises a change for Rotation, whose angle is
 * computed from it on each read.
 */
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Maui.Devices;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    public class AboutAppViewModel : BaseViewModel
    {
        #region Private Fields..
        /// <summary>
        /// Holds the default DisplayInfo until ScreenMetrics is assigned, so Rotation reads as 0
        /// before then.
        /// </summary>
        DisplayInfo screenMetrics;
        #endregion

        #region Public Properties..
        public string AppPackageName => Microsoft.Maui.ApplicationModel.AppInfo.PackageName;
        public string AppName => Microsoft.Maui.ApplicationModel.AppInfo.Name;
        public string AppVersion => Microsoft.Maui.ApplicationModel.AppInfo.VersionString;
        public string AppBuild => Microsoft.Maui.ApplicationModel.AppInfo.BuildString;


        public string AppTheme
        {
            get
            {
                return Microsoft.Maui.ApplicationModel.AppInfo.RequestedTheme.ToString();
            }
        }
        #endregion

        #region Commands..
        public Command ShowSettingsUICommand { get; }
        #endregion

        #region Device Info..
        public string Model => DeviceInfo.Model;
        public string Manufacturer => DeviceInfo.Manufacturer;
        public string Name => DeviceInfo.Name;
        public string VersionString => DeviceInfo.VersionString;
        /// <summary>
        /// DeviceInfo.Version is a System.Version, and ToString gives its dotted form, such as
        /// 14.2.
        /// </summary>
        public string Version => DeviceInfo.Version.ToString();
        public DevicePlatform Platform => DeviceInfo.Platform;
        public DeviceIdiom Idiom => DeviceInfo.Idiom;
        public DeviceType DeviceType => DeviceInfo.DeviceType;
        #endregion

        #region ScreenMetrics..
        /// <summary>
        /// Maps each quarter turn to its negative in degrees. Rotation90 gives -90 and Rotation270
        /// gives -270, while Rotation0 and any value not listed give 0.
        /// </summary>
        public double Rotation
        {
            get
            {
                return ScreenMetrics.Rotation switch
                {
                    DisplayRotation.Rotation0 => 0,
                    DisplayRotation.Rotation90 => -90,
                    DisplayRotation.Rotation180 => -180,
                    DisplayRotation.Rotation270 => -270,
                    _ => 0,
                };
            }
        }

        public DisplayInfo ScreenMetrics
        {
            get => screenMetrics;
            // Rotation has no field of its own, so this callback raises its change. Without it,
            // bindings to Rotation keep the old angle after new metrics arrive.
            set => SetProperty(ref screenMetrics, value, onChanged: () =>
            {
                OnPropertyChanged(nameof(Rotation));
            });
        }
        #endregion

        public AboutAppViewModel(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
