/*
 * ABP's paged and sorted request (SkipCount, MaxResultCount, Sorting), extended with EnrollNo,
 * MainAccountId, SessionId and UserTypeId, plus a string Id that, unlike the numeric fields, is
 * null when omitted.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.OldDB
{
   public class BasePagedAndSortedInput : PagedAndSortedResultRequestDto
   {
        public long EnrollNo { get; set; }
        public int MainAccountId { get; set; }

        public int SessionId { get; set; }

        public int UserTypeId { get; set; }

        public string Id { get; set; }
    }
}
