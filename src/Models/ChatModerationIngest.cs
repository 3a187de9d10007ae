/*
 * Carries a batch of chat logs from one named server with its send time; each log groups one
 * display name and user id's chats.
 */
namespace Website.Shared.Models;

public class ChatModerationIngest
{
    public List<ChatLog> ChatLogs { get; set; } = new();
    public string ServerName { get; set; }
    public DateTime SentAt { get; set; }

    public class ChatLog
    {
        public string DisplayName { get; set; }
        public string userID { get; set; }
        public List<string> Chats { get; set; }
    }
}
