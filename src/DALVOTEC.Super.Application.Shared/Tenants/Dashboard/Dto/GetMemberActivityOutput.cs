/*
 * Wraps a list of member activities that is set through the constructor, which stores the given
 * list reference as is, including null.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetMemberActivityOutput
    {
        public GetMemberActivityOutput(List<MemberActivity> memberActivities)
        {
            MemberActivities = memberActivities;
        }

        public List<MemberActivity> MemberActivities { get; set; }
    }
}
