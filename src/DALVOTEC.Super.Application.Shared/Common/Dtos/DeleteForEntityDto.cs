/*
 * Names a record by Id together with the entity type and entity Id it belongs to, for a scoped
 * delete.
 */
using System;

namespace DALVOTEC.Super.Common.Dtos;

public class DeleteForEntityDto
{
    public Guid Id { get; set; }

    public CommonEntityTypesEnum EntityType { get; set; }

    public Guid EntityId { get; set; }

}
