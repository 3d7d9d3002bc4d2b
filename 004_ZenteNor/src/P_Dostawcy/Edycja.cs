/*
 * Edits one supplier record of the year through the list task parent (Obsluga_wykazu) and its
 * procedure. InitializeForm fills the v_ fields from the list's current record when P_Modyfikacja
 * is true, and Pokaz shows them. Przyjmij reads the boxes back into the v_ fields; both buttons
 * call it first. Pobierz_z_FK and Zapisz are child tasks that work on those v_ fields. After a
 * save, the supplier's values are copied into the procedure's v0_ fields and zapisano tells Run to
 * close the list. Terminate and CloseForm first stop or close the child tasks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// The edit window of a supplier of the year: its code, name, postal code, city, street, post
	/// office and REGON. Run(true) changes the list's current supplier (the code stays), Run(false)
	/// adds one under a code not yet used in the year. "Pobierz z FK" fills the fields from a
	/// contractor of the ledger (Pobierz_z_FK); OK saves them (Zapisz), hands the supplier to the
	/// procedure (v0_ values, v_Modyfikacja) and closes the list, which the procedure opens again at
	/// it. Esc leaves without saving. Without the right to change dictionaries nothing is saved.
	/// Written from its tasks Zapisz and Pobierz_z_FK and the list that runs it.
	/// </summary>
	public class Edycja : Form
	{
		/// <summary>
		/// The v_ulica and v_Regon setters pass every value through Language.ZeroStr with these
		/// formats.
		/// </summary>
		private const string format_P_Modyfikacja = "X";
		private const string format_v_ulica = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		private const string format_v_Regon = "XXXXXXXXXXXXXXX";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		/// <summary>
		/// Child tasks, kept so that Terminate, CloseForm and ProcessKeys can reach them while they
		/// exist.
		/// </summary>
		public Zapisz TaskZapisz;
		public Pobierz_z_FK TaskPobierz_z_FK;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public bool field_P_Modyfikacja;
		public string field_v_ulica = Language.ZeroStr("", format_v_ulica);
		public string field_v_Regon = Language.ZeroStr("", format_v_Regon);
		private DataKonto_anal_ data_v_kod = new DataKonto_anal_();
		private DataNazwa data_v_nazwa = new DataNazwa();
		private DataKod_pocztowy data_v_kod_pocztowy = new DataKod_pocztowy();
		private DataMiasto data_v_miasto = new DataMiasto();
		private DataPoczta data_v_poczta = new DataPoczta();
		/// <summary>
		/// This is set only when OK passes its checks and Zapisz has run; Run reads it after the
		/// dialog returns.
		/// </summary>
		private bool zapisano;

		private TextBox edKod;
		private TextBox edNazwa;
		private TextBox edKodPoczt;
		private TextBox edMiasto;
		private TextBox edUlica;
		private TextBox edPoczta;
		private TextBox edRegon;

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

		/// <summary>True when the list's current supplier is changed, false when one is added.</summary>
		public virtual bool P_Modyfikacja
		{
			get { return field_P_Modyfikacja; }
			set { field_P_Modyfikacja = value; }
		}
		public virtual DataKonto_anal_ v_kod { get { return data_v_kod; } }
		public virtual DataNazwa v_nazwa { get { return data_v_nazwa; } }
		public virtual DataKod_pocztowy v_kod_pocztowy { get { return data_v_kod_pocztowy; } }
		public virtual DataMiasto v_miasto { get { return data_v_miasto; } }
		public virtual DataPoczta v_poczta { get { return data_v_poczta; } }
		public virtual string v_ulica
		{
			get { return field_v_ulica; }
			// Values are formatted on assignment, so text read from edUlica is stored in the
			// field's format.
			set { field_v_ulica = Language.ZeroStr(value, format_v_ulica); }
		}
		public virtual string v_Regon
		{
			get { return field_v_Regon; }
			set { field_v_Regon = Language.ZeroStr(value, format_v_Regon); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Each field is registered with a getter, a setter through the property and a setter
			// that writes the backing field directly, bypassing ZeroStr.
			reflect.Register("P Modyfikacja", null, typeof(bool), delegate { return P_Modyfikacja; }, delegate(object val) { P_Modyfikacja = (bool)val; }, delegate(object val) { field_P_Modyfikacja = (bool)val; }, delegate { return false; });
			data_v_kod.Register(reflect, "v-kod");
			data_v_nazwa.Register(reflect, "v-nazwa");
			data_v_kod_pocztowy.Register(reflect, "v-kod pocztowy");
			data_v_miasto.Register(reflect, "v-miasto");
			reflect.Register("v-ulica", null, typeof(string), delegate { return v_ulica; }, delegate(object val) { v_ulica = (string)val; }, delegate(object val) { field_v_ulica = (string)val; }, delegate { return false; });
			data_v_poczta.Register(reflect, "v-poczta");
			reflect.Register("v-Regon", null, typeof(string), delegate { return v_Regon; }, delegate(object val) { v_Regon = (string)val; }, delegate(object val) { field_v_Regon = (string)val; }, delegate { return false; });
		}

		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		private void InitializeComponent()
		{
			edKod = new TextBox { Location = new Point(120, 12), Width = 70 };
			edNazwa = new TextBox { Location = new Point(120, 38), Width = 240, MaxLength = 30 };
			edKodPoczt = new TextBox { Location = new Point(120, 64), Width = 60, MaxLength = 6 };
			edMiasto = new TextBox { Location = new Point(190, 64), Width = 170, MaxLength = 20, CharacterCasing = CharacterCasing.Upper };
			edUlica = new TextBox { Location = new Point(120, 90), Width = 240, MaxLength = 30, CharacterCasing = CharacterCasing.Upper };
			edPoczta = new TextBox { Location = new Point(120, 116), Width = 170, MaxLength = 20, CharacterCasing = CharacterCasing.Upper };
			edRegon = new TextBox { Location = new Point(120, 142), Width = 130, MaxLength = 15 };
			Button btFK = new Button { Text = "Pobierz z FK", Location = new Point(12, 180), Width = 100 };
			Button btOK = new Button { Text = "O.K.", Location = new Point(180, 180), DialogResult = DialogResult.OK };
			Button btEsc = new Button { Text = "Anuluj", Location = new Point(270, 180), DialogResult = DialogResult.Cancel };
			btFK.Click += new EventHandler(BtFK_Click);
			btOK.Click += new EventHandler(BtOK_Click);
			Controls.AddRange(new Control[] {
				new Label { Text = "Kod dostawcy", Location = new Point(12, 16), AutoSize = true }, edKod,
				new Label { Text = "Nazwa", Location = new Point(12, 42), AutoSize = true }, edNazwa,
				new Label { Text = "Kod, miasto", Location = new Point(12, 68), AutoSize = true }, edKodPoczt, edMiasto,
				new Label { Text = "Ulica", Location = new Point(12, 94), AutoSize = true }, edUlica,
				new Label { Text = "Poczta", Location = new Point(12, 120), AutoSize = true }, edPoczta,
				new Label { Text = "REGON", Location = new Point(12, 146), AutoSize = true }, edRegon,
				btFK, btOK, btEsc });
			AcceptButton = btOK;
			CancelButton = btEsc;
			ClientSize = new Size(380, 220);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Dostawca";
		}

		/// <summary>A change starts from the list's current supplier, an addition from empty fields.</summary>
		private void InitializeForm()
		{
			if (P_Modyfikacja)
			{
				// The list's supplier number is cast to int to fit the v_kod holder.
				v_kod.Konto_anal_ = (int)parent.tableAMSlDost.Dostawca;
				v_nazwa.Nazwa = parent.tableAMSlDost.NaDostaw;
				v_kod_pocztowy.Kod_pocztowy = parent.tableAMSlDost.KodPoczt;
				v_miasto.Miasto = parent.tableAMSlDost.Miasto;
				v_ulica = parent.tableAMSlDost.Ulica;
				v_poczta.Poczta = parent.tableAMSlDost.Poczta;
				v_Regon = parent.tableAMSlDost.Regon1;
			}
			// When a supplier is changed, the code box is locked, because Przyjmij then ignores it
			// and the code stays as loaded.
			edKod.ReadOnly = P_Modyfikacja;
			Pokaz();
			// The rights check comes after the fields are filled. Without the right, the message
			// is shown and the window closes before anything can be saved.
			if (!Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYKLA))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				Close();
			}
		}

		private void Pokaz()
		{
			edKod.Text = Language.Str(v_kod.Konto_anal_, "#######Z");
			edNazwa.Text = Strings.STrim(v_nazwa.Nazwa);
			edKodPoczt.Text = Strings.STrim(v_kod_pocztowy.Kod_pocztowy);
			edMiasto.Text = Strings.STrim(v_miasto.Miasto);
			edUlica.Text = Strings.STrim(v_ulica);
			edPoczta.Text = Strings.STrim(v_poczta.Poczta);
			edRegon.Text = Strings.STrim(v_Regon);
		}

		private void Przyjmij()
		{
			// The code box is parsed only for a new supplier.
			if (!P_Modyfikacja)
				v_kod.Konto_anal_ = Language.ValInt(edKod.Text, "#######");
			v_nazwa.Nazwa = edNazwa.Text;
			v_kod_pocztowy.Kod_pocztowy = edKodPoczt.Text;
			v_miasto.Miasto = edMiasto.Text;
			v_ulica = edUlica.Text;
			v_poczta.Poczta = edPoczta.Text;
			v_Regon = edRegon.Text;
		}

		/// <summary>Whether a supplier of the year already has the code.</summary>
		private bool KodZajety(int kod)
		{
			// A separate query of Rok and Dostawca is built for each check. It uses the year from
			// the procedure's v0_Rok, so it does not disturb the list's own table.
			TableAMSlDost dostawca = new TableAMSlDost();
			dostawca.SetFields("Rok,Dostawca");
			dostawca.CreateTable();
			dostawca.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
			DataEngine zrodlo = dostawca.GetSource();
			zrodlo.AddQuery("RokMin", dostawca.PrepareRok(parent.parent.v0_Rok.Rok));
			zrodlo.AddQuery("DostawcaMin", dostawca.PrepareDostawca(kod));
			zrodlo.InitSource();
			// Any matching row means the code is taken.
			return zrodlo.HasRow(0);
		}

		private void BtFK_Click(object sender, EventArgs e)
		{
			// Typed values are kept in the v_ fields before Pobierz_z_FK changes them. Pokaz then
			// shows what the task left.
			Przyjmij();
			if (TaskPobierz_z_FK != null)
				TaskPobierz_z_FK.Terminate();
			TaskPobierz_z_FK = Pobierz_z_FK.Provide(this);
			TaskPobierz_z_FK.Run();
			Pokaz();
		}

		/// <summary>
		/// OK saves the supplier; a code of 0, or for a new supplier a code the year has already,
		/// keeps the window open.
		/// </summary>
		private void BtOK_Click(object sender, EventArgs e)
		{
			Przyjmij();
			// && binds tighter than ||, so the rule reads: code 0 or less, or a new supplier whose
			// code exists. The year is queried only when adding with a positive code. For example,
			// adding code 15 when 15 exists shows "Dostawca o tym kodzie już istnieje".
			if (v_kod.Konto_anal_ <= 0 || !P_Modyfikacja && KodZajety(v_kod.Konto_anal_))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(v_kod.Konto_anal_ <= 0 ? "Podaj kod dostawcy" : "Dostawca o tym kodzie już istnieje");
				// Keeps the dialog open despite OK's DialogResult; nothing is saved or handed on.
				DialogResult = DialogResult.None;
				edKod.Focus();
				return;
			}
			TaskZapisz = Zapisz.Provide(this);
			TaskZapisz.Run();
			P_Dostawcy procedura = parent.parent;
			// The procedure gets the saved supplier's code, name, city, street and REGON, and
			// v_Modyfikacja tells it the list changed.
			procedura.v0_Kod_dostawcy.Konto_anal_ = v_kod.Konto_anal_;
			procedura.v0_Nazwa.nazwa_1 = v_nazwa.Nazwa;
			procedura.v0_Miasto.Miasto = v_miasto.Miasto;
			procedura.v0_Ulica.Ulica = v_ulica;
			procedura.v0_Regon1 = v_Regon;
			procedura.v_Modyfikacja = true;
			zapisano = true;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
			// A saved supplier closes the list; the procedure opens it again at the supplier.
			if (zapisano)
				parent.CloseForm();
		}

		/// <summary>
		/// A null argument leaves P_Modyfikacja as it was set before.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja.HasValue)
				P_Modyfikacja = ParamP_Modyfikacja.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// Terminate runs once, whether it is reached from OnClosed or from the
			// ExecutionControl.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// Child tasks are stopped before this window closes.
			if (TaskZapisz != null) TaskZapisz.Terminate();
			if (TaskPobierz_z_FK != null) TaskPobierz_z_FK.Terminate();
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
			// Child task windows are closed before this one.
			if (TaskZapisz != null) TaskZapisz.CloseForm();
			if (TaskPobierz_z_FK != null) TaskPobierz_z_FK.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are passed to Pobierz_z_FK while it exists. Its answer is not used, and this
			// window handles no keys itself.
			if (TaskPobierz_z_FK != null) TaskPobierz_z_FK.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
