/*
 * Finds, for the year and month held three parent levels up, the first matching row of
 * TableAMNKaSTra under four nested filters, and copies the most specific match back into that
 * ancestor's fields. Run pushes an ExecutionControl onto FormStack and builds the four filtered
 * sources in InitDatabase. It then loops RowLoadData → DataInitialize → RowFinalize → Update.
 * DataInitialize fills each link table from row 0 of its source and sets the matching v_jest_*
 * flag. RowFinalize reads those flags to decide what to write to parent.parent.parent, and it
 * queues an Esc key when that ancestor's v_modyfikacja is set.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.P_Kartoteka_PRZEG
{
	public class D
	{
		/// <summary>
		/// Each of the four bool properties uses its own constant as the format for Language.Str
		/// and Language.ValBool, in both the string getter and setter.
		/// </summary>
		private const string format_v_jest_Zaklad = "X";
		private const string format_v_jest_ZPlusS = "X";
		private const string format_v_jest_ZPlusSPlusKRST = "X";
		private const string format_v_jest_ZPlusSPlusKRSTPlusNrIn = "X";
		/// <summary>
		/// Created fresh in each Run call and removed from FormStack when Run ends, so RowLoadData
		/// must only be called while Run is active.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in both constructors; it holds get, set, raw-set and dirty
		/// delegates for the four flags and for the columns of every link table.
		/// </summary>
		public FieldStack reflect;
		// Data of row
		public bool field_v_jest_Zaklad; public bool isDirty_v_jest_Zaklad;
		/// <summary>
		/// Each flag has a value field and an isDirty partner; the property setter raises the dirty
		/// flag only when the value actually changes, and ResetDirty clears it.
		/// </summary>
		public bool field_v_jest_ZPlusS; public bool isDirty_v_jest_ZPlusS;
		public bool field_v_jest_ZPlusSPlusKRST; public bool isDirty_v_jest_ZPlusSPlusKRST;
		public bool field_v_jest_ZPlusSPlusKRSTPlusNrIn; public bool isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn;
		
		// Linked tables
		public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
		/// <summary>
		/// Four independent table objects over the same table, one per filter depth; Link1 matches
		/// on the fewest columns and Link31 on the most, and each fills its own copy of the six
		/// columns.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();
		public TableAMNKaSTra tableAMNKaSTraLink21 = new TableAMNKaSTra();
		public TableAMNKaSTra tableAMNKaSTraLink31 = new TableAMNKaSTra();

		// Parent forms
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Szukaj parent;
		
		// Database result sets
		DataEngine DataSource1tableAMNKaSTra;
		/// <summary>
		/// These stay null until InitDatabase runs; DataInitialize checks each one for null and
		/// skips that link entirely when it is missing.
		/// </summary>
		DataEngine DataSource11tableAMNKaSTra;
		DataEngine DataSource21tableAMNKaSTra;
		DataEngine DataSource31tableAMNKaSTra;
		
		// Constructor to make visible to runtime
		public D() { RegisterFields(); }
		
		// Store parent controls
		public D(Szukaj parentControl) {
			// DataInitialize and RowFinalize both read through parent and parent.parent.parent, so
			// Run needs an instance built with this constructor, or through Provide, rather than
			// the parameterless one.
			parent = parentControl;
		RegisterFields();
		}
		
		public virtual string Formatv_jest_Zaklad { get { return format_v_jest_Zaklad; } }
		/// <summary>
		/// The setter returns early when the new value equals the stored one, so assigning true to
		/// a flag that is already true leaves the dirty flag as it was and raises no event.
		/// </summary>
		public virtual bool v_jest_Zaklad {
			get { return field_v_jest_Zaklad; }
			set {
				if (field_v_jest_Zaklad != value) {
					field_v_jest_Zaklad = value;
					isDirty_v_jest_Zaklad = true;
					if (eventUpdate_v_jest_Zaklad != null) {
						eventUpdate_v_jest_Zaklad(this, null);
					}
				}
			}
		}
		public virtual string v_jest_Zaklad_String {
			// The string form converts through Language with the same format in both directions,
			// so a value written through v_jest_Zaklad_String passes through the bool setter and
			// its change check.
			get { return Language.Str(v_jest_Zaklad, format_v_jest_Zaklad); }
			set { v_jest_Zaklad = Language.ValBool(value, format_v_jest_Zaklad, null, false); }
		}
		public virtual string Formatv_jest_ZPlusS { get { return format_v_jest_ZPlusS; } }
		/// <summary>
		/// Same pattern as v_jest_Zaklad: the field and dirty flag change and
		/// eventUpdate_v_jest_ZPlusS fires only on a real change.
		/// </summary>
		public virtual bool v_jest_ZPlusS {
			get { return field_v_jest_ZPlusS; }
			set {
				if (field_v_jest_ZPlusS != value) {
					field_v_jest_ZPlusS = value;
					isDirty_v_jest_ZPlusS = true;
					if (eventUpdate_v_jest_ZPlusS != null) {
						eventUpdate_v_jest_ZPlusS(this, null);
					}
				}
			}
		}
		public virtual string v_jest_ZPlusS_String {
			get { return Language.Str(v_jest_ZPlusS, format_v_jest_ZPlusS); }
			set { v_jest_ZPlusS = Language.ValBool(value, format_v_jest_ZPlusS, null, false); }
		}
		public virtual string Formatv_jest_ZPlusSPlusKRST { get { return format_v_jest_ZPlusSPlusKRST; } }
		public virtual bool v_jest_ZPlusSPlusKRST {
			get { return field_v_jest_ZPlusSPlusKRST; }
			set {
				if (field_v_jest_ZPlusSPlusKRST != value) {
					field_v_jest_ZPlusSPlusKRST = value;
					isDirty_v_jest_ZPlusSPlusKRST = true;
					if (eventUpdate_v_jest_ZPlusSPlusKRST != null) {
						eventUpdate_v_jest_ZPlusSPlusKRST(this, null);
					}
				}
			}
		}
		public virtual string v_jest_ZPlusSPlusKRST_String {
			get { return Language.Str(v_jest_ZPlusSPlusKRST, format_v_jest_ZPlusSPlusKRST); }
			set { v_jest_ZPlusSPlusKRST = Language.ValBool(value, format_v_jest_ZPlusSPlusKRST, null, false); }
		}
		public virtual string Formatv_jest_ZPlusSPlusKRSTPlusNrIn { get { return format_v_jest_ZPlusSPlusKRSTPlusNrIn; } }
		/// <summary>
		/// Same pattern again; DataInitialize sets this flag on every pass, so a handler on it runs
		/// each time the flag flips between loaded rows.
		/// </summary>
		public virtual bool v_jest_ZPlusSPlusKRSTPlusNrIn {
			get { return field_v_jest_ZPlusSPlusKRSTPlusNrIn; }
			set {
				if (field_v_jest_ZPlusSPlusKRSTPlusNrIn != value) {
					field_v_jest_ZPlusSPlusKRSTPlusNrIn = value;
					isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn = true;
					if (eventUpdate_v_jest_ZPlusSPlusKRSTPlusNrIn != null) {
						eventUpdate_v_jest_ZPlusSPlusKRSTPlusNrIn(this, null);
					}
				}
			}
		}
		public virtual string v_jest_ZPlusSPlusKRSTPlusNrIn_String {
			get { return Language.Str(v_jest_ZPlusSPlusKRSTPlusNrIn, format_v_jest_ZPlusSPlusKRSTPlusNrIn); }
			set { v_jest_ZPlusSPlusKRSTPlusNrIn = Language.ValBool(value, format_v_jest_ZPlusSPlusKRSTPlusNrIn, null, false); }
		}
		
		/// <summary>
		/// Raised only from the property setters, with null EventArgs; the raw-set delegate
		/// registered in RegisterFields writes the field directly and fires none of these.
		/// </summary>
		public event System.EventHandler eventUpdate_v_jest_Zaklad;
		public event System.EventHandler eventUpdate_v_jest_ZPlusS;
		public event System.EventHandler eventUpdate_v_jest_ZPlusSPlusKRST;
		public event System.EventHandler eventUpdate_v_jest_ZPlusSPlusKRSTPlusNrIn;
		
		/// <summary>
		/// For each flag, the registration supplies four delegates: one reads through the property,
		/// one writes through it (dirty flag and event included), one writes the field alone, and
		/// one reports the dirty flag.
		/// </summary>
		private void RegisterFields() {
		reflect = new FieldStack(this, false);
		reflect.Register("v-jest Zaklad", null, typeof(System.Boolean),
			delegate { return v_jest_Zaklad; },
			delegate(object val) { v_jest_Zaklad = (System.Boolean)val; },
			delegate(object val) { field_v_jest_Zaklad = (System.Boolean)val; },
			delegate { return isDirty_v_jest_Zaklad; }
			);
			// Link columns are registered right after their flag, so the FieldStack holds flag,
			// then six columns, four times over in Link1, Link11, Link21, Link31 order.
			tableAMNKaSTraLink1.RegisterRok(reflect);
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			tableAMNKaSTraLink1.RegisterSyZak(reflect);
			tableAMNKaSTraLink1.RegisterSyStan(reflect);
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
		reflect.Register("v-jest Z+S", null, typeof(System.Boolean),
			delegate { return v_jest_ZPlusS; },
			delegate(object val) { v_jest_ZPlusS = (System.Boolean)val; },
			delegate(object val) { field_v_jest_ZPlusS = (System.Boolean)val; },
			delegate { return isDirty_v_jest_ZPlusS; }
			);
			tableAMNKaSTraLink11.RegisterRok(reflect);
			tableAMNKaSTraLink11.RegisterMiesiac(reflect);
			tableAMNKaSTraLink11.RegisterSyZak(reflect);
			tableAMNKaSTraLink11.RegisterSyStan(reflect);
			tableAMNKaSTraLink11.RegisterKRST(reflect);
			tableAMNKaSTraLink11.RegisterNrInw(reflect);
		reflect.Register("v-jest Z+S+KRST", null, typeof(System.Boolean),
			delegate { return v_jest_ZPlusSPlusKRST; },
			delegate(object val) { v_jest_ZPlusSPlusKRST = (System.Boolean)val; },
			delegate(object val) { field_v_jest_ZPlusSPlusKRST = (System.Boolean)val; },
			delegate { return isDirty_v_jest_ZPlusSPlusKRST; }
			);
			tableAMNKaSTraLink21.RegisterRok(reflect);
			tableAMNKaSTraLink21.RegisterMiesiac(reflect);
			tableAMNKaSTraLink21.RegisterSyZak(reflect);
			tableAMNKaSTraLink21.RegisterSyStan(reflect);
			tableAMNKaSTraLink21.RegisterKRST(reflect);
			tableAMNKaSTraLink21.RegisterNrInw(reflect);
		reflect.Register("v-jest Z+S+KRST+NrIn", null, typeof(System.Boolean),
			delegate { return v_jest_ZPlusSPlusKRSTPlusNrIn; },
			delegate(object val) { v_jest_ZPlusSPlusKRSTPlusNrIn = (System.Boolean)val; },
			delegate(object val) { field_v_jest_ZPlusSPlusKRSTPlusNrIn = (System.Boolean)val; },
			delegate { return isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn; }
			);
			tableAMNKaSTraLink31.RegisterRok(reflect);
			tableAMNKaSTraLink31.RegisterMiesiac(reflect);
			tableAMNKaSTraLink31.RegisterSyZak(reflect);
			tableAMNKaSTraLink31.RegisterSyStan(reflect);
			tableAMNKaSTraLink31.RegisterKRST(reflect);
			tableAMNKaSTraLink31.RegisterNrInw(reflect);
		}
		
		/// <summary>
		/// Clears the four flag dirty bits and asks every link table to clear its own, so a freshly
		/// loaded row reports no changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_jest_Zaklad = false;
			isDirty_v_jest_ZPlusS = false;
			isDirty_v_jest_ZPlusSPlusKRST = false;
			isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn = false;
			tableAMNKaSTraLink1.ResetDirty();
			tableAMNKaSTraLink11.ResetDirty();
			tableAMNKaSTraLink21.ResetDirty();
			tableAMNKaSTraLink31.ResetDirty();
		}
		
		/// <summary>
		/// Static factory equivalent to the parent-taking constructor.
		/// </summary>
		public static D Provide(Szukaj parentControl) {
			return new D(parentControl);
		}
		
		/// <summary>
		/// The four blocks run in order and each one that matched overwrites the same ancestor
		/// fields. When several flags are true, the last matching block wins. For example, with
		/// Zaklad and ZPlusS both true, KRST, NrInw, SyZak and SyStan end up taken from Link11.
		/// </summary>
		private void RowFinalize() {
	if (v_jest_Zaklad) {
// Each matching block sets v_klucz to 5 and v_modyfikacja to true; the casts narrow the link
// columns to int for the ancestor's fields.
parent.parent.parent.v_klucz = 5;
parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink1.KRST;
parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink1.SyZak;
parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink1.SyStan;
parent.parent.parent.v_modyfikacja = true;
}
	if (v_jest_ZPlusS) {
parent.parent.parent.v_klucz = 5;
// This block and the Link31 block take year and month from the matched row; the Link1 and Link21
// blocks leave the ancestor's year and month values in place.
parent.parent.parent.v_Rok.Rok = (int) tableAMNKaSTraLink11.Rok;
parent.parent.parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink11.Miesiac;
parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink11.KRST;
parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink11.SyZak;
parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink11.SyStan;
parent.parent.parent.v_modyfikacja = true;
}
	if (v_jest_ZPlusSPlusKRST) {
parent.parent.parent.v_klucz = 5;
parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink21.KRST;
parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink21.NrInw;
parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink21.SyZak;
parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink21.SyStan;
parent.parent.parent.v_modyfikacja = true;
}
	if (v_jest_ZPlusSPlusKRSTPlusNrIn) {
parent.parent.parent.v_klucz = 5;
parent.parent.parent.v_Rok.Rok = (int) tableAMNKaSTraLink31.Rok;
parent.parent.parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink31.Miesiac;
parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink31.KRST;
parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink31.NrInw;
parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink31.SyZak;
parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink31.SyStan;
parent.parent.parent.v_modyfikacja = true;
}
// The check reads the ancestor's flag whatever set it, so Esc is queued whenever v_modyfikacja is
// true after the four blocks, including from an earlier pass.
if (parent.parent.parent.v_modyfikacja) {
KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.KeyEsc);
}
		}
		
		/// <summary>
		/// Must run before the first DataInitialize, because it creates the sources that
		/// DataInitialize parameterises; each link selects the same six columns and sorts by
		/// GetKey(5, true).
		/// </summary>
		private void InitDatabase() {
			tableAMNKaSTraLink1.SetFields(@"Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
			tableAMNKaSTraLink1.CreateTable();
			// The filters form a chain. Each one requires equality on the columns before it and >=
			// on the next column. Link1 ends at SyZak, Link11 at SyStan, Link21 at KRST and Link31
			// at NrInw.
			tableAMNKaSTraLink1.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin)");
			// Because DataInitialize reads only row 0, this ordering decides which of the rows at
			// or above the >= bound is taken.
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(5, true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();

			tableAMNKaSTraLink11.SetFields(@"Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
			tableAMNKaSTraLink11.CreateTable();
			tableAMNKaSTraLink11.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin)");
			tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(5, true));
			DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();

			tableAMNKaSTraLink21.SetFields(@"Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
			tableAMNKaSTraLink21.CreateTable();
			tableAMNKaSTraLink21.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (KRST >= @KRSTMin)");
			tableAMNKaSTraLink21.SetOrder(tableAMNKaSTraLink21.GetKey(5, true));
			DataSource21tableAMNKaSTra = tableAMNKaSTraLink21.GetSource();

			tableAMNKaSTraLink31.SetFields(@"Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
			tableAMNKaSTraLink31.CreateTable();
			tableAMNKaSTraLink31.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
			tableAMNKaSTraLink31.SetOrder(tableAMNKaSTraLink31.GetKey(5, true));
			DataSource31tableAMNKaSTra = tableAMNKaSTraLink31.GetSource();

		}
		
		/// <summary>
		/// Sequence: push the control, build the sources, loop until RowLoadData returns false,
		/// call Terminate, then pop the control from FormStack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
		// RowFinalize runs before the mode checks, so the ancestor fields are already written when
		// Update is called on the link tables.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			RowFinalize();
			
			// All three mode branches call the same four Update calls; if more than one mode flag
			// is true, each link table is updated once per true flag.
			if (executionControl.IsCreateMode) {
				// Insert Row
				tableAMNKaSTraLink1.Update();
				tableAMNKaSTraLink11.Update();
				tableAMNKaSTraLink21.Update();
				tableAMNKaSTraLink31.Update();
			}
			
			if (executionControl.IsUpdateMode) {
				// Update Row
				tableAMNKaSTraLink1.Update();
				tableAMNKaSTraLink11.Update();
				tableAMNKaSTraLink21.Update();
				tableAMNKaSTraLink31.Update();
			}
			
			if (executionControl.IsDeleteMode) {
				// Delete Row
				tableAMNKaSTraLink1.Update();
				tableAMNKaSTraLink11.Update();
				tableAMNKaSTraLink21.Update();
				tableAMNKaSTraLink31.Update();
			}
			// Release time
			executionControl.ApplicationEvents();
		}
			// Terminate called outside loop
			Terminate();
			// Removal happens after Terminate, so overrides of Terminate still find this control
			// on FormStack.
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Empty virtual hook, called once after the row loop; subclasses can override it and
		/// CloseForm.
		/// </summary>
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		
		/// <summary>
		/// Keys are disabled while loading and re-enabled on every return path. CurrentDataRow is
		/// set to RowNumber before the result is known, so a failed load still leaves that row
		/// number recorded.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			bool userAbort = true;
			// userAbort starts as true, so the OR short-circuits and PoolEscKey is not called; any
			// call made once CurrentDataRow is not -1 returns false without loading.
			userAbort = userAbort || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1) {
				if (userAbort) {
				executionControl.DisableKeys = false;
				return false;
				}
			}
			result = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				// DataInitialize assigns the flags through their setters, which marks them dirty;
				// resetting here keeps the load itself from looking like a user change.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Each link is handled in two steps. First its query parameters are bound and the source
		/// is reinitialised. Then row 0 is read into the link table and the flag is set to true,
		/// or, when there is no row, the link's fields are zeroed and the flag is set to false.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
		// Identities are cleared up front so a link whose source is null does not keep the
		// identity from a previous row.
		tableAMNKaSTraLink1.ResetIdentity();
		tableAMNKaSTraLink11.ResetIdentity();
		tableAMNKaSTraLink21.ResetIdentity();
		tableAMNKaSTraLink31.ResetIdentity();
		if (DataSource1tableAMNKaSTra != null) {
// Year and month come from parent.parent.parent, and SyZak from parent; Link1's filter only uses
// the Min names, with SyZakMin acting as a >= bound.
DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink1.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
			DataSource1tableAMNKaSTra.ReinitSource();
		}
		if (DataSource1tableAMNKaSTra != null) {
			// Only the first row is ever read, so with several rows past the bound the rest are
			// ignored.
			if (DataSource1tableAMNKaSTra.HasRow(0)) {
				var Data = DataSource1tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink1.ReadIdentity(Data);
				tableAMNKaSTraLink1.ReadRok(Data);
				tableAMNKaSTraLink1.ReadMiesiac(Data);
				tableAMNKaSTraLink1.ReadSyZak(Data);
				tableAMNKaSTraLink1.ReadSyStan(Data);
				tableAMNKaSTraLink1.ReadKRST(Data);
				tableAMNKaSTraLink1.ReadNrInw(Data);
			v_jest_Zaklad = true;
			} else {
				// Zeroing the columns and setting NrInw to an empty string keeps values from an
				// earlier row out of this link; RowFinalize does not read them because the flag is
				// set false.
				tableAMNKaSTraLink1.ResetIdentity();
				tableAMNKaSTraLink1.Rok = 0;
				tableAMNKaSTraLink1.Miesiac = 0;
				tableAMNKaSTraLink1.SyZak = 0;
				tableAMNKaSTraLink1.SyStan = 0;
				tableAMNKaSTraLink1.KRST = 0;
				tableAMNKaSTraLink1.NrInw = "";
			v_jest_Zaklad = false;
			}
		}
		if (DataSource11tableAMNKaSTra != null) {
DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
// From Link11 on, SyZak becomes an equality, and the next bound, SyStan, comes from
// parent.v_Stanowisko.
DataSource11tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink11.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource11tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink11.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource11tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink11.PrepareSyStan(parent.v_Stanowisko.Konto_anal_));
			DataSource11tableAMNKaSTra.ReinitSource();
		}
		if (DataSource11tableAMNKaSTra != null) {
			if (DataSource11tableAMNKaSTra.HasRow(0)) {
				var Data = DataSource11tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink11.ReadIdentity(Data);
				tableAMNKaSTraLink11.ReadRok(Data);
				tableAMNKaSTraLink11.ReadMiesiac(Data);
				tableAMNKaSTraLink11.ReadSyZak(Data);
				tableAMNKaSTraLink11.ReadSyStan(Data);
				tableAMNKaSTraLink11.ReadKRST(Data);
				tableAMNKaSTraLink11.ReadNrInw(Data);
			v_jest_ZPlusS = true;
			} else {
				tableAMNKaSTraLink11.ResetIdentity();
				tableAMNKaSTraLink11.Rok = 0;
				tableAMNKaSTraLink11.Miesiac = 0;
				tableAMNKaSTraLink11.SyZak = 0;
				tableAMNKaSTraLink11.SyStan = 0;
				tableAMNKaSTraLink11.KRST = 0;
				tableAMNKaSTraLink11.NrInw = "";
			v_jest_ZPlusS = false;
			}
		}
		if (DataSource21tableAMNKaSTra != null) {
DataSource21tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink21.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource21tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink21.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink21.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink21.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource21tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink21.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource21tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink21.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource21tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink21.PrepareSyStan(parent.v_Stanowisko.Konto_anal_));
DataSource21tableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTraLink21.PrepareSyStan(parent.v_Stanowisko.Konto_anal_));
// Link21 fixes SyStan and uses parent.v_KRST as the >= bound on KRST.
DataSource21tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink21.PrepareKRST(parent.v_KRST.KRST));
			DataSource21tableAMNKaSTra.ReinitSource();
		}
		if (DataSource21tableAMNKaSTra != null) {
			if (DataSource21tableAMNKaSTra.HasRow(0)) {
				var Data = DataSource21tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink21.ReadIdentity(Data);
				tableAMNKaSTraLink21.ReadRok(Data);
				tableAMNKaSTraLink21.ReadMiesiac(Data);
				tableAMNKaSTraLink21.ReadSyZak(Data);
				tableAMNKaSTraLink21.ReadSyStan(Data);
				tableAMNKaSTraLink21.ReadKRST(Data);
				tableAMNKaSTraLink21.ReadNrInw(Data);
			v_jest_ZPlusSPlusKRST = true;
			} else {
				tableAMNKaSTraLink21.ResetIdentity();
				tableAMNKaSTraLink21.Rok = 0;
				tableAMNKaSTraLink21.Miesiac = 0;
				tableAMNKaSTraLink21.SyZak = 0;
				tableAMNKaSTraLink21.SyStan = 0;
				tableAMNKaSTraLink21.KRST = 0;
				tableAMNKaSTraLink21.NrInw = "";
			v_jest_ZPlusSPlusKRST = false;
			}
		}
		if (DataSource31tableAMNKaSTra != null) {
DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource31tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink31.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource31tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink31.PrepareSyZak(parent.v_Zaklad.SY_zakladu_Z));
DataSource31tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink31.PrepareSyStan(parent.v_Stanowisko.Konto_anal_));
DataSource31tableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTraLink31.PrepareSyStan(parent.v_Stanowisko.Konto_anal_));
DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST(parent.v_KRST.KRST));
DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST(parent.v_KRST.KRST));
// The deepest link fixes KRST and uses parent.v_NrInw.S_Indeks as the >= bound on NrInw.
DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(parent.v_NrInw.S_Indeks));
			DataSource31tableAMNKaSTra.ReinitSource();
		}
		if (DataSource31tableAMNKaSTra != null) {
			if (DataSource31tableAMNKaSTra.HasRow(0)) {
				var Data = DataSource31tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink31.ReadIdentity(Data);
				tableAMNKaSTraLink31.ReadRok(Data);
				tableAMNKaSTraLink31.ReadMiesiac(Data);
				tableAMNKaSTraLink31.ReadSyZak(Data);
				tableAMNKaSTraLink31.ReadSyStan(Data);
				tableAMNKaSTraLink31.ReadKRST(Data);
				tableAMNKaSTraLink31.ReadNrInw(Data);
			v_jest_ZPlusSPlusKRSTPlusNrIn = true;
			} else {
				tableAMNKaSTraLink31.ResetIdentity();
				tableAMNKaSTraLink31.Rok = 0;
				tableAMNKaSTraLink31.Miesiac = 0;
				tableAMNKaSTraLink31.SyZak = 0;
				tableAMNKaSTraLink31.SyStan = 0;
				tableAMNKaSTraLink31.KRST = 0;
				tableAMNKaSTraLink31.NrInw = "";
			v_jest_ZPlusSPlusKRSTPlusNrIn = false;
			}
		}
		// Returns true whether or not any source had a row, so RowLoadData reports success after
		// any load that gets this far.
		return true;
		}
		
		/// <summary>
		/// Always returns false whatever sendKeyBack is; subclasses can override it to handle keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
