/*
 * Returns a board's editable data together with its organization unit.
 */
using DALVOTEC.Super.Organizations.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskBoardForEditOutput
    {

        public  CreateOrEditTaskBoardDto TaskBoard { get; set; }
        public OrganizationUnitDto OrganizationUnit { get; set; }
    }
}
