using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Salesperson visits from the start, through the screen, against the stub server's seed:
	// salesperson xs001 of agent 4 (regions 锦江区 and 武侯区), agent 4's customers 锦江便利店
	// (30.6570,104.0810) in 锦江区 and 武侯小吃店 in 武侯区, the sign distance 100 m, and xs001's
	// visits of 2025-03-10 (1700 at 武侯小吃店 with two photos, 25 minutes; 1701, a free one at
	// 锦江便利店). The phone's position is LORSALIA_LOCATION.
	public class VisitTests
	{
		/// <summary>52.9 m from 锦江便利店.</summary>
		const string NearTheShop = "30.6574,104.0813,四川省,成都市";

		/// <summary>1496.2 m from 锦江便利店.</summary>
		const string Downtown = "30.6598,104.0657,四川省,成都市";

		/// <summary>Logs xs001 in and opens 签到's customer list.</summary>
		static void OpenCustomers (Phone phone)
		{
			phone.LogInSales ("xs001", "成都优品商贸");
			phone.Do ("tab 3");
			phone.Tap ("tap \"签到\"");
		}

		/// <summary>Opens the customer's sign page from the list and waits out its countdown (60
		/// seconds, then the page measures the distance).</summary>
		static void CountDownAt (Phone phone, string customer)
		{
			phone.Tap ("row \"" + customer);
			Assert.Contains ("page SignUserPage", phone.Screen);
			Assert.Contains ("label \"未签到\"", phone.Screen);
			phone.Tap ("点击计时");
			phone.Until (s => s.Contains ("当前位置距离客户约"), 90);
		}

		[Fact]
		public void ASalespersonSignsInWithinTheSignDistanceWithAPhotoAndANote ()
		{
			var photo = Path.Combine (Path.GetTempPath (), "zenrolia-photo-" + Guid.NewGuid ().ToString ("N") + ".png");
			File.WriteAllBytes (photo, Convert.FromBase64String (
				"iVBORw0KGgoAAAANSUhEUgAAAAgAAAAGCAIAAABxZ0isAAAAEUlEQVR4nGM4kWKEFTEMpAQAV7NBobHoYDcAAAAASUVORK5CYII="));
			var settings = new Dictionary<string, string> { ["LORSALIA_LOCATION"] = NearTheShop, ["LORSALIA_PHOTO"] = photo };
			try {
				using (var phone = new Phone (settings)) {
					OpenCustomers (phone);
					Assert.Contains ("row \"锦江便利店 距离约52米", phone.Screen);

					CountDownAt (phone, "锦江便利店");
					Assert.Contains ("label \"当前位置距离客户约 52 米\"", phone.Screen);
					Assert.DoesNotContain ("自由签到", phone.Screen);
					phone.TapLater ("tap \"+\"");
					phone.Tap ("拍照");
					phone.Until (s => s.Contains ("tap \"\"\n"));
					phone.Type ("editor", "货架补满，缺薯片");
					phone.Tap ("button \"签到\"");
					phone.Until (s => s.Contains ("label \"已签到\""), 20);
					Assert.Contains ("签到类型：定位签到", phone.Screen);
					Assert.Contains ("label \"货架补满，缺薯片\"", phone.Screen);
					Assert.Contains ("/images/up", phone.Screen);
				}
			} finally {
				File.Delete (photo);
			}
		}

		[Fact]
		public void FarFromTheCustomerOnlyTheFreeSignInIsOffered ()
		{
			using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_LOCATION"] = Downtown })) {
				OpenCustomers (phone);
				Assert.Contains ("row \"锦江便利店 距离约1.5公里", phone.Screen);

				CountDownAt (phone, "锦江便利店");
				Assert.Contains ("label \"当前位置距离客户约 1496 米，您可以自由签到\"", phone.Screen);
				Assert.DoesNotContain ("button \"签到\"", phone.Screen);
				phone.Tap ("自由签到");
				phone.Until (s => s.Contains ("label \"已签到\""), 20);
				Assert.Contains ("签到类型：自由签到", phone.Screen);
			}
		}

		/// <summary>The stay of a visit as the server tells agent 4 (GetMySignUser).</summary>
		static string StayOf (Phone phone, int visit)
		{
			using (var http = new System.Net.Http.HttpClient ()) {
				var reply = http.GetStringAsync (phone.Host + "GoodsOrderApi/GetMySignUser?token=" + phone.Token ("13800000004") + "&Id=" + visit).Result;
				return JsonDocument.Parse (reply).RootElement.GetProperty ("Data").GetProperty ("ResidenceTime").GetString ();
			}
		}

		[Fact]
		public void AVisitReportsTheStayWhileInRangeEndsOnLeavingAndTheEmployerSeesIt ()
		{
			var position = Path.Combine (Path.GetTempPath (), "zenrolia-position-" + Guid.NewGuid ().ToString ("N"));
			File.WriteAllText (position, NearTheShop);
			try {
				using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_LOCATION"] = "@" + position })) {
					OpenCustomers (phone);
					CountDownAt (phone, "锦江便利店");
					phone.Tap ("button \"签到\"");
					phone.Until (s => s.Contains ("label \"已签到\""), 20);

					// The page measures once a minute from the sign-in, each time with the position
					// of the minute before: at one minute it reports the stay, having fetched the
					// new position; at two it finds the salesperson gone and reports the leaving.
					// (The countdown's last measuring, up to 5 seconds after signing, must still
					// find him there.)
					Thread.Sleep (10000);
					File.WriteAllText (position, Downtown);
					var end = DateTime.Now.AddSeconds (240);
					while (StayOf (phone, 1702) != "2分钟" && DateTime.Now < end)
						Thread.Sleep (2000);
					Assert.Equal ("2分钟", StayOf (phone, 1702));
					phone.Tap ("下 单");
					Assert.Contains ("page PlaceOrderPage", phone.Screen);

					while (!phone.Screen.Contains ("tab 4 \"更多\""))
						phone.Do ("back");
					phone.Do ("tab 4");
					phone.Tap ("退出登录");
					phone.Tap ("button \"确定\"");
					phone.Type ("用户名", "13800000004");
					phone.Type ("密码", "123456");
					phone.Tap ("登 录");
					phone.Do ("tab 2");
					phone.Tap ("我的业务");
					phone.Tap ("row \"李业务");
					Assert.Contains ("row \"锦江便利店 停留时间：2分钟\"", phone.Screen);
					phone.Tap ("row \"锦江便利店");
					Assert.Contains ("page MySignUserPage", phone.Screen);
					Assert.Contains ("签到业务员：李业务", phone.Screen);
					Assert.Contains ("停留时间：2分钟", phone.Screen);
					Assert.Contains ("签到类型：定位签到", phone.Screen);
				}
			} finally {
				File.Delete (position);
			}
		}

		[Fact]
		public void TheEmployerSeesItsSalespeopleTheCustomersVisitedOnADayAndOneVisit ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				phone.Do ("tab 2");
				phone.Tap ("我的业务");
				Assert.Contains ("row \"李业务 ", phone.Screen);
				Assert.Contains ("row \"赵业务 ", phone.Screen);
				phone.Tap ("lookeye.png");
				phone.Type ("entry \"\"", "123456");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"第二密码不正确\"", phone.Screen);
				Assert.DoesNotContain ("总毛利", phone.Screen);
				phone.TapLater ("lookeye.png");
				phone.Type ("entry \"\"", "888888");
				phone.Tap ("button \"确定\"");
				Assert.Matches ("row \"李业务 今日 订单数量：0.*总毛利：¥ 0\"", phone.Screen);

				phone.Tap ("row \"李业务");
				Assert.Contains ("label \"李业务-拜访记录\"", phone.Screen);
				Assert.Contains ("日期：" + DateTime.Today.ToString ("yyyy-MM-dd"), phone.Screen);
				Assert.Contains ("row \"锦江便利店 未签到\"", phone.Screen);
				phone.Tap ("日 期");
				var today = DateTime.Today;
				for (int months = (today.Year - 2025) * 12 + today.Month - 3; months > 0; months--)
					phone.Tap ("button \"<\"");
				Assert.Contains ("label \"2025年3月\"", phone.Screen);
				phone.Tap ("button \"10\"");
				Assert.Contains ("日期：2025-03-10", phone.Screen);
				Assert.Contains ("row \"锦江便利店 停留时间：0分钟\"", phone.Screen);
				phone.TapLater ("tap \"武侯区\"");
				Assert.Contains ("row \"武侯小吃店 停留时间：25分钟\"", phone.Screen);

				phone.Tap ("row \"武侯小吃店");
				Assert.Contains ("page MySignUserPage", phone.Screen);
				Assert.Contains ("签到时间：2025-03-10 10:00:00", phone.Screen);
				Assert.Contains ("停留时间：25分钟", phone.Screen);
				Assert.Contains ("签到类型：定位签到", phone.Screen);
				Assert.Contains ("label \"货架陈列整齐，辣条缺货\"", phone.Screen);
				Assert.Contains ("/images/sign1700a.png", phone.Screen);
				Assert.Contains ("/images/sign1700b.png", phone.Screen);
			}
		}
	}
}
