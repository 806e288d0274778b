/*
 * Declares the application service behind the server endpoints: user authentication by several
 * routes, tenant availability, fee information and payment transactions, student attendance,
 * profile, dashboard and banner data, and a password reset flow of sending codes and resetting. It
 * also includes the members of ICommunicationAppService, and as an IApplicationService it belongs
 * to the ABP application service layer. Several results come wrapped in RootResponse while others
 * return their DTO directly, so callers must unwrap each one accordingly.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.OldDb.Users.Dto;
using DALVOTEC.Super.OldDb;
using DALVOTEC.Super.Students.Dtos;
using System.Collections.Generic;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.ERPUsers.Dto;


namespace DALVOTEC.Super.ERPUser
{
    public interface IERPUserAppService : IApplicationService, ICommunicationAppService
   {
       Task<UserDto> GetPeople();
        /// <summary>
        /// Leaving out password and sessionId passes an empty string and zero.
        /// </summary>
        Task<UserDto> AuthenticateUser(string UserID, UserTypeEnum userTypeEnum, string password = "", int sessionId = 0);
        /// <summary>
        /// tenantId is nullable, so a call does not have to name a tenant.
        /// </summary>
        Task<UserDto> Authentication(string userNameOrEmail, string plainPassword, UserTypeEnum userType, int? tenantId);
        Task<AuthenticateResponseModel> AuthenticationEmailRegister(LoginRequest loginRequest);

        Task<IsTenantAvailableOutput> IsTenantAvailable(string tenantName);
        Task<RootResponse<FeeInfoDto>> GetFeeInfo(RequestDto requestDto);
        Task<PGTransactionResponseDto> GetPaymentTransaction(PGRequestDto pGRequestDto);

        Task<RootResponse<StudentAttendanceInfoDto>> GetStudentAttendace(StudentAttendanceInput input);

        Task<StudentProfile> GetStudentProfile(BaseInput input);

        Task<RootResponse<StudentDashboardDataDto>> GetDashboardData(BaseInput input);

        Task<RootResponse<List<BannerMessageDto>>> GetBannerData(BaseInput input);

        Task<AuthenticateResponseModel> AuthenticationAll(LoginRequest loginRequest);

        Task<RootResponse<ResetPasswordOutput>> ResetPasswordCodeIdServer(ResetPasswordAllInput input);

        Task<RootResponse<List<PortalUserDto>>> GetResetPasswordCode(SendPasswordResetCodeInput input);

        Task<RootResponse<ResetPasswordOutput>> ResetPasswordAll(ResetPasswordInput input);

        Task<RootResponse<List<ForgetUserCommonDto>>> SendPasswordResetCodeIdServer(SendPasswordResetCodeInput input);
    }
}
