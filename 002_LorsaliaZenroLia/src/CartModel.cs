/*
 * Plain data holders for a cart grouped by goods owner: each CartModel pairs an owner id and name
 * with its list of CartGoodsModel lines, which MyCartPage receives from the server, binds to its
 * list view and edits in place.
 */
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public class CartModel
	{
		public CartModel ()
		{
		}

		public int GoodsUserId { get; set; }

		public string GoodsUserNike { get; set; }

		public List<CartGoodsModel> CartGoods { get; set; }
	}

	public class CartGoodsModel
	{
		public CartGoodsModel()
		{
		}

		public int Id { get; set; }

		public int GoodsId { get; set; }

		public int GoodNum { get; set; }

		public short UnitType { get; set; }

		public string Unit { get; set; }

		public string Image { get; set; }

		public string Title { get; set; }

		public decimal Price { get; set; }

		public string GuiGe { get; set; }

		public string Remark { get; set; }

		public string Attribute { get; set; }
	}
}
