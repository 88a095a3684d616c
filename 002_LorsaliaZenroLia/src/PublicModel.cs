/*
 * Two result shapes with status and msg fields: one adds payInfo and totalprice, the other a
 * DownloadUrl.
 */
namespace Lorsalia.ZenroLia
{
    public class PublicModel
    {
         public int status;
         public string msg; 
         public string payInfo; 
         public decimal totalprice;
    }

    public class CheckUpdateModel
    {
        public int status;
        public string msg;
        public string DownloadUrl;
    }
}
