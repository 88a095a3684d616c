// Stands in for AndHUD (AndroidHUD.AndHUD): the progress / message HUD the app shows over the
// screen while it loads, and its short success message. The HUD is an Android dialog (it is in
// the Android stand-in's open dialogs while shown) holding a text view with the message;
// CurrentDialog is the HUD shown now.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

// 003 imports the library's other namespace without taking a type from it.
namespace AndHUD
{
    internal static class Namespace
    {
    }
}

namespace AndroidHUD
{
    /// <summary>What the HUD does to the screen beneath: None lets touches through, Black darkens
    /// it and takes its touches.</summary>
    public enum MaskType
    {
        None = 1,
        Black = 3
    }

    public class AndHUD
    {
        static readonly Handler main = new Handler();
        readonly object gate = new object();
        TextView statusView;
        TextView progressView;
        Action click;
        int generation;

        public static AndHUD Shared { get; } = new AndHUD();

        /// <summary>The HUD shown now, null when none.</summary>
        public Dialog CurrentDialog { get; private set; }

        /// <summary>Shows the message with a spinner (progress -1) or a percentage; a HUD already
        /// shown takes the new message instead. With a timeout it goes away after that time;
        /// clickCallback runs when the HUD is tapped.</summary>
        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black, TimeSpan? timeout = null, Action clickCallback = null, bool centered = true)
        {
            Open(context, status, progress, maskType, timeout, clickCallback, false);
        }

        /// <summary>Shows the message as a success for the given time.</summary>
        public void ShowSuccess(Context context, string status = null, MaskType maskType = MaskType.Black, TimeSpan? timeout = null)
        {
            Open(context, status, -1, maskType, timeout, null, true);
        }

        /// <summary>Takes the HUD off the screen.</summary>
        public void Dismiss(Context context = null)
        {
            Dialog dialog;
            lock (gate)
            {
                dialog = CurrentDialog;
                CurrentDialog = null;
            }
            if (dialog != null)
            {
                OnMain(dialog.Dismiss);
            }
        }

        void Open(Context context, string status, int progress, MaskType maskType, TimeSpan? timeout, Action clickCallback, bool success)
        {
            Dialog dialog;
            bool isNew = false;
            int shown;
            lock (gate)
            {
                dialog = CurrentDialog;
                if (dialog == null)
                {
                    dialog = new Dialog(context);
                    dialog.SetCancelable(false);
                    var root = new LinearLayout(context) { Orientation = Orientation.Vertical };
                    progressView = new TextView(context);
                    statusView = new TextView(context);
                    root.AddView(progressView);
                    root.AddView(statusView);
                    root.Click += (sender, e) =>
                    {
                        var callback = click;
                        if (callback != null)
                        {
                            callback();
                        }
                    };
                    dialog.SetContentView(root);
                    CurrentDialog = dialog;
                    isNew = true;
                }
                click = clickCallback;
                shown = ++generation;
                var statusText = statusView;
                var progressText = progressView;
                OnMain(() =>
                {
                    statusText.Text = status ?? string.Empty;
                    progressText.Text = progress >= 0 ? progress + "%" : string.Empty;
                    progressText.Visibility = progress >= 0 ? ViewStates.Visible : ViewStates.Gone;
                    if (isNew)
                    {
                        dialog.Show();
                    }
                });
            }
            if (timeout.HasValue)
            {
                // Only the message shown with this timeout goes; a later Show keeps the HUD up.
                main.PostDelayed(() =>
                {
                    if (CurrentDialog == dialog && generation == shown)
                    {
                        Dismiss(context);
                    }
                }, (long)Math.Max(0, timeout.Value.TotalMilliseconds));
            }
        }

        static void OnMain(Action action)
        {
            if (Host.IsMainThread)
            {
                action();
            }
            else
            {
                main.Post(action);
            }
        }
    }
}
