/*
 * Holds a role's id and name as read from UserRoles; Name starts empty rather than null.
 */
namespace WebChat.Models
{
    public class UserRole
    {
        protected int id;
        protected string name = string.Empty;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
