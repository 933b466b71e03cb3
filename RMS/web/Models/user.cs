/*
 * A user account; SignUp sets status to 'Unblocked' and type to 'user', and BlockUser sets status
 * to 'Blocked'.
 */
namespace RMS.Models
{
    public class user
    {
        public int id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string email { get; set; }
        public string account_no { get; set; }
        public string status { get; set; }
        public string type { get; set; }
    }
}
