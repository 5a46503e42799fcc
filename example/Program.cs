/*
 * Walks the business layer from end to end. It creates the demo account if its login id is free,
 * logs in, and posts a state-2 message. It then prints the public messages and the menu two levels
 * deep.
 */
using System;
using WebChat.BLL;
using WebChat.Models;

if (!UserManager.CheckUserName("demo"))
{
    UserManager.AddUser(new User { LoginId = "demo", LoginPwd = "demo", Name = "Demo", UserState = UserStateManager.GetDefaultUserState(), UserRole = UserRoleManager.GetUserRoleById(1) });
}
UserManager.Login("demo", "demo", out User user);
MessageManager.AddMessage(new Message { FromUser = user, RecordTime = DateTime.Now, MessageState = 2, MessageContent = "Hello" });
foreach (Message message in MessageManager.GetPublicMessages())
{
    Console.WriteLine(message.FromUser.Name + ": " + message.MessageContent);
}
foreach (SysFun parent in SysFunManager.GetParentNodes())
{
    Console.WriteLine(parent.DisplayName);
    // Each top-level node's NodeId selects the nodes listed under it.
    foreach (SysFun child in SysFunManager.GetChildNodes(parent.NodeId))
    {
        Console.WriteLine("  " + child.DisplayName);
    }
}
