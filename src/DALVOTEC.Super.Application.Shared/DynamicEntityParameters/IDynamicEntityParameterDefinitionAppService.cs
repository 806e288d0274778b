/*
 * Declares lists of allowed input type names and entity names for dynamic entity parameters; not
 * an IApplicationService.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.DynamicEntityParameters
{
    public interface IDynamicEntityParameterDefinitionAppService
    {
        List<string> GetAllAllowedInputTypeNames();

        List<string> GetAllEntities();
    }
}
