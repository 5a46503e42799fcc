/*
 * Holds one user's account data. LoginPwd carries the plain password into UserService.AddUser and
 * holds the stored BCrypt hash when read back. UserState and UserRole are filled only by the
 * joined reads in UserService and stay null on objects built by hand.
 */
namespace WebChat.Models
{
    public class User
    {
        protected int id;
        protected string loginid = string.Empty;
        protected string loginpwd = string.Empty;
        protected string name = string.Empty;
        protected UserState userstate;
        protected UserRole userrole;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string LoginId
        {
            get { return loginid; }
            set { loginid = value; }
        }
        public string LoginPwd
        {
            get { return loginpwd; }
            set { loginpwd = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public UserState UserState
        {
            get { return userstate; }
            set { userstate = value; }
        }
        public UserRole UserRole
        {
            get { return userrole; }
            set { userrole = value; }
        }
    }
}
