using System.Text.Json;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services
{
    public class NodeService : Shared.ServiceInterface.INodeService
    {
        HttpClient _client; 
        JsonSerializerOptions _serializerOptions;
        private IHttpsClientHandlerService _httpsClientHandlerService;
        private readonly MobileGlobalSettings _GlobalSettings;
        private readonly IUserRepository _userRepository;
        private readonly IUserMenuRepository _userMenuRepository;
        private readonly IUserSessionRepository _userSessionRepository;
        private readonly IAttendanceRepository _attendanceRepository;
        private readonly IHolidayRepository _holidayRepository;
        private readonly IProfileRepository _profileRepository;
      
        public NodeService(IHttpsClientHandlerService service, MobileGlobalSettings globalSettings, IUserRepository userRepository, IUserMenuRepository userMenuRepository, IUserSessionRepository userSessionRepository, IAttendanceRepository attendanceRepository, IHolidayRepository holidayRepository, IProfileRepository profileRepository)
        {
            _GlobalSettings = globalSettings;
            _userRepository = userRepository;
            _userMenuRepository = userMenuRepository;
            _userSessionRepository = userSessionRepository;
            _attendanceRepository = attendanceRepository; 
            _holidayRepository = holidayRepository;
            _profileRepository = profileRepository;


            _httpsClientHandlerService = service;
            _client = new HttpClient(_httpsClientHandlerService.GetPlatformMessageHandler());

            _serializerOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                IncludeFields = true,
                WriteIndented = true
            };
        }
         
        /// <summary>
        ///  Call Login Auth API Node Service
        /// </summary>
        /// <param name="loginRequest"> LoginRequest </param>
        /// <returns></returns>
        public async Task<LoginResult> LoginAuthAsync(LoginRequest loginRequest)
        {
            LoginResult result = new();
            Console.WriteLine("LoginAuthAsync Start...");
          
            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("userid", loginRequest.userid),
                                        new KeyValuePair<string, string>("epwd",loginRequest.epwd),
                                        new KeyValuePair<string, string>("usertypeid", loginRequest.usertypeid.ToString()),
                                        new KeyValuePair<string, string>("scode",loginRequest.scode) ,
                                        new KeyValuePair<string, string>("packagename",loginRequest.packageName)
                                        };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.loginapi);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("LoginAuthAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<LoginResult>(strResult, _serializerOptions);
                 
                    Console.WriteLine("LoginAuthAsync Result...");

                    if (result.loginid > 0)
                    {
                        var userInfo = new UserInfoDto
                        {
                            AccessToken = result.token,
                            TenantId = _GlobalSettings.TenantId().ToString(),
                            TenantName = loginRequest.scode,
                            UserName = loginRequest.userid,
                            UserId = result.loginid.ToString(),
                            SessionId = result.sessionID.ToString(),
                            UserTypeId = loginRequest.usertypeid.ToString(),
                            SchoolId = result.schoolID.ToString(),
                            SchoolName = result.schoolName.ToString(),
                            LastUpdateDate = DateTime.UtcNow,
                            RefreshAccount = loginRequest.epwd,
                            Name = result.name,
                            CourseId = result.courseid.ToString(),
                            BranchId = result.branchid.ToString(),
                            GlobalId = result.globalid,
                            RefId = result.refid.ToString(),
                            AppBackgroundUrl = result.appbackgroundurl
                            
                        };

                        if (result.profileinfo.Count > 0)
                        {
                            userInfo.DesignationName = result.profileinfo.FirstOrDefault().DesignationName;
                            userInfo.DepartmentName = result.profileinfo.FirstOrDefault().DepartmentName;
                            userInfo.Sex = result.profileinfo.FirstOrDefault().Sex;
                            userInfo.Address = result.profileinfo.FirstOrDefault().Address;
                            userInfo.Email = result.profileinfo.FirstOrDefault().Email;
                            userInfo.EmployeeCode = result.profileinfo.FirstOrDefault().EmployeeCode;
                            userInfo.Mobile = result.profileinfo.FirstOrDefault().Mobile;
                        }

                        _GlobalSettings.UserInfoDto = userInfo;


                        await _userRepository.DeleteUserData(result.loginid.ToString());
                        await _userSessionRepository.DeleteUserData(result.loginid.ToString());
                        await _userMenuRepository.DeleteUserData(result.loginid.ToString());

                        await _userRepository.SaveItem(userInfo);

                        foreach (var itemMenu in result.menulist)
                        {
                            itemMenu.userid = result.loginid.ToString();
                            itemMenu.usertypeid = loginRequest.usertypeid.ToString();
                           
                            await _userMenuRepository.SaveItem(itemMenu);
                        }

                        foreach (var itemSession in result.sessionlist)
                        {
                            itemSession.userid = result.loginid.ToString();
                            itemSession.usertypeid = loginRequest.usertypeid.ToString();
                           
                            await _userSessionRepository.SaveItem(itemSession);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }
            
            return result;
        }

        /// <summary>
        /// Get student fee summary after login and retrun LoginResult
        /// </summary>
        /// <param name="loginRequest"></param>
        /// <returns></returns>
        public async Task<LoginResult> GetStudentFeeSummaryAsync(LoginRequest loginRequest)
        {
            LoginResult result = new();
            Console.WriteLine("LoginAuthAsync Start...");

            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", loginRequest.userid),
                                                       new KeyValuePair<string, string>("sessionid", loginRequest.userid),
                                                       new KeyValuePair<string, string>("token", loginRequest.epwd),
                                                       new KeyValuePair<string, string>("schoolid",loginRequest.usertypeid.ToString()),
                                                       new KeyValuePair<string, string>("scode",loginRequest.scode) };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + "feeinfov1/userauth");

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("LoginAuthAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();
                   
                    result = JsonSerializer.Deserialize<LoginResult>(strResult, _serializerOptions);

                    Console.WriteLine("LoginAuthAsync Result...");

                    var userInfo = new UserInfoDto
                    {
                        AccessToken = result.token,
                        TenantId = _GlobalSettings.TenantId().ToString(),
                        TenantName = loginRequest.scode,
                        UserName = loginRequest.userid,
                        UserId = result.loginid.ToString()
                    };

                    await _userRepository.SaveItem(userInfo);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            _GlobalSettings.LoginResultData = result; 

            return result;
        }

        /// <summary>
        /// Get Payment Gateway Configuration from the API server
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        public async Task<PGConfigDto> GetPGConfigurationAsync(RequestDto requestDto)
        {
            PGConfigDto result = new();
            Console.WriteLine("Get PG Configuration Start...");

            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", requestDto.UserId),
                                                       new KeyValuePair<string, string>("token", requestDto.Token),
                                                       new KeyValuePair<string, string>("schoolid",requestDto.SchoolId.ToString()),
                                                       new KeyValuePair<string, string>("scode",requestDto.SchoolCode) };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.pg_config);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("LoginAuthAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<PGConfigDto>(strResult, _serializerOptions); 
                     
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }
          
            return result;
        }

        public async Task<FeeInfoDto> GetFeeInfo(RequestDto requestDto)
        {
            FeeInfoDto result = new();
            Console.WriteLine("Get PG Configuration Start...");

            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", requestDto.RefId),
                                                       new KeyValuePair<string, string>("token", requestDto.Token),
                                                       new KeyValuePair<string, string>("schoolid",requestDto.SchoolId.ToString()),
                                                       new KeyValuePair<string, string>("scode",requestDto.SchoolCode),
                                                       new KeyValuePair<string, string>("sessionid",requestDto.SessionId) };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.feeinfo);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("LoginAuthAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<FeeInfoDto>(strResult, _serializerOptions);

                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Get Student Attendance
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        public async Task<StudentAttendanceResponse> GetStudentAttendance(RequestDto requestDto)
        {
            StudentAttendanceResponse result = new();

            // Only the requested month's cached rows answer; any other month is fetched.
            var attendanceData = _attendanceRepository.GetUserAttendanceLocal(requestDto.RefId).Where(x => x.Date.Month == Convert.ToInt32(requestDto.Month) && x.Date.Year == Convert.ToInt32(requestDto.Year)).ToList();
            var holidayData = _holidayRepository.GetUserHolidayLocal(requestDto.RefId);
            
            if (attendanceData != null && attendanceData.Count > 0)
            {
                result.attendanceDetail = attendanceData;
                result.holidayList = holidayData;
                return result;
            }

            Console.WriteLine("Get PG Configuration Start...");

            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", requestDto.RefId),
                                                       new KeyValuePair<string, string>("token", requestDto.Token),
                                                       new KeyValuePair<string, string>("schoolid",requestDto.SchoolId.ToString()),
                                                       new KeyValuePair<string, string>("scode",requestDto.SchoolCode) ,
                                                       new KeyValuePair<string, string>("sessionid",requestDto.SessionId),
                                                       new KeyValuePair<string, string>("year",requestDto.Year),
                                                       new KeyValuePair<string, string>("month",requestDto.Month)};

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.studentattendance);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("LoginAuthAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<StudentAttendanceResponse>(strResult);

                    foreach (var item in result.attendanceDetail)
                    {
                        item.userid = requestDto.RefId.ToString(); 
                        await _attendanceRepository.SaveItem(item);
                    }

                    foreach (var item in result.holidayList)
                    {
                        item.userid = requestDto.RefId.ToString(); 
                        await _holidayRepository.SaveItem(item);
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Get Admin Dashbaord Data
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        public async Task<UserLoginDataModel> GetDashboardData(RequestDto requestDto)
        {
            UserLoginDataModel result = new UserLoginDataModel();

            Console.WriteLine("GetDashboardData...");

            try
            {
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", requestDto.RefId),
                                                       new KeyValuePair<string, string>("token", requestDto.Token),
                                                       new KeyValuePair<string, string>("schoolid",requestDto.SchoolId.ToString()),
                                                       new KeyValuePair<string, string>("scode",requestDto.SchoolCode) ,
                                                       new KeyValuePair<string, string>("sessionid",requestDto.SessionId),
                                                        new KeyValuePair<string, string>("platform","android"),
                                                        new KeyValuePair<string, string>("usertypeid",requestDto.UserTypeId)};

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.userlogindata);
                
                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);
              
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("GetDashboardData Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<UserLoginDataModel>(strResult);
                 
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }


        /// <summary>
        /// ForgetPassword
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        public async Task<ForgetPasswordResponse> ForgetPasswordAsync(RequestDto requestDto)
        {
            ForgetPasswordResponse result = new();

            Console.WriteLine("ForgetPasswordAsync Start...");

            try
            {
                KeyValuePair<string, string>[] myList = { new KeyValuePair<string, string>("userid", requestDto.UserId),
                                                 new KeyValuePair<string, string>("usertypeid", requestDto.UserTypeId.ToString()),
                                                 new KeyValuePair<string, string>("scode", requestDto.SchoolCode)
                                                };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.forgetPasswordApi);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("ForgetPasswordAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();
                     
                    result = JsonSerializer.Deserialize<ForgetPasswordResponse>(strResult, _serializerOptions);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Validate Forget Password OTP
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        public async Task<ForgetPasswordResponse> ValidateOTP(RequestDto requestDto)
        {
            ForgetPasswordResponse result = new();

            Console.WriteLine("ForgetPasswordAsync Start...");

            try
            {
                KeyValuePair<string, string>[] myList = { new KeyValuePair<string, string>("globalid", requestDto.GlobalId), 
                                                 new KeyValuePair<string, string>("usertypeid", requestDto.UserTypeId.ToString()),
                                                 new KeyValuePair<string, string>("scode", requestDto.SchoolCode),
                                                 new KeyValuePair<string, string>("otp", requestDto.OTP), 
                                                 new KeyValuePair<string, string>("versionCode", requestDto.VersionCode)
                                                };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.validateOTP);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    Console.WriteLine("ForgetPasswordAsync Success Result...");

                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<ForgetPasswordResponse>(strResult, _serializerOptions);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Get Student Profile Info 
        /// </summary>
        /// <param name="loginRequest"></param>
        /// <returns></returns>
        public async Task<StudentProfile> GetStudentInfo(RequestDto loginRequest)
        {
            StudentProfile result = new();

            try
            {
                result = _profileRepository.GetUserProfileLocal(loginRequest.RefId);

                if (result != null && result.RefreshDateTime > DateTime.Now)
                {
                    return result;
                }

                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", loginRequest.RefId),
                                                       new KeyValuePair<string, string>("sessionid", loginRequest.SessionId),
                                                       new KeyValuePair<string, string>("token", loginRequest.Token),
                                                       new KeyValuePair<string, string>("scode",loginRequest.SchoolCode) };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.StudentProfile);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<StudentProfile>(strResult, _serializerOptions);
                    result.RefreshDateTime = DateTime.Now.AddDays(5);
                    result.refid = loginRequest.RefId;
                }

                if (!string.IsNullOrEmpty(result.refid))
                {
                    var profileImage = await GetProfilePicture(loginRequest);
                    result.profileImage = profileImage;
                    
                    await _profileRepository.SaveItem(result);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }
          
            return result;
        }

        public async Task<PGTransactionResponseDto> GetRequestTransaction(PGRequestDto pGRequestDto)
        {
            PGTransactionResponseDto result = new();

            try
            { 
                KeyValuePair<string, string>[] myList = new KeyValuePair<string, string>[] {new KeyValuePair<string, string>("refid", pGRequestDto.RefId),
                                                       new KeyValuePair<string, string>("sessionid", pGRequestDto.SessionId),
                                                       new KeyValuePair<string, string>("token", pGRequestDto.Token),
                                                       new KeyValuePair<string, string>("scode",pGRequestDto.SchoolCode),
                                                       new KeyValuePair<string, string>("schoolid",pGRequestDto.SchoolId),
                                                       new KeyValuePair<string, string>("mobileno",pGRequestDto.MobileNo),
                                                       new KeyValuePair<string, string>("discriminator",pGRequestDto.Discriminator),
                                                       new KeyValuePair<string, string>("feepostdatajson",Newtonsoft.Json.JsonConvert.SerializeObject(pGRequestDto.feepostdata)),};

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.restapi + NodeApiConsts.pgrequestupdate);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _client.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var strResult = await httpResponseMessage.Content.ReadAsStringAsync();

                    result = JsonSerializer.Deserialize<PGTransactionResponseDto>(strResult, _serializerOptions);
                     
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Get Profile Picture 
        /// </summary>
        /// <param name="requestDto"></param>
        /// <param name="pictureFor">S for Student , E for Employee</param>
        /// <returns></returns>
        public async Task<string> GetProfilePicture(RequestDto requestDto, string pictureFor="S")
        {
            string result = "";
            try
            {
                HttpClient _clientImage = new HttpClient();

#if ANDROID
                             var handler = new Platforms.Droid.CustomRenderer.CustomAndroidMessageHandler
                             {
                                 ServerCertificateCustomValidationCallback = (message, cert, chain, errors) =>
                                 {
                                     return errors == System.Net.Security.SslPolicyErrors.None;
                                 }
                             };

                             if (handler != null)
                             {
                                 _clientImage = new HttpClient(handler);
                             }
#endif

                KeyValuePair<string, string>[] myList = {  new KeyValuePair<string, string>("refid", requestDto.RefId),
                                                 new KeyValuePair<string, string>("scode",requestDto.SchoolCode) ,
                                                 new KeyValuePair<string, string>("token",requestDto.Token),
                                                 new KeyValuePair<string, string>("picturefor",pictureFor)
                                                };

                using var req = new HttpRequestMessage(HttpMethod.Post, NodeApiConsts.upload_url + NodeApiConsts.getimage);

                req.Headers.Add("plateform", "maui");

                req.Content = new FormUrlEncodedContent(myList);

                HttpResponseMessage httpResponseMessage = await _clientImage.SendAsync(req);

                if (httpResponseMessage.IsSuccessStatusCode)
                  {
                        result = await httpResponseMessage.Content.ReadAsStringAsync();
                        var objProfile = JsonSerializer.Deserialize<ProfileImageDto>(result, _serializerOptions);
                        result = objProfile.varimage?.ToString();
                  }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"\tERROR {0}", ex.Message);
            }

            return result;
        }
    }
}
