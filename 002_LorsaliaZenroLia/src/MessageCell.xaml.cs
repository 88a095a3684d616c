/*
 * Shows a user message in a cell by copying its sender name, time and content into three labels.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Lorsalia.ZenroLia
{
	public partial class MessageCell :TwinTechs.Controls.ExFastCell
	{
		public MessageCell()
		{
			InitializeComponent();
			// Set after InitializeComponent, so the named labels already exist when the action
			// uses them.
			this.SetViewAction = o => {
				var model = o as UserMessage;
				nameLab.Text = model.SendNike;
				timeLab.Text = model.CreateTime;
				contentLab.Text = model.MsgContent;
			};
		}
	}
}
