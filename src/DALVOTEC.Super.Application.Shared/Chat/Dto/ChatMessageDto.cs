/*
 * Declares no members, so an instance carries no data at all.
 */
namespace DALVOTEC.Super.Chat.Dto
{
    public class ChatMessageDto
    {
    }
}
