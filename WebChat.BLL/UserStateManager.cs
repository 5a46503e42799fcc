using System.Collections.Generic;
using WebChat.Models;
using WebChat.DAL;

namespace WebChat.BLL
{
    /// <summary>
    /// 用户状态的业务逻辑层
    /// </summary>
    public static class UserStateManager
    {
        /// <summary>
        /// 根据用户状态的编号获取用户状态
        /// </summary>
        /// <param name="id">用户状态编号</param>
        /// <returns></returns>
        public static UserState GetUserStateById(int id)
        {
            // id goes to UserStateService unchanged; no range check happens here.
            return UserStateService.GetUserStateById(id);
        }
        /// <summary>
        /// 获取默认值
        /// </summary>
        /// <returns></returns>
        public static UserState GetDefaultUserState()
        {
            // The default is whichever state is stored under id 1, so renumbering user states
            // changes the default.
            return GetUserStateById(1);
        }
    }
    /// <summary>
    /// 角色的业务逻辑层
    /// </summary>
    public static class UserRoleManager
    {
        /// <summary>
        /// 获取全部用户角色
        /// </summary>
        /// <returns></returns>
        public static IList<UserRole> GetAllUserRoles()
        {
            return UserRoleService.GetAllUserRoles();
        }
        /// <summary>
        /// 根据编号获取用户角色
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static UserRole GetUserRoleById(int id)
        {
            // id is forwarded unchanged, with no check.
            return UserRoleService.GetUserRoleById(id);
        }
    }
}
