/*
 * Loads messages together with their sender and stores new ones. Every read goes through one query
 * that joins Messages to Users on the sender id and appends a filter supplied by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WebChat.Models;

namespace WebChat.DAL
{
    public static class MessageService
    {
        private static IList<Message> GetMessages(string where, object param)
        {
            return DBHelper.Connection.Query<Message, User, Message>(
                "SELECT m.*, u.* FROM Messages m JOIN Users u ON u.Id = m.FromUserId " + where,
                (message, user) => { message.FromUser = user; return message; }, param).AsList();
        }

        public static IList<Message> GetTopMessages(int messageState, User user)
        {
            // A null user makes @userId IS NULL true, so every sender matches; otherwise only
            // messages the user sent or received match. Results are newest first, ties go to the
            // higher Id, and at most 20 come back.
            return GetMessages("WHERE m.MessageState = @messageState AND (@userId IS NULL OR @userId IN (m.FromUserId, m.ToUserId)) ORDER BY m.RecordTime DESC, m.Id DESC LIMIT 20",
                new { messageState, userId = user?.Id });
        }

        public static Message GetMessagesById(int id)
        {
            return GetMessages("WHERE m.Id = @id", new { id }).FirstOrDefault();
        }

        public static bool AddMessage(Message message)
        {
            // Values are positional, so their order must match the Messages columns. FromUser must
            // be set, and true means a row was written.
            return DBHelper.Connection.Execute("INSERT INTO Messages VALUES (NULL, @FromUserId, @ToUserId, @RecordTime, @MessageState, @MessageContent)",
                new { FromUserId = message.FromUser.Id, message.ToUserId, message.RecordTime, message.MessageState, message.MessageContent }) > 0;
        }
    }
}
