using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Starts the program as README's start command does: the stub server on a free loopback port,
	// then examples/Launch (the host stand-in on SetActivity) with a data folder of its own and
	// UrlBind's host pointed at the server. Then it acts as a person at the screen: each command
	// goes to standard input, and the screen printed after it (ended by a blank line) is read back.
	public sealed class Phone : IDisposable
	{
		static readonly string root = FindRoot ();
		static readonly string config = new DirectoryInfo (AppContext.BaseDirectory.TrimEnd ('/')).Parent.Name;
		readonly Process server;
		Process app;
		readonly Dictionary<string, string> env;
		readonly List<string> serverLog = new List<string> ();
		readonly string dataDir = Path.Combine (Path.GetTempPath (), "zenrolia-phone-" + Guid.NewGuid ().ToString ("N"));

		public string Host { get; }
		/// <summary>The app's data folder (its SQLite database is files/dingdele.db).</summary>
		public string DataDir => dataDir;
		public string Screen { get; private set; }

		/// <param name="settings">More settings for the app (LORSALIA_PHOTO ...).</param>
		public Phone (Dictionary<string, string> settings = null)
		{
			server = Start ("stubs/Server", "StubServer", "--port 0", null);
			var ready = new TaskCompletionSource<string> ();
			server.OutputDataReceived += (s, e) => {
				if (e.Data == null) return;
				lock (serverLog) serverLog.Add (e.Data);
				var m = Regex.Match (e.Data, @"listening on (http://\S+)");
				if (m.Success) ready.TrySetResult (m.Groups [1].Value.TrimEnd (',') + "/");
			};
			server.BeginOutputReadLine ();
			Assert.True (ready.Task.Wait (TimeSpan.FromSeconds (60)), "the stub server did not start");
			Host = ready.Task.Result;
			env = new Dictionary<string, string> (settings ?? new Dictionary<string, string> ()) {
				["LORSALIA_HOST"] = Host, ["LORSALIA_SMTP_HOST"] = "127.0.0.1", ["LORSALIA_DATA_DIR"] = dataDir };
			StartApp ();
		}

		void StartApp ()
		{
			app = Start ("examples/Launch", "Launch", "", env);
			app.ErrorDataReceived += (s, e) => { };
			app.BeginErrorReadLine ();
			Screen = Read ();
		}

		/// <summary>Closes the app and starts it again on the same data folder and server.</summary>
		public string Restart ()
		{
			app.Kill (true);
			app.WaitForExit (5000);
			StartApp ();
			return Screen;
		}

		static string FindRoot ()
		{
			var d = new DirectoryInfo (AppContext.BaseDirectory);
			while (!File.Exists (Path.Combine (d.FullName, "Lorsalia.ZenroLia.slnx")))
				d = d.Parent;
			return d.FullName;
		}

		Process Start (string project, string name, string args, Dictionary<string, string> env)
		{
			var dll = Path.Combine (root, project, "bin", config, "net10.0", name + ".dll");
			var info = new ProcessStartInfo ("dotnet", "\"" + dll + "\" " + args) {
				RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
				UseShellExecute = false, StandardOutputEncoding = Encoding.UTF8,
			};
			foreach (var kv in env ?? new Dictionary<string, string> ())
				info.Environment [kv.Key] = kv.Value;
			return Process.Start (info);
		}

		string Read ()
		{
			var screen = Task.Run (() => {
				var sb = new StringBuilder ();
				string line;
				while ((line = app.StandardOutput.ReadLine ()) != null && line.Length > 0)
					sb.AppendLine (line);
				return sb.ToString ();
			});
			Assert.True (screen.Wait (TimeSpan.FromSeconds (90)), "no screen came back");
			return screen.Result;
		}

		/// <summary>Types one screen command (tap N, press N, type N text, select N, tab N, back).</summary>
		public string Do (string command)
		{
			app.StandardInput.WriteLine (command);
			return Screen = Read ();
		}

		/// <summary>The number of the first element on the screen whose line holds the text.</summary>
		public int Number (string text)
		{
			var line = Screen.Split ('\n').FirstOrDefault (l => l.Contains (text) && Regex.IsMatch (l, @"^\s*\d+ "));
			Assert.True (line != null, "no '" + text + "' on the screen:\n" + Screen);
			return int.Parse (line.Trim ().Split (' ') [0]);
		}

		public string Tap (string text) => Do ("tap " + Number (text));

		/// <summary>Long-presses the first element whose line holds the text.</summary>
		public string Press (string text) => Do ("press " + Number (text));

		/// <summary>Taps after a pause: views wired through LorsaliaExpand.OnClick (rows, tiles,
		/// region pickers) take no tap within 400 ms of the last one, and a person is slower.</summary>
		public string TapLater (string text)
		{
			System.Threading.Thread.Sleep (600);
			return Tap (text);
		}

		/// <summary>Looks again until the screen shows what work off the main loop brings (every
		/// 200 ms, at least seconds long).</summary>
		public string Until (Func<string, bool> shown, int seconds = 10)
		{
			for (int i = 0; i < seconds * 5 && !shown (Screen); i++) {
				System.Threading.Thread.Sleep (200);
				Do ("");
			}
			Assert.True (shown (Screen), Screen);
			return Screen;
		}

		public string Type (string field, string text) => Do ("type " + Number (field) + " " + text);

		/// <summary>Logs a user in from the management tab (seed password 123456).</summary>
		public string LogIn (string name, string password = "123456")
		{
			Do ("tab 3");
			Tap ("点击登录");
			Type ("用户名", name);
			Type ("密码", password);
			return Tap ("登 录");
		}

		/// <summary>Logs a salesperson in with his employer's name.</summary>
		public string LogInSales (string name, string employer, string password = "123456")
		{
			Do ("tab 3");
			Tap ("点击登录");
			Tap ("tap \"用户\"");
			Tap ("业务员");
			Type ("用户名", name);
			Type ("密码", password);
			Type ("商户名称", employer);
			return Tap ("登 录");
		}

		/// <summary>Goes back to the tabs, logs out from the 更多 tab and logs the account in.</summary>
		public string SwitchTo (string account)
		{
			while (!Screen.Contains ("tab 4 \"更多\""))
				Do ("back");
			Do ("tab 4");
			Tap ("退出登录");
			Tap ("button \"确定\"");
			Type ("用户名", account);
			Type ("密码", "123456");
			return Tap ("登 录");
		}

		/// <summary>The number of the nth element holding the text after the line holding anchor.</summary>
		public int After (string anchor, string text, int nth = 1)
		{
			var line = Screen.Split ('\n').SkipWhile (l => !l.Contains (anchor)).Skip (1)
				.Where (l => l.Contains (text) && Regex.IsMatch (l, @"^\s*\d+ ")).Skip (nth - 1).FirstOrDefault ();
			Assert.True (line != null, "no '" + text + "' after '" + anchor + "' on the screen:\n" + Screen);
			return int.Parse (line.Trim ().Split (' ') [0]);
		}

		/// <summary>Types into the open dialog's entry and confirms.</summary>
		public string Answer (string text)
		{
			Do ("type " + After ("-- dialog", "entry") + " " + text);
			return Tap ("button \"确定\"");
		}

		/// <summary>POSTs "a=1&b=2" to the server as the app does and gives back the JSON reply.</summary>
		public System.Text.Json.JsonElement Post (string path, string body)
		{
			using (var http = new System.Net.Http.HttpClient ()) {
				var reply = http.PostAsync (Host + path, new System.Net.Http.StringContent (body, Encoding.UTF8)).Result;
				return System.Text.Json.JsonDocument.Parse (reply.Content.ReadAsStringAsync ().Result).RootElement.Clone ();
			}
		}

		/// <summary>A token of the account (seed password 123456), logged in at the server alone;
		/// more adds login fields ("&typeId=2&parentName=..." for a salesperson).</summary>
		public string Token (string account, string more = "")
		{
			return Post ("AccountApi/Login", "uname=" + account + "&upwd=123456" + more).GetProperty ("Data").GetProperty ("Token").GetString ();
		}

		/// <summary>The code in the server's last log line that holds the text (the image and SMS
		/// codes it 'sends' are logged as "TEXT ...: CODE").</summary>
		public string LoggedCode (string text)
		{
			for (int i = 0; i < 50; i++, System.Threading.Thread.Sleep (100)) {
				lock (serverLog) {
					var line = serverLog.LastOrDefault (l => l.Contains (text));
					if (line != null)
						return line.Substring (line.LastIndexOf (": ") + 2).Trim ();
				}
			}
			throw new Xunit.Sdk.XunitException ("the server logged no '" + text + "'");
		}

		/// <summary>What the app sent to the Bluetooth device at address (the printer's paper, in
		/// the host stand-in's data folder), read as GBK; empty while nothing is.</summary>
		public string Paper (string address)
		{
			var file = Path.Combine (dataDir, "bluetooth", address.Replace (':', '-') + ".bin");
			Encoding.RegisterProvider (CodePagesEncodingProvider.Instance);
			return File.Exists (file) ? Encoding.GetEncoding ("GBK").GetString (File.ReadAllBytes (file)) : string.Empty;
		}

		/// <summary>Stops the stub server, as when the phone loses its connection.</summary>
		public void StopServer ()
		{
			server.Kill (true);
			server.WaitForExit (5000);
		}

		public void Dispose ()
		{
			foreach (var p in new [] { app, server }) {
				try { p.Kill (true); p.WaitForExit (5000); } catch (Exception) { }
			}
			try { Directory.Delete (dataDir, true); } catch (Exception) { }
		}
	}
}
