/*
 * Holds the account data for the current user, which CurrentUser reads back from StorageCache.
 * ProvinceId is nullable and may be absent, while the other numeric fields default to zero.
 */
namespace Lorsalia.ZenroLia
{
    public class User
    {
        public int UId { get; set; }
        public string UserAccount { get; set; }
        public string Token { get; set; }
        public int UserType { get; set; }
        public string Nike { get; set; }
        public string Avatar { get; set; }
        public bool IsComyz { get; set; }
        public bool IsSale { get; set; }
        public int SaleId { get; set; }
        public string SaleAccount { get; set; }
        public string SaleNike { get; set; }
        public int? ProvinceId { get; set; }
        public decimal YouHuiJin { get; set; }
        public int ComyzInfo { get; set; }
        public bool IsAddress { get; set; }
    }
}
