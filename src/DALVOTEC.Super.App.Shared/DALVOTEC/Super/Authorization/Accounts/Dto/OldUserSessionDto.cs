/*
 * Pairs one session's numeric id with its display name.
 */
namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    public class OldUserSessionDto
    {
        public int SessionId { get; set; }
        public string SessionName { get; set; }
    }
}
