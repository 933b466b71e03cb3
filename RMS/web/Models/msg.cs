/*
 * A contact message; its property names match the msgs columns that Repository.Query maps by name.
 */
namespace RMS.Models
{
    public class msg
    {
        public int id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string subject { get; set; }
        public string message { get; set; }
    }
}
