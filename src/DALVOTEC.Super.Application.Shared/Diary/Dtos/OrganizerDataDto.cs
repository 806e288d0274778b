/*
 * Identity of an event's organizer: id, email, display name and a nullable self flag.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class OrganizerDataDto
    {
        public string Id { get; set; }

        public string Email { get; set; }

        public string DisplayName { get; set; }

        public bool? Self { get; set; }
    }
}
