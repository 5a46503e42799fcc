/*
 * Passes friend-type requests straight through to FriendsTypeService, so this layer keeps no state
 * and makes no checks of its own.
 */
using System.Collections.Generic;
using WebChat.Models;
using WebChat.DAL;

namespace WebChat.BLL
{
    public class FriendsTypeManager
    {
        /// <summary>    
        /// 获取所有好友类型    
        /// </summary>    
        /// <returns></returns>    
        public static IList<FriendsType> GetFriendsType()
        {
            return FriendsTypeService.GetAllFriendsTypes();
        }

        /// <summary>    
        /// 根据用户获取好友    
        /// </summary>    
        /// <returns></returns>    
        public static IList<UserFriend> GetUserFriends(User user,  int friendType)
        {
            // Both the user and the friendType number go to the data layer unchanged, with no null
            // or range check here.
            return FriendsTypeService.GetUserFriends(user, friendType);
        }
    }
}
