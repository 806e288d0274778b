using DALVOTEC.Super.OldDb;

namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    /// <summary>
    /// EmailAddress holds the user's email or user id.
    /// </summary>
    public class SendPasswordResetCodeInput
    {
        public string EmailAddress { get; set; }
        public int? TenantId { get; set; }
        public UserTypeEnum UserType { get; set; }
    }
}
