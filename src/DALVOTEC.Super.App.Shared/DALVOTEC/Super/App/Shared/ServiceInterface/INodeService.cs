/*
 * Declares the client calls to the server for login, payment gateway configuration and
 * transactions, fee details, attendance, dashboard data, password recovery, student information
 * and profile pictures, each returned as a task of the matching response type.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public interface INodeService
    {
        Task<LoginResult> LoginAuthAsync(LoginRequest loginRequest);
        Task<PGConfigDto> GetPGConfigurationAsync(RequestDto requestDto);
        Task<FeeInfoDto> GetFeeInfo(RequestDto requestDto);
        Task<StudentAttendanceResponse> GetStudentAttendance(RequestDto requestDto);
        Task<UserLoginDataModel> GetDashboardData(RequestDto requestDto);
        Task<ForgetPasswordResponse> ForgetPasswordAsync(RequestDto requestDto);
        Task<StudentProfile> GetStudentInfo(RequestDto loginRequest);
        Task<PGTransactionResponseDto> GetRequestTransaction(PGRequestDto loginRequest);
        /// <summary>
        /// When pictureFor is left out, the string S is passed.
        /// </summary>
        Task<string> GetProfilePicture(RequestDto requestDto, string pictureFor = "S");
    }
}
