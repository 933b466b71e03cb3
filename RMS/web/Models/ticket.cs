/*
 * A booked seat; cid is the tclass id, and class_title and train_title are titles copied into the
 * ticket row.
 */
namespace RMS.Models
{
    public class ticket
    {
        public int id { get; set; }
        public int train_id { get; set; }
        public int user_id { get; set; }
        public int seat_no { get; set; }
        public int cid { get; set; }
        public string class_title { get; set; }
        public string train_title { get; set; }
    }
}
