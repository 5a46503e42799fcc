/*
 * Holds one system menu entry as plain data: its node number, its parent's node number, a display
 * name and a URL. Each is exposed through an unchecked property.
 */
namespace WebChat.Models
{
    public class SysFun
    {
        protected int nodeid;//系统节点编号;
        protected int parentNodeId;//父节点编号;
        protected string displayName = string.Empty;//系统菜单项名称;
        /// <summary>
        /// The name and the URL both start empty rather than null.
        /// </summary>
        protected string url = string.Empty;//系统功能项目的Url;
        public SysFun( )
        {
        }
        public int NodeId
        {
            get { return nodeid; }
            set { nodeid = value; }
        }
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
        public int ParentNodeId
        {
            get { return parentNodeId; }
            set { parentNodeId = value; }
        }
        public string URL
        {
            get { return url; }
            set { url = value; }
        }
    }
}
