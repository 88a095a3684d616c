/*
 * ViewCell subclass adding two auto-properties: a boolean flag and an Action<object> for long
 * clicks.
 */
using System;
using Xamarin.Forms;
using XLabs.Ioc;

namespace Lorsalia.ZenroLia
{
    public class ExViewCell : ViewCell
    {
	    public ExViewCell()
	    {

	    }

	    public bool IsHitNoColor
	    {
		    get;
		    set;
	    }

		public Action<object> ItemLongClick
		{
			get;
			set;
		}
    }
}
