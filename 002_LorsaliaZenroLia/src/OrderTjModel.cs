/*
 * Holds one order record with status, price, user and sales fields, and remarks, plus its
 * UsersOrderGood lines in UsersOrderGoods. Id is a string while UserId, OrderUserId and SalesId
 * are ints. CreateTime and UpdateTime are kept as text, so no date parsing happens here.
 */
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class OrderTjModel
    {
        public string Id { get; set; }
        public int UserId { get; set; }
        public string CreateTime { get; set; }
        public int OrderStatus { get; set; }
        public decimal Price { get; set; }
        public string OrderUserNike { get; set; }
        public int OrderUserId { get; set; }
        public int Num { get; set; }
        public string UpdateTime { get; set; }
        public string UserNike { get; set; }
        public int UserType { get; set; }
        public bool IsSales { get; set; }
        public string SalesName { get; set; }
        public string BeiZhu { get; set; }

        public int SalesId { get; set; }
        public string SalesAccount { get; set; }
        public string MovePhone { get; set; }
        public string Addreess { get; set; }
        public string PayInfo { get; set; }
        public decimal UserBalance { get; set; }
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// Null unless set; nothing in this class creates the list.
        /// </summary>
        public List<UsersOrderGood> UsersOrderGoods { get; set; }
        public bool IsInvoicing { get; set; }
        public bool IsVip { get; set; }
        
    }

}
