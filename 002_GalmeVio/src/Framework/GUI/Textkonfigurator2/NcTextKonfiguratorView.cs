/*
 * Die View des Textkonfigurators 2: die Textkonfigurator-View über dem Textkonfigurator des Modells
 * und darunter die Matchcode-Einstellung (maximale Länge), die nur bei aktivierten
 * Matchcode-Einstellungen zu sehen ist. ErstelleTextKette überträgt den Text in Bestandteile und
 * meldet die neue Textkette mit mErstelleTextKetteEvent.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
	/// <summary>
	/// View des Textkonfigurators 2.
	/// </summary>
	public class NcTextKonfiguratorView : NcUserControl
	{
		#region Ereignisse

		/// <summary>
		/// Eine Textkette wurde erstellt.
		/// </summary>
		public event Action<NcTextKette> mErstelleTextKetteEvent;

		#endregion

		#region Felder

		private readonly NcTextKonfiguratorModel mModel;
		private readonly Textkonfigurator.NcTextKonfiguratorView mTextView;
		private readonly NcFlowLayoutPanel pnlMatchcode = new NcFlowLayoutPanel();
		private readonly NumericUpDown nudMaximaleLaenge = new NumericUpDown();

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Zeigt oder verbirgt die Matchcode-Einstellungen.
		/// </summary>
		public bool MatchcodeEinstellungenAktivieren
		{
			set { pnlMatchcode.Visible = value; }
		}

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt die View über dem Modell.
		/// </summary>
		public NcTextKonfiguratorView(NcTextKonfiguratorModel pModel)
		{
			mModel = pModel;
			mTextView = new Textkonfigurator.NcTextKonfiguratorView(pModel.TextKonfigurator) { Dock = DockStyle.Fill };
			nudMaximaleLaenge.Maximum = 255;
			pnlMatchcode.Dock = DockStyle.Bottom;
			pnlMatchcode.Height = 32;
			pnlMatchcode.Visible = false;
			pnlMatchcode.Controls.Add(new NcLabel { Text = "Maximale Länge des Matchcodes (0 = unbegrenzt):", AutoSize = true, Margin = new Padding(3, 9, 3, 0) });
			pnlMatchcode.Controls.Add(nudMaximaleLaenge);
			Controls.Add(mTextView);
			Controls.Add(pnlMatchcode);
			// Jede Änderung des Textes meldet die View mit ihrem TextChanged (der Controller gibt es weiter).
			mTextView.Controls["rtbText"].TextChanged += (s, e) => OnTextChanged(e);
			pModel.TextKonfigurator.KonfigurationGeladenEvent += () => nudMaximaleLaenge.Value = mModel.TextKette.MaximaleLaenge;
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Erstellt die Textkette aus dem Text und der Matchcode-Einstellung und meldet sie.
		/// </summary>
		public NcTextKette ErstelleTextKette()
		{
			mTextView.TextToAttributes();
			NcTextKette lTextKette = new NcTextKette(mModel.TextKonfigurator.Attribute, (int)nudMaximaleLaenge.Value);
			if (mErstelleTextKetteEvent != null)
				mErstelleTextKetteEvent(lTextKette);
			return lTextKette;
		}

		#endregion
	}
}
