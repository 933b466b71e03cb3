/*
 * A seat class of a train; tid holds the owning train's id.
 */
namespace RMS.Models
{
    public class tclass
    {
        public int id { get; set; }
        public string title { get; set; }
        public int seats { get; set; }
        public int price { get; set; }
        public int tid { get; set; }
    }
}
