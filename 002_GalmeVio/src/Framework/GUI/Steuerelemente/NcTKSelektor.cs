/*
 * The tree in which the user chooses the transfer data of an export view: TKPropLaden shows the
 * typeclasses (Tk) of the import filter's NiTkProp, one node per Tk with a ticked child per field
 * that is not empty (NeToMemberStatus); ticking a field sets it to Inhalt, unticking to Leer.
 * TKPropGeandertEvent reports after each load whether there is a NiTkProp to choose from.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKProp;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Auswahl der zu übertragenden Felder (Typklassen).
	/// </summary>
	public class NcTKSelektor : TreeView, NiHelpControl
	{
		#region Definitionen

		/// <summary>
		/// Meldet, ob eine TkProp zur Auswahl geladen ist.
		/// </summary>
		public delegate void NdTKPropGeandert(bool pTKPropVorhanden);

		#endregion

		#region Ereignisse

		/// <summary>
		/// Wird nach dem Laden einer TkProp ausgelöst.
		/// </summary>
		public event NdTKPropGeandert TKPropGeandertEvent;

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Eine Id für die Hilfe
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
		public String HelpID { get; set; }

		/// <summary>
		/// IDs der eingebetteten Hilfeinhalte
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
		public String[] EmbeddedHelpIDs { get; set; }

		/// <summary>
		/// Ob eine TkProp geladen ist.
		/// </summary>
		[Browsable(false)]
		public bool TKPropVorhanden { get; private set; }

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
			if (!DesignMode) NcHilfe.HilfeAnmelden(this);
		}

		/// <summary>
		/// Zeigt die Typklassen der TkProp (null: keine).
		/// </summary>
		public void TKPropLaden(NiTkProp pTkProp)
		{
			Nodes.Clear();
			TKPropVorhanden = pTkProp != null;
			if (pTkProp != null)
			{
				foreach (PropertyInfo lProperty in pTkProp.GetType().GetProperties())
				{
					NiTk lTk = lProperty.GetValue(pTkProp, null) as NiTk;
					if (lTk == null)
						continue;
					TreeNode lTkKnoten = Nodes.Add(lProperty.Name);
					foreach (PropertyInfo lFeld in lTk.GetType().GetProperties())
					{
						if (lFeld.PropertyType != typeof(NeToMemberStatus) || !lFeld.CanWrite)
							continue;
						TreeNode lFeldKnoten = lTkKnoten.Nodes.Add(lFeld.Name);
						lFeldKnoten.Checked = (NeToMemberStatus)lFeld.GetValue(lTk, null) != NeToMemberStatus.Leer;
						lFeldKnoten.Tag = new Tuple<NiTk, PropertyInfo>(lTk, lFeld);
					}
					lTkKnoten.Checked = lTkKnoten.Nodes.Count > 0;
				}
			}
			if (TKPropGeandertEvent != null)
				TKPropGeandertEvent(TKPropVorhanden);
		}

		/// <summary>
		/// Überträgt das Häkchen eines Feldes in seine Typklasse; das eines Tk auf alle seine Felder.
		/// </summary>
		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			Tuple<NiTk, PropertyInfo> lFeld = e.Node.Tag as Tuple<NiTk, PropertyInfo>;
			if (lFeld != null)
				lFeld.Item2.SetValue(lFeld.Item1, e.Node.Checked ? NeToMemberStatus.Inhalt : NeToMemberStatus.Leer, null);
			else if (e.Action != TreeViewAction.Unknown)
				foreach (TreeNode lKind in e.Node.Nodes)
					lKind.Checked = e.Node.Checked;
		}

		/// <summary>
		/// Der Designer stellt DrawMode auf OwnerDrawText; die Knoten zeichnet das System.
		/// </summary>
		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawNode(e);
		}

		#endregion
	}
}
