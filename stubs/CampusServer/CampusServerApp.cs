// Stand-in for the school's servers: the ERP portal (ABP style, JSON answers wrapped in
// {result, success, error, unAuthorizedRequest}) and the older Node API (form posts), each at the
// paths the app calls. Every answer is computed from the seed and the request.

using System.Net;
using System.Text.Json;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.Communication.Dto;
using DALVOTEC.Super.OldDB.ERPUsers.Dto;
using DALVOTEC.Super.OldDB.Masters.Dto;
using DALVOTEC.Super.OldDb.Users.Dto;
using DALVOTEC.Super.OldDb.Website.Dto;
using DALVOTEC.Super.PaymentGateway.Dtos;
using DALVOTEC.Super.Students.Dtos;

namespace CampusServer;

public record DeviceInput(string DeviceToken, string DeviceType, string DeviceId);

public static class CampusServerApp
{
    private const string Portal = "/api/services/app/";

    /// <summary>
    /// The server, with a fresh copy of seed.json in memory; not started yet.
    /// </summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory, WebRootPath = Path.Combine(AppContext.BaseDirectory, "wwwroot") });
        builder.Services.AddSingleton(new CampusStore(Path.Combine(AppContext.BaseDirectory, "seed.json")));
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.IncludeFields = true);
        var app = builder.Build();
        var store = app.Services.GetRequiredService<CampusStore>();
        // The seed's pictures live under wwwroot/uploads; once listening, their addresses are made
        // absolute on this server.
        app.UseStaticFiles();
        app.Lifetime.ApplicationStarted.Register(() => store.ResolveUrls(app.Urls.First().TrimEnd('/') + "/"));

        // ERP portal: sign-in and tenant lookup.
        app.MapPost("/api/TokenAuth/Authenticate", (AuthenticateRequestModel input) =>
        {
            var user = store.FindUser(store.FindTenant(input.TenantId), input.UserNameOrEmailAddress, input.UserTypeId);
            if (user == null || user.Password != input.Password)
            {
                return Fail("Invalid user name or password");
            }

            return Ok(new UserDto { Id = user.LoginId, LoginId = user.LoginId, UserId = user.UserName, Name = user.Name, RefId = user.RefId, MainAccountId = store.FindTenant(user.TenantId).SchoolId, Uemail = user.Email, Umobile = user.Mobile, GlobalId = user.GlobalId });
        });
        app.MapPost("/api/TokenAuth/AuthenticateIdServer", (AuthenticateRequestModel input) => SignIn(store, input));
        app.MapPost("/api/TokenAuth/AuthenticateMobileClient", (AuthenticateRequestModel input) => SignIn(store, input));
        app.MapPost(Portal + "Account/IsTenantAvailable", (IsTenantAvailableInput input) =>
        {
            var tenant = store.FindTenant(input.TenancyName);
            return Ok(tenant == null ? new IsTenantAvailableOutput() : new IsTenantAvailableOutput
            {
                TenantId = tenant.TenantId,
                TenantName = tenant.TenancyName,
                Description = tenant.SchoolName,
                BackgroundUrl = tenant.AppBackgroundUrl,
                LogoUrl = tenant.Logo
            });
        });

        // ERP portal: password reset, without a token.
        app.MapPost(Portal + "ERPUser/SendPasswordResetCodeIdServer", (SendPasswordResetCodeInput input) =>
        {
            var user = store.FindUser(store.FindTenant(input.TenantId), input.EmailAddress, (int)input.UserType);
            var users = new List<ForgetUserCommonDto>();
            if (user != null)
            {
                store.IssueResetCode(user);
                users.Add(new ForgetUserCommonDto
                {
                    LoginID = user.LoginId.ToString(),
                    RefID = user.RefId.ToString(),
                    GlobalID = user.GlobalId,
                    UserID = user.UserName,
                    FEmail = user.Email,
                    FContact = user.Mobile,
                    ActiveStatus = "A",
                    Message = "A password reset code has been sent to your registered email and mobile number."
                });
            }

            return Ok(users);
        });
        app.MapPost(Portal + "ERPUser/ResetPasswordCodeIdServer", (ResetPasswordAllInput input) =>
        {
            var tenant = store.FindTenant(input.TenantId);
            var user = store.Seed.Users.FirstOrDefault(u => u.TenantId == tenant?.TenantId
                && (string.IsNullOrEmpty(input.GlobalId) ? string.Equals(u.UserName, input.UserName, StringComparison.OrdinalIgnoreCase) : u.GlobalId == input.GlobalId));
            return store.ResetPassword(user, input.ResetCode, input.Password)
                ? Ok(new ResetPasswordOutput { CanLogin = true })
                : Fail("The reset code is not valid.");
        });

        // ERP portal: the signed-in user's data.
        app.MapPost(Portal + "Fee/FeeInfo", (HttpContext http, BaseInput input) => Authorized(store, http, session =>
        {
            var student = Student(store, session, input.EnrollNo);
            if (student == null)
            {
                return Fail("Student not found.");
            }

            var vouchers = store.Seed.Vouchers.Where(v => v.EnrollNo == student.RefId && v.SessionId == input.SessionId).ToList();
            return Ok(new FeeInfoDto
            {
                PGType = session.Tenant.PGType,
                IsPGActive = session.Tenant.IsPGActive,
                feeDetailInfo = vouchers.GroupBy(v => v.SemesterId).Select(g =>
                {
                    var amount = g.Where(v => v.CdFlag == "D").Sum(v => v.Amount) - g.Where(v => v.CdFlag == "C").Sum(v => v.Amount);
                    return new FeeDetailInfoDto
                    {
                        semesterid = g.Key,
                        semesterName = g.First().SemesterName,
                        semesterQGroupId = g.First().SemesterQGroupId,
                        semesterQGroupName = g.First().SemesterQGroupName,
                        amt = amount,
                        feeCleared = amount <= 0,
                        feeDetail = g.OrderBy(v => v.VoucherDate).Select(v => new FeeDetailDto
                        {
                            semesterid = v.SemesterId,
                            semesterName = v.SemesterName,
                            semesterQGroupId = v.SemesterQGroupId,
                            semesterQGroupName = v.SemesterQGroupName,
                            voucherDate = v.VoucherDate,
                            voucherNo = v.VoucherNo,
                            narration = v.Narration,
                            cdflag = v.CdFlag,
                            amount = v.Amount
                        }).ToList()
                    };
                }).ToList()
            });
        }));
        app.MapPost(Portal + "PGPayment/CreateTransaction", (HttpContext http, PGPaymentTransactionInput input) => Authorized(store, http, session =>
        {
            var student = Student(store, session, input.EnrollNo);
            var amount = input.SemesterDetails?.Sum(s => s.amount) ?? 0;
            if (student == null || input.MainAccountId != session.Tenant.SchoolId || amount <= 0)
            {
                return Fail("The payment request is not valid.");
            }

            return Ok(store.CreateTransaction(session.Tenant, student.RefId, input.SessionId, amount, input.MobileNo).Id.ToString());
        }));
        app.MapGet(Portal + "StudentAttendance/Get", (HttpContext http, long enrollNo, int sessionId, int month, int year, bool isIncludeHoliday) => Authorized(store, http, session =>
        {
            var student = Student(store, session, enrollNo);
            if (student == null)
            {
                return Fail("Student not found.");
            }

            var info = new StudentAttendanceInfoDto();
            foreach (var row in store.Seed.Attendance.Where(a => a.EnrollNo == student.RefId))
            {
                var start = CampusStore.MonthStart(row.MonthsAgo);
                if (start.Month != month || start.Year != year)
                {
                    continue;
                }

                for (var day = 1; day <= row.Days.Length && day <= DateTime.DaysInMonth(year, month); day++)
                {
                    var date = start.AddDays(day - 1);
                    if (row.Days[day - 1] != '-' && date <= DateTime.Today && date.DayOfWeek != DayOfWeek.Sunday)
                    {
                        info.AttendancePagedResultDto.Add(new AttStudentAttendanceDto
                        {
                            Id = student.RefId * 100000 + year * 400 + month * 32 + day,
                            MainAccountId = session.Tenant.SchoolId,
                            SessionId = sessionId,
                            EnrollNo = student.RefId,
                            AttDate = date,
                            AttStatus = row.Days[day - 1].ToString()
                        });
                    }
                }
            }

            if (isIncludeHoliday)
            {
                info.Holidays = store.Seed.Holidays.Where(h => h.TenantId == session.Tenant.TenantId).Select(h =>
                {
                    var from = CampusStore.MonthStart(h.MonthsAgo).AddDays(h.Day - 1);
                    return new HolidayDto { Id = h.Id, HolidayName = h.HolidayName, HolidayDate = from, HolidayDateTo = from.AddDays(h.Days - 1), MainAccountId = session.Tenant.SchoolId, SessionId = sessionId };
                }).ToList();
            }

            return Ok(info);
        }));
        app.MapGet(Portal + "Student/GetProfile", (HttpContext http, long enrollNo, int sessionId) => Authorized(store, http, session =>
        {
            var student = Student(store, session, enrollNo);
            var enrolment = student?.Enrolments.FirstOrDefault(e => e.SessionId == sessionId);
            if (enrolment == null)
            {
                return Fail("Student not found in this session.");
            }

            var names = student.Name.Split(' ', 2);
            return Ok(new StudentProfile
            {
                refid = student.RefId.ToString(),
                studentid = student.UserName,
                firstName = names[0],
                lastName = names.Length > 1 ? names[1] : string.Empty,
                className = enrolment.ClassName,
                sectionName = enrolment.SectionName,
                rollno = enrolment.RollNo,
                sessionID = sessionId,
                sex = student.Sex,
                fatherName = student.FatherName,
                motherName = student.MotherName,
                fatherContact = student.Mobile,
                fatherEmail = student.Email,
                profileImage = student.PhotoUrl
            });
        }));
        app.MapGet(Portal + "Student/GetDashboardData", (HttpContext http) => Authorized(store, http, session =>
        {
            var data = new StudentDashboardDataDto { CircularMessage = session.Tenant.CircularMessage, BannerMessages = Banners(session.Tenant) };
            data.NotificationMessages = store.Seed.Notifications.Where(n => n.TenantId == session.Tenant.TenantId && n.RefId == session.User.RefId)
                .OrderByDescending(n => n.Date).Take(5)
                .Select(n => new NotificationMessageDto { MsgText = n.Text, MsgDate = n.Date, TagName = n.Type }).ToList();
            return Ok(data);
        }));
        app.MapGet(Portal + "Student/GetBannerData", (HttpContext http) => Authorized(store, http, session => Ok(Banners(session.Tenant))));
        app.MapGet(Portal + "Communication/GetMessages", (HttpContext http, long enrollNo, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(Messages(store.Seed.Messages, session, enrollNo), skipCount, maxResultCount, m => new MessageLogDto { Id = m.Id, MsgDate = m.Date, MsgAddDate = m.Date, MsgType = m.Type, MsgDesc = m.Text, MsgStatus = "Delivered", ReceivePerson = session.User.Name, MobileNo = session.User.Mobile }))));
        app.MapGet(Portal + "Communication/GetNotifications", (HttpContext http, long enrollNo, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(Messages(store.Seed.Notifications, session, enrollNo), skipCount, maxResultCount, n => new NotificationDto { Id = n.Id, NotiDate = n.Date, NotiAddDate = n.Date, NotiType = n.Type, NotiDesc = n.Text, NotiStatus = "Sent", IsRead = "N", ReceivePerson = session.User.Name }))));

        // ERP portal: the school website's gallery, videos and files.
        app.MapGet(Portal + "Website/GetAllAlbumWithDefaultImage", (HttpContext http, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(store.Seed.Albums.Where(a => a.TenantId == session.Tenant.TenantId).OrderByDescending(a => a.AlbumDate).ToList(), skipCount, maxResultCount, a => new WebAlbumDto
            {
                Id = a.Id,
                AlbumName = a.AlbumName,
                AlbumDate = a.AlbumDate,
                MainAccountId = session.Tenant.SchoolId,
                ImagePath = a.Photos.FirstOrDefault()?.Url,
                WebAlbumImages = a.Photos.Take(1).Select(p => Photo(a, p)).ToList()
            }))));
        app.MapGet(Portal + "Website/GetAlbumImages", (HttpContext http, string id) => Authorized(store, http, session =>
        {
            var album = store.Seed.Albums.FirstOrDefault(a => a.TenantId == session.Tenant.TenantId && a.Id.ToString() == id);
            return album == null ? Fail("Album not found.") : Ok(album.Photos.Select(p => Photo(album, p)).ToList());
        }));
        app.MapGet(Portal + "Website/GetVideos", (HttpContext http, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(OfTenant(store.Seed.Videos, session), skipCount, maxResultCount, v => new WebVideoDto { Id = v.Id, VideoId = v.Id, VideoName = v.Name, VideoDate = v.Date, VideoPath = v.Url, VideoImage = v.ImageUrl, MainAccountId = session.Tenant.SchoolId }))));
        app.MapGet(Portal + "Website/GetDownloads", (HttpContext http, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(OfTenant(store.Seed.Downloads, session), skipCount, maxResultCount, d => new WebDownloadDto { Id = d.Id, DownloadName = d.Name, DownloadDate = d.Date, MainAccountId = session.Tenant.SchoolId, WebDownloadDetails = new List<WebDownloadDetailDto> { new() { Id = d.Id, DownloadFile = d.Url } } }))));
        app.MapGet(Portal + "Website/GetMedias", (HttpContext http, int? skipCount, int? maxResultCount) => Authorized(store, http, session =>
            Ok(Page(OfTenant(store.Seed.Medias, session), skipCount, maxResultCount, m => new WebMediaDto { Id = m.Id, MediaId = m.Id, MediaName = m.Name, MediaDate = m.Date, MediaPath = m.Url, MediaImage = m.ImageUrl, MainAccountId = session.Tenant.SchoolId }))));

        // ERP portal: push registration of the signed-in user's device.
        app.MapPost(Portal + "UserDevice/RegisterDevice", (HttpContext http, DeviceInput input) => Authorized(store, http, session =>
        {
            if (string.IsNullOrWhiteSpace(input.DeviceId) || string.IsNullOrWhiteSpace(input.DeviceToken))
            {
                return Fail("A device id and a push token are required.");
            }

            store.Devices[session.User.LoginId + ":" + input.DeviceId] = new DeviceRegistration(session.User.LoginId, input.DeviceId, input.DeviceToken, input.DeviceType, DateTime.UtcNow);
            return Ok(true);
        }));

        // ERP portal: the payment page of a created transaction. Payment is billing: the stand-in
        // takes none, so the transaction stays unpaid.
        app.MapGet("/Pay/ProcessRequest", (long transactionid) =>
        {
            if (!store.Transactions.TryGetValue(transactionid, out var transaction))
            {
                return Results.Content("<html><body><h1>Payment</h1><p>Transaction not found.</p></body></html>", "text/html", statusCode: 404);
            }

            return Results.Content($"<html><body><h1>Payment</h1><p>{WebUtility.HtmlEncode(transaction.Tenant.SchoolName)}</p>"
                + $"<p>Transaction {transaction.Id}: {transaction.Amount:0.00}</p><p id=\"status\">{transaction.Status}</p></body></html>", "text/html");
        });

        // Node API: form posts answered in its own shapes.
        app.MapPost("/v1/userauth", (HttpRequest request) =>
        {
            var form = request.Form;
            var user = store.FindUser(store.FindTenant(form["scode"].ToString()), form["userid"], int.TryParse(form["usertypeid"], out var type) ? type : 0);
            if (!CampusStore.EncryptedPasswordMatches(user, form["epwd"]))
            {
                return Results.Json(new LoginResult { respCode = 400, respStatus = "Invalid user or password", status = false }, Node);
            }

            var tenant = store.FindTenant(user.TenantId);
            return Results.Json(new LoginResult
            {
                respCode = 200,
                respStatus = "Success",
                status = true,
                loginid = user.LoginId,
                code = tenant.TenancyName,
                schoolName = tenant.SchoolName,
                schoolID = tenant.SchoolId,
                refid = user.RefId,
                sessionID = user.SessionId,
                token = store.IssueToken(user),
                globalid = user.GlobalId,
                logo = tenant.Logo,
                emailID = user.Email,
                website = tenant.Website,
                address = tenant.Address,
                phone = tenant.Phone,
                name = user.Name,
                pgactive = tenant.IsPGActive,
                appbackgroundurl = tenant.AppBackgroundUrl,
                menulist = store.NodeMenusOf(user),
                sessionlist = tenant.Sessions.Select(s => new Sessionlist { sessionID = s.SessionId, sessionName = s.SessionName }).ToList(),
                profileinfo = new List<UserProfile> { store.ProfileOf(user) }
            }, Node);
        });
        app.MapPost("/profile/getimage", (HttpRequest request) => NodeAuthorized(store, request, session =>
        {
            var user = long.TryParse(request.Form["refid"], out var refId) ? store.FindByRefId(session.Tenant, refId) : null;
            return Results.Json(new ProfileImageDto { respCode = 200, respStatus = "Success", varimage = user?.PhotoUrl ?? string.Empty }, Node);
        }));
        app.MapPost("/fee/pgconfig", (HttpRequest request) => NodeAuthorized(store, request, session =>
            Results.Json(session.Tenant.PGConfig, Node)));

        return app;
    }

    private static readonly JsonSerializerOptions Node = new(JsonSerializerDefaults.Web) { IncludeFields = true };

    /// <summary>
    /// This envelope has only result, success, error and unAuthorizedRequest, while ABP's
    /// AjaxResponse also writes targetUrl and __abp; a client that reads only these four fields
    /// sees no difference.
    /// </summary>
    private static IResult Ok(object result) => Results.Json(new { result, success = true, error = (object)null, unAuthorizedRequest = false });

    private static IResult Fail(string message) =>
        Results.Json(new { result = (object)null, success = false, error = new { message }, unAuthorizedRequest = false }, statusCode: 400);

    private static IResult Authorized(CampusStore store, HttpContext http, Func<CampusSession, IResult> answer)
    {
        var header = http.Request.Headers.Authorization.ToString();
        var session = store.Authorize(header.StartsWith("Bearer ") ? header.Substring(7) : null);
        return session != null ? answer(session)
            : Results.Json(new { result = (object)null, success = false, error = new { message = "Current user did not login to the application!" }, unAuthorizedRequest = true }, statusCode: 401);
    }

    private static IResult NodeAuthorized(CampusStore store, HttpRequest request, Func<CampusSession, IResult> answer)
    {
        var session = store.Authorize(request.Form["token"]);
        return session != null ? answer(session)
            : Results.Json(new RootResult { status = "false", respCode = 401, respStatus = "Invalid token" }, Node, statusCode: 401);
    }

    private static IResult SignIn(CampusStore store, AuthenticateRequestModel input)
    {
        var user = store.FindUser(store.FindTenant(input.TenantId), input.UserNameOrEmailAddress, input.UserTypeId);
        if (user == null || user.Password != input.Password)
        {
            return Ok(new AuthenticateResponseModel { OldUserLoginResult = new OldUserLoginResult { RespCode = 400, RespStatus = "Invalid user name or password" } });
        }

        if (string.IsNullOrEmpty(user.Email))
        {
            if (!input.IsRequiredEmailAddress || string.IsNullOrWhiteSpace(input.RequiredEmailAddress))
            {
                return Ok(new AuthenticateResponseModel { IsRequiredEmailAddress = true });
            }

            user.Email = input.RequiredEmailAddress.Trim();
            user.Mobile = string.IsNullOrWhiteSpace(input.MobileNo) ? user.Mobile : input.MobileNo.Trim();
        }

        var nodeToken = store.IssueToken(user);
        return Ok(new AuthenticateResponseModel { AccessToken = store.IssueToken(user), NodeJsToken = nodeToken, OldUserLoginResult = store.LoginResultOf(user, nodeToken) });
    }

    /// <summary>
    /// A student of the signed-in user's school: the user, or any student for staff.
    /// </summary>
    private static SeedUser Student(CampusStore store, CampusSession session, long enrollNo)
    {
        var student = store.FindByRefId(session.Tenant, enrollNo);
        return student != null && student.UserTypeId == 2 && (session.User.UserTypeId != 2 || student.LoginId == session.User.LoginId) ? student : null;
    }

    private static List<SeedMessage> Messages(List<SeedMessage> all, CampusSession session, long refId) =>
        all.Where(m => m.TenantId == session.Tenant.TenantId && m.RefId == refId && (session.User.UserTypeId != 2 || refId == session.User.RefId))
            .OrderByDescending(m => m.Date).ToList();

    private static List<SeedMedia> OfTenant(List<SeedMedia> all, CampusSession session) =>
        all.Where(m => m.TenantId == session.Tenant.TenantId).OrderByDescending(m => m.Date).ToList();

    /// <summary>
    /// One page of items, ten by default, with the total count.
    /// </summary>
    private static PagedResultDto<TDto> Page<TItem, TDto>(List<TItem> items, int? skipCount, int? maxResultCount, Func<TItem, TDto> map) =>
        new(items.Count, items.Skip(skipCount ?? 0).Take(maxResultCount is > 0 ? maxResultCount.Value : 10).Select(map).ToList());

    private static List<BannerMessageDto> Banners(SeedTenant tenant) =>
        tenant.Banners.OrderBy(b => b.AppMenuOrder).Select(b => new BannerMessageDto
        {
            MsgText = b.MsgText,
            TagName = b.TagName,
            ImageUrl = b.ImageUrl,
            BackgroundUrl = tenant.AppBackgroundUrl,
            AppMenuName = b.AppMenuName,
            AppMenuOrder = b.AppMenuOrder
        }).ToList();

    private static WebAlbumImageDto Photo(SeedAlbum album, SeedMedia photo) =>
        new() { Id = photo.Id, AlbumId = album.Id, ImageName = photo.Name, ImageDate = photo.Date, AttchmentUrl = photo.Url };
}
