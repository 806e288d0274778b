/*
 * Sets the contract shared by view models: query parameters through IQueryAttributable, a
 * navigation service, and async initialization exposed with loading and initialized flags.
 */
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Base;

public interface IViewModelBase: IQueryAttributable
{
    INavigationService NavigationService { get; }

    IAsyncRelayCommand InitializeAsyncCommand { get; }

    bool IsLoading { get; }

    bool IsInitialized { get; }

    Task InitializeAsync();
}
