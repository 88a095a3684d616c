/*
 * Drives the app through Phone as a person would, one test per account job: seeded and salesperson
 * logins, a refused password, a login with the server stopped, profile edits and a full
 * registration. Each test owns its Phone in a using block, so its server, app and data folder end
 * with it. Every check is a substring of the printed screen.
 */
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Account jobs from the start, through the screen, against the stub server's seeded accounts.
	public class AccountTests
	{
		[Fact]
		public void ASeededUserLogsInAndTheManagementTabShowsThem ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000001");
				phone.Do ("tab 3");
				Assert.Contains ("page UserInfoView", phone.Screen);
				Assert.Contains ("昵称：张三", phone.Screen);
				Assert.DoesNotContain ("点击登录", phone.Screen);
			}
		}

		[Fact]
		public void ASalespersonLogsInWithTheirEmployersName ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				phone.Do ("tab 3");
				Assert.Contains ("姓名：李业务", phone.Screen);
				Assert.Contains ("添加下线客户", phone.Screen);
			}
		}

		[Fact]
		public void AWrongPasswordShowsTheServersMessageAndStaysOnTheLoginPage ()
		{
			using (var phone = new Phone ()) {
				// 654321 differs from the seed password 123456, so the login page must stay and
				// show the server's refusal text.
				phone.LogIn ("13800000001", "654321");
				Assert.Contains ("page LoginPage", phone.Screen);
				Assert.Contains ("用户名或密码错误", phone.Screen);
			}
		}

		[Fact]
		public void WithNoConnectionTheLoginSaysSoAndCanBeTriedAgain ()
		{
			using (var phone = new Phone ()) {
				// Killing the server before logging in makes the request fail; the busy text must
				// be gone so the login can be tried again.
				phone.StopServer ();
				phone.LogIn ("13800000001");
				Assert.Contains ("请确认是否连接互联网", phone.Screen);
				Assert.DoesNotContain ("登录中...", phone.Screen);
			}
		}

		[Fact]
		public void TheProfileKeepsTheTextAsTypedAndPutsBackAValueTheServerRefuses ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000001");
				phone.Do ("tab 3");
				phone.Tap ("昵称：张三");
				phone.Tap ("QQ／微信");
				phone.Tap ("确   认");
				Assert.Contains ("page BasicInformation", phone.Screen);
				phone.Tap ("QQ／微信");
				// The value holds & and = as a form body does; reopening the page later must show
				// it whole.
				phone.Type ("entry", "qq1&typeId=6&value=X");
				phone.Tap ("确   认");
				phone.Tap ("名称");
				// A lone space counts as empty: 名称不能为空 shows and the old name is put back.
				phone.Type ("entry \"张三\"", " ");
				phone.Tap ("确   认");
				Assert.Contains ("名称不能为空", phone.Screen);
				Assert.Contains ("tap \"名称 张三\"", phone.Screen);

				phone.Do ("back");
				phone.Tap ("昵称：张三");
				Assert.Contains ("tap \"QQ／微信 qq1&typeId=6&value=X\"", phone.Screen);
			}
		}

		[Fact]
		public void ANewAccountRegistersAndCanThenLogIn ()
		{
			using (var phone = new Phone ()) {
				phone.Do ("tab 3");
				phone.Tap ("点击登录");
				phone.Tap ("注册账号");
				phone.Type ("请输入您的手机号", "13912345670");
				// The code is read from the server's log, where it records each code it sends.
				phone.Type ("请输入图片验证码", phone.LoggedCode ("Image code"));
				phone.Tap ("获取验证码");
				phone.Type ("请输入手机验证码", phone.LoggedCode ("SMS code for 13912345670"));
				phone.Tap ("下一步");
				Assert.Contains ("page RegisterSecondPage", phone.Screen);
				phone.Type ("请输入密码", "abc12345");
				phone.Tap ("button \"注册\"");

				phone.Do ("tab 4");
				phone.Tap ("退出登录");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("page LoginPage", phone.Screen);
				phone.Type ("用户名", "13912345670");
				phone.Type ("密码", "abc12345");
				phone.Tap ("登 录");
				phone.Do ("tab 3");
				Assert.Contains ("昵称：13912345670", phone.Screen);
			}
		}
	}
}
