/*
 * Dialog that searches one year's rows of a TableAMSZakl table by a number (0–999), a group text
 * or a name text, and hands one match back to the grandparent program. Run registers handlers and
 * shows the dialog. InitializeForm builds three filtered sources and loads row 0 through
 * RowLoadData and DataInitialize. A validated edit stores its value in a data object whose update
 * event reruns that field's lookup and rebinds the controls. BindControls enables the group and
 * name editors only while the number is 0. RowFinalize copies the chosen match into parent.parent
 * and queues Esc, and Terminate unwinds handlers and sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Zaklady
{
	public class Szukaj : Form
	{
		/// <summary>
		/// Format strings passed to Language.Str and Language.ValBool when the matching bool is
		/// read or written as text through its _String property.
		/// </summary>
		private const string format_v_syblo_czytany = "X";
		private const string format_v_Grupa_czytana = "X";
		private const string format_v_jest_symbol = "X";
		private const string format_v_jest_nazwa = "X";
		private const string format_v_jest_grupa = "X";
		/// <summary>
		/// Shared run state created in Run, holding the active, terminating, editing and binding
		/// flags, the current row and control, and the mode. Methods that dereference it assume Run
		/// has already created it; only BindControls checks for null.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry built in RegisterFields. Each entry pairs a name with a getter, an
		/// event-raising setter, a raw setter and a dirty getter.
		/// </summary>
		public FieldStack reflect;


		// Public fields from data frames
		public bool field_v_syblo_czytany;
		/// <summary>
		/// Dirty flags are set only by the property setters when a value actually changes, and are
		/// cleared by ResetDirty. IsDirty ORs them to decide whether Terminate and RowLoadData must
		/// run RowFinalize first.
		/// </summary>
		public bool isDirty_v_syblo_czytany;
		public bool field_v_Grupa_czytana;
		public bool isDirty_v_Grupa_czytana;
		public bool field_v_jest_symbol;
		public bool isDirty_v_jest_symbol;
		public bool field_v_jest_nazwa;
		public bool isDirty_v_jest_nazwa;
		public bool field_v_jest_grupa;
		public bool isDirty_v_jest_grupa;

		// Table Link declarations
		public TableAMSZakl tableAMSZaklLink9 = new TableAMSZakl();
		/// <summary>
		/// These are three views of one table. Link9 is searched by SyZak, link17 by NaZak and
		/// link25 by GrZak, using the filters set in InitDatabase. Each holds row 0 of its last
		/// search, or zeros and empty strings when that search found nothing.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink17 = new TableAMSZakl();
		public TableAMSZakl tableAMSZaklLink25 = new TableAMSZakl();

		// Data maps and operation managers
		private DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
		private DataGrZakl data_v_GrZakl = new DataGrZakl();
		private Datanazwa_1 data_v_nazwa = new Datanazwa_1();

		/// <summary>
		/// The grandparent, reached as parent.parent, supplies the year for every lookup and
		/// receives the result in RowFinalize. A form built with the parameterless constructor has
		/// no parent, so those paths need the other constructor or Provide.
		/// </summary>
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		/// <summary>
		/// Sources returned by GetSource in InitDatabase and set to null in Terminate. While one is
		/// null, its lookup skips both the query and the row read, leaving the link and its found
		/// flag unchanged.
		/// </summary>
		private DataEngine DataSource9tableAMSZakl;
		private DataEngine DataSource17tableAMSZakl;
		private DataEngine DataSource25tableAMSZakl;

		private System.ComponentModel.IContainer components;
		#region UI Components

		public WideLabel LabelSymbol_zakladu;
		public NumberEditor Editv_SyZak_SY_zakladu_Z;
		public WideLabel LabelGrupa_zakladow;
		public TextEditor Editv_GrZakl_GrZakl;
		public WideLabel LabelNazwa_zakladu;
		public TextEditor Editv_nazwa_nazwa_1;
		public WideButton ButtonO_K_;
		/// <summary>
		/// Park controls placed off-screen at -500,-500. RowInitialize hides recordInitControl and
		/// PerformGUI shows it again. recordFinalizeControl's TabIndex of 33 is the value
		/// PerformGUI treats as reaching the end of the record.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		#endregion


		public event EventHandler eventUpdate_v_syblo_czytany;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_SyZak
		{
			get { return data_v_SyZak; }
		}

		public virtual string Formatv_syblo_czytany
		{
			get { return format_v_syblo_czytany; }
		}

		/// <summary>
		/// The setter acts only on a real change: it stores the value, marks it dirty and raises
		/// eventUpdate_v_syblo_czytany, which RegisterUpdateHandlers wires to BindControls.
		/// PerformGUI flips this flag each time the flow passes tab index 2, and BindControls uses
		/// it to gate the number and group editors.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_syblo_czytany
		{
			get { return field_v_syblo_czytany; }
			set
			{
				if (field_v_syblo_czytany != value)
				{
					field_v_syblo_czytany = value;
					isDirty_v_syblo_czytany = true;
					if (eventUpdate_v_syblo_czytany != null)
						eventUpdate_v_syblo_czytany(this, null);
				}
			}
		}

		/// <summary>
		/// Text view of the flag. The getter formats it with Language.Str and the setter parses it
		/// with Language.ValBool, using the same format. Assigning text goes through the bool
		/// setter, so dirty marking and the update event still apply.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_syblo_czytany_String
		{
			get { return Language.Str(v_syblo_czytany, format_v_syblo_czytany); }
			set { v_syblo_czytany = Language.ValBool(value, format_v_syblo_czytany, null, false); }
		}

		public event EventHandler eventUpdate_v_Grupa_czytana;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataGrZakl v_GrZakl
		{
			get { return data_v_GrZakl; }
		}

		public virtual string Formatv_Grupa_czytana
		{
			get { return format_v_Grupa_czytana; }
		}

		/// <summary>
		/// Same change-only setter pattern as v_syblo_czytany. PerformGUI flips this flag when the
		/// flow passes tab index 5, and BindControls combines it with the trimmed group text.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Grupa_czytana
		{
			get { return field_v_Grupa_czytana; }
			set
			{
				if (field_v_Grupa_czytana != value)
				{
					field_v_Grupa_czytana = value;
					isDirty_v_Grupa_czytana = true;
					if (eventUpdate_v_Grupa_czytana != null)
						eventUpdate_v_Grupa_czytana(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Grupa_czytana_String
		{
			get { return Language.Str(v_Grupa_czytana, format_v_Grupa_czytana); }
			set { v_Grupa_czytana = Language.ValBool(value, format_v_Grupa_czytana, null, false); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Datanazwa_1 v_nazwa
		{
			get { return data_v_nazwa; }
		}

		public event EventHandler eventUpdate_v_jest_symbol;

		public virtual string Formatv_jest_symbol
		{
			get { return format_v_jest_symbol; }
		}

		/// <summary>
		/// Found flag for link9, written by the number lookup. It is true when that search returned
		/// a row and false when it did not. RowFinalize takes link9's row only while this flag is
		/// true.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_symbol
		{
			get { return field_v_jest_symbol; }
			set
			{
				if (field_v_jest_symbol != value)
				{
					field_v_jest_symbol = value;
					isDirty_v_jest_symbol = true;
					if (eventUpdate_v_jest_symbol != null)
						eventUpdate_v_jest_symbol(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_symbol_String
		{
			get { return Language.Str(v_jest_symbol, format_v_jest_symbol); }
			set { v_jest_symbol = Language.ValBool(value, format_v_jest_symbol, null, false); }
		}

		public event EventHandler eventUpdate_v_jest_nazwa;

		public virtual string Formatv_jest_nazwa
		{
			get { return format_v_jest_nazwa; }
		}

		/// <summary>
		/// Found flag for link17, the name lookup. RowFinalize requires it before taking link17's
		/// row.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_nazwa
		{
			get { return field_v_jest_nazwa; }
			set
			{
				if (field_v_jest_nazwa != value)
				{
					field_v_jest_nazwa = value;
					isDirty_v_jest_nazwa = true;
					if (eventUpdate_v_jest_nazwa != null)
						eventUpdate_v_jest_nazwa(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_nazwa_String
		{
			get { return Language.Str(v_jest_nazwa, format_v_jest_nazwa); }
			set { v_jest_nazwa = Language.ValBool(value, format_v_jest_nazwa, null, false); }
		}

		public event EventHandler eventUpdate_v_jest_grupa;

		public virtual string Formatv_jest_grupa
		{
			get { return format_v_jest_grupa; }
		}

		/// <summary>
		/// Found flag for link25, the group lookup. RowFinalize requires it before taking link25's
		/// row.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa
		{
			get { return field_v_jest_grupa; }
			set
			{
				if (field_v_jest_grupa != value)
				{
					field_v_jest_grupa = value;
					isDirty_v_jest_grupa = true;
					if (eventUpdate_v_jest_grupa != null)
						eventUpdate_v_jest_grupa(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_grupa_String
		{
			get { return Language.Str(v_jest_grupa, format_v_jest_grupa); }
			set { v_jest_grupa = Language.ValBool(value, format_v_jest_grupa, null, false); }
		}

		/// <summary>
		/// Runs when the number's update event fires. The lookup goes first so that BindControls
		/// sees the fresh link values and found flag.
		/// </summary>
		private void Update_v_SyZak(object sender, EventArgs e)
		{
			LoadTableRow9tableAMSZakl();
			BindControls();
		}

		private void Update_v_GrZakl(object sender, EventArgs e)
		{
			LoadTableRow25tableAMSZakl();
			BindControls();
		}

		private void Update_v_nazwa(object sender, EventArgs e)
		{
			LoadTableRow17tableAMSZakl();
			BindControls();
		}

		/// <summary>
		/// Sets the year and the entered number as query parameters, reruns the source and reads
		/// row 0 under the filter and order set in InitDatabase. Example: entering 25 when the
		/// year's highest SyZak is 20 leaves the source empty. Link9 is then reset to 0 and empty
		/// strings, and v_jest_symbol becomes false.
		/// </summary>
		private void LoadTableRow9tableAMSZakl()
		{
			if (DataSource9tableAMSZakl != null)
			{
				DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource9tableAMSZakl.ReinitSource();
			}

			if (DataSource9tableAMSZakl != null)
			{
				if (DataSource9tableAMSZakl.HasRow(0))
				{
					var row = DataSource9tableAMSZakl.ReadRow(0);
					tableAMSZaklLink9.ReadIdentity(row);

					tableAMSZaklLink9.ReadRok(row);
					tableAMSZaklLink9.ReadSyZak(row);
					tableAMSZaklLink9.ReadNaZak(row);
					tableAMSZaklLink9.ReadGrZak(row);
					v_jest_symbol = true;
				}
				else
				{
					// A miss blanks the link and its identity, so RowFinalize can never copy a row
					// left over from an earlier search.
					tableAMSZaklLink9.ResetIdentity();

					tableAMSZaklLink9.Rok = 0;
					tableAMSZaklLink9.SyZak = 0;
					tableAMSZaklLink9.NaZak = "";
					tableAMSZaklLink9.GrZak = "";
					v_jest_symbol = false;
				}
			}
		}

		/// <summary>
		/// Same pattern as the number lookup, filtered on GrZak at or above the entered group text.
		/// It sets v_jest_grupa.
		/// </summary>
		private void LoadTableRow25tableAMSZakl()
		{
			if (DataSource25tableAMSZakl != null)
			{
				DataSource25tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink25.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource25tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink25.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource25tableAMSZakl.AddQuery("GrZakMin", tableAMSZaklLink25.PrepareGrZak(v_GrZakl.GrZakl));
				DataSource25tableAMSZakl.ReinitSource();
			}

			if (DataSource25tableAMSZakl != null)
			{
				if (DataSource25tableAMSZakl.HasRow(0))
				{
					var row = DataSource25tableAMSZakl.ReadRow(0);
					tableAMSZaklLink25.ReadIdentity(row);

					tableAMSZaklLink25.ReadRok(row);
					tableAMSZaklLink25.ReadGrZak(row);
					tableAMSZaklLink25.ReadSyZak(row);
					tableAMSZaklLink25.ReadNaZak(row);
					v_jest_grupa = true;
				}
				else
				{
					tableAMSZaklLink25.ResetIdentity();

					tableAMSZaklLink25.Rok = 0;
					tableAMSZaklLink25.GrZak = "";
					tableAMSZaklLink25.SyZak = 0;
					tableAMSZaklLink25.NaZak = "";
					v_jest_grupa = false;
				}
			}
		}

		/// <summary>
		/// Same pattern, filtered on NaZak at or above the entered name text. It sets v_jest_nazwa.
		/// </summary>
		private void LoadTableRow17tableAMSZakl()
		{
			if (DataSource17tableAMSZakl != null)
			{
				DataSource17tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink17.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource17tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink17.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource17tableAMSZakl.AddQuery("NaZakMin", tableAMSZaklLink17.PrepareNaZak(v_nazwa.nazwa_1));
				DataSource17tableAMSZakl.ReinitSource();
			}

			if (DataSource17tableAMSZakl != null)
			{
				if (DataSource17tableAMSZakl.HasRow(0))
				{
					var row = DataSource17tableAMSZakl.ReadRow(0);
					tableAMSZaklLink17.ReadIdentity(row);

					tableAMSZaklLink17.ReadRok(row);
					tableAMSZaklLink17.ReadNaZak(row);
					tableAMSZaklLink17.ReadSyZak(row);
					tableAMSZaklLink17.ReadGrZak(row);
					v_jest_nazwa = true;
				}
				else
				{
					tableAMSZaklLink17.ResetIdentity();

					tableAMSZaklLink17.Rok = 0;
					tableAMSZaklLink17.NaZak = "";
					tableAMSZaklLink17.SyZak = 0;
					tableAMSZaklLink17.GrZak = "";
					v_jest_nazwa = false;
				}
			}
		}

		/// <summary>
		/// The three data-object events each run a lookup plus BindControls, while the flag events
		/// and every link field event only rebind. Run calls this method before the dialog shows,
		/// and DataInitialize calls it after a load. It must stay paired with
		/// UnregisterUpdateHandlers, because subscribing twice would run each handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			v_SyZak.eventUpdate_SY_zakladu_Z += Update_v_SyZak;
			eventUpdate_v_syblo_czytany += BindControls;
			v_GrZakl.eventUpdate_GrZakl += Update_v_GrZakl;
			eventUpdate_v_Grupa_czytana += BindControls;
			v_nazwa.eventUpdate_nazwa_1 += Update_v_nazwa;
			eventUpdate_v_jest_symbol += BindControls;
			tableAMSZaklLink9.eventUpdate_Rok += BindControls;
			tableAMSZaklLink9.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink9.eventUpdate_NaZak += BindControls;
			tableAMSZaklLink9.eventUpdate_GrZak += BindControls;
			eventUpdate_v_jest_nazwa += BindControls;
			tableAMSZaklLink17.eventUpdate_Rok += BindControls;
			tableAMSZaklLink17.eventUpdate_NaZak += BindControls;
			tableAMSZaklLink17.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink17.eventUpdate_GrZak += BindControls;
			eventUpdate_v_jest_grupa += BindControls;
			tableAMSZaklLink25.eventUpdate_Rok += BindControls;
			tableAMSZaklLink25.eventUpdate_GrZak += BindControls;
			tableAMSZaklLink25.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink25.eventUpdate_NaZak += BindControls;
		}

		/// <summary>
		/// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it during a load and
		/// Terminate calls it at shutdown.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			v_SyZak.eventUpdate_SY_zakladu_Z -= Update_v_SyZak;
			eventUpdate_v_syblo_czytany -= BindControls;
			v_GrZakl.eventUpdate_GrZakl -= Update_v_GrZakl;
			eventUpdate_v_Grupa_czytana -= BindControls;
			v_nazwa.eventUpdate_nazwa_1 -= Update_v_nazwa;
			eventUpdate_v_jest_symbol -= BindControls;
			tableAMSZaklLink9.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink9.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink9.eventUpdate_NaZak -= BindControls;
			tableAMSZaklLink9.eventUpdate_GrZak -= BindControls;
			eventUpdate_v_jest_nazwa -= BindControls;
			tableAMSZaklLink17.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink17.eventUpdate_NaZak -= BindControls;
			tableAMSZaklLink17.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink17.eventUpdate_GrZak -= BindControls;
			eventUpdate_v_jest_grupa -= BindControls;
			tableAMSZaklLink25.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink25.eventUpdate_GrZak -= BindControls;
			tableAMSZaklLink25.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink25.eventUpdate_NaZak -= BindControls;
		}

		/// <summary>
		/// Builds a fresh FieldStack and registers every value by name, in the order the fields
		/// appear. For each bool, the third lambda assigns through the property, raising the event
		/// and marking dirty. The fourth assigns the backing field directly and bypasses both. Both
		/// constructors call this after InitializeComponent.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			data_v_SyZak.Register(reflect, "v-SyZak");
			reflect.Register("v-syblo czytany",
				null,
				typeof (bool),
				() => v_syblo_czytany,
				(object val) => { v_syblo_czytany = (bool) val; },
				(object val) => { field_v_syblo_czytany = (bool) val; },
				() => isDirty_v_syblo_czytany);
			data_v_GrZakl.Register(reflect, "v-GrZakl");
			reflect.Register("v-Grupa czytana",
				null,
				typeof (bool),
				() => v_Grupa_czytana,
				(object val) => { v_Grupa_czytana = (bool) val; },
				(object val) => { field_v_Grupa_czytana = (bool) val; },
				() => isDirty_v_Grupa_czytana);
			data_v_nazwa.Register(reflect, "v-nazwa");
			reflect.Register("v-jest symbol",
				null,
				typeof (bool),
				() => v_jest_symbol,
				(object val) => { v_jest_symbol = (bool) val; },
				(object val) => { field_v_jest_symbol = (bool) val; },
				() => isDirty_v_jest_symbol);
			tableAMSZaklLink9.RegisterRok(reflect);
			tableAMSZaklLink9.RegisterSyZak(reflect);
			tableAMSZaklLink9.RegisterNaZak(reflect);
			tableAMSZaklLink9.RegisterGrZak(reflect);
			reflect.Register("v-jest nazwa",
				null,
				typeof (bool),
				() => v_jest_nazwa,
				(object val) => { v_jest_nazwa = (bool) val; },
				(object val) => { field_v_jest_nazwa = (bool) val; },
				() => isDirty_v_jest_nazwa);
			tableAMSZaklLink17.RegisterRok(reflect);
			tableAMSZaklLink17.RegisterNaZak(reflect);
			tableAMSZaklLink17.RegisterSyZak(reflect);
			tableAMSZaklLink17.RegisterGrZak(reflect);
			reflect.Register("v-jest grupa",
				null,
				typeof (bool),
				() => v_jest_grupa,
				(object val) => { v_jest_grupa = (bool) val; },
				(object val) => { field_v_jest_grupa = (bool) val; },
				() => isDirty_v_jest_grupa);
			tableAMSZaklLink25.RegisterRok(reflect);
			tableAMSZaklLink25.RegisterGrZak(reflect);
			tableAMSZaklLink25.RegisterSyZak(reflect);
			tableAMSZaklLink25.RegisterNaZak(reflect);
		}

		/// <summary>
		/// Clears every dirty flag, including those held by the data objects and links. RowLoadData
		/// calls this after a load so that values written by the load itself do not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			v_SyZak.isDirty_SY_zakladu_Z = false;
			isDirty_v_syblo_czytany = false;
			v_GrZakl.isDirty_GrZakl = false;
			isDirty_v_Grupa_czytana = false;
			v_nazwa.isDirty_nazwa_1 = false;
			isDirty_v_jest_symbol = false;
			isDirty_v_jest_nazwa = false;
			isDirty_v_jest_grupa = false;
			tableAMSZaklLink9.ResetDirty();
			tableAMSZaklLink17.ResetDirty();
			tableAMSZaklLink25.ResetDirty();
		}

		/// <summary>
		/// Returns true when any own flag, data-object flag or link reports dirty. Once one is
		/// true, || skips the remaining link IsDirty calls.
		/// </summary>
		private bool IsDirty()
		{
			var dirty = false;
			dirty = dirty || v_SyZak.isDirty_SY_zakladu_Z;
			dirty = dirty || isDirty_v_syblo_czytany;
			dirty = dirty || v_GrZakl.isDirty_GrZakl;
			dirty = dirty || isDirty_v_Grupa_czytana;
			dirty = dirty || v_nazwa.isDirty_nazwa_1;
			dirty = dirty || isDirty_v_jest_symbol;
			dirty = dirty || isDirty_v_jest_nazwa;
			dirty = dirty || isDirty_v_jest_grupa;
			dirty = dirty || tableAMSZaklLink9.IsDirty();
			dirty = dirty || tableAMSZaklLink17.IsDirty();
			dirty = dirty || tableAMSZaklLink25.IsDirty();

			return dirty;
		}

		/// <summary>
		/// Leaves parent null.
		/// </summary>
		public Szukaj()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Szukaj(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Factory that builds the form with its parent already set, so parent.parent is available
		/// to the lookups.
		/// </summary>
		public static Szukaj Provide(Obsluga_wykazu parentControl)
		{
			var child = new Szukaj(parentControl);
			return child;
		}

		/// <summary>
		/// Clears IsActive once; a second call returns early.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;

			executionControl.IsActive = false;
		}


		/// <summary>
		/// Hides the init park control and clears FinalizeRecord so that the next RowFinalize runs.
		/// It then drains pending keys with sendKeyBack set to true.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard makes this method run once per record, until RowInitialize
		/// clears the flag. The hand-back checks below are mutually exclusive and run in priority
		/// order: number, then group, then name.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;
			// When the last key was Esc, nothing is copied and no further Esc is queued.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				// A nonzero number with a found link9 row sends that row and sets v0_Klucz to 1.
				// Example: entering 12 while link9 holds a row with SyZak 15 sends 15, not 12.
				if (v_SyZak.SY_zakladu_Z != 0 && v_jest_symbol)
				{
					parent.parent.v0_SyZak.SY_zakladu_Z = (int) tableAMSZaklLink9.SyZak;
					parent.parent.v0_Nazwa.nazwa_1 = tableAMSZaklLink9.NaZak;
					parent.parent.v0_GrZak.GrZakl = tableAMSZaklLink9.GrZak;
					parent.parent.v0_Klucz = 1;
					parent.parent.v_modyfikacja = true;
				}
				// This applies only when the number is 0. A group that is nonblank after trimming,
				// with a found link25 row, sends that row with key 3. A group made only of spaces
				// counts as blank.
				if (v_SyZak.SY_zakladu_Z == 0 && !Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "") && v_jest_grupa)
				{
					parent.parent.v0_SyZak.SY_zakladu_Z = (int) tableAMSZaklLink25.SyZak;
					parent.parent.v0_Nazwa.nazwa_1 = tableAMSZaklLink25.NaZak;
					parent.parent.v0_GrZak.GrZakl = tableAMSZaklLink25.GrZak;
					parent.parent.v0_Klucz = 3;
					parent.parent.v_modyfikacja = true;
				}
				// The name is checked last, needing number 0, a blank group and a nonblank name,
				// and it sends link17's row with key 2.
				if (v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "") && !Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "") && v_jest_nazwa)
				{
					parent.parent.v0_SyZak.SY_zakladu_Z = (int) tableAMSZaklLink17.SyZak;
					parent.parent.v0_Nazwa.nazwa_1 = tableAMSZaklLink17.NaZak;
					parent.parent.v0_GrZak.GrZakl = tableAMSZaklLink17.GrZak;
					parent.parent.v0_Klucz = 2;
					parent.parent.v_modyfikacja = true;
				}
				// Esc is queued whenever the parent's flag is set, whether by a branch above or
				// earlier. The ProcessKeys call below then takes it from the buffer.
				if (parent.parent.v_modyfikacja)
					Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			ProcessKeys(true);

			// Update mode and create mode both call Update on the three links, in the same order.
			if (executionControl.IsUpdateMode)
			{
				tableAMSZaklLink9.Update();
				tableAMSZaklLink17.Update();
				tableAMSZaklLink25.Update();
			}

			if (executionControl.IsCreateMode)
			{
				tableAMSZaklLink9.Update();
				tableAMSZaklLink17.Update();
				tableAMSZaklLink25.Update();
			}
		}

		/// <summary>
		/// For each link, this sets the field list, creates the table, sets the year-and-minimum
		/// filter, orders by GetKey with index 1, 2 or 3, and fetches a source. It must run before
		/// any lookup, since a null source makes a lookup do nothing. Cancel and ViewRefresh call
		/// it again to replace the sources.
		/// </summary>
		private void InitDatabase()
		{
			tableAMSZaklLink9.SetFields("Rok,SyZak,NaZak,GrZak");
			tableAMSZaklLink9.CreateTable();
			tableAMSZaklLink9.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin)");
			tableAMSZaklLink9.SetOrder(tableAMSZaklLink9.GetKey(1, true));
			DataSource9tableAMSZakl = tableAMSZaklLink9.GetSource();
			tableAMSZaklLink17.SetFields("Rok,NaZak,SyZak,GrZak");
			tableAMSZaklLink17.CreateTable();
			tableAMSZaklLink17.SetWhereFilter("(Rok = @RokMin) AND (NaZak >= @NaZakMin)");
			tableAMSZaklLink17.SetOrder(tableAMSZaklLink17.GetKey(2, true));
			DataSource17tableAMSZakl = tableAMSZaklLink17.GetSource();
			tableAMSZaklLink25.SetFields("Rok,GrZak,SyZak,NaZak");
			tableAMSZaklLink25.CreateTable();
			tableAMSZaklLink25.SetWhereFilter("(Rok = @RokMin) AND (GrZak >= @GrZakMin)");
			tableAMSZaklLink25.SetOrder(tableAMSZaklLink25.GetKey(3, true));
			DataSource25tableAMSZakl = tableAMSZaklLink25.GetSource();
		}

		/// <summary>
		/// Builds the execution control, wires the flow, init and terminate callbacks, and
		/// registers handlers before handing the form to executionControl.ShowDialog.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard stops re-entry: CloseForm calls Close, then OnClosed calls
		/// Terminate again, which returns at once. Pending dirty edits are finalized before
		/// deactivation. The handlers are unhooked before the sources are set to null, so no late
		/// event can query a null source.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;

			if (executionControl.IsEditing && IsDirty())
				RowFinalize();

			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource9tableAMSZakl = null;
			tableAMSZaklLink9.ResetIdentity();
			DataSource17tableAMSZakl = null;
			tableAMSZaklLink17.ResetIdentity();
			DataSource25tableAMSZakl = null;
			tableAMSZaklLink25.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
		/// Close on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		/// <summary>
		/// A click on the form background sends focus back to the current control while the form is
		/// active.
		/// </summary>
		private void Szukaj_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// A dirty current record is finalized first. When CurrentDataRow is not -1, pending is
		/// still true, so the method returns false with keys re-enabled and loads nothing. For
		/// example, after row 0 loads, CurrentDataRow is 0, so PerformGUI's request for row 1
		/// returns false. Binding stays off during DataInitialize. On success the method binds,
		/// resets dirty, initializes the row and binds again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
				RowFinalize();

			bool found;
			bool pending = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (pending)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;

			found = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if (found)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();

				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are unhooked so that setting the found flags and link values here does not
		/// trigger rebinding mid-load. All three lookups then run in the same way as the
		/// LoadTableRow methods. The method always returns true, so RowLoadData takes its found
		/// branch.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMSZaklLink9.ResetIdentity();
			tableAMSZaklLink17.ResetIdentity();
			tableAMSZaklLink25.ResetIdentity();
			if (DataSource9tableAMSZakl != null)
			{
				DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource9tableAMSZakl.ReinitSource();
			}

			if (DataSource9tableAMSZakl != null)
			{
				if (DataSource9tableAMSZakl.HasRow(0))
				{
					var row = DataSource9tableAMSZakl.ReadRow(0);
					tableAMSZaklLink9.ReadIdentity(row);

					tableAMSZaklLink9.ReadRok(row);
					tableAMSZaklLink9.ReadSyZak(row);
					tableAMSZaklLink9.ReadNaZak(row);
					tableAMSZaklLink9.ReadGrZak(row);
					v_jest_symbol = true;
				}
				else
				{
					tableAMSZaklLink9.ResetIdentity();

					tableAMSZaklLink9.Rok = 0;
					tableAMSZaklLink9.SyZak = 0;
					tableAMSZaklLink9.NaZak = "";
					tableAMSZaklLink9.GrZak = "";
					v_jest_symbol = false;
				}
			}
			if (DataSource17tableAMSZakl != null)
			{
				DataSource17tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink17.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource17tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink17.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource17tableAMSZakl.AddQuery("NaZakMin", tableAMSZaklLink17.PrepareNaZak(v_nazwa.nazwa_1));
				DataSource17tableAMSZakl.ReinitSource();
			}

			if (DataSource17tableAMSZakl != null)
			{
				if (DataSource17tableAMSZakl.HasRow(0))
				{
					var row = DataSource17tableAMSZakl.ReadRow(0);
					tableAMSZaklLink17.ReadIdentity(row);

					tableAMSZaklLink17.ReadRok(row);
					tableAMSZaklLink17.ReadNaZak(row);
					tableAMSZaklLink17.ReadSyZak(row);
					tableAMSZaklLink17.ReadGrZak(row);
					v_jest_nazwa = true;
				}
				else
				{
					tableAMSZaklLink17.ResetIdentity();

					tableAMSZaklLink17.Rok = 0;
					tableAMSZaklLink17.NaZak = "";
					tableAMSZaklLink17.SyZak = 0;
					tableAMSZaklLink17.GrZak = "";
					v_jest_nazwa = false;
				}
			}
			if (DataSource25tableAMSZakl != null)
			{
				DataSource25tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink25.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource25tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink25.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource25tableAMSZakl.AddQuery("GrZakMin", tableAMSZaklLink25.PrepareGrZak(v_GrZakl.GrZakl));
				DataSource25tableAMSZakl.ReinitSource();
			}

			if (DataSource25tableAMSZakl != null)
			{
				if (DataSource25tableAMSZakl.HasRow(0))
				{
					var row = DataSource25tableAMSZakl.ReadRow(0);
					tableAMSZaklLink25.ReadIdentity(row);

					tableAMSZaklLink25.ReadRok(row);
					tableAMSZaklLink25.ReadGrZak(row);
					tableAMSZaklLink25.ReadSyZak(row);
					tableAMSZaklLink25.ReadNaZak(row);
					v_jest_grupa = true;
				}
				else
				{
					tableAMSZaklLink25.ResetIdentity();

					tableAMSZaklLink25.Rok = 0;
					tableAMSZaklLink25.GrZak = "";
					tableAMSZaklLink25.SyZak = 0;
					tableAMSZaklLink25.NaZak = "";
					v_jest_grupa = false;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Consumes one buffered key per call, then calls itself for the next key. When
		/// CanAcceptKeys refuses keys, the buffer is cleared and false is returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// The finally block re-enables keys on every exit, including the early returns
				// inside the try.
				executionControl.DisableKeys = true;

				var key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;

				// The key is peeked first, so an empty buffer is left untouched, and is taken only
				// once the buffer is known to hold one.
				key = Keyboard.PoolKeyBuffer();

				// The main program gets the key first. Each handled event sets key to null, so the
				// later checks and the global handler skip it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and ViewRefresh both rebuild the sources and reload row 0, and
					// terminate the form if that load fails.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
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
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// With sendKeyBack set to false, a successful focus move returns true. This is
					// the only path that returns true, and ProcessCmdKey uses it to swallow the
					// key.
					if (!Keyboard.AcceptsKey(key, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				// Keys still unhandled go to the global handler. Whatever remains is re-sent only
				// when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Recursion drains the buffer until it is empty or keys are refused. The inner result
			// is discarded, so this path returns false.
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// Builds the sources and loads row 0, then runs the flow with no previous control and
		/// binds. The form is terminated only after all of that, if the load failed.
		/// </summary>
		private void InitializeForm()
		{
			var loadRowSuccessful = true;
			InitDatabase();
			loadRowSuccessful = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!loadRowSuccessful)
				Terminate();
		}

		private void Szukaj_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The tab indices match InitializeComponent: the number editor is 1 and the group editor
		/// is 4, so 2 and 5 mean the flow has just passed them. Each pass toggles the flag, so
		/// passing the number editor twice returns v_syblo_czytany to false. Reaching 33 shows the
		/// init park control, moves focus, and requests the next row, terminating the form when
		/// that load fails.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if ((tabIndex == Editv_SyZak_SY_zakladu_Z.TabIndex + 1) && true)
			{
				v_syblo_czytany = !v_syblo_czytany;
				ProcessKeys(true);
			}
			if ((tabIndex == Editv_GrZakl_GrZakl.TabIndex + 1) && true)
			{
				v_Grupa_czytana = !v_Grupa_czytana;
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate();
			}
			return true;
		}

		private void Szukaj_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Returns at once when there is no execution control or while RowLoadData has binding
		/// turned off. The editors are read-only in select mode, and the SetIfDifferent calls leave
		/// an editor unchanged when its value already matches.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;

			// The expression reduces to !v_syblo_czytany || number != 0. Example: after the flow
			// has passed the number editor with 0, the flag is true and the number is 0, so the
			// editor is disabled.
			Editv_SyZak_SY_zakladu_Z.Enabled = !v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z != 0);
			Editv_SyZak_SY_zakladu_Z.TabStop = !v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z != 0);
			Editv_SyZak_SY_zakladu_Z.EnabledLook = !v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z != 0);
			Editv_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			Editv_SyZak_SY_zakladu_Z.SetValueIfDifferent(v_SyZak.SY_zakladu_Z);
			// The number must be 0, and then either v_syblo_czytany is false, v_Grupa_czytana is
			// false, or the trimmed group is nonblank. EnabledLook uses the same test without the
			// leading number-0 term.
			Editv_GrZakl_GrZakl.Enabled = v_SyZak.SY_zakladu_Z == 0 && (!v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z == 0 && (!v_Grupa_czytana || (v_Grupa_czytana && !Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "")))));
			Editv_GrZakl_GrZakl.TabStop = v_SyZak.SY_zakladu_Z == 0 && (!v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z == 0 && (!v_Grupa_czytana || (v_Grupa_czytana && !Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "")))));
			Editv_GrZakl_GrZakl.EnabledLook = !v_syblo_czytany || (v_syblo_czytany && v_SyZak.SY_zakladu_Z == 0 && (!v_Grupa_czytana || (v_Grupa_czytana && !Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), ""))));
			Editv_GrZakl_GrZakl.ReadOnly = executionControl.IsSelectMode;
			var data_v_GrZakl_GrZakl = v_GrZakl.GrZakl;
			Editv_GrZakl_GrZakl.SetTextIfDifferent(data_v_GrZakl_GrZakl);
			// When the number is 0 and the trimmed group is blank, the inner group-flag term is
			// always true, so Enabled reduces to those two tests. Example: number 0 with group AB
			// disables the name editor, and clearing the group enables it again. EnabledLook
			// groups differently: (number 0, blank group and v_Grupa_czytana) or !v_Grupa_czytana.
			Editv_nazwa_nazwa_1.Enabled = v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "") && ((v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "")) && v_Grupa_czytana || !v_Grupa_czytana);
			Editv_nazwa_nazwa_1.TabStop = v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "") && ((v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "")) && v_Grupa_czytana || !v_Grupa_czytana);
			Editv_nazwa_nazwa_1.EnabledLook = v_SyZak.SY_zakladu_Z == 0 && Strings.StrEquals(Strings.STrim(v_GrZakl.GrZakl), "") && v_Grupa_czytana || !v_Grupa_czytana;
			Editv_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			var data_v_nazwa_nazwa_1 = v_nazwa.nazwa_1;
			Editv_nazwa_nazwa_1.SetTextIfDifferent(data_v_nazwa_nazwa_1);

			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered editor as current and clears the status message when focus has moved
		/// to a different control.
		/// </summary>
		private void Editv_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The value is copied only when binding is on and the editor is enabled, writable and
		/// user-modified. The decimal is cast to int. The number's update event then reruns the
		/// number lookup, after which the flow runs from this editor to the active control.
		/// </summary>
		private void Editv_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_SyZak_SY_zakladu_Z.Enabled && !Editv_SyZak_SY_zakladu_Z.ReadOnly && Editv_SyZak_SY_zakladu_Z.IsUserModified)
				v_SyZak.SY_zakladu_Z = (int)Editv_SyZak_SY_zakladu_Z.Value;
			executionControl.PreviousControl = Editv_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_GrZakl_GrZakl_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same pattern for the group text, whose update event drives the group lookup.
		/// </summary>
		private void Editv_GrZakl_GrZakl_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_GrZakl_GrZakl.Enabled && !Editv_GrZakl_GrZakl.ReadOnly && Editv_GrZakl_GrZakl.IsUserModified)
				v_GrZakl.GrZakl = Editv_GrZakl_GrZakl.Text;
			executionControl.PreviousControl = Editv_GrZakl_GrZakl;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_nazwa_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same pattern for the name text, whose update event drives the name lookup.
		/// </summary>
		private void Editv_nazwa_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_nazwa_nazwa_1.Enabled && !Editv_nazwa_nazwa_1.ReadOnly && Editv_nazwa_nazwa_1.IsUserModified)
				v_nazwa.nazwa_1 = Editv_nazwa_nazwa_1.Text;
			executionControl.PreviousControl = Editv_nazwa_nazwa_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Returns focus to the last field, marks it for re-entry and queues a NextField event. The
		/// button therefore behaves like moving on from that field.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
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

		/// <summary>
		/// Keys that IgnoreNextKey marks go straight to the base handler. Other keys enter the
		/// buffer and ProcessKeys runs with sendKeyBack set to false; a true result consumes the
		/// key and stops normal Windows Forms handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes the component container only on an explicit dispose, then defers to the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the labels, editors and button. The number editor is limited to 0–999, and 0 is
		/// the value BindControls and RowFinalize treat as no number. The editor TabIndex values of
		/// 1, 4 and 7, and recordFinalizeControl's 33, must stay in step with PerformGUI. Both park
		/// controls sit off-screen at -500,-500, the O.K. button is not a tab stop, and KeyPreview
		/// is turned on.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelSymbol_zakladu = new KMPRuntime.UI.WideLabel();
			this.Editv_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelGrupa_zakladow = new KMPRuntime.UI.WideLabel();
			this.Editv_GrZakl_GrZakl = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa_zakladu = new KMPRuntime.UI.WideLabel();
			this.Editv_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSymbol_zakladu
			// 
			this.LabelSymbol_zakladu.AllowBreak = true;
			this.LabelSymbol_zakladu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_zakladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol_zakladu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_zakladu.Location = new System.Drawing.Point(10, 13);
			this.LabelSymbol_zakladu.Name = "LabelSymbol_zakladu";
			this.LabelSymbol_zakladu.Size = new System.Drawing.Size(81, 13);
			this.LabelSymbol_zakladu.TabIndex = 0;
			this.LabelSymbol_zakladu.TabStop = false;
			this.LabelSymbol_zakladu.Text = "Symbol zakładu";
			// 
			// Editv_SyZak_SY_zakladu_Z
			// 
			this.Editv_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyZak_SY_zakladu_Z.HasPadding = true;
			this.Editv_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(125, 13);
			this.Editv_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.Editv_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Editv_SyZak_SY_zakladu_Z.Name = "Editv_SyZak_SY_zakladu_Z";
			this.Editv_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_SyZak_SY_zakladu_Z.TabIndex = 1;
			this.Editv_SyZak_SY_zakladu_Z.TabStop = true;
			this.Editv_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Enter);
			this.Editv_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Validated);
			// 
			// LabelGrupa_zakladow
			// 
			this.LabelGrupa_zakladow.AllowBreak = true;
			this.LabelGrupa_zakladow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrupa_zakladow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelGrupa_zakladow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrupa_zakladow.Location = new System.Drawing.Point(10, 39);
			this.LabelGrupa_zakladow.Name = "LabelGrupa_zakladow";
			this.LabelGrupa_zakladow.Size = new System.Drawing.Size(84, 13);
			this.LabelGrupa_zakladow.TabIndex = 0;
			this.LabelGrupa_zakladow.TabStop = false;
			this.LabelGrupa_zakladow.Text = "Grupa zakładów";
			// 
			// Editv_GrZakl_GrZakl
			// 
			this.Editv_GrZakl_GrZakl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_GrZakl_GrZakl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_GrZakl_GrZakl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_GrZakl_GrZakl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_GrZakl_GrZakl.Location = new System.Drawing.Point(125, 39);
			this.Editv_GrZakl_GrZakl.Mask = "UUUUUU";
			this.Editv_GrZakl_GrZakl.Name = "Editv_GrZakl_GrZakl";
			this.Editv_GrZakl_GrZakl.Size = new System.Drawing.Size(51, 16);
			this.Editv_GrZakl_GrZakl.TabIndex = 4;
			this.Editv_GrZakl_GrZakl.TabStop = true;
			this.Editv_GrZakl_GrZakl.Enter += new System.EventHandler(this.Editv_GrZakl_GrZakl_Enter);
			this.Editv_GrZakl_GrZakl.Validated += new System.EventHandler(this.Editv_GrZakl_GrZakl_Validated);
			// 
			// LabelNazwa_zakladu
			// 
			this.LabelNazwa_zakladu.AllowBreak = true;
			this.LabelNazwa_zakladu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa_zakladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNazwa_zakladu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa_zakladu.Location = new System.Drawing.Point(10, 65);
			this.LabelNazwa_zakladu.Name = "LabelNazwa_zakladu";
			this.LabelNazwa_zakladu.Size = new System.Drawing.Size(80, 13);
			this.LabelNazwa_zakladu.TabIndex = 0;
			this.LabelNazwa_zakladu.TabStop = false;
			this.LabelNazwa_zakladu.Text = "Nazwa zakładu";
			// 
			// Editv_nazwa_nazwa_1
			// 
			this.Editv_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_nazwa_nazwa_1.Location = new System.Drawing.Point(125, 65);
			this.Editv_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_nazwa_nazwa_1.Name = "Editv_nazwa_nazwa_1";
			this.Editv_nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
			this.Editv_nazwa_nazwa_1.TabIndex = 7;
			this.Editv_nazwa_nazwa_1.TabStop = true;
			this.Editv_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_nazwa_nazwa_1_Enter);
			this.Editv_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_nazwa_nazwa_1_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(245, 91);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 0;
			this.ButtonO_K_.TabStop = false;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 33;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Szukaj
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(378, 132);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv_nazwa_nazwa_1);
			this.Controls.Add(this.LabelNazwa_zakladu);
			this.Controls.Add(this.Editv_GrZakl_GrZakl);
			this.Controls.Add(this.LabelGrupa_zakladow);
			this.Controls.Add(this.Editv_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.LabelSymbol_zakladu);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(75, 156);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Szukaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Szukaj";
			this.Click += new System.EventHandler(this.Szukaj_Click);
			this.Shown += new System.EventHandler(this.Szukaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
