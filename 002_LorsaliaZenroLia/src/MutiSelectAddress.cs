/*
 * Holds an address text and its addressId, both as public string fields.
 */
namespace Lorsalia.ZenroLia
{
    public class MutiSelectAddress
    {
        public string address;
        public string addressId;
    }
}
