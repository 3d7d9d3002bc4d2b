using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Const;

namespace ZenteNor.PlusSRodzWNP
{
	/// <summary>
	/// Adds a kind of WNP (F4, Run() / Run(false)) or changes the kind chosen on the list (F5,
	/// Run(true)), as the kinds dictionary PlusSDSP's Edycja does for its kinds: the symbol (kept on
	/// a change), the name, the group, the number of months, the minimal number of months and the
	/// description. Without the right to change the WNP dictionaries it says so and closes. O.K.
	/// writes the year's row (a new kind must not stand in the year yet, its group must stand in
	/// the year's groups) and has the list opened again; Anuluj (Esc) writes nothing. On a change
	/// its check OK_SYGRP runs first, as P_SRoMaj's Edycja runs it: the group and the number of
	/// months stay as they are while an asset card or a document carries the kind (v_mod_SyGrp /
	/// v_mod_Ilomies false).
	/// </summary>
	public class Edycja : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		/// <summary>True when the list's current kind is changed, false when one is added.</summary>
		public bool P_modyfikacja;
		public TableAMRodzWNP tableAMRodzWNP = new TableAMRodzWNP();
		public TableAMSGrpWNP tableAMSGrpWNP = new TableAMSGrpWNP();
		/// <summary>True while the group of the kind may be changed (set by OK_SYGRP).</summary>
		public bool v_mod_SyGrp;
		/// <summary>True while the number of months of the kind may be changed (set by OK_SYGRP).</summary>
		public bool v_mod_Ilomies;
		public OK_SYGRP TaskOK_SYGRP;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		private TextBox editSymbol, editNazwa, editGrupa, editIloMies, editMinIloMies, editOpis;

