/*
 * Carries task-template export filters with no paging. These are text filters plus nullable
 * minimum and maximum bounds on the delay and on the responsible role id, each of which can be
 * left null.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTaskTemplatesForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public double? MaxDelayUntilCompletionFilter { get; set; }
        public double? MinDelayUntilCompletionFilter { get; set; }

        public string ResponsibleRoleNameFilter { get; set; }

        public int? MaxResponsibleRoleIdFilter { get; set; }
        public int? MinResponsibleRoleIdFilter { get; set; }
    }
}
