/*
 * A MaterialCheckBox that carries a Code and Description string, and the User record whose
 * property names match the form keys and reply fields used by Helper_User.
 */
using Bunifu.Framework.UI;
using MaterialSkin.Controls;

namespace RMS.Module_User
{
    public class iMaterialCheckBox : MaterialCheckBox
    {
        public string Description { get; set; }
        public string Code { get; set; }
    }

    public class User
    {
        public int id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string email { get; set; }
        public string department { get; set; }
        public string section { get; set; }
        public string position { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Module flags are ints; Helper_User treats exactly 1 as granted.
        /// </summary>
        public int access_users { get; set; }
        public int access_electricity { get; set; }
        public int access_water { get; set; }
        public int access_waste { get; set; }
        public int access_incidents { get; set; }
        public int access_permits { get; set; }
        public int access_results { get; set; }
        /// <summary>
        /// Read as 0, 1 or any other value when Helper_User picks the role label.
        /// </summary>
        public int access_level { get; set; }
    }
}
