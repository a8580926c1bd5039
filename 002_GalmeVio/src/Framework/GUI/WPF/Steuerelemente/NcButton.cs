using System.Windows;
using System.Windows.Controls;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;


namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
	/// <summary>
	/// Kapselt einen Button mit eigenen Funktionen
	/// </summary>
	public class NcButton : Button
	{
	}
}
