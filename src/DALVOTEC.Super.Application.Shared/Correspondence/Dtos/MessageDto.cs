/*
 * Plain message holder with sender and target details, subject and body, all strings.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class MessageDto
    {
        public string SenderDetails { get; set; }

        public string TargetDetails { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }


    }
        
}
