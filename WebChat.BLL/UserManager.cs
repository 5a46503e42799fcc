/*
 * Fronts user lookup, name checking, registration and login by passing each call to UserService
 * with the same arguments and returning its result as is. Login reports success through its bool
 * result and hands the matched user back through validUser, so callers should read the two
 * together.
 */
using System.Collections.Generic;
using WebChat.Models;
using WebChat.DAL;

namespace WebChat.BLL
{
    public static class UserManager
    {       
        /// <summary>
        /// 把这个方法委托给DAL层，因为数据操作要在DAL层进行
        /// </summary>
        /// <returns></returns>
        public static IList<User> GetAllUsers()
        {
            return UserService.GetAllUsers();
        }

        public static User GetUserById(int id)
        {
            return UserService.GetUserById(id);
        }

        public static User GetUserByLoginId(string loginId)
        {
            return UserService.GetUserByLoginId(loginId);
        }

        public static User GetUserByName(string name)
        {
            return UserService.GetUserByName(name);
        }

        /// <summary>
        /// The meaning of the returned bool comes from UserService; nothing is added at this layer.
        /// </summary>
        public static bool CheckUserName(string userName)
        {
            return UserService.CheckUserName(userName);
        }

        /// <summary>
        /// validUser holds whatever UserService assigns to it, whether or not the login succeeds.
        /// </summary>
        public static bool Login(string loginId, string loginPwd, out User validUser)
        {
            return UserService.Login(loginId, loginPwd, out validUser);
        }

        public static bool AddUser(User user)
        {
            // The user is stored as given, and CheckUserName is not called first.
            return UserService.AddUser(user);
        }
        /// <summary>    
        /// 获得所有普通用户    
        /// </summary>    
        /// <returns></returns>    
        public static IList<User> GetAllNormalUsers()
        {
            return UserService.GetAllNormalUsers();
        }
        /// <summary>    
        /// 获得Name模糊查询的用户、lLoginId模糊查询的用户    
        /// </summary>    
        /// <param name="Name"></param>    
        /// <returns></returns>    
        public static IList<User> GetSelectedUsers(string Name)
        {
            // This method forwards to the data layer's GetSelectUsers, a slightly different name,
            // with the single Name argument.
            return UserService.GetSelectUsers(Name);
        }
        /// <summary>    
        /// 通过用户名获得相近的用户    
        /// </summary>    
        /// <param name="foreName"></param>    
        /// <param name="count"></param>    
        /// <returns></returns>    
        public static string[] GetUsersByPreName(string foreName, int count)
        {
            // No bound on count is enforced here; any limit on the returned names comes from
            // UserService.
            return UserService.GetUsersByPreName(foreName, count);
        }
    }
}
