/*
 * Shared request fields for OldDB calls: EnrollNo, MainAccountId, SessionId and Plateform. All
 * four are value types, so any field a caller omits arrives as 0.
 */
namespace DALVOTEC.Super.OldDB
{
    public class BaseInput
    {
        public long EnrollNo { get; set; }
        public int MainAccountId { get; set; }

        public int SessionId { get; set; }

        public int Plateform { get; set; } 

    }
}
