/*
 * Defines the criteria for a user list query: a text filter, a list of permission names, an
 * optional numeric role and a locked-only flag, added to the Sorting string inherited from
 * ISortedResultRequest.
 */
using Abp.Application.Services.Dto;
using System.Collections.Generic;

namespace DALVOTEC.Super.Authorization.Users.Dto
{
    public interface IGetUsersInput : ISortedResultRequest
    {
        string Filter { get; set; }
        List<string> Permissions { get; set; }
        int? Role { get; set; }
        bool OnlyLockedUsers { get; set; }
    }
}
