/*
 * Holds the shared constants, process-wide state and data shapes for the app's node-style REST
 * calls and its login flow. NodeApiConsts mixes fixed key names and relative endpoint paths with
 * public static fields that any code can overwrite, so those fields act as one global session
 * shared by every caller. The classes after it are plain transfer shapes: request bodies such as
 * LoginRequest and RequestDto, responses such as LoginResult, FeeInfoDto and
 * ForgetPasswordResponse, and grouping types such as MenuListGroup and FeeGroup, which subclass
 * List and add header values to a set of rows.
 */
using System.Collections.Generic;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.App.Shared.DataService.Models;
using Newtonsoft.Json;

namespace DALVOTEC.Super.App.Shared.DataService.Constants;

/// <summary>
/// The const members are copied into callers at compile time. The static fields can be overwritten
/// while the app runs, and a value written by one caller is seen by all.
/// </summary>
public static class NodeApiConsts
{
    /// <summary>
    /// Each constant's value is the text that gets used. Renaming a member changes nothing at run
    /// time, but editing a string changes the key for every caller.
    /// </summary>
    public const string refid = "refid";
    public const string loginid = "loginid";
    public const string DefaulterCallDateTime = "CallDateTime";
    public const string token = "token";
    public const string scode = "scode";
    public const string schoolID = "schoolid";
    public const string globalID = "globalid";
    public const string username = "username";
    public const string pwd = "pwd";
    public const string rememberme = "rememberme";
    public const string usertypeid = "usertypeid";
    public const string code = "code";
    /// <summary>
    /// These five keys are in upper case, unlike those above, so using the constants keeps the
    /// exact spelling.
    /// </summary>
    public const string school_image_url = "SCHOOL_IMAGE_URL";
    public const string background_image_url = "BACKGROUND_IMAGE_URL";
    public const string school_name = "SCHOOL_NAME";
    public const string school_image_lpath = "SCHOOL_IMAGE_LPATH";
    public const string background_image_lpath = "BACKGROUND_IMAGE_LPATH";


    /// <summary>
    /// These writable statics have no initializer, so they are null until assigned. The later
    /// string fields start as empty strings instead.
    /// </summary>
    public static string schoologo;
    public static string courseid;
    public static string branchid;


    /// <summary>
    /// Host for the node API. The paths that follow are relative and have no leading slash, and
    /// only some carry a version prefix (v1/student/eclasses but student/getsms), so each must be
    /// appended to this slash-ended base exactly as written.
    /// </summary>
    public const string base_url = "https://api.campushub.example:9001/";
    // list Url
    public const string vehicle_routes = "transport/getvehicleroutes";
    public const string trip_location = "transport/gettriplocation";
    public const string pg_config = "fee/pgconfig";
    public const string feeinfo = "feeinfo";
    public const string pgrequestupdate = "fee/pgrequestupdate";
    public const string updatepginfo = "v1/student/updatepginfo";
    public const string pgresponseupdate = "fee/pgresponseupdate";
    public const string updateimage = "profile/updateimage";
    public const string getimage = "profile/getimage";
    public const string studentlist = "teacher/getstudents";
    public const string getsms = "student/getsms";
    public const string eclasses = "v1/student/eclasses";
    public const string getevent = "eventlist";
    public const string gethomework = "student/gethomework";
    public const string getclassalbum = "student/getclassalbum";
    public const string addhomework = "teacher/addhomework";
    public const string uploaddocmulti = "teacher/uploaddocmulti";
    public const string uploadfile = "v1/exam/uploadfile";
    public const string addclassalbum = "teacher/addclassalbum";
    public const string uploadalbum = "teacher/uploadalbum";
    public const string getbirthday = "getbirthday";
    public const string board_birthday = "board/birthday";
    public const string website_getcirculars = "website/getcirculars";
    public const string GetFeeCollection = "admin/GetFeeCollection";
    public const string GetAllBranchesStrengthSummary = "admin/GetAllBranchesStrengthSummary";
    public const string getClassConfig = "v1/eclass/geteclassconfig";
    public const string getServertime = "v1/servertimeutc";
    public const string removeeclassschedule = "teacher/removeeclassschedule";

