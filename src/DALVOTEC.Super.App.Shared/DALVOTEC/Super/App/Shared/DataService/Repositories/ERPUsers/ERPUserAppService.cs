/*
 * Connects the mobile app to the server's ERP user API. It signs users in, checks tenants, starts
 * payment transactions, fetches fee, attendance, profile, dashboard, banner, message and
 * notification data, and makes password reset calls. Every call builds a new HttpClientService on
 * ApiEndPointConstants.ServerBaseUrl, either posting a request model or sending a GET with a query
 * string built by hand. The two LoginRequest sign-ins put the signed-in user into
 * MobileGlobalSettings.UserInfoDto and replace that user's cached user, menu and session rows in
 * the local repositories. Most data calls then pass that shared record's IdentityAccessToken, so
 * they expect a sign-in to have run first. Attendance and holidays are also cached locally.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Http;
using DALVOTEC.Super.App.Shared.DataService.Models;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDb;
using DALVOTEC.Super.OldDb.Users.Dto;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.ERPUsers.Dto;
using DALVOTEC.Super.PaymentGateway.Dtos;
using DALVOTEC.Super.Students.Dtos;
using System.Text;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers
{
    /// <summary>
    /// Each public method makes one server call. Most data methods write a thrown error to the
    /// console and return null or an empty result instead of rethrowing. Authentication, the two
    /// LoginRequest sign-ins and IsTenantAvailable have no try block, so their exceptions reach the
    /// caller.
    /// </summary>
    class ERPUserAppService : IERPUserAppService
    {
        /// <summary>
        /// Supplies client id, secret, scope and tenant for sign-in. It also carries UserInfoDto,
        /// which the LoginRequest sign-ins write and later calls read for their access token.
        /// </summary>
        private readonly MobileGlobalSettings _GlobalSettings;

        /// <summary>
        /// This store and the next two hold per-user rows. The LoginRequest sign-ins clear them
        /// with DeleteUserData for the login id before saving fresh rows.
        /// </summary>
        private readonly IUserRepository _userRepository;
        private readonly IUserMenuRepository _userMenuRepository;
        private readonly IUserSessionRepository _userSessionRepository;
        /// <summary>
        /// Attendance rows cached per enroll number, month and year. They are read before the
        /// server for months other than the current one, and replaced after a non-empty fetch.
        /// </summary>
        private readonly IStudentAttendanceRepository _attendanceRepository;
        /// <summary>
        /// Holidays cached per main account id. They are returned with cached attendance and saved
        /// again from each attendance fetch.
        /// </summary>
        private readonly IHolidaysRepository _holidayRepository;
        private readonly IProfileRepository _profileRepository;

        public ERPUserAppService(
            MobileGlobalSettings globalSettings,
            IUserRepository userRepository,
            IUserMenuRepository userMenuRepository,
            IUserSessionRepository userSessionRepository,
            IStudentAttendanceRepository attendanceRepository,
            IHolidaysRepository holidayRepository,
            IProfileRepository profileRepository)
        {
            _GlobalSettings = globalSettings;
            _userRepository = userRepository;
            _userMenuRepository = userMenuRepository;
            _userSessionRepository = userSessionRepository;
            _attendanceRepository = attendanceRepository;
            _holidayRepository = holidayRepository;
            _profileRepository = profileRepository;
        }


        /// <summary>
        /// Signs in with the app's client credentials and returns the server's UserDto. On a failed
        /// call it returns a new empty UserDto, not null, so callers must look at its fields to
        /// tell failure. On success it saves a small UserInfoDto with an empty AccessToken. Unlike
        /// the LoginRequest sign-ins, it neither sets _GlobalSettings.UserInfoDto nor clears cached
        /// rows first.
        /// </summary>
        public async Task<UserDto> Authentication(string userNameOrEmail, string plainPassword, UserTypeEnum userType, int? tenantId)
        {

            // The flags are fixed: remember-me and single sign-in are on, and the captcha and
            // two-factor values are empty. Only the credentials, user type and tenant vary from
            // call to call.
            AuthenticateRequestModel model = new AuthenticateRequestModel()
            {
                Password = plainPassword,
                RememberClient = true,
                UserNameOrEmailAddress = userNameOrEmail,
                CaptchaResponse = string.Empty,
                ReturnUrl = string.Empty,
                SingleSignIn = true,
                TwoFactorRememberClientToken = string.Empty,
                TwoFactorVerificationCode = string.Empty,
                RememberMe = true,
                Client_id = _GlobalSettings.Client_Id(),
                Client_secret = _GlobalSettings.Client_Secret(),
                Scope = _GlobalSettings.Client_Scope(),
                UserTypeId = (int)userType,
                TenantId = tenantId
            };

            // The base URL goes both into the constructor and in front of the endpoint. The third
            // argument is null here, where later calls pass the user's IdentityAccessToken.
            var loginResult = await new HttpClientService<RootResponse<UserDto>, AuthenticateRequestModel>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.ErpUserAuthentication, model);

            if (!loginResult.Success)
            {
                return new UserDto();
            }

            UserInfoDto userInfo = new UserInfoDto()
            {
                AccessToken = "",
                TenantId = _GlobalSettings.TenantId()?.ToString(),
                TenantName = _GlobalSettings.Tenant(),
                UserName = userNameOrEmail,
                UserId = loginResult.Result.UserId
            };

            await _userRepository.SaveItem(userInfo);

            return loginResult.Result;

        }


        /// <summary>
        /// Signs in with a LoginRequest, caches the user with their menus and sessions locally, and
        /// returns the server response with its lowercase loginResult part filled in. A non-empty
        /// EmailId sets IsRequiredEmailAddress on the request, and MobileNo is passed along as
        /// given.
        /// </summary>
        public async Task<AuthenticateResponseModel> AuthenticationEmailRegister(LoginRequest loginRequest)
        {

            AuthenticateRequestModel model = new AuthenticateRequestModel()
            {
                Password = loginRequest.Password,
                RememberClient = true,
                UserNameOrEmailAddress = loginRequest.userid,
                CaptchaResponse = string.Empty,
                ReturnUrl = string.Empty,
                SingleSignIn = true,
                TwoFactorRememberClientToken = string.Empty,
                TwoFactorVerificationCode = string.Empty,
                RememberMe = true,
                Client_id = _GlobalSettings.Client_Id(),
                Client_secret = _GlobalSettings.Client_Secret(),
                Scope = _GlobalSettings.Client_Scope(),
                UserTypeId = loginRequest.usertypeid,
                TenantId = loginRequest.TenantId,
                RequiredEmailAddress = loginRequest.EmailId,
                IsRequiredEmailAddress = !string.IsNullOrEmpty(loginRequest.EmailId),
                MobileNo = loginRequest.MobileNo
            };

            var loginResult = await new HttpClientService<RootResponse<AuthenticateResponseModel>, AuthenticateRequestModel>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.ErpUserAuthenticationClient, model);

            // On a failed call, Result is handed back as is and may be null. Nothing is stored and
            // UserInfoDto keeps its earlier value.
            if (!loginResult.Success)
            {
                return loginResult.Result;
            }

            // A RespCode of 400 from the older login, or a server demand for an email address,
            // ends sign-in before anything is stored. The caller can then inspect the response.
            // When OldUserLoginResult is null, the ?. comparison is false and only
            // IsRequiredEmailAddress decides.
            if (loginResult.Result.OldUserLoginResult?.RespCode == 400 || loginResult.Result.IsRequiredEmailAddress)
            {
                return loginResult.Result;
            }

            var result = loginResult.Result.OldUserLoginResult;

            // Builds the record that later calls read for tokens and ids. IdentityAccessToken
            // comes from AccessToken, and AccessToken from NodeJsToken. SchoolId falls back to
            // MainAccountId when SchoolID is not positive: SchoolID 0 with MainAccountId "17"
            // gives "17". SchoolName falls back to MainAccountName when empty.
            UserInfoDto userInfo = new UserInfoDto()
            {
                IdentityAccessToken = loginResult.Result.AccessToken,
                AccessToken = loginResult.Result.NodeJsToken,
                TenantId = _GlobalSettings.TenantId().ToString(),
                TenantName = loginRequest.scode,
                UserName = loginRequest.userid,
                UserId = result.LoginId.ToString(),
                SessionId = result.SessionID.ToString(),
                UserTypeId = loginRequest.usertypeid.ToString(),
                SchoolId = result.SchoolID > 0 ? result.SchoolID.ToString() : result.MainAccountId,
                SchoolName = !string.IsNullOrEmpty(result.SchoolName) ? result.SchoolName : result.MainAccountName,
                LastUpdateDate = DateTime.UtcNow,
                RefreshAccount = loginRequest.epwd,
                Name = result.Name,
                CourseId = result.CourseId.ToString(),
                BranchId = result.BranchId.ToString(),
                GlobalId = result.GlobalId,
                RefId = result.RefId.ToString(),
                AppBackgroundUrl = result.AppBackgroundUrl
            };

            // Only the first ProfileInfo entry fills the designation, department, contact and
            // employee fields. With an empty list these fields stay unset.
            if (result.ProfileInfo.Count > 0)
            {
                userInfo.DesignationName = result.ProfileInfo.FirstOrDefault().DesignationName;
                userInfo.DepartmentName = result.ProfileInfo.FirstOrDefault().DepartmentName;
                userInfo.Sex = result.ProfileInfo.FirstOrDefault().Sex;
                userInfo.Address = result.ProfileInfo.FirstOrDefault().Address;
                userInfo.Email = result.ProfileInfo.FirstOrDefault().Email;
                userInfo.EmployeeCode = result.ProfileInfo.FirstOrDefault().EmployeeCode;
                userInfo.Mobile = result.ProfileInfo.FirstOrDefault().Mobile;
            }

            // Set before any local write. From here on, the other methods in this class send this
            // record's IdentityAccessToken, even if a save below throws.
            _GlobalSettings.UserInfoDto = userInfo;


            // Copies the older login fields onto the lowercase loginResult model that goes back to
            // the caller. Its menulist and sessionlist are filled by the loops below.
            loginResult.Result.loginResult.affiliationBoard = loginResult.Result.OldUserLoginResult.AffiliationBoard;
            loginResult.Result.loginResult.affiliationNo = loginResult.Result.OldUserLoginResult.AffiliationNo;
            loginResult.Result.loginResult.address = loginResult.Result.OldUserLoginResult.Address;
            loginResult.Result.loginResult.appbackgroundurl = loginResult.Result.OldUserLoginResult.AppBackgroundUrl;
            loginResult.Result.loginResult.courseid = loginResult.Result.OldUserLoginResult.CourseId;
            loginResult.Result.loginResult.logo = loginResult.Result.OldUserLoginResult.Logo;
            loginResult.Result.loginResult.appbackgroundurl = loginResult.Result.OldUserLoginResult.AppBackgroundUrl;
            loginResult.Result.loginResult.respCode = loginResult.Result.OldUserLoginResult.RespCode;
            loginResult.Result.loginResult.pgactive = loginResult.Result.OldUserLoginResult.PGActive;
            loginResult.Result.loginResult.branchid = loginResult.Result.OldUserLoginResult.BranchId;
            loginResult.Result.loginResult.emailID = loginResult.Result.OldUserLoginResult.EmailId;
            loginResult.Result.loginResult.facebookUrl = loginResult.Result.OldUserLoginResult.FacebookUrl;
            loginResult.Result.loginResult.website = loginResult.Result.OldUserLoginResult.WebSite;
            loginResult.Result.loginResult.token = loginResult.Result.OldUserLoginResult.Token;
            loginResult.Result.loginResult.globalid = loginResult.Result.OldUserLoginResult.GlobalId;
            loginResult.Result.loginResult.isFirstTimeLogin = loginResult.Result.OldUserLoginResult.IsFirstTimeLogin;

            loginResult.Result.loginResult.loginid = loginResult.Result.OldUserLoginResult.LoginId;
            loginResult.Result.loginResult.name = loginResult.Result.OldUserLoginResult.Name;
            loginResult.Result.loginResult.schoolName = loginResult.Result.OldUserLoginResult.SchoolName;
            loginResult.Result.loginResult.schoolID = loginResult.Result.OldUserLoginResult.SchoolID;
            loginResult.Result.loginResult.phone = loginResult.Result.OldUserLoginResult.Phone;

            // Clears the cached user, session and menu rows for this login id before saving fresh
            // ones. A repeated sign-in therefore replaces the earlier rows instead of adding to
            // them.
            await _userRepository.DeleteUserData(result.LoginId.ToString());
            await _userSessionRepository.DeleteUserData(result.LoginId.ToString());
            await _userMenuRepository.DeleteUserData(result.LoginId.ToString());

            await _userRepository.SaveItem(userInfo);

            // Each menu goes both into the returned menulist and into the local store. An empty
            // MenuName falls back to AppMenuName, and an empty Icon to IconName.
            foreach (var m in result.MenuList)
            {
                Menulist menu = new Menulist()
                {
                    userid = result.LoginId.ToString(),
                    usertypeid = loginRequest.usertypeid.ToString(),
                    menuindex = m.Menuindex,
                    menuName = !string.IsNullOrEmpty(m.MenuName) ? m.MenuName : m.AppMenuName,
                    msgcounter = m.MsgCounter,
                    iconname = !string.IsNullOrEmpty(m.Icon) ? m.Icon : m.IconName,
                    tagname = m.TagName
                };
                loginResult.Result.loginResult.menulist.Add(menu);

                await _userMenuRepository.SaveItem(menu);
            }

            // Sessions are mirrored the same way, each tagged with the login id and user type so
            // DeleteUserData can clear them at the next sign-in.
            foreach (var s in result.SessionList)
            {
                Sessionlist session = new Sessionlist()
                {
                    userid = result.LoginId.ToString(),
                    usertypeid = loginRequest.usertypeid.ToString(),
                    sessionID = s.SessionId,
                    sessionName = s.SessionName
                };
                loginResult.Result.loginResult.sessionlist.Add(session);

                await _userSessionRepository.SaveItem(session);

            }

            return loginResult.Result;
        }

        /// <summary>
        /// Repeats every step of AuthenticationEmailRegister but posts to ErpUserAuthenticationAll.
        /// A change to the stored fields, the early exits or the cache refresh takes effect in both
        /// sign-ins only if it is made in each.
        /// </summary>
        public async Task<AuthenticateResponseModel> AuthenticationAll(LoginRequest loginRequest)
        {

            AuthenticateRequestModel model = new AuthenticateRequestModel()
            {
                Password = loginRequest.Password,
                RememberClient = true,
                UserNameOrEmailAddress = loginRequest.userid,
                CaptchaResponse = string.Empty,
                ReturnUrl = string.Empty,
                SingleSignIn = true,
                TwoFactorRememberClientToken = string.Empty,
                TwoFactorVerificationCode = string.Empty,
                RememberMe = true,
                Client_id = _GlobalSettings.Client_Id(),
                Client_secret = _GlobalSettings.Client_Secret(),
                Scope = _GlobalSettings.Client_Scope(),
                UserTypeId = loginRequest.usertypeid,
                TenantId = loginRequest.TenantId,
                RequiredEmailAddress = loginRequest.EmailId,
                IsRequiredEmailAddress = !string.IsNullOrEmpty(loginRequest.EmailId),
                MobileNo = loginRequest.MobileNo
            };

            var loginResult = await new HttpClientService<RootResponse<AuthenticateResponseModel>, AuthenticateRequestModel>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.ErpUserAuthenticationAll, model);

            if (!loginResult.Success)
            {
                return loginResult.Result;
            }

            if (loginResult.Result.OldUserLoginResult?.RespCode == 400 || loginResult.Result.IsRequiredEmailAddress)
            {
                return loginResult.Result;
            }

            var result = loginResult.Result.OldUserLoginResult;

            UserInfoDto userInfo = new UserInfoDto()
            {
                IdentityAccessToken = loginResult.Result.AccessToken,
                AccessToken = loginResult.Result.NodeJsToken,
                TenantId = _GlobalSettings.TenantId().ToString(),
                TenantName = loginRequest.scode,
                UserName = loginRequest.userid,
                UserId = result.LoginId.ToString(),
                SessionId = result.SessionID.ToString(),
                UserTypeId = loginRequest.usertypeid.ToString(),
                SchoolId = result.SchoolID > 0 ? result.SchoolID.ToString() : result.MainAccountId,
                SchoolName = !string.IsNullOrEmpty(result.SchoolName) ? result.SchoolName : result.MainAccountName,
                LastUpdateDate = DateTime.UtcNow,
                RefreshAccount = loginRequest.epwd,
                Name = result.Name,
                CourseId = result.CourseId.ToString(),
                BranchId = result.BranchId.ToString(),
                GlobalId = result.GlobalId,
                RefId = result.RefId.ToString(),
                AppBackgroundUrl = result.AppBackgroundUrl
            };

            if (result.ProfileInfo.Count > 0)
            {
                userInfo.DesignationName = result.ProfileInfo.FirstOrDefault().DesignationName;
                userInfo.DepartmentName = result.ProfileInfo.FirstOrDefault().DepartmentName;
                userInfo.Sex = result.ProfileInfo.FirstOrDefault().Sex;
                userInfo.Address = result.ProfileInfo.FirstOrDefault().Address;
                userInfo.Email = result.ProfileInfo.FirstOrDefault().Email;
                userInfo.EmployeeCode = result.ProfileInfo.FirstOrDefault().EmployeeCode;
                userInfo.Mobile = result.ProfileInfo.FirstOrDefault().Mobile;
            }

            _GlobalSettings.UserInfoDto = userInfo;

            loginResult.Result.loginResult.affiliationBoard = loginResult.Result.OldUserLoginResult.AffiliationBoard;
            loginResult.Result.loginResult.affiliationNo = loginResult.Result.OldUserLoginResult.AffiliationNo;
            loginResult.Result.loginResult.address = loginResult.Result.OldUserLoginResult.Address;
            loginResult.Result.loginResult.appbackgroundurl = loginResult.Result.OldUserLoginResult.AppBackgroundUrl;
            loginResult.Result.loginResult.courseid = loginResult.Result.OldUserLoginResult.CourseId;
            loginResult.Result.loginResult.logo = loginResult.Result.OldUserLoginResult.Logo;
            loginResult.Result.loginResult.appbackgroundurl = loginResult.Result.OldUserLoginResult.AppBackgroundUrl;
            loginResult.Result.loginResult.respCode = loginResult.Result.OldUserLoginResult.RespCode;
            loginResult.Result.loginResult.pgactive = loginResult.Result.OldUserLoginResult.PGActive;
            loginResult.Result.loginResult.branchid = loginResult.Result.OldUserLoginResult.BranchId;
            loginResult.Result.loginResult.emailID = loginResult.Result.OldUserLoginResult.EmailId;
            loginResult.Result.loginResult.facebookUrl = loginResult.Result.OldUserLoginResult.FacebookUrl;
            loginResult.Result.loginResult.website = loginResult.Result.OldUserLoginResult.WebSite;
            loginResult.Result.loginResult.token = loginResult.Result.OldUserLoginResult.Token;
            loginResult.Result.loginResult.globalid = loginResult.Result.OldUserLoginResult.GlobalId;
            loginResult.Result.loginResult.isFirstTimeLogin = loginResult.Result.OldUserLoginResult.IsFirstTimeLogin;

            loginResult.Result.loginResult.loginid = loginResult.Result.OldUserLoginResult.LoginId;
            loginResult.Result.loginResult.name = loginResult.Result.OldUserLoginResult.Name;
            loginResult.Result.loginResult.schoolName = loginResult.Result.OldUserLoginResult.SchoolName;
            loginResult.Result.loginResult.schoolID = loginResult.Result.OldUserLoginResult.SchoolID;
            loginResult.Result.loginResult.phone = loginResult.Result.OldUserLoginResult.Phone;

            await _userRepository.DeleteUserData(result.LoginId.ToString());
            await _userSessionRepository.DeleteUserData(result.LoginId.ToString());
            await _userMenuRepository.DeleteUserData(result.LoginId.ToString());

            await _userRepository.SaveItem(userInfo);

            foreach (var m in result.MenuList)
            {
                Menulist menu = new Menulist()
                {
                    userid = result.LoginId.ToString(),
                    usertypeid = loginRequest.usertypeid.ToString(),
                    menuindex = m.Menuindex,
                    menuName = !string.IsNullOrEmpty(m.MenuName) ? m.MenuName : m.AppMenuName,
                    msgcounter = m.MsgCounter,
                    iconname = !string.IsNullOrEmpty(m.Icon) ? m.Icon : m.IconName,
                    tagname = m.TagName
                };
                loginResult.Result.loginResult.menulist.Add(menu);

                await _userMenuRepository.SaveItem(menu);
            }

            foreach (var s in result.SessionList)
            {
                Sessionlist session = new Sessionlist()
                {
                    userid = result.LoginId.ToString(),
                    usertypeid = loginRequest.usertypeid.ToString(),
                    sessionID = s.SessionId,
                    sessionName = s.SessionName
                };
                loginResult.Result.loginResult.sessionlist.Add(session);

                await _userSessionRepository.SaveItem(session);

            }

            


            return loginResult.Result;
        }

        /// <summary>
        /// Asks the server whether a tenancy name exists, without a user token. There is no try
        /// block, so a thrown error reaches the caller, and a failed call returns whatever Result
        /// holds.
        /// </summary>
        public async Task<IsTenantAvailableOutput> IsTenantAvailable(string tenantName)
        {

            IsTenantAvailableInput model = new()
            {
                TenancyName = tenantName
            };
            var result = await new HttpClientService<RootResponse<IsTenantAvailableOutput>, IsTenantAvailableInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.IsTenantAvailable, model);

            return result.Result;
        }


        /// <summary>
        /// Registers a pending payment transaction and returns the server's transaction id together
        /// with the school id and code. On any failure, thrown or reported, the returned
        /// PGTransactionResponseDto stays empty instead of being null.
        /// </summary>
        public async Task<PGTransactionResponseDto> GetPaymentTransaction(PGRequestDto pGRequestDto)
        {

            PGTransactionResponseDto responseData = new PGTransactionResponseDto();
            try
            {
                // A non-numeric SchoolId throws into the catch below. int.Parse throws on a null or
                // non-numeric SessionId. Status "P" with MtransactionId 0 marks the request as a
                // new transaction.
                PGPaymentTransactionInput input = new PGPaymentTransactionInput()
                {
                    Discriminator = pGRequestDto.Discriminator,
                    EnrollNo = Convert.ToInt64(pGRequestDto.RefId),
                    MainAccountId = Convert.ToInt32(pGRequestDto.SchoolId),
                    MobileNo = pGRequestDto.MobileNo,
                    MtransactionId = 0,
                    OnlinePaymentDetails = string.Empty,
                    SemesterDetails = pGRequestDto.feepostdata,
                    SessionId = int.Parse(pGRequestDto.SessionId),
                    VpaymentStatus = "P"
                };

                // Requires a signed-in user: a null _GlobalSettings.UserInfoDto throws here and
                // ends in the catch below.
                var response = await new HttpClientService<RootResponse<string>, PGPaymentTransactionInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.PaymentTransaction, input);

                // Only a successful call with a non-empty id fills the response, so callers can
                // test transactionid to tell success.
                if (response.Success && !string.IsNullOrEmpty(response.Result))
                {
                    responseData.schoolid = pGRequestDto.SchoolId;
                    responseData.scode = pGRequestDto.SchoolCode;
                    responseData.transactionid = response.Result;
                }
            }
            catch (Exception ex)
            {
                // Only the message is written. The caller gets the empty response and no
                // exception.
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return responseData;
        }

        /// <summary>
        /// Fetches fee data for one school, enroll number and session and returns the whole
        /// RootResponse. Convert turns a null string into 0 but throws on non-numeric text, and the
        /// catch turns that into a null return.
        /// </summary>
        public async Task<RootResponse<FeeInfoDto>> GetFeeInfo(RequestDto requestDto)
        {

            FeeInfoDto result = new FeeInfoDto();
            Console.WriteLine("Get Fee Start...");
            try
            {
                BaseInput input = new BaseInput()
                {
                    MainAccountId = Convert.ToInt32(requestDto.SchoolId),
                    EnrollNo = Convert.ToInt64(requestDto.RefId),
                    SessionId = Convert.ToInt32(requestDto.SessionId)
                };

                var response = await new HttpClientService<RootResponse<FeeInfoDto>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetFeeInfo, input);

                return response;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }



        /// <summary>
        /// Returns one month of attendance with the account's holidays. For the current month and
        /// year the local cache is skipped, so that month is always fetched from the server. For
        /// any other month, cached rows are returned with the cached holidays and no server call is
        /// made.
        /// </summary>
        public async Task<RootResponse<StudentAttendanceInfoDto>> GetStudentAttendace(StudentAttendanceInput input)
        {

            try
            {
                RootResponse<StudentAttendanceInfoDto> result = new RootResponse<StudentAttendanceInfoDto>();
                List<AttStudentAttendanceDto>? studentAttendanceDtos = null;
                // Both month and year must match DateTime.Now to count as current. Month 5 of an
                // earlier year still reads the cache.
                if (DateTime.Now.Month != input.Month || DateTime.Now.Year != input.Year)
                {
                    studentAttendanceDtos = _attendanceRepository.GetUserAttendanceLocal(input.EnrollNo, input.Month, input.Year);
                }

                // Read before the branch so a cached answer can include holidays. On the server
                // path, the response's own Holidays are returned instead.
                List<DALVOTEC.Super.OldDB.Masters.Dto.HolidayDto> holidays = _holidayRepository.GetUserHolidayLocal(input.MainAccountId.ToString());

                if (studentAttendanceDtos != null && studentAttendanceDtos.Count > 0)
                {
                    result.Result = new StudentAttendanceInfoDto();
                    result.Result.AttendancePagedResultDto = studentAttendanceDtos;
                    result.Result.Holidays = holidays;
                    return result;
                }

                
                // Values are appended with ToString and no escaping, in the order the endpoint's
                // parameters are named.
                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
                dynamicParams.Append("&Month=" + input.Month.ToString());
                dynamicParams.Append("&Year=" + input.Year.ToString());
                dynamicParams.Append("&IsIncludeHoliday=" + input.IsIncludeHoliday.ToString());

                result = await new HttpClientService<RootResponse<StudentAttendanceInfoDto>, StudentAttendanceInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetStudentAttendance, dynamicParams);


                // Cached rows for this enroll number, month and year are deleted only when the
                // server returned at least one row. An empty answer leaves the old cache in place.
                if (result.Success && result.Result != null && result.Result.AttendancePagedResultDto.Count() > 0)
                {
                    await _attendanceRepository.DeleteData(input.EnrollNo, input.Month, input.Year );
                }

                // The fetched rows and holidays are then saved. A null Result or list throws here,
                // and the catch returns null.
                foreach (var r in result.Result.AttendancePagedResultDto)
                {
                    await _attendanceRepository.SaveItem(r);
                }

                foreach (var h in result.Result.Holidays)
                {
                    await _holidayRepository.SaveItem(h);
                }

                return result;

            }
            catch (Exception ex)
            {
                // Every thrown error in this method, from local reads to saves, ends up as a null
                // return.
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Sends a GET with enroll number, account and session, and returns only the profile. The
        /// result is null when the call throws or the response has no Result.
        /// </summary>
        public async Task<StudentProfile> GetStudentProfile(BaseInput input)
        {
            Console.WriteLine("Get StudentProfile...");
            try
            {

                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());

                var result = await new HttpClientService<RootResponse<StudentProfile>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetStudentProfile, dynamicParams);

                return result?.Result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;

        }


        /// <summary>
        /// Returns the whole RootResponse, so callers can see Success as well as the data.
        /// Plateform is sent as one more query value.
        /// </summary>
        public async Task<RootResponse<StudentDashboardDataDto>> GetDashboardData(BaseInput input)
        {
            Console.WriteLine("GetDashboardData...");
            try
            {

                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
                dynamicParams.Append("&Plateform=" + input.Plateform.ToString());


                var result = await new HttpClientService<RootResponse<StudentDashboardDataDto>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetStudentDashboard, dynamicParams);

                return result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;

        }

        /// <summary>
        /// Sends the same query as GetDashboardData to the banner endpoint. The result is null only
        /// when an exception is thrown.
        /// </summary>
        public async Task<RootResponse<List<BannerMessageDto>>> GetBannerData(BaseInput input)
        {
            Console.WriteLine("GetBannerData...");
            try
            {

                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
                dynamicParams.Append("&Plateform=" + input.Plateform.ToString());


                var result = await new HttpClientService<RootResponse<List<BannerMessageDto>>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetDashboardBanner, dynamicParams);

                return result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;

        }

        /// <summary>
        /// Pages through message logs. SkipCount is sent only when positive: 0 leaves the parameter
        /// out, and 20 adds &amp;SkipCount=20. No page size is sent from here.
        /// </summary>
        public async Task<PagedResultDto<DALVOTEC.Super.OldDB.Communication.Dto.MessageLogDto>> GetMessages(BasePagedAndSortedInput input)
        {
            try
            {
                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
                if (input.SkipCount > 0)
                {
                    dynamicParams.Append("&SkipCount=" + input.SkipCount.ToString());
                }
                
                var result = await new HttpClientService<RootResponse<PagedResultDto<DALVOTEC.Super.OldDB.Communication.Dto.MessageLogDto>>, StudentAttendanceInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetMessages, dynamicParams);

                return result?.Result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Uses the same paging query as GetMessages against the notifications endpoint, and
        /// returns only the paged result.
        /// </summary>
        public async Task<PagedResultDto<DALVOTEC.Super.OldDB.Communication.Dto.NotificationDto>> GetNotifications(BasePagedAndSortedInput input)
        {
            try
            {
                StringBuilder dynamicParams = new StringBuilder();
                dynamicParams.Append("?EnrollNo=" + input.EnrollNo.ToString());
                dynamicParams.Append("&MainAccountId=" + input.MainAccountId.ToString());
                dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
                if (input.SkipCount > 0)
                {
                    dynamicParams.Append("&SkipCount=" + input.SkipCount.ToString());
                }

                var result = await new HttpClientService<RootResponse<PagedResultDto<DALVOTEC.Super.OldDB.Communication.Dto.NotificationDto>>, StudentAttendanceInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetNotifications, dynamicParams);

                return result?.Result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Posts the reset-code request without a user token, since nobody is signed in at this
        /// point. Returns the full response, or null if the call throws.
        /// </summary>
        public async Task<RootResponse<List<ForgetUserCommonDto>>> SendPasswordResetCodeIdServer(SendPasswordResetCodeInput input)
        {

            try
            {
                var result = await new HttpClientService<RootResponse<List<ForgetUserCommonDto>>, SendPasswordResetCodeInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.SendResetCode, input);

                return result;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Completes a reset with a ResetPasswordAllInput, also without a user token. Returns null
        /// on an exception.
        /// </summary>
        public async Task<RootResponse<ResetPasswordOutput>> ResetPasswordCodeIdServer(ResetPasswordAllInput input)
        {
            try
            {
                var result = await new HttpClientService<RootResponse<ResetPasswordOutput>, ResetPasswordAllInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.ResetPassword, input);

                return result;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;

        }

        /// <summary>
        /// The signed-in user as the portal knows them; null on failure.
        /// </summary>
        public async Task<UserDto> GetPeople()
        {
            try
            {
                // The ?. lets this run before any sign-in and send a null token. The empty
                // StringBuilder adds no query string.
                var result = await new HttpClientService<RootResponse<UserDto>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto?.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetPeople, new StringBuilder());

                return result?.Result;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Checks a user id and password of a user type with the portal; null on failure.
        /// </summary>
        public async Task<UserDto> AuthenticateUser(string UserID, UserTypeEnum userTypeEnum, string password = "", int sessionId = 0)
        {
            try
            {
                StringBuilder dynamicParams = new StringBuilder();
                // UserID and password are escaped, and a null becomes an empty value. For example,
                // "a b&c" is sent as a%20b%26c, so an & cannot start a new parameter.
                dynamicParams.Append("?UserID=" + Uri.EscapeDataString(UserID ?? string.Empty));
                dynamicParams.Append("&UserType=" + ((int)userTypeEnum).ToString());
                dynamicParams.Append("&Password=" + Uri.EscapeDataString(password ?? string.Empty));
                dynamicParams.Append("&SessionId=" + sessionId.ToString());

                // No user token is sent, because this call is itself the credential check.
                var result = await new HttpClientService<RootResponse<UserDto>, BaseInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.AuthenticateUser, dynamicParams);

                return result?.Result;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Unauthenticated, like SendPasswordResetCodeIdServer; answers the matching portal users.
        /// Null means an exception was thrown.
        /// </summary>
        public async Task<RootResponse<List<PortalUserDto>>> GetResetPasswordCode(SendPasswordResetCodeInput input)
        {
            try
            {
                // Returns the response itself, so Success and the matching user list reach the
                // caller unchanged.
                return await new HttpClientService<RootResponse<List<PortalUserDto>>, SendPasswordResetCodeInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.GetResetPasswordCode, input);
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Unauthenticated. Null means an exception was thrown.
        /// </summary>
        public async Task<RootResponse<ResetPasswordOutput>> ResetPasswordAll(ResetPasswordInput input)
        {
            try
            {
                // Sends a ResetPasswordInput, not the ResetPasswordAllInput used by
                // ResetPasswordCodeIdServer, to its own endpoint.
                return await new HttpClientService<RootResponse<ResetPasswordOutput>, ResetPasswordInput>(ApiEndPointConstants.ServerBaseUrl, null, null, _GlobalSettings).PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.ResetPasswordAll, input);
            }
            catch (Exception ex)
            {
                Console.WriteLine("\\tERROR {0}", ex.Message);
            }

            return null;
        }
    }
}
