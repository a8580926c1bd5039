/*
 * Lets the user compose a text template in a rich text box by inserting field placeholders picked
 * from a tree, and keeps that text in step with the attribute list of an NcTextKonfigurator. The
 * tree is built by reflection over each variable container's object, listing only properties of
 * type NeToMemberStatus whose current value is Sichtbar or SichtbarEditierbar. Placeholders have
 * the form #Type->Field#, where Type is the instance name or else the class name without NcTk. The
 * configurator drives the control through its events: loading fills the text from attributes, and
 * saving parses the text back into attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
	public class NcTextKonfiguratorView : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnVariableHinzufuegen;
		private System.Windows.Forms.TreeView tvVariablen;
		private System.Windows.Forms.RichTextBox rtbText;

		/// <summary>
		/// When passed to the second constructor this is the caller's own instance, so attributes
		/// parsed here are written straight into it.
		/// </summary>
		private NcTextKonfigurator mTextKonfigurator;

		public NcTextKonfigurator TextKonfigurator
		{
			get { return mTextKonfigurator; }
		}

		public NcTextKonfiguratorView()
		{
			InitializeComponent();
            mTextKonfigurator = new NcTextKonfigurator();
            Initialisieren();
		}

		public NcTextKonfiguratorView(NcTextKonfigurator pTextKonfigurator)
		{
			InitializeComponent();
            mTextKonfigurator = pTextKonfigurator;
            Initialisieren();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The configurator may outlive the view, so the handlers from Initialisieren are removed.
			if (disposing && mTextKonfigurator != null)
			{
				mTextKonfigurator.VariablenHinzugefuegtEvent -= VariableLaden;
				mTextKonfigurator.KonfigurationGeladenEvent -= AttributesToText;
				mTextKonfigurator.KonfigurationSpeichernEvent -= TextToAttributes;
				mTextKonfigurator.MehrzeiligeTexteErlaubenEvent -= MehrzeiligeTexteErlaubenEvent;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorView));
			this.btnVariableHinzufuegen = new System.Windows.Forms.Button();
			this.tvVariablen = new System.Windows.Forms.TreeView();
			this.rtbText = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// btnVariableHinzufuegen
			// 
			resources.ApplyResources(this.btnVariableHinzufuegen, "btnVariableHinzufuegen");
			this.btnVariableHinzufuegen.Name = "btnVariableHinzufuegen";
			this.btnVariableHinzufuegen.UseVisualStyleBackColor = true;
			this.btnVariableHinzufuegen.Click += new System.EventHandler(this.btnVariableHinzufuegen_Click);
			// 
			// tvVariablen
			// 
			resources.ApplyResources(this.tvVariablen, "tvVariablen");
			this.tvVariablen.Name = "tvVariablen";
			this.tvVariablen.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVariablen_AfterSelect);
			this.tvVariablen.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvVariablen_MouseDoubleClick);
			// 
			// rtbText
			// 
			resources.ApplyResources(this.rtbText, "rtbText");
			this.rtbText.Name = "rtbText";
			// 
			// NcTextKonfiguratorView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rtbText);
			this.Controls.Add(this.tvVariablen);
			this.Controls.Add(this.btnVariableHinzufuegen);
			this.Name = "NcTextKonfiguratorView";
			this.ResumeLayout(false);
		}

	    private void tvVariablen_AfterSelect(object sender, TreeViewEventArgs e)
		{
            // Only field nodes, which always hang under a type node, can be inserted; a null event
            // or a root node disables the button, which is how Initialisieren sets the starting
            // state.
            if (e == null || e.Node == null || e.Node.Parent == null)
			{
                btnVariableHinzufuegen.Enabled = false;
                return;
			}

            btnVariableHinzufuegen.Enabled = true;
		}

        private void tvVariablen_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		    VariableEinfuegen();
		}

		private void btnVariableHinzufuegen_Click(object sender, EventArgs e)
		{
            VariableEinfuegen();
		}

	    private void MehrzeiligeTexteErlaubenEvent()
	    {
            // Word wrap follows the configurator's multiline flag and is reapplied each time it
            // raises this event.
            if (!mTextKonfigurator.MehrzeiligeTexteErlauben)
                rtbText.WordWrap = false;
            else
                rtbText.WordWrap = true;
	    }

		private void Initialisieren()
		{
			// Handlers are attached before the existing variables are loaded, so containers added
			// later also reach the tree and later load and save requests are handled.
			mTextKonfigurator.VariablenHinzugefuegtEvent += VariableLaden;
			mTextKonfigurator.KonfigurationGeladenEvent += AttributesToText;
			mTextKonfigurator.KonfigurationSpeichernEvent += TextToAttributes;
			mTextKonfigurator.MehrzeiligeTexteErlaubenEvent += MehrzeiligeTexteErlaubenEvent;

			tvVariablen_AfterSelect(null, null);

			foreach (NcVariablenContainer lContainer in mTextKonfigurator.Variablen)
			{
				VariableLaden(lContainer);
			}

			AttributesToText();
			MehrzeiligeTexteErlaubenEvent();
		}

		private void VariableLaden(NcVariablenContainer pVariablenContainer)
		{
			TreeNode lTkNode = new TreeNode();
			Type lTkTyp = pVariablenContainer.Tk.GetType();
			string lTkName = lTkTyp.Name;

			// A container with an instance name is shown by that name, otherwise by the class name
			// minus NcTk, e.g. NcTkAdresse gives Adresse; TextToAttributes uses the same rule, so
			// a token only parses back while both agree.
			if (pVariablenContainer.Instanz.HasValue && !string.IsNullOrEmpty(pVariablenContainer.Instanz.ToString()))
				lTkNode.Text = pVariablenContainer.Instanz.ToString();
			else
				lTkNode.Text = lTkName.Replace("NcTk", "");
			lTkNode.Name = lTkName;

			foreach (PropertyInfo lProperty in lTkTyp.GetProperties())
			{
				if (lProperty.PropertyType != typeof(NeToMemberStatus))
					continue;

				NeToMemberStatus lStatus = (NeToMemberStatus)lProperty.GetValue(pVariablenContainer.Tk, null);
				// Fields with any other status are left out of the tree and therefore can neither
				// be inserted nor recognised when parsing.
				if (lStatus == NeToMemberStatus.SichtbarEditierbar || lStatus == NeToMemberStatus.Sichtbar)
				{
					TreeNode lFeldNode = new TreeNode();
					lFeldNode.Name = lProperty.Name;

					// NaFeldInformation supplies the display name; without it the property name is
					// shown.
					NaFeldInformation[] lFeldInformationen = (NaFeldInformation[])lProperty.GetCustomAttributes(typeof(NaFeldInformation), false);
					if (lFeldInformationen.Length > 0)
						lFeldNode.Text = lFeldInformationen[0].AngezeigterName;
					else
						lFeldNode.Text = lFeldNode.Name;

					lTkNode.Nodes.Add(lFeldNode);
				}
			}

			// A type with no visible fields gets no node at all.
			if (lTkNode.Nodes.Count > 0)
				tvVariablen.Nodes.Add(lTkNode);
		}

		private void VariableEinfuegen()
		{
			// An empty selection or a root type node is ignored, so double-clicking a type inserts
			// nothing.
			if (tvVariablen.SelectedNode == null || tvVariablen.SelectedNode.Parent == null)
				return;

			// Built from the node texts: selecting Name under Kunde with text "Hallo " and the
			// caret at 6 yields "Hallo #Kunde->Name#" and moves the caret to 6 + 13 = 19.
			string lVariable = string.Format("#{0}->{1}#", tvVariablen.SelectedNode.Parent.Text, tvVariablen.SelectedNode.Text);
			int lPosition = rtbText.SelectionStart;
			// The token goes in at the caret without replacing selected text, and the whole Text
			// is reassigned.
			rtbText.Text = rtbText.Text.Insert(lPosition, lVariable);
			rtbText.SelectionStart = lPosition + lVariable.Length;
		}

		private void AttributesToText()
		{
			string lText = string.Empty;

			// Text attributes are appended verbatim and field attributes as #Type->Field# tokens
			// using the display name of the stored ToFeld; attributes of any other type add nothing.
			foreach (NcAttribut lAttribut in mTextKonfigurator.Attribute)
			{
				if (lAttribut is NcTextAttribut)
				{
					lText = string.Format("{0}{1}", lText, (lAttribut as NcTextAttribut).Text);
				}
				else if (lAttribut is NcToAttribut)
				{
					NcToAttribut lToAttribut = lAttribut as NcToAttribut;
					string lTyp = lToAttribut.ToTyp;
					if (lToAttribut.Instanz.HasValue && !string.IsNullOrEmpty(lToAttribut.Instanz.ToString()))
						lTyp = lToAttribut.Instanz.ToString();

					lText = string.Format("{0}#{1}->{2}#", lText, lTyp, AngezeigtesFeld(lToAttribut));
				}
			}

			rtbText.Text = lText;
		}

		/// <summary>
		/// Der Anzeigename des Feldes, wie ihn der Baum zeigt und TextToAttributes erkennt: aus
		/// NaFeldInformation der Eigenschaft im Tk der passenden Variablen, sonst der Feldname.
		/// </summary>
		private string AngezeigtesFeld(NcToAttribut pToAttribut)
		{
			foreach (NcVariablenContainer lContainer in mTextKonfigurator.Variablen)
			{
				Type lTkTyp = lContainer.Tk.GetType();
				PropertyInfo lProperty = lTkTyp.GetProperty(pToAttribut.ToFeld);
				if (lProperty == null || lContainer.Instanz != pToAttribut.Instanz || lTkTyp.Name.Replace("NcTk", "") != pToAttribut.ToTyp)
					continue;

				NaFeldInformation[] lFeldInformationen = (NaFeldInformation[])lProperty.GetCustomAttributes(typeof(NaFeldInformation), false);
				if (lFeldInformationen.Length > 0)
					return lFeldInformationen[0].AngezeigterName;
			}
			return pToAttribut.ToFeld;
		}

		/// <summary>
		/// Runs when the configurator raises KonfigurationSpeichernEvent and rebuilds its attribute
		/// list from scratch, so the text box alone defines the saved template.
		/// </summary>
		internal void TextToAttributes()
		{
			mTextKonfigurator.AlleAttributeLoeschen();

			// The list mixes strings still to be searched with NcToAttribut objects already found;
			// each pass splits only the strings, so one token is never matched inside another
			// match.
			List<object> lTeile = new List<object>();
			lTeile.Add(rtbText.Text);

			foreach (NcVariablenContainer lContainer in mTextKonfigurator.Variablen)
			{
				Type lTkTyp = lContainer.Tk.GetType();
				string lToTyp = lTkTyp.Name.Replace("NcTk", "");
				string lAngezeigterTyp;

				if (lContainer.Instanz.HasValue && !string.IsNullOrEmpty(lContainer.Instanz.ToString()))
					lAngezeigterTyp = lContainer.Instanz.ToString();
				else
					lAngezeigterTyp = lToTyp;

				foreach (PropertyInfo lProperty in lTkTyp.GetProperties())
				{
					if (lProperty.PropertyType != typeof(NeToMemberStatus))
						continue;

					NeToMemberStatus lStatus = (NeToMemberStatus)lProperty.GetValue(lContainer.Tk, null);
					if (lStatus != NeToMemberStatus.SichtbarEditierbar && lStatus != NeToMemberStatus.Sichtbar)
						continue;

					string lToFeld = lProperty.Name;
					string lAngezeigtesFeld;
					NaFeldInformation[] lFeldInformationen = (NaFeldInformation[])lProperty.GetCustomAttributes(typeof(NaFeldInformation), false);
					if (lFeldInformationen.Length > 0)
						lAngezeigtesFeld = lFeldInformationen[0].AngezeigterName;
					else
						lAngezeigtesFeld = lToFeld;

					// The text must contain this exact form; something like #Kunde->Unbekannt#
					// that fits no visible field stays plain text.
					string lVariablenName = string.Format("#{0}->{1}#", lAngezeigterTyp, lAngezeigtesFeld);

					List<object> lNeueTeile = new List<object>();
					foreach (object lTeil in lTeile)
					{
						if (lTeil is string)
							lNeueTeile.AddRange(TextAttributeErmitteln(lTeil.ToString(), lVariablenName, lToTyp, lToFeld, lContainer.Instanz));
						else
							lNeueTeile.Add(lTeil);
					}
					lTeile = lNeueTeile;
				}
			}

			// Remaining non-empty strings become text attributes; empty strings stay strings and
			// are dropped by the NcAttribut cast below.
			for (int i = 0; i < lTeile.Count; i++)
			{
				if (lTeile[i] is string && !string.IsNullOrEmpty(lTeile[i].ToString()))
					lTeile[i] = new NcTextAttribut(lTeile[i].ToString());
			}

			foreach (object lTeil in lTeile)
			{
				NcAttribut lAttribut = lTeil as NcAttribut;
				if (lAttribut != null)
					mTextKonfigurator.AttributEinfuegen(lAttribut, mTextKonfigurator.Attribute.Count);
			}
		}

		/// <summary>
		/// Splits at the first occurrence and recurses on the rest, e.g. A#K-&gt;N#B#K-&gt;N# gives
		/// A, field, B, field; nothing follows the last field because the text ends there.
		/// </summary>
		private static List<object> TextAttributeErmitteln(string pText, string pVariablenName, string pToTyp, string pToFeld, NeInstanzTypen? pInstanz)
		{
			List<object> lTeile = new List<object>();
			int lIndex = pText.IndexOf(pVariablenName);

			if (lIndex < 0)
			{
				lTeile.Add(pText);
				return lTeile;
			}

			if (lIndex > 0)
				lTeile.Add(pText.Substring(0, lIndex));

			lTeile.Add(new NcToAttribut(pToTyp, pToFeld, pInstanz));

			int lEnde = lIndex + pVariablenName.Length;
			if (pText.Length > lEnde)
				lTeile.AddRange(TextAttributeErmitteln(pText.Substring(lEnde), pVariablenName, pToTyp, pToFeld, pInstanz));

			return lTeile;
		}
	}
}
