/*
 * Runs four cascading lookups on TableDalrafenInw rows and copies the columns of each matching row
 * onto the screen three parent links up. Run opens the four data sources in InitDatabase and then
 * loops on RowLoadData. RowLoadData calls DataInitialize, which passes search values from parent
 * and from parent.parent.parent into each query, keeps the first row returned and sets one boolean
 * flag per lookup. RowFinalize then copies the columns of every lookup whose flag is set, and Run
 * calls Update on all four tables for each active edit mode. The flags and the tables' columns are
 * registered in one FieldStack, and ResetDirty clears their dirty marks after each load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
 
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	/// <summary>
	/// An instance needs a non-null parent before Run is called, because DataInitialize and
	/// RowFinalize both reach through parent and parent.parent.parent without a null check.
	/// </summary>
	public class Z_S_M_N
	{
		/// <summary>
		/// Stays null until Run creates it, so RowLoadData fails if it is called directly before
		/// Run.
		/// </summary>
		public ExecutionControl executionControl = null;
		/// <summary>
		/// Built by RegisterFields in both constructors; it holds the four flags and the ten
		/// columns of each of the four tables, forty-four entries in all.
		/// </summary>
		public FieldStack reflect = null;
		
		/// <summary>
		/// True when the plant-level lookup (tableDalrafenInwLink1) found a row in the last
		/// DataInitialize.
		/// </summary>
		public bool field_v_zakl = false;
		/// <summary>
		/// Set only by the v_zakl setter when the value actually changes, and cleared by ResetDirty
		/// after every load, so between loads it shows a change made since that load.
		/// </summary>
		public bool isDirty_v_zakl = false;
		/// <summary>
		/// Raised with null event args, and only when the value changes through the property; the
		/// raw setter registered in RegisterFields assigns the field without raising it.
		/// </summary>
		public event EventHandler eventUpdate_v_zakl;
		/// <summary>
		/// Used both to format and to parse the string form, so v_zakl_String round-trips through
		/// the same format.
		/// </summary>
		private const string format_v_zakl = "X";
		
		public virtual string Formatv_zakl {
			get { return format_v_zakl; }
		}
		
		/// <summary>
		/// The comparison comes first, so assigning the value the flag already holds neither marks
		/// it dirty nor raises eventUpdate_v_zakl.
		/// </summary>
		public virtual bool v_zakl {
			get { return field_v_zakl; }
			set {
				if(field_v_zakl != value) {
					field_v_zakl = value;
					isDirty_v_zakl = true;
					if(eventUpdate_v_zakl != null) {
						eventUpdate_v_zakl(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Reading formats the flag through Language.Str, and writing parses through
		/// Language.ValBool and then goes through the v_zakl setter, so a string write can still
		/// mark the flag dirty and raise its event.
		/// </summary>
		public virtual string v_zakl_String {
			get {
				return Language.Str(v_zakl, format_v_zakl);
		    }
			set {
				v_zakl = Language.ValBool(value, format_v_zakl);
			}
		}
		
		
		/// <summary>
		/// True when the plant plus storage account lookup (tableDalrafenInwLink15) found a row.
		/// </summary>
		public bool field_v_zaklPlusst = false;
		/// <summary>
		/// Follows the same rule as isDirty_v_zakl: set only on a real change of v_zaklPlusst and
		/// cleared by ResetDirty.
		/// </summary>
		public bool isDirty_v_zaklPlusst = false;
		public event EventHandler eventUpdate_v_zaklPlusst;
		private const string format_v_zaklPlusst = "X";
		
		public virtual string Formatv_zaklPlusst {
			get { return format_v_zaklPlusst; }
		}
		
		/// <summary>
		/// Set to true or false by DataInitialize after the second query, so its event can fire
		/// during a load, before ResetDirty runs.
		/// </summary>
		public virtual bool v_zaklPlusst {
			get { return field_v_zaklPlusst; }
			set {
				if(field_v_zaklPlusst != value) {
					field_v_zaklPlusst = value;
					isDirty_v_zaklPlusst = true;
					if(eventUpdate_v_zaklPlusst != null) {
						eventUpdate_v_zaklPlusst(this, null);
					}
				}
			}
		}
		
		public virtual string v_zaklPlusst_String {
			get {
				return Language.Str(v_zaklPlusst, format_v_zaklPlusst);
		    }
			set {
				v_zaklPlusst = Language.ValBool(value, format_v_zaklPlusst);
			}
		}
		
		
		/// <summary>
		/// True when the lookup down to material account (tableDalrafenInwLink29) found a row.
		/// </summary>
		public bool field_v_zaklPlusstPlusmat = false;
		/// <summary>
		/// Marked only when v_zaklPlusstPlusmat really changes, and reset together with the other
		/// dirty marks after each load.
		/// </summary>
		public bool isDirty_v_zaklPlusstPlusmat = false;
		public event EventHandler eventUpdate_v_zaklPlusstPlusmat;
		private const string format_v_zaklPlusstPlusmat = "X";
		
		public virtual string Formatv_zaklPlusstPlusmat {
			get { return format_v_zaklPlusstPlusmat; }
		}
		
		/// <summary>
		/// Written by DataInitialize from the third query; a change raises
		/// eventUpdate_v_zaklPlusstPlusmat during the load.
		/// </summary>
		public virtual bool v_zaklPlusstPlusmat {
			get { return field_v_zaklPlusstPlusmat; }
			set {
				if(field_v_zaklPlusstPlusmat != value) {
					field_v_zaklPlusstPlusmat = value;
					isDirty_v_zaklPlusstPlusmat = true;
					if(eventUpdate_v_zaklPlusstPlusmat != null) {
						eventUpdate_v_zaklPlusstPlusmat(this, null);
					}
				}
			}
		}
		
		public virtual string v_zaklPlusstPlusmat_String {
			get {
				return Language.Str(v_zaklPlusstPlusmat, format_v_zaklPlusstPlusmat);
		    }
			set {
				v_zaklPlusstPlusmat = Language.ValBool(value, format_v_zaklPlusstPlusmat);
			}
		}
		
		
		/// <summary>
		/// True when the lookup down to inventory number (tableDalrafenInwLink43) found a row.
		/// </summary>
		public bool field_v_zaklPlusstPlusmatPlusKPlusN = false;
		/// <summary>
		/// Marked only when v_zaklPlusstPlusmatPlusKPlusN really changes, and cleared by
		/// ResetDirty.
		/// </summary>
		public bool isDirty_v_zaklPlusstPlusmatPlusKPlusN = false;
		public event EventHandler eventUpdate_v_zaklPlusstPlusmatPlusKPlusN;
		private const string format_v_zaklPlusstPlusmatPlusKPlusN = "X";
		
		public virtual string Formatv_zaklPlusstPlusmatPlusKPlusN {
			get { return format_v_zaklPlusstPlusmatPlusKPlusN; }
		}
		
		/// <summary>
		/// Written from the fourth query; because RowFinalize checks this flag last, the columns of
		/// that lookup overwrite those of the earlier ones whenever it is true.
		/// </summary>
		public virtual bool v_zaklPlusstPlusmatPlusKPlusN {
			get { return field_v_zaklPlusstPlusmatPlusKPlusN; }
			set {
				if(field_v_zaklPlusstPlusmatPlusKPlusN != value) {
					field_v_zaklPlusstPlusmatPlusKPlusN = value;
					isDirty_v_zaklPlusstPlusmatPlusKPlusN = true;
					if(eventUpdate_v_zaklPlusstPlusmatPlusKPlusN != null) {
						eventUpdate_v_zaklPlusstPlusmatPlusKPlusN(this, null);
					}
				}
			}
		}
		
		public virtual string v_zaklPlusstPlusmatPlusKPlusN_String {
			get {
				return Language.Str(v_zaklPlusstPlusmatPlusKPlusN, format_v_zaklPlusstPlusmatPlusKPlusN);
		    }
			set {
				v_zaklPlusstPlusmatPlusKPlusN = Language.ValBool(value, format_v_zaklPlusstPlusmatPlusKPlusN);
			}
		}
		
		
		/// <summary>
		/// The search inputs v_Zak, v_Stan, v_MatOdp and v_NrInw are read from this parent, while
		/// year, month, SyPoSpis and every copied result go to parent.parent.parent.
		/// </summary>
		[ParentProgram(false, true)] public F7_Szukaj parent;
		
		/// <summary>
		/// Each of the four table objects is paired with the DataEngine declared after it; the
		/// number in a name links the table to its source and to its flag, Link1 to v_zakl up to
		/// Link43 to v_zaklPlusstPlusmatPlusKPlusN.
		/// </summary>
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink1 = new RalsaDex.TableDalrafenInw();
		/// <summary>
		/// Null until InitDatabase assigns it from GetSource; while it is null DataInitialize
		/// neither queries nor reads this source.
		/// </summary>
		private DataEngine DataSource1tableDalrafenInw = null;
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink15 = new RalsaDex.TableDalrafenInw();
		private DataEngine DataSource15tableDalrafenInw = null;
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink29 = new RalsaDex.TableDalrafenInw();
		private DataEngine DataSource29tableDalrafenInw = null;
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink43 = new RalsaDex.TableDalrafenInw();
		private DataEngine DataSource43tableDalrafenInw = null;
		/// <summary>
		/// Leaves parent null, so an instance built this way must have parent set before Run.
		/// </summary>
		public Z_S_M_N()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Used by Provide; it stores the parent before registering fields, although RegisterFields
		/// does not read it.
		/// </summary>
		public Z_S_M_N(F7_Szukaj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Each flag is registered just before the ten columns of the table whose lookup sets it,
		/// in the order Link1, Link15, Link29, Link43.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The four delegates are, in order, a getter, a setter through the property with its
			// dirty mark and event, a raw setter on the backing field that skips both, and a
			// dirty-state query.
			reflect.Register("v-zakl", null, typeof(bool),
				delegate() {
						return v_zakl;
				},
				delegate(object val) {
						v_zakl = (bool)val;
				},
				delegate(object val) {
						// Writes the backing field directly, so a value set this way is not marked
						// dirty and raises no update event.
						field_v_zakl = (bool)val;
				},
				delegate() {
						return isDirty_v_zakl;
				}
 			);
			// The same ten columns are registered for every table, matching the column list that
			// InitDatabase passes to SetFields.
			this.tableDalrafenInwLink1.RegisterRok(this.reflect);
			this.tableDalrafenInwLink1.RegisterMies(this.reflect);
			this.tableDalrafenInwLink1.RegisterSyPoSpis(this.reflect);
			this.tableDalrafenInwLink1.RegisterSyZak(this.reflect);
			this.tableDalrafenInwLink1.RegisterSyStan(this.reflect);
			this.tableDalrafenInwLink1.RegisterSyMod(this.reflect);
			this.tableDalrafenInwLink1.RegisterKRST(this.reflect);
			this.tableDalrafenInwLink1.RegisterNrInw(this.reflect);
			this.tableDalrafenInwLink1.RegisterNrDalrafen(this.reflect);
			this.tableDalrafenInwLink1.RegisterLpDalrafen(this.reflect);
			reflect.Register("v-zakl+st", null, typeof(bool),
				delegate() {
						return v_zaklPlusst;
				},
				delegate(object val) {
						v_zaklPlusst = (bool)val;
				},
				delegate(object val) {
						field_v_zaklPlusst = (bool)val;
				},
				delegate() {
						return isDirty_v_zaklPlusst;
				}
 			);
			this.tableDalrafenInwLink15.RegisterRok(this.reflect);
			this.tableDalrafenInwLink15.RegisterMies(this.reflect);
			this.tableDalrafenInwLink15.RegisterSyPoSpis(this.reflect);
			this.tableDalrafenInwLink15.RegisterSyZak(this.reflect);
			this.tableDalrafenInwLink15.RegisterSyStan(this.reflect);
			this.tableDalrafenInwLink15.RegisterSyMod(this.reflect);
			this.tableDalrafenInwLink15.RegisterKRST(this.reflect);
			this.tableDalrafenInwLink15.RegisterNrInw(this.reflect);
			this.tableDalrafenInwLink15.RegisterNrDalrafen(this.reflect);
			this.tableDalrafenInwLink15.RegisterLpDalrafen(this.reflect);
			reflect.Register("v-zakl+st+mat", null, typeof(bool),
				delegate() {
						return v_zaklPlusstPlusmat;
				},
				delegate(object val) {
						v_zaklPlusstPlusmat = (bool)val;
				},
				delegate(object val) {
						field_v_zaklPlusstPlusmat = (bool)val;
				},
				delegate() {
						return isDirty_v_zaklPlusstPlusmat;
				}
 			);
			this.tableDalrafenInwLink29.RegisterRok(this.reflect);
			this.tableDalrafenInwLink29.RegisterMies(this.reflect);
			this.tableDalrafenInwLink29.RegisterSyPoSpis(this.reflect);
			this.tableDalrafenInwLink29.RegisterSyZak(this.reflect);
			this.tableDalrafenInwLink29.RegisterSyStan(this.reflect);
			this.tableDalrafenInwLink29.RegisterSyMod(this.reflect);
			this.tableDalrafenInwLink29.RegisterKRST(this.reflect);
			this.tableDalrafenInwLink29.RegisterNrInw(this.reflect);
			this.tableDalrafenInwLink29.RegisterNrDalrafen(this.reflect);
			this.tableDalrafenInwLink29.RegisterLpDalrafen(this.reflect);
			reflect.Register("v-zakl+st+mat+K+N", null, typeof(bool),
				delegate() {
						return v_zaklPlusstPlusmatPlusKPlusN;
				},
				delegate(object val) {
						v_zaklPlusstPlusmatPlusKPlusN = (bool)val;
				},
				delegate(object val) {
						field_v_zaklPlusstPlusmatPlusKPlusN = (bool)val;
				},
				delegate() {
						return isDirty_v_zaklPlusstPlusmatPlusKPlusN;
				}
 			);
			this.tableDalrafenInwLink43.RegisterRok(this.reflect);
			this.tableDalrafenInwLink43.RegisterMies(this.reflect);
			this.tableDalrafenInwLink43.RegisterSyPoSpis(this.reflect);
			this.tableDalrafenInwLink43.RegisterSyZak(this.reflect);
			this.tableDalrafenInwLink43.RegisterSyStan(this.reflect);
			this.tableDalrafenInwLink43.RegisterSyMod(this.reflect);
			this.tableDalrafenInwLink43.RegisterKRST(this.reflect);
			this.tableDalrafenInwLink43.RegisterNrInw(this.reflect);
			this.tableDalrafenInwLink43.RegisterNrDalrafen(this.reflect);
			this.tableDalrafenInwLink43.RegisterLpDalrafen(this.reflect);
		}
		
		/// <summary>
		/// Run only after a load, so the flag changes and the column reads done by DataInitialize
		/// do not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v_zakl = false;
			this.isDirty_v_zaklPlusst = false;
			this.isDirty_v_zaklPlusstPlusmat = false;
			this.isDirty_v_zaklPlusstPlusmatPlusKPlusN = false;
			this.tableDalrafenInwLink1.ResetDirty();
			this.tableDalrafenInwLink15.ResetDirty();
			this.tableDalrafenInwLink29.ResetDirty();
			this.tableDalrafenInwLink43.ResetDirty();
		}
		
		/// <summary>
		/// Does the same as the one-argument constructor and returns the new instance.
		/// </summary>
		public static Z_S_M_N Provide(F7_Szukaj parentControl)
		{
			Z_S_M_N guard_Z = new Z_S_M_N(parentControl);
			return guard_Z;
		}
		
		/// <summary>
		/// Each of the four branches overwrites the same fields on the calling screen, so their
		/// order matters: when several lookups found a row, the last true one wins, and that is the
		/// most narrowly filtered lookup (tableDalrafenInwLink43).
		/// </summary>
		private void RowFinalize()
		{
			// With only this flag set, the screen takes the first row whose SyZak is at least the
			// parent's value. For example, if parent.v_Zak.SY_zakladu_Z is 5 and the nearest
			// stored SyZak is 7, Link1 hits with 7, Link15 demands SyZak = 5 and misses, and the
			// screen moves to SyZak 7.
			if(this.v_zakl)
			{
				this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink1.SyZak.SY_zakladu_Z;
				this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink1.SyStan.Konto_anal_;
				this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink1.SyMod.Konto_anal_;
				this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink1.KRST.KRST;
				this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink1.NrInw.S_Indeks;
				this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink1.NrDalrafen;
				this.parent.parent.parent.v_LP = this.tableDalrafenInwLink1.LpDalrafen;
				// Every one of the four branches writes the same 8 here and sets v_modyfikacja to
				// true, so these two values show only that some lookup matched, not which one.
				this.parent.parent.parent.v_klucz = 8;
				this.parent.parent.parent.v_modyfikacja = true;
			}
			// Runs only when a row with exactly the parent's SyZak exists, and replaces every
			// value the first branch wrote.
			if(this.v_zaklPlusst)
			{
				this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink15.SyZak.SY_zakladu_Z;
				this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink15.SyStan.Konto_anal_;
				this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink15.SyMod.Konto_anal_;
				this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink15.KRST.KRST;
				this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink15.NrInw.S_Indeks;
				this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink15.NrDalrafen;
				this.parent.parent.parent.v_LP = this.tableDalrafenInwLink15.LpDalrafen;
				this.parent.parent.parent.v_klucz = 8;
				this.parent.parent.parent.v_modyfikacja = true;
			}
			// Needs exact SyZak and SyStan matches, so it can hit only where the second lookup,
			// whose condition is weaker, would also have matched.
			if(this.v_zaklPlusstPlusmat)
			{
				this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink29.SyZak.SY_zakladu_Z;
				this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink29.SyStan.Konto_anal_;
				this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink29.SyMod.Konto_anal_;
				this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink29.KRST.KRST;
				this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink29.NrInw.S_Indeks;
				this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink29.NrDalrafen;
				this.parent.parent.parent.v_LP = this.tableDalrafenInwLink29.LpDalrafen;
				this.parent.parent.parent.v_klucz = 8;
				this.parent.parent.parent.v_modyfikacja = true;
			}
			// When none of the four flags is set, RowFinalize leaves the target screen untouched,
			// including v_klucz and v_modyfikacja.
			if(this.v_zaklPlusstPlusmatPlusKPlusN)
			{
				this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink43.SyZak.SY_zakladu_Z;
				this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink43.SyStan.Konto_anal_;
				this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink43.SyMod.Konto_anal_;
				this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink43.KRST.KRST;
				this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink43.NrInw.S_Indeks;
				this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink43.NrDalrafen;
				this.parent.parent.parent.v_LP = this.tableDalrafenInwLink43.LpDalrafen;
				this.parent.parent.parent.v_klucz = 8;
				this.parent.parent.parent.v_modyfikacja = true;
			}
		}
		
		/// <summary>
		/// Each filter after the first turns the previous &gt;= condition into an equality and adds
		/// a &gt;= condition on the next column: SyZak, then SyStan, then SyMod, then NrInw. This
		/// makes each query a refinement of the one before it.
		/// </summary>
		private void InitDatabase()
		{
			this.tableDalrafenInwLink1.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
			this.tableDalrafenInwLink1.CreateTable();
			// Only SyZak is a lower bound here, so the query can return a row from a higher SyZak
			// when the exact one has no rows.
			this.tableDalrafenInwLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak >= @SyZakMin)");
			// Key 8 in ascending order decides which row ReadRow(0) returns as the first match for
			// the first three lookups.
			this.tableDalrafenInwLink1.SetOrder(this.tableDalrafenInwLink1.GetKey(8, true));
			// Taken after the filter and order are set; DataInitialize later adds the named
			// parameters to this source and rebuilds it.
			DataSource1tableDalrafenInw = this.tableDalrafenInwLink1.GetSource();
			this.tableDalrafenInwLink15.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
			this.tableDalrafenInwLink15.CreateTable();
			this.tableDalrafenInwLink15.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin)");
			this.tableDalrafenInwLink15.SetOrder(this.tableDalrafenInwLink15.GetKey(8, true));
			DataSource15tableDalrafenInw = this.tableDalrafenInwLink15.GetSource();
			this.tableDalrafenInwLink29.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
			this.tableDalrafenInwLink29.CreateTable();
			this.tableDalrafenInwLink29.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod >= @SyModMin)");
			this.tableDalrafenInwLink29.SetOrder(this.tableDalrafenInwLink29.GetKey(8, true));
			DataSource29tableDalrafenInw = this.tableDalrafenInwLink29.GetSource();
			this.tableDalrafenInwLink43.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
			this.tableDalrafenInwLink43.CreateTable();
			this.tableDalrafenInwLink43.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin) AND (NrInw >= @NrInwMin)");
			// The last lookup orders by key 7 instead of 8, so its first row is chosen by a
			// different key.
			this.tableDalrafenInwLink43.SetOrder(this.tableDalrafenInwLink43.GetKey(7, true));
			DataSource43tableDalrafenInw = this.tableDalrafenInwLink43.GetSource();
		}
		
		/// <summary>
		/// The ExecutionControl stays on FormStack from creation until Terminate has run, and the
		/// loop stops when RowLoadData returns false.
		/// </summary>
		public virtual void Run()
		{
			// Must exist before InitDatabase and the loop, since RowLoadData reads and writes its
			// CurrentDataRow and DisableKeys.
			this.executionControl = new ExecutionControl('M',true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			// RowLoadData runs DataInitialize, and RowFinalize must run after it so that it sees
			// the new flags and columns. If CurrentDataRow is -1 when the loop starts, the call
			// for row 0 loads and sets it to 0, and the call for row 1 returns false, so the body
			// runs once.
			for(int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
				this.RowFinalize();
				// The three mode checks are independent, so each mode that is set calls Update on
				// all four tables again, always in the order Link1, Link15, Link29, Link43.
				if(this.executionControl.IsCreateMode)
				{
					this.tableDalrafenInwLink1.Update();
					this.tableDalrafenInwLink15.Update();
					this.tableDalrafenInwLink29.Update();
					this.tableDalrafenInwLink43.Update();
				}
				if(this.executionControl.IsUpdateMode)
				{
					this.tableDalrafenInwLink1.Update();
					this.tableDalrafenInwLink15.Update();
					this.tableDalrafenInwLink29.Update();
					this.tableDalrafenInwLink43.Update();
				}
				if(this.executionControl.IsDeleteMode)
				{
					this.tableDalrafenInwLink1.Update();
					this.tableDalrafenInwLink15.Update();
					this.tableDalrafenInwLink29.Update();
					this.tableDalrafenInwLink43.Update();
				}
				// Called once per loaded row, after any updates for that row.
				this.executionControl.ApplicationEvents();
			}
			// Runs before the control is removed from FormStack, so an override still runs while
			// the control is on the stack.
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		
		/// <summary>
		/// Has an empty body here; Run calls it once after the row loop, so a subclass can override
		/// it for end-of-run work.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Has an empty body and is not called by any code in this class.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// DisableKeys is true for the whole call and is set back to false on each return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool result_of_dataInitialize;
			bool cancelClose = true;
			// Because cancelClose starts true, the || short-circuits and cancelClose stays true,
			// so the next check depends only on CurrentDataRow.
			cancelClose = cancelClose || Keyboard.PoolEscKey();
			// The two ifs are nested without braces, so the method returns false at once whenever
			// CurrentDataRow is not -1.
			if(this.executionControl.CurrentDataRow != -1)
			if(cancelClose)
			{
				this.executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize as shown always returns true, so a call that gets this far returns
			// true.
			result_of_dataInitialize = DataInitialize(RowNumber);
			// Recording the row number here makes the next call take the early return above.
			this.executionControl.CurrentDataRow = RowNumber;
			if(result_of_dataInitialize)
			{
				// Clears the dirty marks that DataInitialize set through the flag setters and the
				// column reads.
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// The four lookups run in order. Each one adds its parameters, rebuilds its source, then
		/// either reads the first row and sets its flag, or zeroes its columns and clears its flag.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// All four identities are reset before any query, so a table whose source is null ends
			// the load with no identity from an earlier row.
			this.tableDalrafenInwLink1.ResetIdentity();
			this.tableDalrafenInwLink15.ResetIdentity();
			this.tableDalrafenInwLink29.ResetIdentity();
			this.tableDalrafenInwLink43.ResetIdentity();
			if(this.DataSource1tableDalrafenInw != null)
			{
				// Year, month and SyPoSpis come from parent.parent.parent; the filter uses only
				// the Min parameters, each as an equality.
				this.DataSource1tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink1.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource1tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink1.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource1tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink1.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource1tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink1.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource1tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink1.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource1tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink1.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				// Only a lower bound is given for SyZak, matching the >= in the first filter.
				this.DataSource1tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink1.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				// Rebuilt after every parameter is added, so the query runs with this row's search
				// values.
				this.DataSource1tableDalrafenInw.ReinitSource();
			}
			// The else below belongs to the inner HasRow check, so a null source runs neither
			// branch and v_zakl keeps its previous value.
			if(this.DataSource1tableDalrafenInw != null)
			if(this.DataSource1tableDalrafenInw.HasRow(0))
			{
				// Only row 0 is used; any further rows the query returns are ignored.
				DataRowView data = this.DataSource1tableDalrafenInw.ReadRow(0);
				this.tableDalrafenInwLink1.ReadIdentity(data);
				this.tableDalrafenInwLink1.ReadRok(data);
				this.tableDalrafenInwLink1.ReadMies(data);
				this.tableDalrafenInwLink1.ReadSyPoSpis(data);
				this.tableDalrafenInwLink1.ReadSyZak(data);
				this.tableDalrafenInwLink1.ReadSyStan(data);
				this.tableDalrafenInwLink1.ReadSyMod(data);
				this.tableDalrafenInwLink1.ReadKRST(data);
				this.tableDalrafenInwLink1.ReadNrInw(data);
				this.tableDalrafenInwLink1.ReadNrDalrafen(data);
				this.tableDalrafenInwLink1.ReadLpDalrafen(data);
				this.v_zakl = true;
			}
			else
			{
				// On a miss every column is zeroed or emptied, so RowFinalize never copies stale
				// values even if it runs for this table.
				this.tableDalrafenInwLink1.ResetIdentity();
				this.tableDalrafenInwLink1.Rok.Rok = 0;
				this.tableDalrafenInwLink1.Mies.Miesiac = 0;
				this.tableDalrafenInwLink1.SyPoSpis.SySlownik = "";
				this.tableDalrafenInwLink1.SyZak.SY_zakladu_Z = 0;
				this.tableDalrafenInwLink1.SyStan.Konto_anal_ = 0;
				this.tableDalrafenInwLink1.SyMod.Konto_anal_ = 0;
				this.tableDalrafenInwLink1.KRST.KRST = 0;
				this.tableDalrafenInwLink1.NrInw.S_Indeks = "";
				this.tableDalrafenInwLink1.NrDalrafen = 0;
				this.tableDalrafenInwLink1.LpDalrafen = 0;
				this.v_zakl = false;
			}
			// Adds SyZakMax for the exact SyZak match and SyStanMin from the parent's v_Stan for
			// the >= on SyStan.
			if(this.DataSource15tableDalrafenInw != null)
			{
				this.DataSource15tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink15.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource15tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink15.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource15tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink15.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource15tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink15.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource15tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink15.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource15tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink15.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource15tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink15.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				this.DataSource15tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink15.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				// v_Stan on the parent is the search input, while RowFinalize writes the result
				// into v_StanKosz on parent.parent.parent.
				this.DataSource15tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink15.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
				this.DataSource15tableDalrafenInw.ReinitSource();
			}
			if(this.DataSource15tableDalrafenInw != null)
			if(this.DataSource15tableDalrafenInw.HasRow(0))
			{
				DataRowView data = this.DataSource15tableDalrafenInw.ReadRow(0);
				this.tableDalrafenInwLink15.ReadIdentity(data);
				this.tableDalrafenInwLink15.ReadRok(data);
				this.tableDalrafenInwLink15.ReadMies(data);
				this.tableDalrafenInwLink15.ReadSyPoSpis(data);
				this.tableDalrafenInwLink15.ReadSyZak(data);
				this.tableDalrafenInwLink15.ReadSyStan(data);
				this.tableDalrafenInwLink15.ReadSyMod(data);
				this.tableDalrafenInwLink15.ReadKRST(data);
				this.tableDalrafenInwLink15.ReadNrInw(data);
				this.tableDalrafenInwLink15.ReadNrDalrafen(data);
				this.tableDalrafenInwLink15.ReadLpDalrafen(data);
				this.v_zaklPlusst = true;
			}
			else
			{
				this.tableDalrafenInwLink15.ResetIdentity();
				this.tableDalrafenInwLink15.Rok.Rok = 0;
				this.tableDalrafenInwLink15.Mies.Miesiac = 0;
				this.tableDalrafenInwLink15.SyPoSpis.SySlownik = "";
				this.tableDalrafenInwLink15.SyZak.SY_zakladu_Z = 0;
				this.tableDalrafenInwLink15.SyStan.Konto_anal_ = 0;
				this.tableDalrafenInwLink15.SyMod.Konto_anal_ = 0;
				this.tableDalrafenInwLink15.KRST.KRST = 0;
				this.tableDalrafenInwLink15.NrInw.S_Indeks = "";
				this.tableDalrafenInwLink15.NrDalrafen = 0;
				this.tableDalrafenInwLink15.LpDalrafen = 0;
				this.v_zaklPlusst = false;
			}
			// Passes the same year, month, SyPoSpis, SyZak and SyStan values as the second lookup,
			// plus a lower bound on SyMod.
			if(this.DataSource29tableDalrafenInw != null)
			{
				this.DataSource29tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink29.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource29tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink29.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource29tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink29.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource29tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink29.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource29tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink29.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource29tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink29.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource29tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink29.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				this.DataSource29tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink29.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				this.DataSource29tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink29.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
				this.DataSource29tableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInwLink29.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
				// SyModMin comes from the parent's v_MatOdp, and a hit writes back to v_MatOdp on
				// parent.parent.parent, which is a different object.
				this.DataSource29tableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInwLink29.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
				this.DataSource29tableDalrafenInw.ReinitSource();
			}
			if(this.DataSource29tableDalrafenInw != null)
			if(this.DataSource29tableDalrafenInw.HasRow(0))
			{
				DataRowView data = this.DataSource29tableDalrafenInw.ReadRow(0);
				this.tableDalrafenInwLink29.ReadIdentity(data);
				this.tableDalrafenInwLink29.ReadRok(data);
				this.tableDalrafenInwLink29.ReadMies(data);
				this.tableDalrafenInwLink29.ReadSyPoSpis(data);
				this.tableDalrafenInwLink29.ReadSyZak(data);
				this.tableDalrafenInwLink29.ReadSyStan(data);
				this.tableDalrafenInwLink29.ReadSyMod(data);
				this.tableDalrafenInwLink29.ReadKRST(data);
				this.tableDalrafenInwLink29.ReadNrInw(data);
				this.tableDalrafenInwLink29.ReadNrDalrafen(data);
				this.tableDalrafenInwLink29.ReadLpDalrafen(data);
				this.v_zaklPlusstPlusmat = true;
			}
			else
			{
				this.tableDalrafenInwLink29.ResetIdentity();
				this.tableDalrafenInwLink29.Rok.Rok = 0;
				this.tableDalrafenInwLink29.Mies.Miesiac = 0;
				this.tableDalrafenInwLink29.SyPoSpis.SySlownik = "";
				this.tableDalrafenInwLink29.SyZak.SY_zakladu_Z = 0;
				this.tableDalrafenInwLink29.SyStan.Konto_anal_ = 0;
				this.tableDalrafenInwLink29.SyMod.Konto_anal_ = 0;
				this.tableDalrafenInwLink29.KRST.KRST = 0;
				this.tableDalrafenInwLink29.NrInw.S_Indeks = "";
				this.tableDalrafenInwLink29.NrDalrafen = 0;
				this.tableDalrafenInwLink29.LpDalrafen = 0;
				this.v_zaklPlusstPlusmat = false;
			}
			// The most specific lookup: six values must match exactly, and only NrInw is a lower
			// bound.
			if(this.DataSource43tableDalrafenInw != null)
			{
				this.DataSource43tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink43.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource43tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink43.PrepareRok(this.parent.parent.parent.v_rok.Rok));
				this.DataSource43tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink43.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource43tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink43.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
				this.DataSource43tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink43.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource43tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink43.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
				this.DataSource43tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink43.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				this.DataSource43tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink43.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
				this.DataSource43tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink43.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
				this.DataSource43tableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInwLink43.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
				this.DataSource43tableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInwLink43.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
				this.DataSource43tableDalrafenInw.AddQuery("SyModMax", this.tableDalrafenInwLink43.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
				// NrInw is a string index, so the >= bound follows the source's string ordering
				// rather than numeric order.
				this.DataSource43tableDalrafenInw.AddQuery("NrInwMin", this.tableDalrafenInwLink43.PrepareNrInw(this.parent.v_NrInw.S_Indeks));
				this.DataSource43tableDalrafenInw.ReinitSource();
			}
			if(this.DataSource43tableDalrafenInw != null)
			if(this.DataSource43tableDalrafenInw.HasRow(0))
			{
				DataRowView data = this.DataSource43tableDalrafenInw.ReadRow(0);
				this.tableDalrafenInwLink43.ReadIdentity(data);
				this.tableDalrafenInwLink43.ReadRok(data);
				this.tableDalrafenInwLink43.ReadMies(data);
				this.tableDalrafenInwLink43.ReadSyPoSpis(data);
				this.tableDalrafenInwLink43.ReadSyZak(data);
				this.tableDalrafenInwLink43.ReadSyStan(data);
				this.tableDalrafenInwLink43.ReadSyMod(data);
				this.tableDalrafenInwLink43.ReadKRST(data);
				this.tableDalrafenInwLink43.ReadNrInw(data);
				this.tableDalrafenInwLink43.ReadNrDalrafen(data);
				this.tableDalrafenInwLink43.ReadLpDalrafen(data);
				this.v_zaklPlusstPlusmatPlusKPlusN = true;
			}
			else
			{
				this.tableDalrafenInwLink43.ResetIdentity();
				this.tableDalrafenInwLink43.Rok.Rok = 0;
				this.tableDalrafenInwLink43.Mies.Miesiac = 0;
				this.tableDalrafenInwLink43.SyPoSpis.SySlownik = "";
				this.tableDalrafenInwLink43.SyZak.SY_zakladu_Z = 0;
				this.tableDalrafenInwLink43.SyStan.Konto_anal_ = 0;
				this.tableDalrafenInwLink43.SyMod.Konto_anal_ = 0;
				this.tableDalrafenInwLink43.KRST.KRST = 0;
				this.tableDalrafenInwLink43.NrInw.S_Indeks = "";
				this.tableDalrafenInwLink43.NrDalrafen = 0;
				this.tableDalrafenInwLink43.LpDalrafen = 0;
				this.v_zaklPlusstPlusmatPlusKPlusN = false;
			}
			// Returns true whether or not any lookup hit; misses appear only as false flags.
			return true;
		}
		
		/// <summary>
		/// Always returns false and ignores sendKeyBack.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
