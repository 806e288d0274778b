// Stand-in for the school's servers (the ERP portal and the Node API): the shape of seed.json.

namespace CampusServer;

public class Seed
{
    public int TokenLifetimeMinutes { get; set; } = 720;
    public List<SeedTenant> Tenants { get; set; } = new();
    public List<SeedUser> Users { get; set; } = new();
    public List<SeedMenu> Menus { get; set; } = new();
    public List<SeedVoucher> Vouchers { get; set; } = new();
    public List<SeedAttendance> Attendance { get; set; } = new();
    public List<SeedHoliday> Holidays { get; set; } = new();
    public List<SeedMessage> Messages { get; set; } = new();
    public List<SeedMessage> Notifications { get; set; } = new();
    public List<SeedAlbum> Albums { get; set; } = new();
    public List<SeedMedia> Videos { get; set; } = new();
    public List<SeedMedia> Downloads { get; set; } = new();
    public List<SeedMedia> Medias { get; set; } = new();
}

public class SeedTenant
{
    public int TenantId { get; set; }
    public string TenancyName { get; set; }
    public int SchoolId { get; set; }
    public string SchoolName { get; set; }
    public string Address { get; set; }
    public string Phone { get; set; }
    public string Website { get; set; }
    public string Logo { get; set; }
    public string AppBackgroundUrl { get; set; }
    public string CircularMessage { get; set; }
    public bool IsPGActive { get; set; }
    public int PGType { get; set; }
    public Dictionary<string, string> PGConfig { get; set; } = new();
    public List<SeedSession> Sessions { get; set; } = new();
    public List<SeedBanner> Banners { get; set; } = new();
}

public class SeedSession
{
    public int SessionId { get; set; }
    public string SessionName { get; set; }
}

public class SeedBanner
{
    public string MsgText { get; set; }
    public string TagName { get; set; }
    public string ImageUrl { get; set; }
    public string AppMenuName { get; set; }
    public int AppMenuOrder { get; set; }
}

/// <summary>
/// A user of a school. RefId is the student's enrolment number or the employee's id. A user
/// without an Email is asked for one at sign-in.
/// </summary>
public class SeedUser
{
    public int LoginId { get; set; }
    public int TenantId { get; set; }
    public int UserTypeId { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string Mobile { get; set; }
    public long RefId { get; set; }
    public string GlobalId { get; set; }
    public int SessionId { get; set; }
    public string PhotoUrl { get; set; }
    public string Sex { get; set; }
    public string Department { get; set; }
    public string Designation { get; set; }
    public string EmployeeCode { get; set; }
    public string FatherName { get; set; }
    public string MotherName { get; set; }
    public List<SeedEnrolment> Enrolments { get; set; } = new();
}

public class SeedEnrolment
{
    public int SessionId { get; set; }
    public string ClassName { get; set; }
    public string SectionName { get; set; }
    public int RollNo { get; set; }
}

public class SeedMenu
{
    public int UserTypeId { get; set; }
    public int MenuIndex { get; set; }
    public string MenuName { get; set; }
    public string IconName { get; set; }
    public string TagName { get; set; }
}

public class SeedVoucher
{
    public long EnrollNo { get; set; }
    public int SessionId { get; set; }
    public int SemesterId { get; set; }
    public string SemesterName { get; set; }
    public int SemesterQGroupId { get; set; }
    public string SemesterQGroupName { get; set; }
    public DateTime VoucherDate { get; set; }
    public string VoucherNo { get; set; }
    public string Narration { get; set; }
    public string CdFlag { get; set; }
    public decimal Amount { get; set; }
}

/// <summary>
/// A month of attendance, MonthsAgo months before the current one: one status letter a day from
/// the 1st ("P" present, "A" absent, "L" leave, "-" no record). Days after today are not served.
/// </summary>
public class SeedAttendance
{
    public long EnrollNo { get; set; }
    public int MonthsAgo { get; set; }
    public string Days { get; set; }
}

public class SeedHoliday
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    public int MonthsAgo { get; set; }
    public int Day { get; set; }
    public int Days { get; set; } = 1;
    public string HolidayName { get; set; }
}

/// <summary>
/// An SMS or a notification sent to one user (by RefId).
/// </summary>
public class SeedMessage
{
    public long Id { get; set; }
    public int TenantId { get; set; }
    public long RefId { get; set; }
    public DateTime Date { get; set; }
    public string Type { get; set; }
    public string Text { get; set; }
}

public class SeedAlbum
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    public string AlbumName { get; set; }
    public DateTime AlbumDate { get; set; }
    public List<SeedMedia> Photos { get; set; } = new();
}

public class SeedMedia
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    public string Name { get; set; }
    public DateTime Date { get; set; }
    public string Url { get; set; }
    public string ImageUrl { get; set; }
}
