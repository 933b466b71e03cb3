using LorlaDor;
using RMS.Module_User;
using Xunit;

namespace RMS.Tests
{
    // Runs against the replacement service at compliance_url; WinForms tests need an X display (DISPLAY, e.g. Xvfb :99).
    public class SignInTests
    {
        [Fact]
        public void Sign_in_gives_the_user_for_the_right_password_and_refuses_a_wrong_one()
        {
            ApiResponse right = Helper_User.findUser(new User { username = "admin", password = "admin" });
            ApiResponse wrong = Helper_User.findUser(new User { username = "admin", password = "wrong" });
            User user = right.data;
            Assert.True(right.success);
            Assert.Equal("admin", user.username);
            Assert.NotEqual(0, user.id);
            Assert.False(wrong.success);
        }
    }
}
