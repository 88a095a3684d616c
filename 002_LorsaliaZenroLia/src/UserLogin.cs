/*
 * Carries a status number, message text and a User object.
 */
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
    public class UserLogin
    {
        public int status { get; set; }

        public string msg { get; set; }

        public User User { get; set; }
    }
}
