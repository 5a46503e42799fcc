/*
 * Serves chat messages by handing each call to MessageService. The public and secret lists share
 * one data-layer query, GetTopMessages, and differ only in the number and user they pass to it.
 */
using System.Collections.Generic;
using WebChat.Models;
using WebChat.DAL;

namespace WebChat.BLL
{
    public class MessageManager
    {
        /// <summary>
        /// 获取公共消息
        /// </summary>
        /// <returns></returns>
        public static IList<Message> GetPublicMessages()
        {
            // Passes 2 with no user, whereas GetSecretMessages passes 1 together with the current
            // user.
            return MessageService.GetTopMessages(2, null);
        }
        /// <summary>
        /// 根据当前用户返回与当前用户相关的信息
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static IList<Message> GetSecretMessages(User user)
        {
            return MessageService.GetTopMessages(1, user);
        }
        public static Message GetMessagesById(int id)
        {
            return MessageService.GetMessagesById(id);
        }

        public static bool AddMessage(Message message)
        {
            // Returns the data layer's success flag as is; the message is not validated at this
            // layer.
            return MessageService.AddMessage(message);
        }
    }
}
