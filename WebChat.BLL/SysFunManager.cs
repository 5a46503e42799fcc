/*
 * Supplies the system function menu as parent and child nodes. Callers fetch the parent nodes
 * first, then ask for each node's children by its ID, and both calls go straight to SysFunService.
 */
using System.Collections.Generic;
using WebChat.Models;
using WebChat.DAL;

namespace WebChat.BLL
{
    /// <summary>    
    /// 系统功能菜单的业务逻辑层    
    /// </summary>    
    public static class SysFunManager
    {
        /// <summary>    
        /// 获取父节点    
        /// </summary>    
        /// <returns></returns>    
        public static IList<SysFun> GetParentNodes()
        {
            return SysFunService.GetParentNodes();
        }

        /// <summary>    
        /// 根据节点ID获取子节点    
        /// </summary>    
        /// <param name="nodeId"></param>    
        /// <returns></returns>    
        public static IList<SysFun> GetChildNodes(int nodeId)
        {
            // Any nodeId is passed on as is, with no check here that it belongs to a parent node
            // fetched earlier.
            return SysFunService.GetChildNodes(nodeId);
        }
    }
}
