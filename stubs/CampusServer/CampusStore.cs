// Stand-in for the school's servers (the ERP portal and the Node API): their data, held in
// memory from a fresh copy of seed.json, and the rules they apply to it.

using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.Security;

namespace CampusServer;

/// <summary>
/// A signed-in user: the portal's bearer token and the Node API's token both lead here.
/// </summary>
public record CampusSession(SeedUser User, SeedTenant Tenant, DateTime ExpiresAt);

public record PaymentTransaction(long Id, SeedTenant Tenant, long EnrollNo, int SessionId, decimal Amount, string MobileNo, string Status);

public record DeviceRegistration(int LoginId, string DeviceId, string DeviceToken, string DeviceType, DateTime RegisteredAt);

public class CampusStore
{
    private readonly ConcurrentDictionary<string, CampusSession> _tokens = new();
    private long _lastTransactionId = 1000;

    public Seed Seed { get; }
    public ConcurrentDictionary<long, PaymentTransaction> Transactions { get; } = new();
    public ConcurrentDictionary<string, DeviceRegistration> Devices { get; } = new();

    /// <summary>
    /// The reset code last sent to each user (by LoginId), as the user finds it in their email.
    /// </summary>
    public ConcurrentDictionary<int, string> ResetCodes { get; } = new();

