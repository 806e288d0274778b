/*
 * Names two app bar modes: a root state and a back state.
 */
namespace DALVOTEC.Super.App.MelveZa.Views.Controls;

public enum AppBarState
{
    Root,
    Back
}
