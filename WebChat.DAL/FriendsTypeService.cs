/*
 * Reads the friend categories and one user's friends in one category, filling each friend link
 * with the friend's User row and its category.
 */
using System.Collections.Generic;
using Dapper;
using WebChat.Models;

namespace WebChat.DAL
{
    public static class FriendsTypeService
    {
        public static IList<FriendsType> GetAllFriendsTypes()
        {
            return DBHelper.Connection.Query<FriendsType>("SELECT * FROM FriendsTypes").AsList();
        }

        public static IList<UserFriend> GetUserFriends(User user, int friendType)
        {
            // Dapper splits each joined row at the Id columns, so each table's part of the row
            // must begin with its own Id column.
            return DBHelper.Connection.Query<UserFriend, User, FriendsType, UserFriend>(
                "SELECT f.*, u.*, t.* FROM UserFriends f JOIN Users u ON u.Id = f.FriendId JOIN FriendsTypes t ON t.Id = f.FriendsTypeId WHERE f.UserId = @Id AND f.FriendsTypeId = @friendType",
                (userFriend, friend, type) => { userFriend.Friend = friend; userFriend.FriendsType = type; return userFriend; }, new { user.Id, friendType }).AsList();
        }
    }
}