    public const string eattendance = "v1/student/eattendance";
    public const string gtclasssubject = "v1/teacher/gtclasssubject";
    public const string gtteacherprofile = "v1/teacher/profile";
    public const string eexam = "v1/student/getexamschedule";
    public const string eexamdetails = "v1/student/getscheduledetails";
    public const string eexamsubmit = "v1/student/putexam";

    /// <summary>
    /// Login, logout, OTP and profile paths. Only some carry v1/, and studentattendance,
    /// forgetPassword and studentinfo are bare single segments.
    /// </summary>
    public const string userlogindata = "v1/userlogindata";
    public const string logoutapi = "v1/logout";
    public const string loginapi = "v1/userauth";
    public const string studentattendance = "studentattendance";
    public const string forgetPasswordApi = "forgetPassword";
    public const string validateOTP = "v1/validateOTP";
    public const string StudentProfile = "studentinfo";



    /// <summary>
    /// A writable static, not a const, whose starting value is its own name. The fields below
    /// follow the same pattern, and any assignment replaces that text for every reader.
    /// </summary>
    public static string sessionid = "sessionid";

    public static string userPhone = "userPhone";
    public static string userEmail = "userEmail";
    public static string userAdd = "userAdd";
    public static string studentname = "studentname";

    /// <summary>
    /// This session data starts as empty strings rather than null, so a read before anything is
    /// stored gets "" and not null.
    /// </summary>
    public static string schoolName = "";
    public static string emailid = "";
    public static string website = "";
    public static string address = "";
    public static string name = "";
    public static string tempSessionId = "";
    public static string phone="";
    public static string affiliationBoard = "";
    public static string affiliationNo = "";
    public static string photoGalleryUrl = "";
    public static string reqToken = "";
    public static string srcode = "";
    /// <summary>
    /// Held as an int that starts at 0, like isFirstTimeLogin in LoginResult, rather than as a
    /// bool.
    /// </summary>
    public static int isFirstLogin = 0;
    public static string facebookUrl = "";
    /// <summary>
    /// Both flags start false. isPGActive is a plain bool, but LoginResult.pgactive is bool?, so a
    /// null there must be turned into true or false before it can be stored here.
    /// </summary>
    public static bool isTracking = false;
    public static bool isPGActive = false;
    public static string urlHelp = "https://campushub.example/help/android.aspx";
    public static string urlPrivacy = "https://campushub.example/appprivacy.html";
    /// <summary>
    /// restapi holds the same text as the const base_url. Because it is a static field, it can be
    /// repointed at run time without recompiling callers. upload_url names a separate host.
    /// </summary>
    public static string restapi = "https://api.campushub.example:9001/";
    public static string upload_url = "https://upload.campushub.example:9001/";
    /// <summary>
    /// Each of these is one shared instance, created when the class is first used, so none starts
    /// null. Clearing or replacing one changes it for every reader at once.
    /// </summary>
    public static List<MenuModel> MenuList = new List<MenuModel>();
    public static UserLoginDataModel userLoginDataModel = new UserLoginDataModel();
    public static UserProfile userProfile = new UserProfile();
    public static List<SessionModel> SessionList = new List<SessionModel>();
    public static bool PROFILE_PIC_LOADED = false;
    public static List<string> paymentTypeList = new List<string> { "CC", "DC", "NB", "UPI", "ALL" };
    /// <summary>
    /// The three user type ids do not follow list order: index 0 is Student with id 2, index 1 is
    /// Teacher with id 3, and index 2 is Admin with id 1. Look an entry up by UserTypeId, never by
    /// position.
    /// </summary>
    public static IList<UserType> UserTypes = new List<UserType>{
        new UserType{
            UserTypeName = "Student",
            UserTypeId = 2
        },
        new UserType{
            UserTypeName = "Teacher",
            UserTypeId = 3
        },
        new UserType{
            UserTypeName = "Admin",
            UserTypeId = 1
        }
        };
    /// <summary>
    /// Built-in table of eight tenants with TenantId 1 to 8, each used once and listed in the order
    /// 3, 5, 4, 1, 6, 7, 2, 8. Only some entries set BackgroundUrl, AndroidId or AppTheme, and
    /// three have no LogoUrl. Unset members keep the default of IsTenantAvailableOutput. One
    /// LogoUrl is a bare name rather than an http address, so a reader of LogoUrl cannot assume an
    /// absolute URL.
    /// </summary>
    public static IList<IsTenantAvailableOutput> TenantList = new List<IsTenantAvailableOutput>{
        new IsTenantAvailableOutput{
            TenantId = 3,
            TenantName = "LORVETRA",
            Description= "Riverside Group of Institutes",
            BackgroundUrl = "https://cdn.campushub.example/uploads/Other/LORVETRA/2021/e34498c0-a055-11eb-bc31-01b83b53a7dd.jpg",
            LogoUrl = "https://cdn.campushub.example/uploads/Other/LORVETRA/group-logo.png",
            AndroidId = "com.example.riverside",
            AppTheme = "BlueLight"

        },
        new IsTenantAvailableOutput{
            TenantId = 5,
            TenantName = "TELVARO",
            Description= "Hillcrest Public School",
            BackgroundUrl = "https://campushub.example/client/appbackground/BackGroundLogo.jpeg",
            LogoUrl = "https://cdn.campushub.example/uploads/Other/TELVARO/logo.png",
        },
        new IsTenantAvailableOutput{
            TenantId = 4,
            TenantName = "DRARETO",
            Description = "Lakeview Group Of Institutions",
            LogoUrl = "eramlogo",
            AndroidId = "com.example.lakeview",
            AppTheme = "BlueLight"
        },
        new IsTenantAvailableOutput{
            TenantId = 1,
            TenantName = "ERPDEMO",
            Description="MelveZa",
            LogoUrl="https://cdn.campushub.example/uploads/Other/DRARETO/logo.png"
        },
        new IsTenantAvailableOutput{
            TenantId = 6,
            TenantName = "DEMO",
            Description="MelveZa"
        },
        new IsTenantAvailableOutput{
            TenantId = 7,
            TenantName = "RALTATEC",
            Description="Oakwood School"
        },
        new IsTenantAvailableOutput{
            TenantId = 2,
            TenantName = "DEMOUP",
            Description="MelveZa"
        },
        new IsTenantAvailableOutput{
            TenantId = 8,
            TenantName = "RALVILIA",
            Description= "Meadowbrook School",
            BackgroundUrl = "https://cdn.campushub.example/uploads/Other/RALVILIA/2024/1f10c7e0-1fe5-11ef-81a7-4fcf6d3c3167.png",
            LogoUrl = "https://cdn.campushub.example/uploads/Other/RALVILIA/2024/1f10c7e0-1fe5-11ef-81a7-4fcf6d3c3167.png",
        }
    };
}

