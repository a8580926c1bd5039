/*
 * Eine Variable des Textkonfigurators: ein Tk (welche Felder sichtbar sind und damit eingefügt
 * werden können), das Transferobjekt mit den Werten, die beim Zusammensetzen eingesetzt werden,
 * und die Instanz, unter der der Typ angezeigt wird, wenn er mehrfach vorkommt.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
	/// <summary>
	/// Hält Tk, TO und Instanz einer Variablen.
	/// </summary>
	public class NcVariablenContainer
	{
		#region Eigenschaften

		/// <summary>
		/// Der Tk, dessen sichtbare Felder angeboten werden.
		/// </summary>
		public NiTk Tk { get; private set; }

		/// <summary>
		/// Das TO mit den einzusetzenden Werten (null, solange nur konfiguriert wird).
		/// </summary>
		public NiTo To { get; private set; }

		/// <summary>
		/// Die Instanz oder null.
		/// </summary>
		public NeInstanzTypen? Instanz { get; private set; }

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt einen Variablen-Container.
		/// </summary>
		public NcVariablenContainer(NiTk pTk, NiTo pTo, NeInstanzTypen? pInstanz)
		{
			Tk = pTk;
			To = pTo;
			Instanz = pInstanz;
		}

		#endregion
	}
}
