/*
 * Checks that clearing one user's cached rows and saving them again leaves other users' rows
 * alone. The test seeds user, menu and session rows for two users and deletes user 901 from all
 * three repositories. It then saves 901's user and menu rows again and counts the rows per user.
 */
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    public class LocalCacheTests
    {
        /// <summary>
        /// This one IPath instance is handed to all three repositories the test creates.
        /// </summary>
        private readonly IPath _path = new DbPath();

        [Fact]
        public async Task A_new_sign_in_replaces_only_that_users_rows()
        {
            var users = new UserRepository(_path);
            var menus = new UserMenuRepository(_path);
            var sessions = new UserSessionRepository(_path);
            // Seeds two users: 901 gets a user row, a menu row and a session row, and 902 gets a
            // user row and a menu row.
            await users.SaveItem(new UserInfoDto { UserId = "901", Name = "Old" });
            await menus.SaveItem(new Menulist { userid = "901", menuName = "fees" });
            await sessions.SaveItem(new Sessionlist { userid = "901", sessionID = 1 });
            await users.SaveItem(new UserInfoDto { UserId = "902", Name = "Other" });
            await menus.SaveItem(new Menulist { userid = "902", menuName = "attendance" });

            // Clears 901 from all three repositories but saves only the user and menu rows again,
            // so 901's session row should be gone afterwards.
            await users.DeleteUserData("901");
            await sessions.DeleteUserData("901");
            await menus.DeleteUserData("901");
            await users.SaveItem(new UserInfoDto { UserId = "901", Name = "New" });
            await menus.SaveItem(new Menulist { userid = "901", menuName = "fees" });

            // Assert.Single returns the one match, so this fails if the old "Old" row survived
            // next to the new one.
            Assert.Equal("New", Assert.Single(await users.GetListAll(), u => u.UserId == "901").Name);
            Assert.Single(await menus.GetListAll(), m => m.userid == "901");
            // User 902's menu row must still be there after 901's rows were deleted.
            Assert.Single(await menus.GetListAll(), m => m.userid == "902");
            Assert.DoesNotContain(await sessions.GetListAll(), s => s.userid == "901");
        }
    }
}
