namespace DALVOTEC.Super.App.MelveZa.Models;

/// <summary>
/// A dashboard banner: its picture and message, and where tapping it goes (tagname, a web
/// address, or else menuName).
/// </summary>
public class BannerData
{
    public string backgroundurl { get; set; }
    public string menuName { get; set; }
    public string msg { get; set; }
    public string tagname { get; set; }
    public string ImageUrl { get; set; }
    public int menuindex { get; set; }
}
