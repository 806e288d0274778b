/*
 * One role linked to an organization unit: its long id, display name, name and AddedTime.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class OrganizationUnitRoleListDto : EntityDto<long>
    {
        public string DisplayName { get; set; }

        public string Name { get; set; }

        public DateTime AddedTime { get; set; }
    }
}
