/*
 * Holds a user's account, contact, region and coordinate values as settable properties, with a
 * public parameterless constructor and no logic of its own.
 */
using System;

namespace Lorsalia.ZenroLia
{
    public class UserInformation
    {
        public UserInformation() { }
        public int Id { set; get; }
        public string UserAccount { set; get; }
        public string UserPwd { set; get; }
        public int UserType { set; get; }
        public string Phone { set; get; }
        public string Tel { set; get; }
        public string Nike { set; get; }
        public string ShouAddress { set; get; }
        public string ContactPeple { set; get; }
        public string Avatar { set; get; }
        public string QQ { set; get; }
        public decimal YouHuiJin { set; get; }
        public int LeVIP { set; get; }
        public string CompInfo { set; get; }
        public string CompAvt { set; get; }
        public string ProxyType { set; get; }
        public string ServiceType { set; get; }
        public bool IsComyz { set; get; }
        public short StatusId { set; get; }
        /// <summary>
        /// The four region ids are nullable, so an unset region is null rather than 0; each region
        /// keeps its name in a separate string.
        /// </summary>
        public Nullable<int> ProvinceId { set; get; }
        public string ProvinceName { set; get; }
        public Nullable<int> CityId { set; get; }
        public string CityName { set; get; }
        public Nullable<int> AreaId { set; get; }
        public string AreaName { set; get; }
        public Nullable<int> CircleId { set; get; }
        public string CircleName { set; get; }
        public string Point { set; get; }
        public string PeiSong { set; get; }
        public string SignTime { set; get; }
        /// <summary>
        /// A string array that stays null until it is assigned.
        /// </summary>
        public string[] SignImages { set; get; }
        /// <summary>
        /// Coordinates are plain doubles and read 0 when they were never set.
        /// </summary>
        public double Latitude { set; get; }
        public double Longitude { set; get; }
        public bool IsSign { set; get; }
        public int SignId { set; get; }
    }
}
