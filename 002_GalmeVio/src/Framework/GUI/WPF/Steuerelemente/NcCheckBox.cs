using System.Windows;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.GUI.WPF.Steuerelemente;

using DevExpress.Xpf.Editors;


namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
	/// <summary>
	/// Ein CheckBoxSteuerelemente
	/// </summary>
	public class NcCheckBox : CheckEdit
	{
		#region Felder

		#endregion

		#region Konstruktor

		/// <summary>
		/// Erstellt ein NCCheckBox Steuerelement
		/// </summary>
		public NcCheckBox()
		{
		}

		#endregion
	}
}
