/*
 * Opens a web page inside the app, with an encrypted form of a fixed string sent as the address's
 * id query parameter.
 */
namespace DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Admin;

public partial class StudentStrength : ContentPage
{
	public StudentStrength()
	{
		InitializeComponent();

		Title = "My Web";
		var encodeStr = "1:2:2023202404:2023202404";
		var securityKey = DALVOTEC.Super.Security.SecurityCommon.EncryptData(encodeStr, "");
		MauiWebView.Source = $"https://school.example/dashboard/mobileadmin/students.aspx?platform=maui&id={securityKey}";
	}
}
