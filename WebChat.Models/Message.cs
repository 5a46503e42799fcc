/*
 * A plain data holder for one chat message: the sender as a full User object, the recipient only
 * as an integer id, the text, a record time and an integer state. Each property reads or writes
 * its protected field with no checks.
 */
using System;

namespace WebChat.Models
{
    public class Message
    {
        protected int id;
        protected User fromuser;
        protected int touserid;
        protected DateTime recordtime;
        protected int messagestate;
        /// <summary>
        /// The content starts empty rather than null, until some value is assigned.
        /// </summary>
        protected string messagecontent = string.Empty;

        public Message()
        {
            
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public User FromUser
        {
            get { return fromuser; }
            set { fromuser = value; }
        }
        public int ToUserId
        {
            get { return touserid; }
            set { touserid = value; }
        }
        public string MessageContent
        {
            get { return messagecontent; }
            set { messagecontent = value; }
        }
        public DateTime RecordTime
        {
            get { return recordtime; }
            set { recordtime = value; }
        }
        public int MessageState
        {
            get { return messagestate; }
            set { messagestate = value; }
        }
    }
}
