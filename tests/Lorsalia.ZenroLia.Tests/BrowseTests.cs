/*
 * Each test starts a fresh Phone, which is a new stub server and app process, then drives it with
 * screen commands and asserts on the printed screen text. Since every test gets its own seeded
 * server and data folder, no test sees another's changes. Rows reduces the screen to list-row
 * titles so that order can be compared. OpenSnacks is the common route from the home screen to the
 * snack category's goods list.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Browsing goods and merchants from the start, through the screen, against the stub server's
	// seeded shops: 成都 (锦江便利店, 春熙零食铺 ...) and 绵阳 (涪城便民超市).
	public class BrowseTests
	{
		/// <summary>The titles of the list rows on the screen, in order (their first word).</summary>
		static string[] Rows (Phone phone)
		{
			// Multiline makes ^ match at each printed line, so only element lines whose kind is
			// row count. The capture stops at the first space, so a title like "麻辣牛肉干 100g" yields
			// "麻辣牛肉干". A screen with no rows gives an empty array.
			return Regex.Matches (phone.Screen, @"^\s*\d+\s+row ""(\S+)", RegexOptions.Multiline)
				.Select (m => m.Groups [1].Value).ToArray ();
		}

		static void OpenSnacks (Phone phone)
		{
			// TapLater is used because the tile is wired through LorsaliaExpand.OnClick and
			// ignores a tap too soon after the last one. The quoted form picks the tappable
			// element, not any other line holding the text.
			phone.TapLater ("tap \"本地超市\"");
			Assert.Contains ("page CateTypePage", phone.Screen);
			phone.Tap ("休闲食品");
			Assert.Contains ("page GoodsListPage", phone.Screen);
		}

		[Fact]
		public void ACategoryListsTheCitysGoodsOfThatCategoryAndItsAreas ()
		{
			using (var phone = new Phone ()) {
				OpenSnacks (phone);
				// This is the default sort, whose drop-down reads 时间排序. The expected order comes
				// from the stub seed, so changing seeded goods changes it.
				Assert.Equal (new [] { "五香瓜子", "麻辣牛肉干", "香脆薯片" }, Rows (phone));
				Assert.DoesNotContain ("涪城", phone.Screen);	// 绵阳's snacks

				phone.Tap ("选择区域");
				// The chosen area has no seeded snacks. The header's ▽ label confirms the filter
				// took effect before the empty list is checked.
				phone.Tap ("tap \"武侯区\"");
				Assert.Contains ("武侯区 ▽", phone.Screen);
				Assert.Empty (Rows (phone));
			}
		}

		[Fact]
		public void AGoodsListSortsByPriceAndBySales ()
		{
			using (var phone = new Phone ()) {
				OpenSnacks (phone);
				phone.Tap ("时间排序 ▽");
				// Both expected orders depend on the seeded prices and sales counts, not on
				// anything computed here.
				phone.TapLater ("tap \"价格排序\"");
				Assert.Equal (new [] { "香脆薯片", "五香瓜子", "麻辣牛肉干" }, Rows (phone));
				Assert.DoesNotContain ("tap \"销量排序\"", phone.Screen);	// the drop-down closed

				phone.Tap ("价格排序 ▽");
				phone.TapLater ("tap \"销量排序\"");
				Assert.Equal (new [] { "麻辣牛肉干", "香脆薯片", "五香瓜子" }, Rows (phone));
			}
		}

		[Fact]
		public void AGoodsListPagesToItsEnd ()
		{
			using (var phone = new Phone ()) {
				// This switches the city to one with more snacks than the first page holds. Five
				// come first and the sixth arrives on scrolling.
				phone.Tap ("tap \"成都\"");
				phone.Tap ("tap \"M\"");
				phone.Tap ("绵阳");
				OpenSnacks (phone);
				Assert.Equal (5, Rows (phone).Length);
				Assert.DoesNotContain ("加载完毕", phone.Screen);

				// Number("row ") gives the first row element, because the list's own line reads
				// "rows)" and so does not match. Scrolling on that row asks for the next page.
				phone.Do ("scroll " + phone.Number ("row "));
				Assert.Equal (6, Rows (phone).Length);
				Assert.Contains ("涪城手撕牛肉", phone.Screen);	// the oldest comes last
				Assert.Contains ("toast \"加载完毕\"", phone.Screen);

				// A scroll after the end adds nothing, so the count stays at six and no page is
				// appended twice.
				phone.Do ("scroll " + phone.Number ("row "));
				Assert.Equal (6, Rows (phone).Length);
			}
		}

		[Fact]
		public void SearchFindsGoodsByAHotKeyAndByTypedWords ()
		{
			using (var phone = new Phone ()) {
				phone.Tap ("tap \"搜索\"");
				Assert.Contains ("page SearchPage", phone.Screen);
				// The same text now matches the search page's button. Submitting with no keyword
				// only raises the toast.
				phone.TapLater ("tap \"搜索\"");
				Assert.Contains ("toast \"请输入关键字搜索！\"", phone.Screen);

				phone.TapLater ("tap \"牛肉干\"");
				Assert.Contains ("麻辣牛肉干 100g", phone.Screen);
				Assert.DoesNotContain ("香脆薯片", phone.Screen);

				// Type finds the entry by its placeholder text.
				phone.Type ("请输入关键字搜索", "可乐");
				phone.TapLater ("tap \"搜索\"");
				Assert.Contains ("冰爽可乐 330ml", phone.Screen);
				Assert.DoesNotContain ("麻辣牛肉干", phone.Screen);
			}
		}

		[Fact]
		public void MerchantsOfACategoryComeNearestFirstAndShowTheirGoods ()
		{
			using (var phone = new Phone ()) {
				phone.Tap ("附近商家");
				phone.TapLater ("tap \"本地超市\"");
				Assert.Contains ("page MerchantListPage", phone.Screen);
				// The expected order is the stub's distance ranking for the seeded merchants.
				Assert.Equal (new [] { "青羊新开超市", "锦江便利店", "春熙零食铺" }, Rows (phone));

				// The opening quote has no closing one, so the match is a prefix of a row title
				// that goes on past the name.
				phone.Tap ("row \"春熙零食铺");
				Assert.Contains ("page MerchantGoodsPage", phone.Screen);
				Assert.Equal (new [] { "五香瓜子", "麻辣牛肉干" }, Rows (phone));
				// Sorting by sales reverses this merchant's two goods.
				phone.TapLater ("销量排序");
				Assert.Equal (new [] { "麻辣牛肉干", "五香瓜子" }, Rows (phone));
			}
		}

		[Fact]
		public void AGoodsPageShowsTheGoodsItsCommentsAndDialsTheSeller ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000001");
				phone.Do ("tab 1");
				// Tab 1 lists goods directly, and the row is wired like the tiles, hence the pause
				// before tapping.
				phone.TapLater ("香脆薯片");
				Assert.Contains ("page GoodPage", phone.Screen);
				Assert.Contains ("￥ 6.5", phone.Screen);
				Assert.Contains ("社区便利店", phone.Screen);	// the seller's introduction

				phone.Tap ("评论列表");
				Assert.Contains ("评论(2)", phone.Screen);
				Assert.True (phone.Screen.IndexOf ("送货很快") < phone.Screen.IndexOf ("很脆，孩子爱吃"), "newest first");

				// Tapping the seller's number prints a DIAL intent line instead of placing a call.
				phone.Tap ("tap \"13800000002\"");
				Assert.Contains ("intent android.intent.action.DIAL tel:13800000002", phone.Screen);

				phone.Do ("back");
				phone.TapLater ("冰爽可乐");
				// Going back and opening a goods item with no stock shows its buy button disabled.
				Assert.Contains ("button \"该商品缺货\" (disabled)", phone.Screen);
			}
		}

		[Fact]
		public void ChangingTheCityShowsThatCitysGoods ()
		{
			using (var phone = new Phone ()) {
				// The current city's label on the home screen opens the city picker. The M letter
				// index then jumps to the city.
				phone.Tap ("tap \"成都\"");
				Assert.Contains ("page ChangeCityPage", phone.Screen);
				phone.Tap ("tap \"M\"");
				phone.Tap ("绵阳");
				Assert.Contains ("page IndexView", phone.Screen);
				Assert.Contains ("tap \"绵阳\"", phone.Screen);
				// Home content reloads for the new city: its dish appears and the old city's does
				// not.
				Assert.Contains ("绵阳米粉", phone.Screen);
				Assert.DoesNotContain ("担担面", phone.Screen);
			}
		}
	}
}
