/*
 * Identity of an event's creator: id, email, display name and a nullable self flag.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class CreatorDataDto
    {
        public string Id { get; set; }

        public string Email { get; set; }

        public string DisplayName { get; set; }

        public bool? Self { get; set; }

    }
}