		public Edycja()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Edycja(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		private TextBox Pole(string opis, int y, int szer)
		{
			Label label = new Label();
			label.Text = opis;
			label.Location = new Point(10, y + 3);
			label.Size = new Size(150, 16);
			Controls.Add(label);
			TextBox edit = new TextBox();
			edit.Location = new Point(165, y);
			edit.Size = new Size(szer, 20);
			Controls.Add(edit);
			return edit;
		}

		private void InitializeComponent()
		{
			editSymbol = Pole("Symbol rodzaju WNP", 10, 60);
			editNazwa = Pole("Nazwa rodzaju WNP", 35, 250);
			editGrupa = Pole("Symbol grupy WNP", 60, 60);
			editIloMies = Pole("Ilość miesięcy", 85, 40);
			editMinIloMies = Pole("Min. ilość miesięcy", 110, 40);
			editOpis = Pole("Opis rodzaju WNP", 135, 250);
			Button ok = new Button();
			ok.Text = "O.K.";
			ok.Location = new Point(165, 170);
			ok.Click += delegate { Zatwierdz(); };
			Button anuluj = new Button();
			anuluj.Text = "Anuluj";
			anuluj.Location = new Point(250, 170);
			anuluj.Click += delegate { Close(); };
			Controls.Add(ok);
			Controls.Add(anuluj);
			AcceptButton = ok;
			KeyPreview = true;
			KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) { e.Handled = true; Close(); } };
			ClientSize = new Size(430, 205);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Rodzaj WNP";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRodzWNP.RegisterSyRodzWNP(reflect);
			tableAMRodzWNP.RegisterNaRodzWNP(reflect);
			tableAMRodzWNP.RegisterSyGrWNP(reflect);
			tableAMRodzWNP.RegisterIloMies(reflect);
			tableAMRodzWNP.RegisterMinIloMies(reflect);
			tableAMRodzWNP.RegisterOpis(reflect);
		}

		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		/// <summary>A change starts from the list's kind; without the right the message is shown and the window closes.</summary>
		private void InitializeForm()
		{
			if (!Users.HasRight(AccessRights.ST_MODYWNP))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				Close();
				return;
			}
			if (P_modyfikacja)
			{
				editSymbol.Text = Strings.STrim(parent.tableAMRodzWNP.SyRodzWNP);
				editSymbol.ReadOnly = true;
				editNazwa.Text = Strings.STrim(parent.tableAMRodzWNP.NaRodzWNP);
				editGrupa.Text = Strings.STrim(parent.tableAMRodzWNP.SyGrWNP);
				editIloMies.Text = parent.tableAMRodzWNP.IloMies.ToString();
				editMinIloMies.Text = parent.tableAMRodzWNP.MinIloMies.ToString();
				editOpis.Text = Strings.STrim(parent.tableAMRodzWNP.Opis);
				TaskOK_SYGRP = OK_SYGRP.Provide(this);
				TaskOK_SYGRP.Run();
				editGrupa.ReadOnly = !v_mod_SyGrp;
				editIloMies.ReadOnly = !v_mod_Ilomies;
			}
		}

		/// <summary>O.K.: writes the kind when Zapisz accepts it, then the list is opened again on the new state.</summary>
		private void Zatwierdz()
		{
			if (!Zapisz())
				return;
			parent.parent.v0_modyfikacja = true;
			// A list with rows is closed by the Esc that its key loop takes after this window, and
			// the dictionary opens it again.
			if (parent.V_Sa_rekordy.Tak_Nie_P)
				Keyboard.KeyPut(EventDefs.KeyEsc);
			Close();
		}

		private static long Liczba(string tekst)
		{
			long wartosc;
			return long.TryParse(Strings.STrim(tekst ?? ""), out wartosc) ? wartosc : 0;
		}

		/// <summary>
		/// Writes the year's row of the kind: a new kind needs a symbol that does not stand in the
		/// year yet; the group must stand in the year's groups (else a message, nothing written).
		/// </summary>
		public virtual bool Zapisz()
		{
			long rok = parent.parent.v0_Rok.Rok;
			string symbol = Strings.STrim(editSymbol.Text);
			string blad = null;
			if (Strings.StrEquals(symbol, ""))
				blad = "Nie podano symbolu.";
			if (blad == null && !P_modyfikacja)
			{
				tableAMRodzWNP.SetFields("Rok,SyRodzWNP");
				tableAMRodzWNP.CreateTable();
				tableAMRodzWNP.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
				tableAMRodzWNP.SetOrder(tableAMRodzWNP.GetKey(1, true));
				DataEngine rodzaj = tableAMRodzWNP.GetSource();
				rodzaj.AddQuery("RokMin", tableAMRodzWNP.PrepareRok(rok));
				rodzaj.AddQuery("SyRodzWNPMin", tableAMRodzWNP.PrepareSyRodzWNP(symbol));
				rodzaj.InitSource();
				if (rodzaj.HasRow(0))
					blad = "Pozycja już istnieje w słowniku.";
			}
			if (blad == null)
			{
				tableAMSGrpWNP.SetFields("Rok,SyGrWNP");
				tableAMSGrpWNP.CreateTable();
				tableAMSGrpWNP.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
				tableAMSGrpWNP.SetOrder(tableAMSGrpWNP.GetKey(1, true));
				DataEngine grupa = tableAMSGrpWNP.GetSource();
				grupa.AddQuery("RokMin", tableAMSGrpWNP.PrepareRok(rok));
				grupa.AddQuery("SyGrWNPMin", tableAMSGrpWNP.PrepareSyGrWNP(Strings.STrim(editGrupa.Text)));
				grupa.InitSource();
				if (!grupa.HasRow(0))
					blad = "Brak grupy w słowniku grup WNP.";
			}
			if (blad != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run(blad);
				return false;
			}
			TableAMRodzWNP zapis = P_modyfikacja ? parent.tableAMRodzWNP : tableAMRodzWNP;
			if (!P_modyfikacja)
			{
				zapis.ResetIdentity();
				zapis.Rok = rok;
				zapis.SyRodzWNP = symbol;
			}
			zapis.NaRodzWNP = editNazwa.Text;
			zapis.SyGrWNP = Strings.STrim(editGrupa.Text);
			zapis.IloMies = Liczba(editIloMies.Text);
			zapis.MinIloMies = Liczba(editMinIloMies.Text);
			zapis.Opis = editOpis.Text;
			if (P_modyfikacja)
				zapis.Update();
			else
				zapis.Insert();
			return true;
		}

		public virtual void Run()
		{
			Run(false);
		}

		public virtual void Run(bool ParamP_modyfikacja)
		{
			P_modyfikacja = ParamP_modyfikacja;
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = this.InitializeForm;
			executionControl.TerminateMethod = this.Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskOK_SYGRP != null)
				TaskOK_SYGRP.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskOK_SYGRP != null)
				TaskOK_SYGRP.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
