/*
 * Chooses between a light and a dark background variant for controls.
 */
namespace DALVOTEC.Super.App.MelveZa.Views.Controls;

public enum BackgroundType
{
    Light,
    Dark
}
