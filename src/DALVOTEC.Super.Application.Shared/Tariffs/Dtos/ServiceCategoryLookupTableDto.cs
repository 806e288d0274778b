/*
 * Gives one service category for a lookup, with an active flag, an optional tenant, and an
 * optional parent by id and name, so categories can form a tree.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceCategoryLookupTableDto
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public int? TenantId { get; set; }

        public string ParentName { get; set; }

        public Guid? ParentId { get; set; }

        public string DisplayName { get; set; }
    }
}
