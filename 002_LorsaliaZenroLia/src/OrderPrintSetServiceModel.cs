/*
 * Row type holding receipt header and footer text plus an update time, keyed by UserId.
 */
using System;

namespace Lorsalia.ZenroLia
{
	public class OrderPrintSetServiceModel
	{
		public OrderPrintSetServiceModel ()
		{
		}

		[SQLite.Net.Attributes.PrimaryKey]
		public int UserId{ get; set; }

		public string HeaderInfo{ get; set; }

		public string FooterInfo{ get; set; }

		public DateTime UpdateTime{ get; set; }
	}
}
