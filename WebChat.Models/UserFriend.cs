/*
 * Holds one friend link as read by GetUserFriends: the other user and the category. The owning
 * user serves only as the query filter and is not kept.
 */
namespace WebChat.Models
{
    public class UserFriend
    {
        protected int id;
        protected User friend;
        protected FriendsType friendstype;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public User Friend
        {
            get { return friend; }
            set { friend = value; }
        }
        public FriendsType FriendsType
        {
            get { return friendstype; }
            set { friendstype = value; }
        }
    }
}
