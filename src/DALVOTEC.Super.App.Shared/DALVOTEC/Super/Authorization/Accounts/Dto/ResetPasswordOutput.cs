/*
 * Its only value is CanLogin, which stays false unless set.
 */
namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    public class ResetPasswordOutput
    {
        public bool CanLogin { get; set; }
    }
}
