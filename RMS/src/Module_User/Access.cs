using LorlaDor;
using LorlaDor.Datasource;

namespace RMS.Module_User
{
    /// <summary>
    /// Loaded and saved through the shared Factory base like other records.
    /// </summary>
    public class Access: Factory
    {
        /// <summary>
        /// Identitas data yang bersangkutan
        /// </summary>
        public int id_user { get; set; }

       
    }
}
