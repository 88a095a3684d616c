/*
 * Plain record with Id, Nick, two decimal price fields, an int DeliveryRange and text fields such
 * as Address; Distance is a string, not a number.
 */
namespace Lorsalia.ZenroLia
{
    public class MerchantModel
    {  
        public int Id { get; set; }
        public string Nick { get; set; }
        public decimal MinDeliveryPrice { get; set; }
        public decimal ServicePrice { get; set; }
        public int DeliveryRange { get; set; }
        public string CateName { get; set; }
        public string Avatar { get; set; }
        public string Address { get; set; }
        public string Distance { get; set; }
    }
}
