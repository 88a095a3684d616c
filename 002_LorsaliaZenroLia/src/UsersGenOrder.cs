/*
 * Holds one order row with the good, its quantity and price, two user ids and the order user's
 * contact text. GoodPrice and LeBi are decimal, but QuanPrice and YouHuiJin are ints, so they hold
 * whole values only. StatusId is a short and both times are strings.
 */
namespace Lorsalia.ZenroLia
{
    public class UsersGenOrder
    {
        public int Id { get; set; }
        public int GoodId { get; set; }
        public string GoodTitle { get; set; }
        public int GoodNum { get; set; }
        public decimal GoodPrice { get; set; }
        public int UserId { get; set; }
        public string UserAccount { get; set; }
        public int GoodUserId { get; set; }
        public string GoodUserNike { get; set; }
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
        public short StatusId { get; set; }
        public decimal LeBi { get; set; }
        public int QuanId { get; set; }
        public int QuanNum { get; set; }
        public int QuanPrice { get; set; }
        public int YouHuiJin { get; set; }
        public string Img { get; set; }
        public bool isReply { get; set; }
        public string orderUserNick { get; set; }
        public string orderUserAddresss { get; set; }
        public string orderUserPhone { get; set; }
    }
}
