/*
 * Holds one entry with Id, UserId, Content text, a string CreateTime, a decimal LeiBi amount and a
 * short TypeId.
 */
using System;

namespace Lorsalia.ZenroLia
{
    public class UsersConsume
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Content { get; set; }
        public string CreateTime { get; set; }
        public Decimal LeiBi { get; set; }
        public Int16 TypeId { get; set; }
    }
}