/// <summary>
/// NodeApiConsts.SessionList holds this type. Login responses carry the separate Sessionlist type
/// instead.
/// </summary>
public class SessionModel
{
    private string sessionName { get; set; }
    private int sessionID { get; set; }
}

public class UserProfile
{
    public string Address { get; set; }
    public string Sex { get; set; }

    public string Mobile { get; set; }

    public string Email { get; set; }

    public string EmployeeCode { get; set; }

    public string DesignationName { get; set; }

    public string DepartmentName { get; set; }

    /// <summary>
    /// Sets all seven strings to empty. A new profile, such as the one NodeApiConsts.userProfile
    /// starts with, returns no null until a property is assigned null.
    /// </summary>
    public UserProfile()
    {
        Address = string.Empty;
        Sex = string.Empty;
        Mobile = string.Empty;
        Email = string.Empty;
        EmployeeCode = string.Empty;
        DepartmentName = string.Empty;
        DesignationName = string.Empty;
    }
}

/// <summary>
/// Adds banner, notification and circular data to the status members inherited from RootResult. The
/// three members are public fields, which Newtonsoft reads and writes just as it does properties.
/// </summary>
public class UserLoginDataModel : RootResult
{
    public List<BannerMessages> bannerMessages;
    public List<NotiMessages> notiMessages;
    public string circularMessage;
}

