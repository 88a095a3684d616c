/*
 * Adds a tap extension that ignores further taps for 400 ms after a handler runs, using one static
 * flag shared by every view.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// Lorsalia expand.
	/// </summary>
	public static class LorsaliaExpand
	{
		/// <summary>
		/// Static, so a tap on any view blocks taps on all the others until the timer clears it.
		/// </summary>
		static bool isRuningClick = false;

		public static void OnClick(this View view, Action onCarButtonClick)
		{
			if (onCarButtonClick == null)
			{
				return;
			}

			view.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(o =>
						{
							if (isRuningClick)
							{
								return;
							}

							try
							{
								isRuningClick = true;

								onCarButtonClick();
							}
							finally
							{
								// Sits in finally so the flag is reset even when the callback
								// throws.
								ExecuteBlock();
							}
						})
				});
		}

		static Func<bool> buc;

		static void ExecuteBlock()
		{
			Device.StartTimer(new TimeSpan(0, 0, 0, 0, 400), () =>
				{
					isRuningClick = false;

					// Returning false stops the timer after a single run.
					return false;
				});
		}
	}
}
