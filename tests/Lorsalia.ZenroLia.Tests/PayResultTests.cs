/*
 * A Result is built from a raw Alipay reply, and these tests check the parts that
 * MainActivity.AliPay's handler reads.
 */
using Lorsalia.ZenroLia.Pay;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// MainActivity.AliPay's handler: resultStatus "9000" -> paid (1), "6001" -> cancelled (0), else failed (-1).
	public class PayResultTests
	{
		/// <summary>
		/// The first reply's result part holds semicolons, braces and quotes, yet the status still
		/// reads 9000. A null reply gives an empty status.
		/// </summary>
		[Theory]
		[InlineData ("resultStatus={9000};memo={};result={partner=\"2088\"&out_trade_no=\"A;1\"&sign=\"q{x}w\"&success=\"true\"}", "9000")]
		[InlineData ("resultStatus={6001};memo={用户中途取消};result={}", "6001")]
		[InlineData ("resultStatus={4000};memo={系统繁忙，请稍后再试};result={}", "4000")]
		[InlineData (null, "")]
		public void ReadsTheStatusTheHandlerSwitchesOn (string raw, string status)
		{
			Assert.Equal (status, new Result (raw).resultStatus);
		}

		[Fact]
		public void KeepsSemicolonsAndBracesInsideAPart ()
		{
			var r = new Result ("resultStatus={9000};memo={a;b};result={x=\"{1}\";y=\"2\"}");
			Assert.Equal ("a;b", r.memo);
			Assert.Equal ("x=\"{1}\";y=\"2\"", r.result);
		}
	}
}