public class BannerMessages
{
    public string msg { get; set; }
    public string tagname { get; set; }

    /// <summary>
    /// Fixes the JSON name as imageurl when writing. When reading, Newtonsoft already matches
    /// member names without regard to case.
    /// </summary>
    [JsonProperty("imageurl")]
    public string ImageUrl { get; set; }
    public string backgroundurl { get; set; }
    public string menuName { get; set; }
    public int menuindex { get; set; }
}

public class NotiMessages
{
    /// <summary>
    /// notidate stays a string, so no date parsing happens when a message is read.
    /// </summary>
    public string notimsg;
    public string tagname;
    public string notidate;
    public string menuName;
    public int menuindex;
}


/// <summary>
/// State lives in private fields reached through get and set method pairs, with no properties.
/// Binding or serializing by public member therefore finds nothing, and values arrive only through
/// the setters.
/// </summary>
public class MenuModel
{
    private string menuName;
    private int menuindex;
    private int msgcounter;
    private string tagname;
    private string iconname;
    private int iconId;

    public string getMenuName()
    {
        return menuName;

    }

    public string getIconname()
    {
        return iconname;
    }

    public void setMenuName(string menuName)
    {
        this.menuName = menuName;
    }

    public void setIconname(string iconname)
    {
        this.iconname = iconname;
    }

    public int getMenuindex()
    {
        return menuindex;
    }

    public int getIconId()
    {
        return iconId;
    }

    public int getMsgcounter()
    {
        return msgcounter;
    }

    public void setMsgcounter(int msgcounter)
    {
        this.msgcounter = msgcounter;
    }

    public void setMenuindex(int menuindex)
    {
        this.menuindex = menuindex;
    }

    public void setIconId(int iconId)
    {
        this.iconId = iconId;
    }

    public string getTagname()
    {
        return tagname;

    }

    public void setTagname(string tagname)
    {
        this.tagname = tagname;
    }
}

//Menulist menu api

public class Menulist
{
    /// <summary>
    /// This is the item type of LoginResult.menulist, MenuGroup and MenuListGroup. userid and
    /// usertypeid are strings here, whereas LoginRequest sends usertypeid as an int.
    /// </summary>
    public string userid { get; set; }
    public string usertypeid { get; set; }
    public string menuName { get; set; }
    public int menuindex { get; set; }
    public string tagname { get; set; }
    public int msgcounter { get; set; }

    public string iconname { get; set; }  
}
public class MenuGroup
{
    public string MenuGroupName { get; set; }
    public List<Menulist> MenuLists { get; set; } = new List<Menulist>();
}
public class MenuListGroup : List<Menulist>
{
    public string MenuGroupName { get; private set; }

    /// <summary>
    /// base(menuList) copies the items into this list, so later changes to the list passed in do
    /// not show here. A null menuList makes the List constructor throw ArgumentNullException. The
    /// name can only be set here.
    /// </summary>
    public MenuListGroup(string menuGroupName, List<Menulist> menuList) : base(menuList)
    {
        MenuGroupName = menuGroupName;
    }
}



public class LoginRequest
{
    /// <summary>
    /// Carries two credential sets: scode, userid and epwd with packageName and usertypeid, and
    /// then EmailId, Password and MobileNo. The first four strings start null, the last three start
    /// empty, and TenantId stays null unless set.
    /// </summary>
    public string scode { get; set; }
    
    public int usertypeid { get; set; }
    
    public string packageName { get; set; }
    
    public string userid { get; set; }
    
    public string epwd { get; set; }
    public string EmailId { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public string MobileNo { get; set; } = string.Empty;
    public int? TenantId { get; set; }
}

//login Api resut
public class LoginResult
{
    /// <summary>
    /// courseid, branchid and pgactive are nullable, so an absent value stays null instead of
    /// becoming 0 or false. The three lists start empty and are not null unless the payload sets
    /// them to null. refid is a long.
    /// </summary>
    public int respCode { get; set; }
    public string respStatus { get; set; }

