/*
 * Carries one password reset: user name, reset code, new password, global id, tenant id and user
 * type id.
 */
namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    public class ResetPasswordAllInput
    {
        public string UserName { get; set; }
        public string ResetCode { get; set; }
        public string Password { get; set; }
        public string GlobalId { get; set; }
        public int TenantId { get; set; }
        public int UserTypeId { get; set; }
    }
}
