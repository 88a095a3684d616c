/*
 * Reads the User stored under "userkey" in StorageCache and returns null when the key is missing
 * or holds null. The User property repeats this lookup on every read.
 */
using static Lorsalia.ZenroLia.AllInterface;
using Lorsalia.ZenroLia;

namespace Lorsalia.ZenroLia
{
    public class CurrentUser
    {
        public static User GetUser()
        {
            if (StorageCache.HasKey("userkey"))
            {
                User userObj = StorageCache.Get<User>("userkey");
                if (userObj != null)
                {
                    return userObj;
                }
            }
            return null;
        }

        public static User User
        {
            get
            {
                return GetUser();
            }
        }
    }
}