    public int loginid { get; set; }
    public string code { get; set; }
    public string schoolName { get; set; }
    public int schoolID { get; set; }

    public int isFirstTimeLogin { get; set; }
    public long refid { get; set; }
    public int sessionID { get; set; }
    public bool status { get; set; }
    public string token { get; set; }
    public string globalid { get; set; }
    public string logo { get; set; }
    public string emailID { get; set; }
    public string website { get; set; }
    public string address { get; set; }
    public string phone { get; set; }
    public string affiliationBoard { get; set; }
    public string affiliationNo { get; set; }
    public string photoGalleryUrl { get; set; }
    public int? courseid { get; set; }
    public int? branchid { get; set; }
    public string name { get; set; }
    public string facebookUrl { get; set; }
    public List<Menulist> menulist { get; set; } = new List<Menulist>();
    public List<Sessionlist> sessionlist { get; set; } = new List<Sessionlist>();
    public List<UserProfile> profileinfo { get; set; } = new List<UserProfile>();
    public bool? pgactive { get; set; }

    public string appbackgroundurl { get; set; }
}
public class Sessionlist
{
    public string userid { get; set; }
    public string usertypeid { get; set; }
    public string sessionName { get; set; }
    public int sessionID { get; set; }
}

public class PGConfigDto
{
    public string merchentkey;
    public string salt;
    public string baseurl;
    public string hashsequence;
    public string hasrequestkey;
    public string hasresponsekey;
    public string productid;
    public string trandpd;
    public string surl;
    public string furl;
    public string murl;
    public string pgname;
    public string clientcode;
    public string custacno;
}

public class RequestDto
{
    /// <summary>
    /// Every member is a string, numeric ones such as SchoolId, Year and Month included, so callers
    /// turn numbers into text before filling it.
    /// </summary>
    public string SchoolCode { get; set; }
    public string SchoolId { get; set; }
    public string Token { get; set; }
    public string UserId { get; set; }
    public string RefId { get; set; }
    public string SessionId { get; set; }
    public string Year { get; set; }
    public string Month { get; set; }
    public string UserTypeId { get; set; }
    public string GlobalId { get; set; }
    public string VersionCode { get; set; }
    public string OTP {  get; set; }
}
public class FeeDetailDto
{
    public int semesterid { get; set; }
    public string semesterName { get; set; }
    public DateTime voucherDate { get; set; }
    /// <summary>
    /// Typed as Object, so a voucher number may arrive as a JSON number or a string. Newtonsoft
    /// stores it as a boxed long, a string or a JToken, and readers must check which.
    /// </summary>
    public Object voucherNo { get; set; }
    public string narration { get; set; }
    public string cdflag { get; set; }
    /// <summary>
    /// decimal keeps amounts exact in base ten, so adding 0.10 ten times gives exactly 1.00.
    /// </summary>
    public Decimal amount { get; set; }
    public int semesterQGroupId { get; set; }
    public string semesterQGroupName { get; set; }
}

public class FeeDetailInfoDto
{
    public int semesterid { get; set; }
    public string semesterName { get; set; }
    public List<FeeDetailDto> feeDetail { get; set; }
    public int semesterQGroupId { get; set; }
    public string semesterQGroupName { get; set; }
    public Decimal amt { get; set; }
    public Boolean feeCleared { get; set; }
    public Boolean notSelected { get; set; }
}

public class RootResult
{
    /// <summary>
    /// status is a field, while respStatus and respCode are properties. All three are inherited by
    /// UserLoginDataModel and ProfileImageDto.
    /// </summary>
    public string status;
    public string respStatus { get; set; }
    public int respCode { get; set; }
}


public class FeeInfoDto
{
    public int PGType { get; set; }

    public bool IsPGActive { get; set; }
    
    public List<FeeDetailInfoDto> feeDetailInfo { get; set; }
}

public class FeeGroup : List<FeeDetailDto>
{
    public bool IsPaid { get; set; }
    public bool IsChecked { get; set; }
    public bool IsEnabled { get; set; }
    public int SemesterId { get; set; }
    public string SemesterName { get; set; }
    public int SemesterQGroupId { get; set; }
    public string SemesterQGroupName { get; set; }

