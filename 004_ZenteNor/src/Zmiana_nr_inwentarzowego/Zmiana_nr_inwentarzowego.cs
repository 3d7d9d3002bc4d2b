/*
 * A modal Windows Forms dialog where the user enters a year plus an old and a new KRST/number
 * pair, checks each pair against the AMNKaSTra table, and, after a yes/no confirmation, runs a
 * fixed chain of child tasks. Run sets up an ExecutionControl and shows the dialog. Its
 * FormInitMethod, InitializeForm, sets defaults, builds two filtered sources (link 14 for the old
 * pair, link 20 for the new pair) and loads row 0. Each property setter marks its field dirty and
 * raises an update event, whose handler re-queries the matching source, sets vJestOld or vJestNew
 * from whether a row was found, and refreshes the editors. PerformGUI validates on leaving the
 * number fields, RowFinalize prompts and runs the tasks, and Terminate, guarded against re-entry,
 * finalizes the record and shuts everything down.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	/// <summary>
	/// All form state lives in the public field_/isDirty_ pairs below; the properties wrap them,
	/// and FieldStack reaches them through the delegates registered in RegisterFields.
	/// </summary>
	public class Zmiana_nr_inwentarzowego : Form, IZmiana_nr_inwentarzowego
	{
		//================================================
		//== Implementacja interfejsu IZmiana_nr_inwentarzowego
		//================================================

		// Domyślne formatowanie

		private const string format_vRok = "####";

		/// <summary>
		/// Used by v_Z_KRST_String both to format and to parse; the new-pair KRST uses the same
		/// mask, so old and new values are read alike.
		/// </summary>
		private const string format_v_Z_KRST = "###Z0";

		/// <summary>
		/// Passed to Language.ZeroStr on every assignment of v_Z_NrInv; the editor's Mask in
		/// InitializeComponent is the same text, so change both together.
		/// </summary>
		private const string format_v_Z_NrInv = "UUUUUUUUUU";

		private const string format_v_NA_KRST = "###Z0";

		private const string format_v_NA_NrInv = "UUUUUUUUUU";

		/// <summary>
		/// Single-character format for the boolean fields; the three Tak/Nie properties below also
		/// pass a range array when parsing.
		/// </summary>
		private const string format_v_ESC = "X";

		private const string format_vJestOld = "X";

		private const string format_vJestNew = "X";

		private const string format_vOk = "X";

		// Wykonanie formularza

		/// <summary>Kontroler wykonania formularza</summary>
		public ExecutionControl executionControl;

		/// <summary>Stos przechowujący trwałe atrybuty pól</summary>
		public FieldStack reflect;

		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// Kontenery pól formularza

		public int field_vRok;
		/// <summary>
		/// Set by the vRok setter on a real change and cleared only by ResetDirty; FieldStack reads
		/// it through the dirty-flag delegate registered in RegisterFields.
		/// </summary>
		public bool isDirty_vRok;

		public int field_v_Z_KRST;
		public bool isDirty_v_Z_KRST;

		/// <summary>
		/// Starts as ZeroStr of an empty string under the NrInv mask, the same normalized form the
		/// setter stores, so assigning an empty text at start raises no event.
		/// </summary>
		public string field_v_Z_NrInv = Language.ZeroStr("", "UUUUUUUUUU");
		public bool isDirty_v_Z_NrInv;

		public int field_v_NA_KRST;
		public bool isDirty_v_NA_KRST;

		public string field_v_NA_NrInv = Language.ZeroStr("", "UUUUUUUUUU");
		public bool isDirty_v_NA_NrInv;

		/// <summary>
		/// Changed only through the property or FieldStack; its update event just re-binds the
		/// controls.
		/// </summary>
		public bool field_v_ESC;
		public bool isDirty_v_ESC;

		/// <summary>
		/// True when the old-pair lookup found a row; PerformGUI will not let the user leave the
		/// new-number field while it is false.
		/// </summary>
		public bool field_vJestOld;
		public bool isDirty_vJestOld;
		/// <summary>
		/// Passed to ValBool as the range when vJestOld_String is parsed; the getter returns
		/// literal texts and does not read this array.
		/// </summary>
		public string[] range_vJestOld = {"Tak", "Nie"};

		/// <summary>
		/// True when the new pair already exists in the table; PerformGUI blocks leaving the
		/// new-number field while it is true.
		/// </summary>
		public bool field_vJestNew;
		public bool isDirty_vJestNew;
		public string[] range_vJestNew = {"Tak", "Nie"};

		/// <summary>
		/// Holds the answer of the yes/no prompt in RowFinalize; its current value is also passed
		/// to the prompt as the starting answer.
		/// </summary>
		public bool field_vOk;
		public bool isDirty_vOk;
		public string[] range_vOk = {"Tak", "Nie"};

		// ParentProgram (interfejs IParentProgram)

		[ParentProgram(true, true)]
		public object parent;

		// Deklaracje źródeł danych (interfejsu ISource) dla używanych baz danych

		private DataEngine DataSource14tableAMNKaSTra;

		/// <summary>
		/// Same role for the new pair, built from tableAMNKaSTraLink20.
		/// </summary>
		private DataEngine DataSource20tableAMNKaSTra;

		// Zadania

		public Kastra TaskKastra;

		/// <summary>
		/// Each Task field holds the instance RowFinalize created last; Terminate and CloseForm
		/// check each one for null before calling it, so a task never run is simply skipped.
		/// </summary>
		public DalrafenInw TaskDalrafenInw;

		public CzSkDok TaskCzSkDok;

		public CzSkla TaskCzSkla;

		public DefKont TaskDefKont;

		public DefZdarz TaskDefZdarz;

		public DokOper TaskDokOper;

		public DokPrze TaskDokPrze;

		public InfoDok TaskInfoDok;

		public KaOpis TaskKaOpis;

		public KaPref TaskKaPref;

		public ParPKOdp TaskParPKOdp;

		public PKOdpis TaskPKOdpis;

		public Przekaz TaskPrzekaz;

		public RozKosz TaskRozKosz;

		public Sezon TaskSezon;

		// Porgramy nadrzędne (zadeklarowane programy)

		public IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// Both repository programs are obtained only inside RowFinalize; until then they stay null
		/// and Terminate, CloseForm and ProcessKeys skip them.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		// Właściwości pól formularza

		public virtual string FormatvRok
		{
			get { return format_vRok; }
		}

		/// <summary>
		/// Hidden from designer serialization so the designer never writes form data into
		/// InitializeComponent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vRok
		{
			get { return field_vRok; }
			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_vRok; assigning
				// the current value does nothing. The handler, Update_vRok, re-runs both lookups
				// because the year is part of both filters.
				if (field_vRok != value)
				{
					field_vRok = value;
					isDirty_vRok = true;
					if (eventUpdate_vRok != null)
						eventUpdate_vRok(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vRok_String
		{
			// Formats with the year mask; the setter parses the text back with ValInt, passing a
			// null range and 0, and stores it through vRok so the normal change logic runs.
			get { return Language.Str(vRok, format_vRok); }
			set { vRok = Language.ValInt(value, format_vRok, (string[]) null, 0); }
		}

		public virtual string Formatv_Z_KRST
		{
			get { return format_v_Z_KRST; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_Z_KRST
		{
			get { return field_v_Z_KRST; }
			set
			{
				// A change raises eventUpdate_v_Z_KRST, which re-runs only the old-pair lookup and
				// so may flip vJestOld.
				if (field_v_Z_KRST != value)
				{
					field_v_Z_KRST = value;
					isDirty_v_Z_KRST = true;
					if (eventUpdate_v_Z_KRST != null)
						eventUpdate_v_Z_KRST(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Z_KRST_String
		{
			get { return Language.Str(v_Z_KRST, format_v_Z_KRST); }
			set { v_Z_KRST = Language.ValInt(value, format_v_Z_KRST, (string[]) null, 0); }
		}

		public virtual string Formatv_Z_NrInv
		{
			get { return format_v_Z_NrInv; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Z_NrInv
		{
			get { return field_v_Z_NrInv; }
			set
			{
				// The incoming text is normalized by ZeroStr before comparing, so any text that
				// normalizes to the stored value counts as no change and raises nothing.
				if (field_v_Z_NrInv != Language.ZeroStr(value, format_v_Z_NrInv))
				{
					field_v_Z_NrInv = Language.ZeroStr(value, format_v_Z_NrInv);
					isDirty_v_Z_NrInv = true;
					if (eventUpdate_v_Z_NrInv != null)
						eventUpdate_v_Z_NrInv(this, null);
				}
			}
		}

		public virtual string Formatv_NA_KRST
		{
			get { return format_v_NA_KRST; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_NA_KRST
		{
			get { return field_v_NA_KRST; }
			set
			{
				// A change re-runs only the new-pair lookup through Update_v_NA_KRST, which sets
				// vJestNew.
				if (field_v_NA_KRST != value)
				{
					field_v_NA_KRST = value;
					isDirty_v_NA_KRST = true;
					if (eventUpdate_v_NA_KRST != null)
						eventUpdate_v_NA_KRST(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_NA_KRST_String
		{
			get { return Language.Str(v_NA_KRST, format_v_NA_KRST); }
			set { v_NA_KRST = Language.ValInt(value, format_v_NA_KRST, (string[]) null, 0); }
		}

		public virtual string Formatv_NA_NrInv
		{
			get { return format_v_NA_NrInv; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_NA_NrInv
		{
			get { return field_v_NA_NrInv; }
			set
			{
				// Same normalize-then-compare rule as v_Z_NrInv; a real change re-runs the
				// new-pair lookup.
				if (field_v_NA_NrInv != Language.ZeroStr(value, format_v_NA_NrInv))
				{
					field_v_NA_NrInv = Language.ZeroStr(value, format_v_NA_NrInv);
					isDirty_v_NA_NrInv = true;
					if (eventUpdate_v_NA_NrInv != null)
						eventUpdate_v_NA_NrInv(this, null);
				}
			}
		}

		public virtual string Formatv_ESC
		{
			get { return format_v_ESC; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_ESC
		{
			get { return field_v_ESC; }
			set
			{
				// Its update event is wired only to BindControls, so a change refreshes the
				// editors and runs no lookup.
				if (field_v_ESC != value)
				{
					field_v_ESC = value;
					isDirty_v_ESC = true;
					if (eventUpdate_v_ESC != null)
						eventUpdate_v_ESC(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ESC_String
		{
			// Formats through Language.Str with the one-character mask, unlike the three Tak/Nie
			// properties below, which return fixed texts directly.
			get { return Language.Str((object) v_ESC, format_v_ESC); }
			set { v_ESC = Language.ValBool(value, format_v_ESC, (string[]) null, false); }
		}

		public virtual string FormatvJestOld
		{
			get { return format_vJestOld; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestOld
		{
			get { return field_vJestOld; }
			set
			{
				if (field_vJestOld != value)
				{
					field_vJestOld = value;
					isDirty_vJestOld = true;
					if (eventUpdate_vJestOld != null)
						eventUpdate_vJestOld(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestOld_String
		{
			// The getter returns the literal texts rather than reading range_vJestOld, so editing
			// that array changes parsing but not display.
			get { return vJestOld ? "Tak" : "Nie"; }
			set { vJestOld = Language.ValBool(value, format_vJestOld, range_vJestOld, false); }
		}

		public virtual string FormatvJestNew
		{
			get { return format_vJestNew; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestNew
		{
			get { return field_vJestNew; }
			set
			{
				if (field_vJestNew != value)
				{
					field_vJestNew = value;
					isDirty_vJestNew = true;
					if (eventUpdate_vJestNew != null)
						eventUpdate_vJestNew(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestNew_String
		{
			// Same split as vJestOld_String: literal texts out, range_vJestNew used only for
			// parsing.
			get { return vJestNew ? "Tak" : "Nie"; }
			set { vJestNew = Language.ValBool(value, format_vJestNew, range_vJestNew, false); }
		}

		public virtual string FormatvOk
		{
			get { return format_vOk; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vOk
		{
			get { return field_vOk; }
			set
			{
				if (field_vOk != value)
				{
					field_vOk = value;
					isDirty_vOk = true;
					if (eventUpdate_vOk != null)
						eventUpdate_vOk(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOk_String
		{
			// Same split: literal texts out, range_vOk used only for parsing.
			get { return vOk ? "Tak" : "Nie"; }
			set { vOk = Language.ValBool(value, format_vOk, range_vOk, false); }
		}

		// Obsługa zdarzeń UpdateField (odświeżanie formularza)

		public event EventHandler eventUpdate_vRok;

		/// <summary>
		/// Setters raise these with a null EventArgs; DataInitialize unhooks them while it loads,
		/// so setting vJestOld and vJestNew during a load triggers no refresh.
		/// </summary>
		public event EventHandler eventUpdate_v_Z_KRST;

		public event EventHandler eventUpdate_v_Z_NrInv;

		public event EventHandler eventUpdate_v_NA_KRST;

		public event EventHandler eventUpdate_v_NA_NrInv;

		public event EventHandler eventUpdate_v_ESC;

		public event EventHandler eventUpdate_vJestOld;

		public event EventHandler eventUpdate_vJestNew;

		public event EventHandler eventUpdate_vOk;

		/// <summary>
		/// The year is in both filters, so both lookups run before one refresh.
		/// </summary>
		private void Update_vRok(object sender, EventArgs e)
		{
			LoadTableRow14tableAMNKaSTra();
			LoadTableRow20tableAMNKaSTra();
			BindControls();
		}

		/// <summary>
		/// The old KRST appears only in the link-14 filter, so only that lookup is redone.
		/// </summary>
		private void Update_v_Z_KRST(object sender, EventArgs e)
		{
			LoadTableRow14tableAMNKaSTra();
			BindControls();
		}

		private void Update_v_Z_NrInv(object sender, EventArgs e)
		{
			LoadTableRow14tableAMNKaSTra();
			BindControls();
		}

		private void Update_v_NA_KRST(object sender, EventArgs e)
		{
			// The new KRST is only in the link-20 filter, so only the new-pair lookup runs.
			LoadTableRow20tableAMNKaSTra();
			BindControls();
		}

		private void Update_v_NA_NrInv(object sender, EventArgs e)
		{
			LoadTableRow20tableAMNKaSTra();
			BindControls();
		}

		/// <summary>Zdarzenia tablicowe</summary>
		public TableAMNKaSTra tableAMNKaSTraLink14 = new TableAMNKaSTra();
		/// <summary>
		/// Link 14 holds the row matched by the old pair and link 20 the row matched by the new
		/// pair; both are separate TableAMNKaSTra instances over the same table, each with its own
		/// source, identity and dirty state.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink20 = new TableAMNKaSTra();

		// Inicjalizacja rekordu w klauzuli BEGIN-END
		private void LoadTableRow14tableAMNKaSTra()
		{
			// Ustawienie parametrów uaktualnienia filtra DataSource
			if (DataSource14tableAMNKaSTra != null)
			{
				// Min and Max receive the same value, making each range a single value; the where
				// filter set in InitDatabase names only the Min parameters.
				DataSource14tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink14.PrepareRok(vRok));
				DataSource14tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink14.PrepareRok(vRok));
				DataSource14tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink14.PrepareKRST(v_Z_KRST));
				DataSource14tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink14.PrepareKRST(v_Z_KRST));
				DataSource14tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink14.PrepareNrInw(v_Z_NrInv));
				DataSource14tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink14.PrepareNrInw(v_Z_NrInv));
				// Re-runs the source after all six parameters are set, so the query sees the whole
				// key at once.
				DataSource14tableAMNKaSTra.ReinitSource();
			}

			// Wczytanie pierwszego rekordu bazy
			if (DataSource14tableAMNKaSTra != null)
			{
				// Only row 0 is read: with year, KRST and number all fixed, the first row in key
				// order is the match. For example, an existing old pair copies its identity, Rok,
				// KRST and NrInw into link 14 and sets vJestOld true.
				if (DataSource14tableAMNKaSTra.HasRow(0))
				{
					DataRowView TableRow = DataSource14tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink14.ReadIdentity(TableRow);
					tableAMNKaSTraLink14.ReadRok(TableRow);
					tableAMNKaSTraLink14.ReadKRST(TableRow);
					tableAMNKaSTraLink14.ReadNrInw(TableRow);
					// Setting vJestOld raises its event, which is wired only to BindControls.
					vJestOld = true;
				}
				else
				{
					// No match: identity reset and key fields cleared to 0 and empty text, so
					// nothing from an earlier lookup stays in link 14.
					tableAMNKaSTraLink14.ResetIdentity();
					tableAMNKaSTraLink14.Rok = 0;
					tableAMNKaSTraLink14.KRST = 0;
					tableAMNKaSTraLink14.NrInw = "";
					vJestOld = false;
				}
			}
		}

		// Inicjalizacja rekordu w klauzuli BEGIN-END
		private void LoadTableRow20tableAMNKaSTra()
		{
			// Ustawienie parametrów uaktualnienia filtra DataSource
			if (DataSource20tableAMNKaSTra != null)
			{
				DataSource20tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink20.PrepareRok(vRok));
				DataSource20tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink20.PrepareRok(vRok));
				DataSource20tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink20.PrepareKRST(v_NA_KRST));
				DataSource20tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink20.PrepareKRST(v_NA_KRST));
				DataSource20tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink20.PrepareNrInw(v_NA_NrInv));
				DataSource20tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink20.PrepareNrInw(v_NA_NrInv));
				DataSource20tableAMNKaSTra.ReinitSource();
			}

			// Wczytanie pierwszego rekordu bazy
			if (DataSource20tableAMNKaSTra != null)
			{
				if (DataSource20tableAMNKaSTra.HasRow(0))
				{
					DataRowView TableRow = DataSource20tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink20.ReadIdentity(TableRow);
					tableAMNKaSTraLink20.ReadRok(TableRow);
					tableAMNKaSTraLink20.ReadKRST(TableRow);
					tableAMNKaSTraLink20.ReadNrInw(TableRow);
					// Link 20 also reads Nazwa; the link-14 field list in InitDatabase does not
					// include that column.
					tableAMNKaSTraLink20.ReadNazwa(TableRow);
					vJestNew = true;
				}
				else
				{
					tableAMNKaSTraLink20.ResetIdentity();
					tableAMNKaSTraLink20.Rok = 0;
					tableAMNKaSTraLink20.KRST = 0;
					tableAMNKaSTraLink20.NrInw = "";
					tableAMNKaSTraLink20.Nazwa = "";
					vJestNew = false;
				}
			}
		}

		/// <summary>
		/// Wires each setter event to its lookup handler and every other event, including the table
		/// links' column events, to BindControls. Run calls it before showing the dialog and
		/// DataInitialize re-adds it after loading; keep calls paired with
		/// UnregisterUpdateHandlers, since a handler added twice fires twice per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_vRok += Update_vRok;
			eventUpdate_v_Z_KRST += Update_v_Z_KRST;
			eventUpdate_v_Z_NrInv += Update_v_Z_NrInv;
			eventUpdate_v_NA_KRST += Update_v_NA_KRST;
			eventUpdate_v_NA_NrInv += Update_v_NA_NrInv;
			eventUpdate_v_ESC += BindControls;
			eventUpdate_vJestOld += BindControls;
			tableAMNKaSTraLink14.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink14.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink14.eventUpdate_NrInw += BindControls;
			eventUpdate_vJestNew += BindControls;
			tableAMNKaSTraLink20.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink20.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink20.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink20.eventUpdate_Nazwa += BindControls;
			eventUpdate_vOk += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers; removing a handler that is not attached leaves the
		/// event unchanged.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_vRok -= Update_vRok;
			eventUpdate_v_Z_KRST -= Update_v_Z_KRST;
			eventUpdate_v_Z_NrInv -= Update_v_Z_NrInv;
			eventUpdate_v_NA_KRST -= Update_v_NA_KRST;
			eventUpdate_v_NA_NrInv -= Update_v_NA_NrInv;
			eventUpdate_v_ESC -= BindControls;
			eventUpdate_vJestOld -= BindControls;
			tableAMNKaSTraLink14.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink14.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink14.eventUpdate_NrInw -= BindControls;
			eventUpdate_vJestNew -= BindControls;
			tableAMNKaSTraLink20.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink20.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink20.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTraLink20.eventUpdate_Nazwa -= BindControls;
			eventUpdate_vOk -= BindControls;
		}

		// Reflekcja do atrybutów pól trwałych formularza
		// (wywoływane w konstruktorze formularza)
		private void RegisterFields()
		{
			// For each field FieldStack receives its name, type, a getter, a setter through the
			// property (which raises events), a raw setter straight to the backing field (no
			// event, no dirty flag) and a dirty-flag reader.
			reflect = new FieldStack(this, true);
			reflect.Register("vRok", null, typeof(int), delegate() { return vRok; }, delegate(object val) { vRok = (int) val; }, delegate(object val) { field_vRok = (int) val; }, delegate() { return isDirty_vRok; });
			reflect.Register("v-Z KRST", null, typeof(int), delegate() { return v_Z_KRST; }, delegate(object val) { v_Z_KRST = (int) val; }, delegate(object val) { field_v_Z_KRST = (int) val; }, delegate() { return isDirty_v_Z_KRST; });
			reflect.Register("v-Z NrInv", null, typeof(string), delegate() { return v_Z_NrInv; }, delegate(object val) { v_Z_NrInv = (string) val; }, delegate(object val) { field_v_Z_NrInv = (string) val; }, delegate() { return isDirty_v_Z_NrInv; });
			reflect.Register("v-NA KRST", null, typeof(int), delegate() { return v_NA_KRST; }, delegate(object val) { v_NA_KRST = (int) val; }, delegate(object val) { field_v_NA_KRST = (int) val; }, delegate() { return isDirty_v_NA_KRST; });
			reflect.Register("v-NA NrInv", null, typeof(string), delegate() { return v_NA_NrInv; }, delegate(object val) { v_NA_NrInv = (string) val; }, delegate(object val) { field_v_NA_NrInv = (string) val; }, delegate() { return isDirty_v_NA_NrInv; });
			reflect.Register("v-ESC", null, typeof(bool), delegate() { return v_ESC; }, delegate(object val) { v_ESC = (bool) val; }, delegate(object val) { field_v_ESC = (bool) val; }, delegate() { return isDirty_v_ESC; });
			reflect.Register("vJestOld", null, typeof(bool), delegate() { return vJestOld; }, delegate(object val) { vJestOld = (bool) val; }, delegate(object val) { field_vJestOld = (bool) val; }, delegate() { return isDirty_vJestOld; });
			// Link-14 columns are registered right after vJestOld and link-20 columns right after
			// vJestNew, next to the flag each lookup sets.
			tableAMNKaSTraLink14.RegisterRok(reflect);
			tableAMNKaSTraLink14.RegisterKRST(reflect);
			tableAMNKaSTraLink14.RegisterNrInw(reflect);
			reflect.Register("vJestNew", null, typeof(bool), delegate() { return vJestNew; }, delegate(object val) { vJestNew = (bool) val; }, delegate(object val) { field_vJestNew = (bool) val; }, delegate() { return isDirty_vJestNew; });
			tableAMNKaSTraLink20.RegisterRok(reflect);
			tableAMNKaSTraLink20.RegisterKRST(reflect);
			tableAMNKaSTraLink20.RegisterNrInw(reflect);
			tableAMNKaSTraLink20.RegisterNazwa(reflect);
			reflect.Register("vOk", null, typeof(bool), delegate() { return vOk; }, delegate(object val) { vOk = (bool) val; }, delegate(object val) { field_vOk = (bool) val; }, delegate() { return isDirty_vOk; });
		}

		// Resetowanie stanu IsDirty dla wszystkich pól formularza i tablic
		private void ResetDirty()
		{
			// Called by RowLoadData after a load, so values just read from the database do not
			// count as edits.
			isDirty_vRok = false;
			isDirty_v_Z_KRST = false;
			isDirty_v_Z_NrInv = false;
			isDirty_v_NA_KRST = false;
			isDirty_v_NA_NrInv = false;
			isDirty_v_ESC = false;
			isDirty_vJestOld = false;
			isDirty_vJestNew = false;
			isDirty_vOk = false;
			tableAMNKaSTraLink14.ResetDirty();
			tableAMNKaSTraLink20.ResetDirty();
		}

		// Zwrócenie formularza
		public static Zmiana_nr_inwentarzowego Provide(object parentControl)
		{
			// Only constructs the form with its parent; Run must still be called to show it.
			return new Zmiana_nr_inwentarzowego(parentControl);
		}
		
		// Inicjalizacja podrozdziału
		private void TaskInitialize()
		{
			// BindControls is switched off so the defaults do not refresh editors yet. The setters
			// still raise their lookup events, but those do nothing while the sources are null,
			// since InitDatabase runs afterwards. Setting the KRST fields to 0 raises nothing on a
			// fresh form because 0 is already their value.
			executionControl.BindControls = false;
			v_Z_KRST = 0;
			v_NA_KRST = 0;
			vRok = 2018;
			executionControl.BindControls = true;
		}

		// Finalizacja podrozdziału
		public virtual void TaskFinalize()
		{
			// Only the first call while active does anything; later calls return at once.
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		// Inicjalizacja rekordu
		public virtual void RowInitialize()
		{
			// Hides the record-start park control and clears FinalizeRecord so the next
			// RowFinalize runs again, then drains pending keys.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		// Finalizacja rekordu
		public virtual void RowFinalize()
		{
			// FinalizeRecord limits this to once per record, as both RowLoadData (for the previous
			// record) and Terminate call it.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Escape as the last key skips the prompt and the task chain, but the table writes at
			// the end still run.
			if ((! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)))
			{ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			// vOk goes in as the prompt's starting answer and is overwritten from Odpowiedz once
			// the prompt returns.
			ProgiTN_decyzja.Run("Wymienić?", vOk);
			vOk = ProgiTN_decyzja.Odpowiedz;
			ProcessKeys(true);
			if (vOk)
			{
				// Children run one after another in this fixed order; where the code checks for an
				// existing instance it terminates it before creating and running a new one, and
				// ProcessKeys between steps handles keys queued while a child ran.
				if (TaskKastra != null)
					TaskKastra.Terminate();
				TaskKastra = Kastra.Provide(this);
				TaskKastra.Run();
				ProcessKeys(true);
				if (TaskDalrafenInw != null)
					TaskDalrafenInw.Terminate();
				TaskDalrafenInw = DalrafenInw.Provide(this);
				TaskDalrafenInw.Run();
				ProcessKeys(true);
				if (TaskCzSkDok != null)
					TaskCzSkDok.Terminate();
				TaskCzSkDok = CzSkDok.Provide(this);
				TaskCzSkDok.Run();
				ProcessKeys(true);
				if (TaskCzSkla != null)
					TaskCzSkla.Terminate();
				TaskCzSkla = CzSkla.Provide(this);
				TaskCzSkla.Run();
				ProcessKeys(true);
				TaskDefKont = DefKont.Provide(this);
				TaskDefKont.Run();
				ProcessKeys(true);
				TaskDefZdarz = DefZdarz.Provide(this);
				TaskDefZdarz.Run();
				ProcessKeys(true);
				if (TaskDokOper != null)
					TaskDokOper.Terminate();
				TaskDokOper = DokOper.Provide(this);
				TaskDokOper.Run();
				ProcessKeys(true);
				if (TaskDokPrze != null)
					TaskDokPrze.Terminate();
				TaskDokPrze = DokPrze.Provide(this);
				TaskDokPrze.Run();
				ProcessKeys(true);
				if (TaskInfoDok != null)
					TaskInfoDok.Terminate();
				TaskInfoDok = InfoDok.Provide(this);
				TaskInfoDok.Run();
				ProcessKeys(true);
				if (TaskKaOpis != null)
					TaskKaOpis.Terminate();
				TaskKaOpis = KaOpis.Provide(this);
				TaskKaOpis.Run();
				ProcessKeys(true);
				if (TaskKaPref != null)
					TaskKaPref.Terminate();
				TaskKaPref = KaPref.Provide(this);
				TaskKaPref.Run();
				ProcessKeys(true);
				if (TaskParPKOdp != null)
					TaskParPKOdp.Terminate();
				TaskParPKOdp = ParPKOdp.Provide(this);
				TaskParPKOdp.Run();
				ProcessKeys(true);
				if (TaskPKOdpis != null)
					TaskPKOdpis.Terminate();
				TaskPKOdpis = PKOdpis.Provide(this);
				TaskPKOdpis.Run();
				ProcessKeys(true);
				if (TaskPrzekaz != null)
					TaskPrzekaz.Terminate();
				TaskPrzekaz = Przekaz.Provide(this);
				TaskPrzekaz.Run();
				ProcessKeys(true);
				if (TaskRozKosz != null)
					TaskRozKosz.Terminate();
				TaskRozKosz = RozKosz.Provide(this);
				TaskRozKosz.Run();
				ProcessKeys(true);
				if (TaskSezon != null)
					TaskSezon.Terminate();
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
				ProcessKeys(true);ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				// The completion message appears only after the whole chain has run.
				ProgPlusiKomunikat_Plus_zabezp_.Run("Wykonano");
				ProcessKeys(true);
			}}
			ProcessKeys(true);
			// Both links are written back in update mode and in create mode alike, whether or not
			// the user confirmed the prompt.
			if (executionControl.IsUpdateMode)
			{
				tableAMNKaSTraLink14.Update();
				tableAMNKaSTraLink20.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMNKaSTraLink14.Update();
				tableAMNKaSTraLink20.Update();
			}
		}

		// Inicjalizacja baz danych i tabel:
		private void InitDatabase()
		{
			// Definiowanie filtrów tabeli AMNKaSTra
			
			tableAMNKaSTraLink14.SetFields("Rok,KRST,NrInw,Miesiac");
			// The table is created from the field list just set; the filter, order and source are
			// defined on it afterwards.
			tableAMNKaSTraLink14.CreateTable();

			// Exact match on year, KRST and number; the loaders fill these parameters before each
			// ReinitSource.
			tableAMNKaSTraLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");

			// Orders by the link's key 2 with the flag true; the columns of that key are defined
			// in TableAMNKaSTra.
			tableAMNKaSTraLink14.SetOrder(tableAMNKaSTraLink14.GetKey(2, true));

			// The source exists only from here on, so every lookup before the first InitDatabase
			// call is skipped.
			DataSource14tableAMNKaSTra = tableAMNKaSTraLink14.GetSource();

			// Definiowanie filtrów tabeli AMNKaSTra
			
			tableAMNKaSTraLink20.SetFields("Rok,KRST,NrInw,Nazwa,Miesiac");
			// Link 20 lists Nazwa as well, which ReadNazwa needs for the new-pair row.
			tableAMNKaSTraLink20.CreateTable();

			tableAMNKaSTraLink20.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");

			tableAMNKaSTraLink20.SetOrder(tableAMNKaSTraLink20.GetKey(2, true));

			DataSource20tableAMNKaSTra = tableAMNKaSTraLink20.GetSource();

		}

		//	Uruchamianie formularza i procedura inicjalizacji
		public virtual void Run()
		{
			// Inicjalizacja kontrolera wykonania formularza
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Flow points at PerformGUI, FormInitMethod at InitializeForm and TerminateMethod at
			// Terminate, so the controller drives setup, field checks and shutdown through this
			// form.
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;

			// Handlers are wired before the modal call so the defaults set in InitializeForm
			// already reach them.
			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);  // metoda modalna ustawia if-dialogowa
								// i musi być tu zapisana na końcu
		}

		// Procedura zakończenia pracy i zwalniania programu
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;		// zapobiega rekurencji
		
			executionControl.IsTerminating = true;
			// RowFinalize runs first, so the prompt, task chain and table writes happen while
			// children and data sources still exist.
			RowFinalize();
			TaskFinalize();
		// Every child and both repository programs are terminated in declaration order, each only
		// if it was created.
		if (TaskKastra != null)
			TaskKastra.Terminate();
		if (TaskDalrafenInw != null)
			TaskDalrafenInw.Terminate();
		if (TaskCzSkDok != null)
			TaskCzSkDok.Terminate();
		if (TaskCzSkla != null)
			TaskCzSkla.Terminate();
		if (TaskDefKont != null)
			TaskDefKont.Terminate();
		if (TaskDefZdarz != null)
			TaskDefZdarz.Terminate();
		if (TaskDokOper != null)
			TaskDokOper.Terminate();
		if (TaskDokPrze != null)
			TaskDokPrze.Terminate();
		if (TaskInfoDok != null)
			TaskInfoDok.Terminate();
		if (TaskKaOpis != null)
			TaskKaOpis.Terminate();
		if (TaskKaPref != null)
			TaskKaPref.Terminate();
		if (TaskParPKOdp != null)
			TaskParPKOdp.Terminate();
		if (TaskPKOdpis != null)
			TaskPKOdpis.Terminate();
		if (TaskPrzekaz != null)
			TaskPrzekaz.Terminate();
		if (TaskRozKosz != null)
			TaskRozKosz.Terminate();
		if (TaskSezon != null)
			TaskSezon.Terminate();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.Terminate();
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			// Handlers come off before CloseForm and before the sources are dropped, so no setter
			// event during shutdown re-queries or re-binds.
			UnregisterUpdateHandlers();

			CloseForm();

			// With the sources null, any later lookup call is a no-op.
			DataSource14tableAMNKaSTra = null;
			tableAMNKaSTraLink14.ResetIdentity();
			DataSource20tableAMNKaSTra = null;
			tableAMNKaSTraLink20.ResetIdentity();

		}

		// Finalizacja przy zamykaniu formularza poprzez Form.Close
		// (również pprzez manager i opcję Menu-System-Zakończ aplikację)
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed stops CloseForm from calling Close on a form that is already closing; if
			// Terminate had already run, its own guard makes this call return at once.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		// System obsługi zamknięcia moduli-formularzy:
		public virtual void CloseForm()
		{

		// Finalizacja programów-zadań
		if (TaskKastra != null)
			TaskKastra.CloseForm();
		if (TaskDalrafenInw != null)
			TaskDalrafenInw.CloseForm();
		if (TaskCzSkDok != null)
			TaskCzSkDok.CloseForm();
		if (TaskCzSkla != null)
			TaskCzSkla.CloseForm();
		if (TaskDefKont != null)
			TaskDefKont.CloseForm();
		if (TaskDefZdarz != null)
			TaskDefZdarz.CloseForm();
		if (TaskDokOper != null)
			TaskDokOper.CloseForm();
		if (TaskDokPrze != null)
			TaskDokPrze.CloseForm();
		if (TaskInfoDok != null)
			TaskInfoDok.CloseForm();
		if (TaskKaOpis != null)
			TaskKaOpis.CloseForm();
		if (TaskKaPref != null)
			TaskKaPref.CloseForm();
		if (TaskParPKOdp != null)
			TaskParPKOdp.CloseForm();
		if (TaskPKOdpis != null)
			TaskPKOdpis.CloseForm();
		if (TaskPrzekaz != null)
			TaskPrzekaz.CloseForm();
		if (TaskRozKosz != null)
			TaskRozKosz.CloseForm();
		if (TaskSezon != null)
			TaskSezon.CloseForm();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.CloseForm();
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			// Closes the form only while visible and not already inside OnClosed, which would
			// otherwise start closing a second time.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		//	---------------------------------------------------------------
		//	Implementacja obsługi żądań GUI
		//	---------------------------------------------------------------

		//	obsługa przejścia do pierwszego pola przy zmianie aktywnego formularza
		private void Zmiana_nr_inwentarzowego_Click(System.Object sender, EventArgs e)
		{
			// Clicking the form background returns focus to the current field, but only while the
			// dialog is active.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		// Ustawienia aktywnych rekordów formularza
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay blocked while the record changes; each return path below sets DisableKeys
			// back to false.
			executionControl.DisableKeys = true;
			// The first load has CurrentDataRow at -1 and skips finalizing; later loads finalize
			// the previous record first, which can show the prompt and run the task chain.
			if (executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}

			bool success;
			bool firstPosition = false;

			// kontrola granic bazy danych
			if (executionControl.CurrentDataRow != -1)
			{
				if (firstPosition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
				// do następnego okna z nowym rekordem
			}

			executionControl.BindControls = false;
			success = DataInitialize(RowNumber);
			// The row number is stored even when loading did not succeed.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if (success)
			{
				// Bound once so the editors show the loaded values, then again after
				// RowInitialize, whose key processing can change them.
				BindControls();

				// Informacja o przeindeksowaniu bazy danych - ustawienie !IsDirty
				ResetDirty();
				executionControl.DisableKeys = false;

				RowInitialize();

				BindControls();

				return true;
			}
			else
			{
				// Informacja o przeindeksowaniu bazy danych - ustawienie !IsDirty
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// inicjalizacja interfejsu danych
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are off during the load so setting vJestOld and vJestNew triggers no
			// refresh; they are re-added at the end.
			UnregisterUpdateHandlers();

			// Both identities are reset up front so a null source leaves no identity from an
			// earlier row. The two blocks below repeat LoadTableRow14 and LoadTableRow20, so keep
			// all three in step when changing filters.
			tableAMNKaSTraLink14.ResetIdentity();
			tableAMNKaSTraLink20.ResetIdentity();

	// Uaktualnienie parametrów filtra DataSource
	if (DataSource14tableAMNKaSTra != null)
	{
		DataSource14tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink14.PrepareRok(vRok));
		DataSource14tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink14.PrepareRok(vRok));
		DataSource14tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink14.PrepareKRST(v_Z_KRST));
		DataSource14tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink14.PrepareKRST(v_Z_KRST));
		DataSource14tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink14.PrepareNrInw(v_Z_NrInv));
		DataSource14tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink14.PrepareNrInw(v_Z_NrInv));
		DataSource14tableAMNKaSTra.ReinitSource();
	}
				// Wczytanie pierwszego rekordu bazy
			if (DataSource14tableAMNKaSTra != null)
			{
				if (DataSource14tableAMNKaSTra.HasRow(0))
				{
					DataRowView TableRow = DataSource14tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink14.ReadIdentity(TableRow);
					tableAMNKaSTraLink14.ReadRok(TableRow);
					tableAMNKaSTraLink14.ReadKRST(TableRow);
					tableAMNKaSTraLink14.ReadNrInw(TableRow);
					vJestOld = true;
				}
				else
				{
					tableAMNKaSTraLink14.ResetIdentity();
					tableAMNKaSTraLink14.Rok = 0;
					tableAMNKaSTraLink14.KRST = 0;
					tableAMNKaSTraLink14.NrInw = "";
					vJestOld = false;
				}
			}
	// Uaktualnienie parametrów filtra DataSource
	if (DataSource20tableAMNKaSTra != null)
	{
		DataSource20tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink20.PrepareRok(vRok));
		DataSource20tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink20.PrepareRok(vRok));
		DataSource20tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink20.PrepareKRST(v_NA_KRST));
		DataSource20tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink20.PrepareKRST(v_NA_KRST));
		DataSource20tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink20.PrepareNrInw(v_NA_NrInv));
		DataSource20tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink20.PrepareNrInw(v_NA_NrInv));
		DataSource20tableAMNKaSTra.ReinitSource();
	}
				// Wczytanie pierwszego rekordu bazy
			if (DataSource20tableAMNKaSTra != null)
			{
				if (DataSource20tableAMNKaSTra.HasRow(0))
				{
					DataRowView TableRow = DataSource20tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink20.ReadIdentity(TableRow);
					tableAMNKaSTraLink20.ReadRok(TableRow);
					tableAMNKaSTraLink20.ReadKRST(TableRow);
					tableAMNKaSTraLink20.ReadNrInw(TableRow);
					tableAMNKaSTraLink20.ReadNazwa(TableRow);
					vJestNew = true;
				}
				else
				{
					tableAMNKaSTraLink20.ResetIdentity();
					tableAMNKaSTraLink20.Rok = 0;
					tableAMNKaSTraLink20.KRST = 0;
					tableAMNKaSTraLink20.NrInw = "";
					tableAMNKaSTraLink20.Nazwa = "";
					vJestNew = false;
				}
			}

			RegisterUpdateHandlers();
			return true;
		}

		#region Obsługa klawiszy

		//	Globalna obsługa klawiatury
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Child programs with key handling get the keys first, in this order, before the
			// form's own handling.
			try
			{
		if (TaskDefKont != null)
			TaskDefKont.ProcessKeys(sendKeyBack);
		if (TaskDefZdarz != null)
			TaskDefZdarz.ProcessKeys(sendKeyBack);
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				// Obsługa klawiszy na poziomie formularza
				if (! executionControl.CanAcceptKeys(this, recordInitControl))
				{ 
					// When the form cannot take keys, the whole buffer is cleared and false is
					// returned.
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;
				// Peeks first so an empty buffer returns false without taking anything; otherwise
				// the key is removed from the buffer.
				String key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();

				// A key the main program handles is set to null, so none of the event checks below
				// match it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				// Cancel, like view refresh below, rebuilds both sources and reloads row 0, and
				// ends the dialog if that load fails.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// populacja strony - odczyt rekordów źródła do interfejsu danych
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					// populacja strony - odczyt rekordów źródła do interfejsu danych
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// A Shift-Tab the current editor does not take is re-sent to Windows as
					// Shift-Tab.
					if (! Keyboard.AcceptsKey(key, ActiveControl))
					{	// nie przyjęty na obecnym polu - wyślij Shift-Tab do Windows
						Keyboard.SendShiftTabKey();
					}
					key =  null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (! Keyboard.AcceptsKey(key, ActiveControl))
					{	// nie przyjęty na obecnym polu - przejdź do następnego pola
						// A Tab the editor does not take moves focus forward; in the sendKeyBack
						// false path used by ProcessCmdKey a successful move returns true, so the
						// key counts as handled.
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (! sendKeyBack)
								return true;
						}
					}
					key = null;
				}

				// Wyślij klawisz dalej do Windows:
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)	// wyślij tylko nieprzetworzone klawisze
					Keyboard.SendKeys(key);

			}
			finally
			{
				// Runs on every path, including the early returns, so keys are never left
				// disabled.
				executionControl.DisableKeys = false;
			}

			// Recurses to handle the next buffered key; this ends when the buffer is empty or the
			// form cannot accept keys, one stack frame per queued key.
			ProcessKeys(sendKeyBack);
			return false;
		}

		#endregion

		// Procedura uruchamiana z klauzuli FORM-INIT-METHOD
		// Uzupełnienie strony z bazy danych:
		void InitializeForm()
		{
			// Defaults are set before InitDatabase, so the first lookup uses the default year and
			// KRST values.
			TaskInitialize();

			bool success = true;

			// Load the initial data and initialize the form-----------
			InitDatabase();
			success = RowLoadData(0);

			// ExecuteFlow runs the field flow from the start before the final refresh of the
			// editors.
			executionControl.ExecuteFlow(this, null, ActiveControl); // execute the body of the program and
										 // initialize viewing the worktable


			BindControls();			// odśwież wartości w kontrolerach GUI

			// jeśli form-init wywoła CLOSE, należy zabezpieczyć przed powrotem do Run
			if (!success)
				Terminate();
		}
		
		private void Zmiana_nr_inwentarzowego_Shown(System.Object sender, EventArgs e)
		{
		}

		// Zamiast wyzwalaczy 
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// A tabIndex one past an editor's TabIndex is the step after that editor:
			// Editv_Z_NrInv has TabIndex 4, so this check runs at 5. Returning false with focus
			// put back keeps the user on the field.
			if (tabIndex == Editv_Z_NrInv.TabIndex+1)
			{
				// Escape bypasses the check; an old number that is blank after STrim blocks
				// leaving.
				if ((! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) && Strings.StrEquals(Strings.STrim(v_Z_NrInv), ""))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz numer !!!");
					Runtime.Focus(Editv_Z_NrInv);
					return false;
				}
				ProcessKeys(true);
			}
			// Editv_NA_NrInv has TabIndex 8, so these checks run at 9, in order: blank new number,
			// old pair not found, new pair already present. The first that fails sets the status
			// message, refocuses the editor and returns false.
			if (tabIndex == Editv_NA_NrInv.TabIndex+1)
			{
				if ((! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) && Strings.StrEquals(Strings.STrim(v_NA_NrInv), ""))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz numer !!!");
					Runtime.Focus(Editv_NA_NrInv);
					return false;
				}
				if ((! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) && (!vJestOld))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Brak numeru starego");
					Runtime.Focus(Editv_NA_NrInv);
					return false;
				}
				if ((! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) && vJestNew)
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Nowy numer już występuje");
					Runtime.Focus(Editv_NA_NrInv);
					return false;
				}
				ProcessKeys(true);
			}

			// Klauzula REGION(CLOSE) - powrót do wyboru rekordu lub zamykanie okna 
			if (tabIndex == recordFinalizeControl.TabIndex)
			{	// region CLOSE

				// recordFinalizeControl (TabIndex 29) marks the end of a record: the start control
				// is shown again, focus returns to the first field and the next row is loaded,
				// which first finalizes this record; a failed load ends the dialog.
				recordInitControl.Visible = true;
				// Przesuń kursor na pierwsze pole, odśwież wartości
				executionControl.CurrentControl = (Control) recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate();
			}
				
			return true;
		}

		//	obsługa naciśnięcia klawisza
		private void Zmiana_nr_inwentarzowego_KeyDown(System.Object sender, KeyEventArgs e)
		{
			// Queues the key, then processes it with sendKeyBack false.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);	// niesynchroniczne przetwarzanie klawiszy
		}
		
		//	Odświeża kontrolki GUI po modyfikacji interfejsu
		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}

		//	Odświeża kontrolki GUI po modyfikacji interfejsu
		private void BindControls()
		{
			// jeśli = null - zdarzenie Shown wykonuje się przed InitializeForm
			if (executionControl == null || ! executionControl.BindControls)
				return;

			ControlBox = false;

			// Each editor is made read-only in select mode and given the current property value.
			EditvRok.ReadOnly = executionControl.IsSelectMode;
			EditvRok.SetValueIfDifferent(vRok);
			Editv_Z_KRST.ReadOnly = executionControl.IsSelectMode;
			Editv_Z_KRST.SetValueIfDifferent(v_Z_KRST);
			Editv_Z_NrInv.ReadOnly = executionControl.IsSelectMode;
			Editv_Z_NrInv.SetTextIfDifferent(v_Z_NrInv);
			Editv_NA_KRST.ReadOnly = executionControl.IsSelectMode;
			Editv_NA_KRST.SetValueIfDifferent(v_NA_KRST);
			Editv_NA_NrInv.ReadOnly = executionControl.IsSelectMode;
			Editv_NA_NrInv.SetTextIfDifferent(v_NA_NrInv);

			Runtime.UpdateActiveControl(this);
		}

						
		//	Przejście do pola EditvRok
							
		void EditvRok_Enter(object sender, EventArgs e)
		{
			// Records the focused control; the status line is cleared only when focus moved from a
			// different control.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	// pomiń zdarzenie zmiany pola na tym samym polu
				FormStack.Stack.MainHandlers.SetStatusMessage("");

			}
		}
				
		//	Zatwierdzenie zmiany pola	
		void EditvRok_Validated(object sender, EventArgs e)
		{
			// The value is copied back only when binding is on, the editor is editable and the
			// user changed it, so values pushed in by BindControls do not loop back into the
			// setter.
			if (executionControl.BindControls
				&& EditvRok.Enabled && !EditvRok.ReadOnly
				&& EditvRok.IsUserModified
				)
			{
				// The designer limits this editor to 0–9999, which keeps the int cast in range.
				vRok = (int) EditvRok.Value;
			}

		executionControl.PreviousControl = EditvRok;
		executionControl.CurrentControl = ActiveControl;
		// Focus tracking is updated and the move from this editor to the active control is handed
		// to ExecuteFlow, which drives the field checks.
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
 
		}		

		
		//	Przejście do pola Editv_Z_KRST
							
		void Editv_Z_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	// pomiń zdarzenie zmiany pola na tym samym polu
				FormStack.Stack.MainHandlers.SetStatusMessage("");

			}
		}
				
		//	Zatwierdzenie zmiany pola	
		void Editv_Z_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls
				&& Editv_Z_KRST.Enabled && !Editv_Z_KRST.ReadOnly
				&& Editv_Z_KRST.IsUserModified
				)
			{
				// The designer limits this editor to 0–999; a change re-runs the old-pair lookup
				// through the setter.
				v_Z_KRST = (int) Editv_Z_KRST.Value;
			}

		executionControl.PreviousControl = Editv_Z_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
 
		}		

		
		//	Przejście do pola Editv_Z_NrInv
							
		void Editv_Z_NrInv_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	// pomiń zdarzenie zmiany pola na tym samym polu
				FormStack.Stack.MainHandlers.SetStatusMessage("");

			}
		}
				
		//	Zatwierdzenie zmiany pola	
		void Editv_Z_NrInv_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls
				&& Editv_Z_NrInv.Enabled && !Editv_Z_NrInv.ReadOnly
				&& Editv_Z_NrInv.IsUserModified
				)
			{
				// The text goes to the setter, which normalizes it with ZeroStr and re-runs the
				// old-pair lookup on change.
				v_Z_NrInv = ((Control) Editv_Z_NrInv).Text;
			}

		executionControl.PreviousControl = Editv_Z_NrInv;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
 
		}		

		
		//	Przejście do pola Editv_NA_KRST
							
		void Editv_NA_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	// pomiń zdarzenie zmiany pola na tym samym polu
				FormStack.Stack.MainHandlers.SetStatusMessage("");

			}
		}
				
		//	Zatwierdzenie zmiany pola	
		void Editv_NA_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls
				&& Editv_NA_KRST.Enabled && !Editv_NA_KRST.ReadOnly
				&& Editv_NA_KRST.IsUserModified
				)
			{
				// The designer limits this editor to 0–999; a change re-runs the new-pair lookup.
				v_NA_KRST = (int) Editv_NA_KRST.Value;
			}

		executionControl.PreviousControl = Editv_NA_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
 
		}		

		
		//	Przejście do pola Editv_NA_NrInv
							
		void Editv_NA_NrInv_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	// pomiń zdarzenie zmiany pola na tym samym polu
				FormStack.Stack.MainHandlers.SetStatusMessage("");

			}
		}
				
		//	Zatwierdzenie zmiany pola	
		void Editv_NA_NrInv_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls
				&& Editv_NA_NrInv.Enabled && !Editv_NA_NrInv.ReadOnly
				&& Editv_NA_NrInv.IsUserModified
				)
			{
				// The setter normalizes the text and re-runs the new-pair lookup, updating
				// vJestNew before PerformGUI checks it.
				v_NA_NrInv = ((Control) Editv_NA_NrInv).Text;
			}

		executionControl.PreviousControl = Editv_NA_NrInv;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
 
		}		

		private void recordInitControl_Validated(System.Object sender, EventArgs e)
		{	//REGION(CLOSE) Inicjalizacja

			// Runs the flow only once per arrival; PreviousControl equal to sender means it has
			// already run for this visit.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored go straight to the base handler.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			// Processes the key at once; true, a Tab that moved focus, stops the base from
			// handling it as well.
			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both constructors run InitializeComponent before RegisterFields; this one leaves parent
		/// null.
		/// </summary>
		public Zmiana_nr_inwentarzowego()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Zmiana_nr_inwentarzowego(object parentControl)
		{
			InitializeComponent();
			// parent is set before RegisterFields; the ParentProgram attribute on that field marks
			// it for the runtime.
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The layout's TabIndex values 1, 3, 4, 7 and 8 give the field order year, old KRST, old
		/// number, new KRST, new number, which PerformGUI depends on. The two park controls sit
		/// off-screen at -500,-500 with TabIndex 0 and 29, framing each record.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo = new WideLabel();
			this.LabelRok = new WideLabel();
			this.EditvRok = new NumberEditor();
			this.LabelNr_stary = new WideLabel();
			this.LabelKRSTNr_inw_ = new WideLabel();
			this.Editv_Z_KRST = new NumberEditor();
			this.Editv_Z_NrInv = new TextEditor();
			this.LabelNr_nowy = new WideLabel();
			this.LabelKRSTNr_inw__1 = new WideLabel();
			this.Editv_NA_KRST = new NumberEditor();
			this.Editv_NA_NrInv = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelZmiana_nr_inwentarzowego_bezdokumentowo
			// 
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.AllowBreak = true;
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.BackColor = SystemColors.ButtonFace;
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.ForeColor = SystemColors.WindowText;
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.Location = new Point(20, 13);
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.Name = "LabelZmiana_nr_inwentarzowego_bezdokumentowo";
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.Size = new Size(230, 15);
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.TabIndex = 0;
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.TabStop = false;
			this.LabelZmiana_nr_inwentarzowego_bezdokumentowo.Text = "Zmiana nr inwentarzowego (bezdokumentowo):";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = SystemColors.ButtonFace;
			this.LabelRok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok.ForeColor = SystemColors.WindowText;
			this.LabelRok.Location = new Point(40, 39);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new Size(30, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// EditvRok
			// 
			this.EditvRok.BackColor = SystemColors.ButtonFace;
			this.EditvRok.Border3DStyle = Border3DStyle.Sunken;
			this.EditvRok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EditvRok.ForeColor = SystemColors.ControlText;
			this.EditvRok.Location = new Point(95, 39);
			this.EditvRok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EditvRok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EditvRok.Name = "EditvRok";
			this.EditvRok.Size = new Size(38, 16);
			this.EditvRok.TabIndex = 1;
			this.EditvRok.TabStop = true;
			this.EditvRok.TextAlign = ContentAlignment.MiddleRight;
			this.EditvRok.Enter += new EventHandler(this.EditvRok_Enter);
			this.EditvRok.Validated += new EventHandler(this.EditvRok_Validated);
			// 
			// LabelNr_stary
			// 
			this.LabelNr_stary.AllowBreak = true;
			this.LabelNr_stary.BackColor = SystemColors.ButtonFace;
			this.LabelNr_stary.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LabelNr_stary.ForeColor = SystemColors.WindowText;
			this.LabelNr_stary.Location = new Point(15, 65);
			this.LabelNr_stary.Name = "LabelNr_stary";
			this.LabelNr_stary.Size = new Size(41, 13);
			this.LabelNr_stary.TabIndex = 0;
			this.LabelNr_stary.TabStop = false;
			this.LabelNr_stary.Text = "Nr stary";
			// 
			// LabelKRSTNr_inw_
			// 
			this.LabelKRSTNr_inw_.AllowBreak = true;
			this.LabelKRSTNr_inw_.BackColor = SystemColors.ButtonFace;
			this.LabelKRSTNr_inw_.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRSTNr_inw_.ForeColor = SystemColors.WindowText;
			this.LabelKRSTNr_inw_.Location = new Point(70, 65);
			this.LabelKRSTNr_inw_.Name = "LabelKRSTNr_inw_";
			this.LabelKRSTNr_inw_.Size = new Size(78, 13);
			this.LabelKRSTNr_inw_.TabIndex = 0;
			this.LabelKRSTNr_inw_.TabStop = false;
			this.LabelKRSTNr_inw_.Text = "(KRŚT/Nr inw.)";
			// 
			// Editv_Z_KRST
			// 
			this.Editv_Z_KRST.BackColor = SystemColors.ButtonFace;
			this.Editv_Z_KRST.Border3DStyle = Border3DStyle.Sunken;
			this.Editv_Z_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Z_KRST.ForeColor = SystemColors.ControlText;
			this.Editv_Z_KRST.Location = new Point(155, 65);
			this.Editv_Z_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.Editv_Z_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Editv_Z_KRST.Name = "Editv_Z_KRST";
			this.Editv_Z_KRST.Size = new Size(30, 16);
			this.Editv_Z_KRST.TabIndex = 3;
			this.Editv_Z_KRST.TabStop = true;
			this.Editv_Z_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.Editv_Z_KRST.Enter += new EventHandler(this.Editv_Z_KRST_Enter);
			this.Editv_Z_KRST.Validated += new EventHandler(this.Editv_Z_KRST_Validated);
			// 
			// Editv_Z_NrInv
			// 
			this.Editv_Z_NrInv.BackColor = SystemColors.ButtonFace;
			this.Editv_Z_NrInv.Border3DStyle = Border3DStyle.Sunken;
			this.Editv_Z_NrInv.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Z_NrInv.ForeColor = SystemColors.ControlText;
			this.Editv_Z_NrInv.Location = new Point(190, 65);
			this.Editv_Z_NrInv.Mask = "UUUUUUUUUU";
			this.Editv_Z_NrInv.Name = "Editv_Z_NrInv";
			this.Editv_Z_NrInv.Size = new Size(79, 16);
			this.Editv_Z_NrInv.TabIndex = 4;
			this.Editv_Z_NrInv.TabStop = true;
			this.Editv_Z_NrInv.Enter += new EventHandler(this.Editv_Z_NrInv_Enter);
			this.Editv_Z_NrInv.Validated += new EventHandler(this.Editv_Z_NrInv_Validated);
			// 
			// LabelNr_nowy
			// 
			this.LabelNr_nowy.AllowBreak = true;
			this.LabelNr_nowy.BackColor = SystemColors.ButtonFace;
			this.LabelNr_nowy.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LabelNr_nowy.ForeColor = SystemColors.WindowText;
			this.LabelNr_nowy.Location = new Point(15, 91);
			this.LabelNr_nowy.Name = "LabelNr_nowy";
			this.LabelNr_nowy.Size = new Size(41, 13);
			this.LabelNr_nowy.TabIndex = 0;
			this.LabelNr_nowy.TabStop = false;
			this.LabelNr_nowy.Text = "Nr nowy";
			// 
			// LabelKRSTNr_inw__1
			// 
			this.LabelKRSTNr_inw__1.AllowBreak = true;
			this.LabelKRSTNr_inw__1.BackColor = SystemColors.ButtonFace;
			this.LabelKRSTNr_inw__1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRSTNr_inw__1.ForeColor = SystemColors.WindowText;
			this.LabelKRSTNr_inw__1.Location = new Point(70, 91);
			this.LabelKRSTNr_inw__1.Name = "LabelKRSTNr_inw__1";
			this.LabelKRSTNr_inw__1.Size = new Size(78, 13);
			this.LabelKRSTNr_inw__1.TabIndex = 0;
			this.LabelKRSTNr_inw__1.TabStop = false;
			this.LabelKRSTNr_inw__1.Text = "(KRŚT/Nr inw.)";
			// 
			// Editv_NA_KRST
			// 
			this.Editv_NA_KRST.BackColor = SystemColors.ButtonFace;
			this.Editv_NA_KRST.Border3DStyle = Border3DStyle.Sunken;
			this.Editv_NA_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NA_KRST.ForeColor = SystemColors.ControlText;
			this.Editv_NA_KRST.Location = new Point(155, 91);
			this.Editv_NA_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.Editv_NA_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Editv_NA_KRST.Name = "Editv_NA_KRST";
			this.Editv_NA_KRST.Size = new Size(30, 16);
			this.Editv_NA_KRST.TabIndex = 7;
			this.Editv_NA_KRST.TabStop = true;
			this.Editv_NA_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.Editv_NA_KRST.Enter += new EventHandler(this.Editv_NA_KRST_Enter);
			this.Editv_NA_KRST.Validated += new EventHandler(this.Editv_NA_KRST_Validated);
			// 
			// Editv_NA_NrInv
			// 
			this.Editv_NA_NrInv.BackColor = SystemColors.ButtonFace;
			this.Editv_NA_NrInv.Border3DStyle = Border3DStyle.Sunken;
			this.Editv_NA_NrInv.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NA_NrInv.ForeColor = SystemColors.ControlText;
			this.Editv_NA_NrInv.Location = new Point(190, 91);
			this.Editv_NA_NrInv.Mask = "UUUUUUUUUU";
			this.Editv_NA_NrInv.Name = "Editv_NA_NrInv";
			this.Editv_NA_NrInv.Size = new Size(79, 16);
			this.Editv_NA_NrInv.TabIndex = 8;
			this.Editv_NA_NrInv.TabStop = true;
			this.Editv_NA_NrInv.Enter += new EventHandler(this.Editv_NA_NrInv_Enter);
			this.Editv_NA_NrInv.Validated += new EventHandler(this.Editv_NA_NrInv_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 29;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Zmiana_nr_inwentarzowego
			// 
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(366, 130);
			this.Controls.Add(this.Editv_NA_NrInv);
			this.Controls.Add(this.Editv_NA_KRST);
			this.Controls.Add(this.LabelKRSTNr_inw__1);
			this.Controls.Add(this.LabelNr_nowy);
			this.Controls.Add(this.Editv_Z_NrInv);
			this.Controls.Add(this.Editv_Z_KRST);
			this.Controls.Add(this.LabelKRSTNr_inw_);
			this.Controls.Add(this.LabelNr_stary);
			this.Controls.Add(this.EditvRok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelZmiana_nr_inwentarzowego_bezdokumentowo);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(201, 89);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(1, 1);
			this.Name = "Zmiana_nr_inwentarzowego";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Zmiana NrInw";
			this.Click += new EventHandler(this.Zmiana_nr_inwentarzowego_Click);
			this.Shown += new EventHandler(this.Zmiana_nr_inwentarzowego_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	//#REGION FormOutlets
	public WideLabel LabelZmiana_nr_inwentarzowego_bezdokumentowo;
	public WideLabel LabelRok;
	/// <summary>
	/// The editors are referenced by name in PerformGUI, BindControls and the Enter/Validated
	/// handlers wired in InitializeComponent.
	/// </summary>
	public NumberEditor EditvRok;
	public WideLabel LabelNr_stary;
	public WideLabel LabelKRSTNr_inw_;
	public NumberEditor Editv_Z_KRST;
	public TextEditor Editv_Z_NrInv;
	public WideLabel LabelNr_nowy;
	public WideLabel LabelKRSTNr_inw__1;
	public NumberEditor Editv_NA_KRST;
	public TextEditor Editv_NA_NrInv;

		//	#ENDREGION

		//	#REGION(CLOSE) Obsługa inicjalizacji i zamykania rekordu
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen park controls: recordInitControl marks the start of a record (hidden in
		/// RowInitialize, shown again at record end) and recordFinalizeControl its end, detected in
		/// PerformGUI by its TabIndex.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		//	#ENDREGION

	}
}
