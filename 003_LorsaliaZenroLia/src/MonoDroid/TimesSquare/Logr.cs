/*
 * Debug log calls with optional format arguments; both D bodies are empty, so nothing is written.
 */
using Android.Util;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public class Logr
    {
        public Logr()
        {
        }

        public static void D(string message)
        {

        }

        public static void D(string message, params object[] args)
        {

        }
    }
}
