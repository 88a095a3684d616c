/*
 * Describes one cooperative record from the offline data reply, stored through SQLite.Net; the
 * PrimaryKey attribute makes Id the key of its local table, so two stored rows cannot share an Id.
 */
using System;
using SQLite.Net.Attributes;

namespace Lorsalia.ZenroLia
{
    public class UsersHeZuoServiceModel
    {
        //合作社Id
        [PrimaryKey]
        public int Id { get; set; }
        //用户Id
        public int UserId { get; set; }
        //昵称
        public string UserNike { get; set; }
        //种类
        public short HzType { get; set; }
        //版本号
        public int Version { get; set; }
        //更新时间
        public DateTime UpdateTime { get; set; }
        //状态
        public short StatusId { get; set; }
    }
}
