/*
 * Runs the data and business layers against a new SQLite file for each test. The tests create
 * users, messages and friend rows and check counts, lookups and ordering against the seed rows
 * they expect from the schema script.
 */
using System;
using System.IO;
using Dapper;
using WebChat.BLL;
using WebChat.DAL;
using WebChat.Models;
using Xunit;

namespace WebChat.Tests;

public class WebChatTests
{
    public WebChatTests()
    {
        // xUnit builds a new instance for each test, so each test gets its own temp file, and the
        // new connection string makes DBHelper rerun the schema script there.
        DBHelper.ConnectionString = "Data Source=" + Path.GetTempFileName();
    }

    private static User NewUser(string name, int role = 1)
    {
        // No password is set, so the stored hash is of an empty string. The login id is the name
        // in lower case.
        Assert.True(UserManager.AddUser(new User { LoginId = name.ToLower(), Name = name, UserState = UserStateManager.GetDefaultUserState(), UserRole = UserRoleManager.GetUserRoleById(role) }));
        return UserManager.GetUserByName(name);
    }

    private static void Post(User from, int toUserId, int state)
    {
        Assert.True(MessageManager.AddMessage(new Message { FromUser = from, ToUserId = toUserId, RecordTime = DateTime.Now, MessageState = state }));
    }

    [Fact]
    public void RegisterAndLogin()
    {
        Assert.False(UserManager.CheckUserName("tom"));
        Assert.NotEmpty(NewUser("Tom").LoginPwd);
        Assert.True(UserManager.CheckUserName("tom"));
        // The empty password matches the hash made when Tom was added without one.
        Assert.True(UserManager.Login("tom", "", out User user));
        Assert.False(UserManager.Login("tom", "bad", out user));
        Assert.Null(user);
    }

    [Fact]
    public void LookUpAndSearchUsers()
    {
        User tom = NewUser("Tommy");
        NewUser("Atom");
        NewUser("Ann", 2);
        Assert.Equal("正常", UserManager.GetUserById(tom.Id).UserState.Name);
        Assert.Equal(3, UserManager.GetAllUsers().Count);
        // Tommy and Atom have role 1; Ann has role 2.
        Assert.Equal(2, UserManager.GetAllNormalUsers().Count);
        Assert.Equal(2, UserManager.GetSelectedUsers("tom").Count);
        Assert.Single(UserManager.GetUsersByPreName("Tom", 5));
        Assert.Single(UserManager.GetUsersByPreName("A", 1));
    }

    [Fact]
    public void Messages()
    {
        User tom = NewUser("Tom");
        User ann = NewUser("Ann");
        Post(ann, 0, 2);
        Post(tom, 0, 2);
        Post(ann, tom.Id, 1);
        Post(ann, 0, 1);
        // The test expects Tom's post, the later of the two state-2 posts, to come first.
        Message message = MessageManager.GetPublicMessages()[0];
        Assert.Equal("Tom", MessageManager.GetMessagesById(message.Id).FromUser.Name);
        // Of the two state-1 posts, only Ann's post to Tom involves him.
        Assert.Single(MessageManager.GetSecretMessages(tom));
    }

    [Fact]
    public void Friends()
    {
        User tom = NewUser("Tom");
        NewUser("Ann");
        // Inserts raw positional rows; one of them links Tom to Ann under category 1.
        DBHelper.Connection.Execute("INSERT INTO UserFriends VALUES (1, 1, 1, 2), (2, 1, 2, 1)");
        Assert.True(FriendsTypeManager.GetFriendsType().Count > 1);
        Assert.Equal("Ann", Assert.Single(FriendsTypeManager.GetUserFriends(tom, 1)).Friend.Name);
    }

    [Fact]
    public void SystemMenu()
    {
        // Needs at least two top-level nodes, and the second one must have children.
        Assert.NotEmpty(SysFunManager.GetChildNodes(SysFunManager.GetParentNodes()[1].NodeId));
    }

    [Fact]
    public void StatesAndRoles()
    {
        Assert.Equal(1, UserStateManager.GetDefaultUserState().Id);
        Assert.Equal(2, UserRoleManager.GetAllUserRoles().Count);
        // No role has id 9, so the lookup yields null.
        Assert.Null(UserRoleManager.GetUserRoleById(9));
    }
}
