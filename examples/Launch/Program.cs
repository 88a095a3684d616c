using System;
using Android.App;
using Lorsalia.ZenroLia.Droid;

// As Android does on a phone: start the MainLauncher activity, then let the person at the
// screen tap and type (commands on standard input; see README).
Host.Start (typeof (SetActivity));
Screen.Run (Console.In, Console.Out);
