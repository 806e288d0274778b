/*
 * A lookup row: a string Id and a display name.
 */
namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskEmployeeLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
