using System;
using System.Linq;
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDb;
using DALVOTEC.Super.PaymentGateway.Dtos;
using DALVOTEC.Super.Students.Dtos;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class PortalClientTests : IClassFixture<CampusServerFixture>
    {
        private readonly CampusServerFixture _server;
        private readonly ServiceProvider _services = CampusServerFixture.SharedServices();
        private readonly MobileGlobalSettings _settings;
        private readonly IERPUserAppService _portal;

        public PortalClientTests(CampusServerFixture server)
        {
            _server = server;
            _settings = _services.GetRequiredService<MobileGlobalSettings>();
            _settings.SetTenant("ERPDEMO");
            _settings.SetTenantId(1);
            _portal = _services.GetRequiredService<IERPUserAppService>();
        }

        private Task<AuthenticateResponseModel> SignIn(string userId, string password, int userTypeId = 2, string email = "", string mobile = "") =>
            _portal.AuthenticationAll(new LoginRequest { userid = userId, Password = password, usertypeid = userTypeId, TenantId = 1, scode = "ERPDEMO", EmailId = email, MobileNo = mobile });

        private BaseInput Student() => new BaseInput { EnrollNo = 5001, MainAccountId = 101, SessionId = 20262027 };

        [Fact]
        public async Task Sign_in_caches_the_user_menus_and_sessions_and_holds_the_tokens()
        {
            var wrong = await SignIn("thabo.m", "wrong", 3);
            Assert.Equal(400, wrong.OldUserLoginResult.RespCode);
            Assert.Equal("Invalid user name or password", wrong.OldUserLoginResult.RespStatus);
            Assert.Null(_settings.UserInfoDto);
            Assert.DoesNotContain(await _services.GetRequiredService<IUserRepository>().GetListAll(), u => u.UserId == "12");

            var result = await SignIn("thabo.m", "Teach@123", 3);

            Assert.Equal(12, result.loginResult.loginid);
            Assert.Equal("12", _settings.UserInfoDto.UserId);
            Assert.False(string.IsNullOrEmpty(_settings.UserInfoDto.IdentityAccessToken));
            Assert.False(string.IsNullOrEmpty(_settings.UserInfoDto.AccessToken));
            Assert.Equal("Science", _settings.UserInfoDto.DepartmentName);
            Assert.Equal("MelveZa Demo School", Assert.Single(await _services.GetRequiredService<IUserRepository>().GetListAll(), u => u.UserId == "12").SchoolName);
            Assert.Contains(await _services.GetRequiredService<IUserMenuRepository>().GetListAll(), m => m.userid == "12" && m.menuName == "Staff Portal");
            Assert.Equal(2, (await _services.GetRequiredService<IUserSessionRepository>().GetListAll()).Count(s => s.userid == "12"));
        }

        [Fact]
        public async Task A_user_without_email_signs_in_once_the_email_is_given()
        {
            var first = await SignIn("lerato02", "Lerato@123");
            Assert.True(first.IsRequiredEmailAddress);
            Assert.Null(_settings.UserInfoDto);
            Assert.DoesNotContain(await _services.GetRequiredService<IUserRepository>().GetListAll(), u => u.UserId == "14");

            var second = await _portal.AuthenticationEmailRegister(new LoginRequest { userid = "lerato02", Password = "Lerato@123", usertypeid = 2, TenantId = 1, scode = "ERPDEMO", EmailId = "lerato@example.com", MobileNo = "0825550114" });

            Assert.False(second.IsRequiredEmailAddress);
            Assert.Equal("lerato@example.com", _settings.UserInfoDto.Email);
            Assert.Contains(await _services.GetRequiredService<IUserRepository>().GetListAll(), u => u.UserId == "14");
        }

        [Fact]
        public async Task Tenant_fees_profile_dashboard_and_banners_come_from_the_portal()
        {
            Assert.Equal(3, (await _portal.IsTenantAvailable("lorvetra")).TenantId);
            Assert.Null((await _portal.IsTenantAvailable("NOSUCHSCHOOL")).TenantId);
            await SignIn("asha01", "Asha@123");

            var fees = await _portal.GetFeeInfo(new RequestDto { SchoolId = "101", RefId = "5001", SessionId = "20262027" });
            Assert.True(fees.Success);
            Assert.True(fees.Result.IsPGActive);
            Assert.Equal(new[] { true, false, false }, fees.Result.feeDetailInfo.Select(f => f.feeCleared));
            Assert.Equal(12500, fees.Result.feeDetailInfo[1].amt);

            var profile = await _portal.GetStudentProfile(new BaseInput { EnrollNo = 5001, SessionId = 20252026 });
            Assert.Equal("Grade 7", profile.className);
            Assert.Equal(20252026, profile.sessionID);

            var dashboard = await _portal.GetDashboardData(Student());
            Assert.Equal("School closes early on Friday for the sports day.", dashboard.Result.CircularMessage);
            var banners = await _portal.GetBannerData(Student());
            Assert.Equal(new[] { "Fees", "https://school.example/news" }, banners.Result.Select(b => b.TagName));
            Assert.StartsWith(_server.Url, banners.Result[0].ImageUrl);
        }

        [Fact]
        public async Task Attendance_of_a_past_month_comes_from_the_cache_once_fetched()
        {
            await SignIn("asha01", "Asha@123");
            var now = DateTime.Today;
            var past = now.AddMonths(-1);
            StudentAttendanceInput Month(DateTime month) => new StudentAttendanceInput { EnrollNo = 5001, MainAccountId = 101, SessionId = 20262027, Month = month.Month, Year = month.Year, IsIncludeHoliday = true };

            var current = await _portal.GetStudentAttendace(Month(now));
            Assert.True(current.Success);
            Assert.All(current.Result.AttendancePagedResultDto, a => Assert.True(a.AttDate <= now && a.AttDate.Month == now.Month));
            Assert.Contains(current.Result.Holidays, h => h.HolidayName == "Heritage Days");

            var fetched = await _portal.GetStudentAttendace(Month(past));
            Assert.True(fetched.Success);
            _server.Store.ExpireTokens();

            var cached = await _portal.GetStudentAttendace(Month(past));
            Assert.Equal(fetched.Result.AttendancePagedResultDto.Count, cached.Result.AttendancePagedResultDto.Count);
            Assert.Contains(cached.Result.AttendancePagedResultDto, a => a.AttStatus == "A");
            Assert.Null(await _portal.GetStudentAttendace(Month(now)));
        }

        [Fact]
        public async Task Messages_and_notifications_page_by_skip_count()
        {
            await SignIn("asha01", "Asha@123");
            BasePagedAndSortedInput Page(int skip) => new BasePagedAndSortedInput { EnrollNo = 5001, MainAccountId = 101, SessionId = 20262027, SkipCount = skip };

            var first = await _portal.GetMessages(Page(0));
            var second = await _portal.GetMessages(Page(10));
            Assert.Equal(12, first.TotalCount);
            Assert.Equal(10, first.Items.Count);
            Assert.Equal(2, second.Items.Count);
            Assert.True(first.Items[0].MsgDate > first.Items[1].MsgDate);
            Assert.Equal("Happy holidays from all the staff.", second.Items[1].MsgDesc);

            Assert.Equal(2, (await _portal.GetNotifications(Page(10))).Items.Count);
        }

        [Fact]
        public async Task A_password_reset_needs_the_code_sent_to_that_user()
        {
            var sent = await _portal.SendPasswordResetCodeIdServer(new SendPasswordResetCodeInput { EmailAddress = "admin@school.example", TenantId = 1, UserType = UserTypeEnum.Admin });
            var user = Assert.Single(sent.Result);
            var code = _server.Store.ResetCodes[13];

            var refused = await _portal.ResetPasswordCodeIdServer(new ResetPasswordAllInput { UserName = "admin", GlobalId = user.GlobalID, TenantId = 1, UserTypeId = 1, ResetCode = "000000", Password = "New@1234" });
            Assert.False(refused.Success);

            var reset = await _portal.ResetPasswordCodeIdServer(new ResetPasswordAllInput { UserName = "admin", GlobalId = user.GlobalID, TenantId = 1, UserTypeId = 1, ResetCode = code, Password = "New@1234" });
            Assert.True(reset.Result.CanLogin);
            Assert.Equal(13, (await SignIn("admin", "New@1234", 1)).loginResult.loginid);
        }

        [Fact]
        public async Task A_payment_transaction_is_created_unpaid()
        {
            await SignIn("asha01", "Asha@123");
            var transaction = await _portal.GetPaymentTransaction(new PGRequestDto
            {
                RefId = "5001", SchoolId = "101", SchoolCode = "ERPDEMO", SessionId = "20262027", Discriminator = "All", MobileNo = "0825550111",
                feepostdata = new() { new PGRequestFee { semesterid = 2, amount = 12500, latefeeamount = 500 } }
            });

            Assert.Equal("ERPDEMO", transaction.scode);
            Assert.Equal("Unpaid", _server.Store.Transactions[long.Parse(transaction.transactionid)].Status);
            Assert.Equal(12500, _server.Store.Transactions[long.Parse(transaction.transactionid)].Amount);
        }

        [Fact]
        public async Task Albums_photos_and_videos_of_the_school()
        {
            await SignIn("asha01", "Asha@123");
            var website = _services.GetRequiredService<IWebSiteAppService>();
            var albums = await website.GetAlbums(new BasePagedAndSortedInput { MainAccountId = 101 });
            Assert.Equal(new[] { "Science Fair", "Sports Day" }, albums.Items.Select(a => a.AlbumName));

            var photos = await website.GetAlbumImages(new BasePagedAndSortedInput { MainAccountId = 101, Id = albums.Items[1].Id.ToString() });
            Assert.Equal(3, photos.Count);
            Assert.StartsWith(_server.Url + "uploads/", photos[0].AttchmentUrl);

            var videos = await website.GetVideos(new BasePagedAndSortedInput { MainAccountId = 101, Id = "0" });
            Assert.Equal("Science fair highlights", videos.Items[0].VideoName);
        }

        [Fact]
        public async Task A_call_with_a_missing_or_expired_token_is_unauthorized()
        {
            _settings.UserInfoDto = new UserInfoDto { UserId = "11" };
            Assert.True((await _portal.GetBannerData(Student())) is { Success: false, UnAuthorizedRequest: true });

            await SignIn("asha01", "Asha@123");
            Assert.True((await _portal.GetBannerData(Student())).Success);
            _server.Store.ExpireTokens();
            Assert.True((await _portal.GetBannerData(Student())).UnAuthorizedRequest);
        }
    }
}