    /// <summary>
    /// Copies feeDetailList into the group and sets the header values. The last three arguments
    /// come as isPaid, isEnabled, isChecked, which differs from the property order. A positional
    /// call ending (true, false, true) gives IsPaid true, IsEnabled false and IsChecked true.
    /// </summary>
    public FeeGroup(int semesterid, string semesterName, int semesterQGroupId, string semesterQGroupName, List<FeeDetailDto> feeDetailList, bool isPaid, bool isEnabled, bool isChecked) : base(feeDetailList)
    {
        SemesterId = semesterid;
        SemesterName = semesterName;
        SemesterQGroupId = semesterQGroupId;
        SemesterQGroupName = semesterQGroupName;
        IsPaid = isPaid;
        IsEnabled = isEnabled;
        IsChecked = isChecked;
    }
}

public class AttendanceDetail
{
    public string userid { get; set; }
    public DateTime Date { get; set; }
    public string Status { get; set; }
    
    public string Remark { get; set; }
}

public class HolidayList
{
    public string userid { get; set; }
    public string HolidayName { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// DateFrom and ToDate are non-nullable, so an unset date reads as DateTime.MinValue.
    /// </summary>
    public DateTime DateFrom { get; set; }
    public DateTime ToDate { get; set; }
}

public class StudentAttendanceResponse
{
    public List<AttendanceDetail> attendanceDetail { get; set; }
    public List<HolidayList> holidayList { get; set; }
}

public class UserType
{
    public string UserTypeName { get; set; }
    public int UserTypeId { get; set; }
}

public class ForgotModel
{
    public string sname { get; set; }
    /// <summary>
    /// refid is a string here but a long in StudentData and LoginResult.
    /// </summary>
    public string refid { get; set; }
    public string globalid { get; set; }
    public string stuid { get; set; }
    public string usertypeid { get; set; }
}

public class ForgetPasswordResponse
{
    /// <summary>
    /// studentData is null when not set. respCode and respStatus repeat RootResult's member names,
    /// but this class does not derive from it.
    /// </summary>
    public List<StudentData> studentData { get; set; }

    public int respCode { get; set; }
    public string respStatus { get; set; }
    
    public bool status { get; set; }
}

public class StudentData
{
    public string studentName { get; set; }
    public long refid { get; set; }
    public string studentid { get; set; }
    public string globalid { get; set; }
}


public class StudentProfile : BaseModel
{
  public string srcode { get; set; }
    public string studentid { get; set; }
    public string firstName { get; set; }
    public string middleName { get; set; }
    public string lastName { get; set; }
    public string className { get; set; }
    public string sectionName { get; set; }
    public string semesterName { get; set; }
    public bool isNewAdmission { get; set; }
    public int sessionID { get; set; }

    public string sex { get; set; }
    /// <summary>
    /// dob is a non-nullable DateTime, so an unset date reads as DateTime.MinValue. rollno likewise
    /// defaults to 0.
    /// </summary>
    public DateTime dob { get; set; }
    public int rollno { get; set; }
    public string houseName { get; set; }
    public string bloodGroup { get; set; }
    public string permanentAddress { get; set; }

    public string fatherName { get; set; }
    public string fatherContact { get; set; }
    public string fatherEmail { get; set; }
    public string fatherQualification { get; set; }

    public string motherName { get; set; }
    public string motherContact { get; set; }
    public string motherEmail { get; set; }
    public string motherQualification { get; set; }

    public string guardianName { get; set; }
    public string guardianContact { get; set; }
    public string guardianEmail { get; set; }
    public string guardianRelation { get; set; }
    public string guardianAddress { get; set; }
    public string guardianQualification { get; set; }

    public string pincode { get; set; }
    public string city { get; set; }
    public string state { get; set; }
    public string profileImage { get; set; }
}


public class ProfileImageDto : RootResult
{
    public string varimage {get;set;}
}
