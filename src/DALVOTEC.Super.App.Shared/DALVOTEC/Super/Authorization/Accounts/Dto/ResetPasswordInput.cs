/*
 * Declares no members, so an instance carries no values at all.
 */
namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    public class ResetPasswordInput
    {
    }
}
