/*
 * Declares the chat service: a synchronous read of friends with their settings that takes no
 * arguments, an asynchronous read of chat messages wrapped in ListResultDto, and an asynchronous
 * mark-as-read command that returns nothing.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Chat.Dto;

namespace DALVOTEC.Super.Chat
{
    public interface IChatAppService : IApplicationService
    {
        GetUserChatFriendsWithSettingsOutput GetUserChatFriendsWithSettings();

        Task<ListResultDto<ChatMessageDto>> GetUserChatMessages(GetUserChatMessagesInput input);

        Task MarkAllUnreadMessagesOfUserAsRead(MarkAllUnreadMessagesOfUserAsReadInput input);
    }
}
