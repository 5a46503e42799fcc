/*
 * Reads menu nodes by parent: nodes whose ParentNodeId is 0 are top level, and passing a node's id
 * returns the nodes listed under it.
 */
using System.Collections.Generic;
using Dapper;
using WebChat.Models;

namespace WebChat.DAL
{
    public static class SysFunService
    {
        public static IList<SysFun> GetParentNodes()
        {
            return GetChildNodes(0);
        }

        public static IList<SysFun> GetChildNodes(int nodeId)
        {
            return DBHelper.Connection.Query<SysFun>("SELECT * FROM SysFuns WHERE ParentNodeId = @nodeId", new { nodeId }).AsList();
        }
    }
}
