/*
 * Code-behind for an empty WPF user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace GalmeVio.Framework.Apps.News
{
	public partial class UserControl1 : UserControl
	{
		public UserControl1()
		{
			this.InitializeComponent();
		}
	}
}
