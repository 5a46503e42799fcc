/*
 * Reads user states and roles by id, plus the full role list. Both id lookups return null when no
 * row has that id, because QueryFirstOrDefault yields the default for an empty result.
 */
using System.Collections.Generic;
using Dapper;
using WebChat.Models;

namespace WebChat.DAL
{
    public static class UserStateService
    {
        public static UserState GetUserStateById(int id)
        {
            return DBHelper.Connection.QueryFirstOrDefault<UserState>("SELECT * FROM UserStates WHERE Id = @id", new { id });
        }
    }

    public static class UserRoleService
    {
        public static IList<UserRole> GetAllUserRoles()
        {
            return DBHelper.Connection.Query<UserRole>("SELECT * FROM UserRoles").AsList();
        }

        public static UserRole GetUserRoleById(int id)
        {
            return DBHelper.Connection.QueryFirstOrDefault<UserRole>("SELECT * FROM UserRoles WHERE Id = @id", new { id });
        }
    }
}
