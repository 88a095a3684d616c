/*
 * Plain data classes with settable properties and no logic. PlaceOrderModel holds several counts,
 * a list of GoodsPlaceModel items and a list of strings. Each item can carry a
 * PlaceGoodsStockModel with its stock figures.
 */
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public class PlaceOrderModel
	{
		public PlaceOrderModel ()
		{
		}

		public int MessageCount { get; set; }

		public int HuoDongCount { get; set; }

		public int FeaturedCount { get; set; }

		public int DingCount { get; set; }

		/// <summary>
		/// Not created by the constructor, so it stays null until a caller assigns it.
		/// </summary>
		public ObservableCollectionFast<GoodsPlaceModel> List { get; set; }

		public List<string> PinPaiList { get; set; }

		public bool IsHasData { get; set; }
	}

	public class GoodsPlaceModel
	{
		public GoodsPlaceModel ()
		{
		}

		public string EndTime { get; set; }

		public int GoodId { get; set; }

		public string Title { get; set; }

		public short IsHuoDong { get; set; }

		public string GImage { get; set; }

		/// <summary>
		/// Price, HPrice and UnitPrice are decimal, so amounts avoid binary floating-point
		/// rounding.
		/// </summary>
		public decimal Price { get; set; }

		public int UserId { get; set; }

		public string GuiGe { get; set; }

		public string PinPai { get; set; }

		public string BarCode { get; set; }

		public bool IsQueHuo { get; set; }

		public decimal HPrice { get; set; }

		public string Htext { get; set; }

		public string Attribute { get; set; }

		public short DefaultUnit { get; set; }

		public string Unit { get; set; }

		public string SmallUnit { get; set; }

		public int UnitNum { get; set; }

		public decimal UnitPrice { get; set; }

		public bool IsInvoicing { get; set; }

		/// <summary>
		/// Null unless assigned, so readers must check it before reading stock values.
		/// </summary>
		public PlaceGoodsStockModel GoodsStock { get; set; }

		public int OrderGoodId { get; set; }
	}

	public class PlaceGoodsStockModel
	{
		public PlaceGoodsStockModel ()
		{
		}

		/// <summary>
		/// An integer count, unlike StockNum, which is a decimal and can hold fractional
		/// quantities.
		/// </summary>
		public int SmallUnitStockNum { get; set; }

		public decimal StockNum { get; set; }
	}
}
