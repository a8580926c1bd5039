/*
 * The program's tab control for the sub-data tabs of the export views: an IntegralUI tab control
 * that the designers build with their component container.
 */
using System.ComponentModel;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - TabControls
	/// </summary>
	public class NcTabControl : LidorSystems.IntegralUI.Containers.TabControl
	{
		#region Konstruktoren

		/// <summary>
		/// Designer-Konstruktor: meldet das Steuerelement beim Container an, damit es mit ihm
		/// freigegeben wird.
		/// </summary>
		public NcTabControl(IContainer container)
		{
			container.Add(this);
		}

		#endregion
	}
}