    public CampusStore(string seedPath)
    {
        Seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), new JsonSerializerOptions(JsonSerializerDefaults.Web));
    }

    public SeedTenant FindTenant(string tenancyName) =>
        Seed.Tenants.FirstOrDefault(t => string.Equals(t.TenancyName, tenancyName?.Trim(), StringComparison.OrdinalIgnoreCase));

    public SeedTenant FindTenant(int? tenantId) => Seed.Tenants.FirstOrDefault(t => t.TenantId == tenantId);

    /// <summary>
    /// A user of the tenant and user type, by user name or email.
    /// </summary>
    public SeedUser FindUser(SeedTenant tenant, string userNameOrEmail, int userTypeId) =>
        tenant == null ? null : Seed.Users.FirstOrDefault(u => u.TenantId == tenant.TenantId && u.UserTypeId == userTypeId
            && (string.Equals(u.UserName, userNameOrEmail?.Trim(), StringComparison.OrdinalIgnoreCase)
                || string.Equals(u.Email, userNameOrEmail?.Trim(), StringComparison.OrdinalIgnoreCase)));

    public SeedUser FindByRefId(SeedTenant tenant, long refId) =>
        Seed.Users.FirstOrDefault(u => u.TenantId == tenant.TenantId && u.RefId == refId);

    /// <summary>
    /// The Node API gets the password as SecurityCommon.EncryptData of it with the default key.
    /// </summary>
    public static bool EncryptedPasswordMatches(SeedUser user, string epwd) =>
        user != null && SecurityCommon.EncryptData(user.Password, string.Empty) == epwd;

    public string IssueToken(SeedUser user)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
        _tokens[token] = new CampusSession(user, FindTenant(user.TenantId), DateTime.UtcNow.AddMinutes(Seed.TokenLifetimeMinutes));
        return token;
    }

    /// <summary>
    /// The session of a token that is known and has not expired, else null.
    /// </summary>
    public CampusSession Authorize(string token)
    {
        if (!string.IsNullOrEmpty(token) && _tokens.TryGetValue(token, out var session) && session.ExpiresAt > DateTime.UtcNow)
        {
            return session;
        }

        return null;
    }

    /// <summary>
    /// Every token issued so far stops working, as when they reach their lifetime.
    /// </summary>
    public void ExpireTokens()
    {
        foreach (var token in _tokens.Keys)
        {
            _tokens[token] = _tokens[token] with { ExpiresAt = DateTime.UtcNow.AddSeconds(-1) };
        }
    }

    /// <summary>
    /// Issues a new reset code to the user; as the servers send it by email or SMS, it is
    /// written to the console.
    /// </summary>
    public string IssueResetCode(SeedUser user)
    {
        var code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
        ResetCodes[user.LoginId] = code;
        Console.WriteLine($"Password reset code for {user.UserName} ({user.Email}): {code}");
        return code;
    }

    /// <summary>
    /// Only the code last issued to that user resets the password, once.
    /// </summary>
    public bool ResetPassword(SeedUser user, string code, string newPassword)
    {
        if (user == null || string.IsNullOrEmpty(newPassword) || !ResetCodes.TryGetValue(user.LoginId, out var issued) || issued != code?.Trim())
        {
            return false;
        }

        ResetCodes.TryRemove(user.LoginId, out _);
        user.Password = newPassword;
        return true;
    }

    public List<SeedMenu> MenusOf(SeedUser user) =>
        Seed.Menus.Where(m => m.UserTypeId == user.UserTypeId).OrderBy(m => m.MenuIndex).ToList();

    public List<Menulist> NodeMenusOf(SeedUser user) =>
        MenusOf(user).Select(m => new Menulist { menuindex = m.MenuIndex, menuName = m.MenuName, iconname = m.IconName, tagname = m.TagName }).ToList();

    public UserProfile ProfileOf(SeedUser user) => new UserProfile
    {
        Address = FindTenant(user.TenantId).Address ?? string.Empty,
        Sex = user.Sex ?? string.Empty,
        Mobile = user.Mobile ?? string.Empty,
        Email = user.Email ?? string.Empty,
        EmployeeCode = user.EmployeeCode ?? string.Empty,
        DesignationName = user.Designation ?? string.Empty,
        DepartmentName = user.Department ?? string.Empty
    };

    /// <summary>
    /// The portal's legacy login result of a user who has signed in.
    /// </summary>
    public OldUserLoginResult LoginResultOf(SeedUser user, string nodeToken)
    {
        var tenant = FindTenant(user.TenantId);
        return new OldUserLoginResult
        {
            RespCode = 200,
            RespStatus = "Success",
            LoginId = user.LoginId,
            SessionID = user.SessionId,
            SchoolID = tenant.SchoolId,
            MainAccountId = tenant.SchoolId.ToString(),
            SchoolName = tenant.SchoolName,
            MainAccountName = tenant.SchoolName,
            Name = user.Name,
            GlobalId = user.GlobalId,
            AppBackgroundUrl = tenant.AppBackgroundUrl,
            Address = tenant.Address,
            Logo = tenant.Logo,
            EmailId = user.Email,
            WebSite = tenant.Website,
            Phone = tenant.Phone,
            Token = nodeToken,
            RefId = user.RefId,
            PGActive = tenant.IsPGActive,
            ProfileInfo = new List<UserProfile> { ProfileOf(user) },
            MenuList = MenusOf(user).Select(m => new OldUserMenuDto { Menuindex = m.MenuIndex, MenuName = m.MenuName, IconName = m.IconName, TagName = m.TagName }).ToList(),
            SessionList = tenant.Sessions.Select(s => new OldUserSessionDto { SessionId = s.SessionId, SessionName = s.SessionName }).ToList()
        };
    }

    public PaymentTransaction CreateTransaction(SeedTenant tenant, long enrollNo, int sessionId, decimal amount, string mobileNo)
    {
        var transaction = new PaymentTransaction(Interlocked.Increment(ref _lastTransactionId), tenant, enrollNo, sessionId, amount, mobileNo, "Unpaid");
        Transactions[transaction.Id] = transaction;
        return transaction;
    }

    /// <summary>
    /// Makes the seed's relative picture addresses absolute on the given server address.
    /// </summary>
    public void ResolveUrls(string baseUrl)
    {
        string Abs(string url) => string.IsNullOrEmpty(url) || url.Contains("://") ? url : baseUrl + url;
        foreach (var tenant in Seed.Tenants)
        {
            tenant.Logo = Abs(tenant.Logo);
            tenant.AppBackgroundUrl = Abs(tenant.AppBackgroundUrl);
            tenant.Banners.ForEach(b => b.ImageUrl = Abs(b.ImageUrl));
        }

        Seed.Users.ForEach(u => u.PhotoUrl = Abs(u.PhotoUrl));
        foreach (var media in Seed.Albums.SelectMany(a => a.Photos).Concat(Seed.Videos).Concat(Seed.Downloads).Concat(Seed.Medias))
        {
            media.Url = Abs(media.Url);
            media.ImageUrl = Abs(media.ImageUrl);
        }
    }

    /// <summary>
    /// The first day of the month MonthsAgo months before this one.
    /// </summary>
    public static DateTime MonthStart(int monthsAgo) => new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-monthsAgo);
}
