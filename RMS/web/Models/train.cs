/*
 * A train; date and time are plain strings, stored and returned exactly as given.
 */
namespace RMS.Models
{
    public class train
    {
        public int id { get; set; }
        public string title { get; set; }
        public string source { get; set; }
        public string destination { get; set; }
        public string date { get; set; }
        public string time { get; set; }
    }
}
