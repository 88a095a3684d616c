/*
 * One message entry: ids for the message, sender and user, MsgContent text, and CreateTime kept as
 * a string.
 */
namespace Lorsalia.ZenroLia
{
    public class UserMessage
    {
        public int Id { get; set; }
        public int SendId { get; set; }
        public string MsgContent { get; set; }
        public string CreateTime { get; set; }
        public int UserId { get; set; }
        public string SendNike { get; set; }
    }
}
