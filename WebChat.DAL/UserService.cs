/*
 * Looks up, searches, registers and authenticates users. Every user read goes through one query
 * that inner-joins Users to their state and role and appends a filter, so a user whose state or
 * role row is missing never comes back. Passwords are stored as BCrypt hashes and checked against
 * those hashes at login.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WebChat.Models;

namespace WebChat.DAL
{
    public static class UserService
    {
        private static IList<User> GetUsers(string where, object param = null)
        {
            return DBHelper.Connection.Query<User, UserState, UserRole, User>(
                "SELECT u.*, s.*, r.* FROM Users u JOIN UserStates s ON s.Id = u.UserStateId JOIN UserRoles r ON r.Id = u.UserRoleId " + where,
                (user, state, role) => { user.UserState = state; user.UserRole = role; return user; }, param).AsList();
        }

        public static IList<User> GetAllUsers()
        {
            return GetUsers("");
        }

        public static IList<User> GetAllNormalUsers()
        {
            return GetUsers("WHERE u.UserRoleId = 1");
        }

        public static IList<User> GetSelectUsers(string name)
        {
            // This is a substring match on name or login id, and SQLite LIKE ignores ASCII case,
            // so "tom" finds both Tommy and Atom.
            return GetUsers("WHERE u.Name LIKE @text OR u.LoginId LIKE @text", new { text = "%" + name + "%" });
        }

        public static User GetUserById(int id)
        {
            return GetUsers("WHERE u.Id = @id", new { id }).FirstOrDefault();
        }

        public static User GetUserByLoginId(string loginId)
        {
            return GetUsers("WHERE u.LoginId = @loginId", new { loginId }).FirstOrDefault();
        }

        public static User GetUserByName(string name)
        {
            return GetUsers("WHERE u.Name = @name", new { name }).FirstOrDefault();
        }

        public static bool CheckUserName(string userName)
        {
            // Checks the login id, not the display name.
            return GetUserByLoginId(userName) != null;
        }

        public static bool Login(string loginId, string loginPwd, out User validUser)
        {
            // Each row with this login id is checked against the password with BCrypt. The first
            // match wins, and validUser is null when none matches.
            validUser = GetUsers("WHERE u.LoginId = @loginId", new { loginId }).FirstOrDefault(u => BCrypt.Net.BCrypt.Verify(loginPwd, u.LoginPwd));
            return validUser != null;
        }

        public static bool AddUser(User user)
        {
            return DBHelper.Connection.Execute("INSERT INTO Users VALUES (NULL, @LoginId, @LoginPwd, @Name, @StateId, @RoleId)",
                new { user.LoginId, LoginPwd = BCrypt.Net.BCrypt.HashPassword(user.LoginPwd), user.Name, StateId = user.UserState.Id, RoleId = user.UserRole.Id }) > 0;
        }

        public static string[] GetUsersByPreName(string foreName, int count)
        {
            // Returns only names. With Tommy, Atom and Ann stored, prefix "A" matches two names,
            // but a count of 1 keeps one.
            return DBHelper.Connection.Query<string>("SELECT Name FROM Users WHERE Name LIKE @prefix LIMIT @count", new { prefix = foreName + "%", count }).ToArray();
        }
    }
}
