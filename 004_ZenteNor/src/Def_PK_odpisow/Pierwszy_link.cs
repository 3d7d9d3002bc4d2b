/*
 * Looks up PK_Odpis records at five levels of key depth using the parent's PAR_ values, and copies
 * the deepest hit into the parent's v0_ fields. RegisterFields creates the five table buffers, and
 * InitDatabase gives each one a where filter. Each level fixes one more key column to equality and
 * puts a lower bound on the next. DataInitialize binds the parent's parameters to these filters,
 * reads only the first row of each source and sets one boolean flag per level. RowInitialize
 * copies the matched record into the parent, with later levels overwriting earlier ones. Run
 * drives this at most once, between adding and removing its ExecutionControl on the FormStack.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.Def_PK_odpisow {
	/// <summary>
	/// Holds five boolean hit flags, one per lookup level, each with a dirty marker and a change
	/// event. It also holds five TablePK_Odpis buffers with their data sources, all reached through
	/// the reflect field stack. The constructors build everything except the data sources, which
	/// InitDatabase creates when Run starts.
	/// </summary>
	public class Pierwszy_link {

		/// <summary>
		/// Format passed to Language.Str and Language.ValBool for the string form of v_rok. All
		/// five flags use the same format value.
		/// </summary>
		private const string format_v_rok = "X";
		/// <summary>
		/// Backing value of v_rok. The raw setter registered in RegisterFields writes here
		/// directly, bypassing the dirty marker and the update event.
		/// </summary>
		public bool field_v_rok;
		/// <summary>
		/// Set by the v_rok setter only when the value actually changes. It is cleared by
		/// ResetDirty after each row load, so a true value means a change since the last load.
		/// </summary>
		public bool isDirty_v_rok;
		private const string format_v_rokPlusmc = "X";
		public bool field_v_rokPlusmc;
		public bool isDirty_v_rokPlusmc;
		private const string format_v_rokPlusmcPlusMilaro = "X";
		public bool field_v_rokPlusmcPlusMilaro;
		public bool isDirty_v_rokPlusmcPlusMilaro;
		private const string format_v_rokPlusmcPlusMilaroPlusStr = "X";
		public bool field_v_rokPlusmcPlusMilaroPlusStr;
		public bool isDirty_v_rokPlusmcPlusMilaroPlusStr;
		private const string format_v_rokPlusmcPlusMilaroPlusStrPluskl = "X";
		public bool field_v_rokPlusmcPlusMilaroPlusStrPluskl;
		public bool isDirty_v_rokPlusmcPlusMilaroPlusStrPluskl;
		#region Fields 

		#region Fields from Form 

		/// <summary>
		/// Created fresh in each Run. RowLoadData uses it to track the current row and to block
		/// keys, and the loop in Run reads its create, update and delete mode flags.
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Owning program. It supplies the PAR_ lookup parameters and the P_Range switch, and it
		/// receives the matched record in its v0_ fields. It is null when the parameterless
		/// constructor is used, so Run must not be called on such an instance.
		/// </summary>
		[ParentProgram(false, true)] public Def_PK_odpisow parent;
		#endregion
		
		#region Runtime support
		
		/// <summary>
		/// First-level buffer, filtered on Rok alone. Each of the five buffers is paired with the
		/// DataEngine declared below it. The buffer holds the columns read from row 0, and the
		/// engine holds the query that produced it.
		/// </summary>
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink1;
		/// <summary>
		/// Assigned in InitDatabase from GetSource. While it is null, DataInitialize skips both the
		/// query and the read for this level, so the buffer and v_rok keep their previous values.
		/// </summary>
		private DataEngine DataSource1tablePK_Odpis;
		
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink10;
		private DataEngine DataSource10tablePK_Odpis;
		
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink19;
		private DataEngine DataSource19tablePK_Odpis;
		
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink28;
		private DataEngine DataSource28tablePK_Odpis;
		
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink37;
		private DataEngine DataSource37tablePK_Odpis;
		
		//Sets the field reflection.
		public FieldStack reflect;
		
		/// <summary>
		/// Backing delegate for eventUpdate_v_rok. The v_rok setter invokes it with null event
		/// arguments.
		/// </summary>
		private EventHandler updateHandler_v_rok;
		private EventHandler updateHandler_v_rokPlusmc;
		private EventHandler updateHandler_v_rokPlusmcPlusMilaro;
		private EventHandler updateHandler_v_rokPlusmcPlusMilaroPlusStr;
		private EventHandler updateHandler_v_rokPlusmcPlusMilaroPlusStrPluskl;
		
		#endregion
		#endregion
		
		#region Constructors
		/// <summary>
		/// Builds the field stack and table buffers without a parent. RowInitialize and
		/// DataInitialize dereference parent, so this form suits only uses that never run the
		/// lookup.
		/// </summary>
		public Pierwszy_link() {
			RegisterFields();
		}

		/// <summary>
		/// Stores the parent before RegisterFields runs, so parent is already set when any
		/// registered delegate is first used.
		/// </summary>
		public Pierwszy_link(Def_PK_odpisow parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		#endregion
		
		#region Properties 
		#region Properties from Form 
		public virtual string Formatv_rok { 
			get { return format_v_rok; }
		}
		
		/// <summary>
		/// Raises the update event and marks the flag dirty only on a real change. Assigning true
		/// over true does nothing, which is why DataInitialize can set the flag on every load
		/// without firing repeated events.
		/// </summary>
		public virtual bool v_rok {
			get { return field_v_rok; }
			set {
				if (field_v_rok != value) {
					field_v_rok = value;
					isDirty_v_rok = true;
					if( updateHandler_v_rok != null ) updateHandler_v_rok(this,null);
				}
			}
		}
		
		/// <summary>
		/// Text view of v_rok. Reading formats the flag with format_v_rok, and writing parses the
		/// text back through Language.ValBool and then goes through the v_rok setter, so events and
		/// dirty marking still apply.
		/// </summary>
		public virtual string v_rok_String {
			get { return Language.Str(v_rok, format_v_rok); }
			set { v_rok = Language.ValBool(value, format_v_rok); }
		}
		public virtual string Formatv_rokPlusmc { 
			get { return format_v_rokPlusmc; }
		}
		
		public virtual bool v_rokPlusmc {
			get { return field_v_rokPlusmc; }
			set {
				if (field_v_rokPlusmc != value) {
					field_v_rokPlusmc = value;
					isDirty_v_rokPlusmc = true;
					if( updateHandler_v_rokPlusmc != null ) updateHandler_v_rokPlusmc(this,null);
				}
			}
		}
		
		public virtual string v_rokPlusmc_String {
			get { return Language.Str(v_rokPlusmc, format_v_rokPlusmc); }
			set { v_rokPlusmc = Language.ValBool(value, format_v_rokPlusmc); }
		}
		public virtual string Formatv_rokPlusmcPlusMilaro { 
			get { return format_v_rokPlusmcPlusMilaro; }
		}
		
		public virtual bool v_rokPlusmcPlusMilaro {
			get { return field_v_rokPlusmcPlusMilaro; }
			set {
				if (field_v_rokPlusmcPlusMilaro != value) {
					field_v_rokPlusmcPlusMilaro = value;
					isDirty_v_rokPlusmcPlusMilaro = true;
					if( updateHandler_v_rokPlusmcPlusMilaro != null ) updateHandler_v_rokPlusmcPlusMilaro(this,null);
				}
			}
		}
		
		public virtual string v_rokPlusmcPlusMilaro_String {
			get { return Language.Str(v_rokPlusmcPlusMilaro, format_v_rokPlusmcPlusMilaro); }
			set { v_rokPlusmcPlusMilaro = Language.ValBool(value, format_v_rokPlusmcPlusMilaro); }
		}
		public virtual string Formatv_rokPlusmcPlusMilaroPlusStr { 
			get { return format_v_rokPlusmcPlusMilaroPlusStr; }
		}
		
		public virtual bool v_rokPlusmcPlusMilaroPlusStr {
			get { return field_v_rokPlusmcPlusMilaroPlusStr; }
			set {
				if (field_v_rokPlusmcPlusMilaroPlusStr != value) {
					field_v_rokPlusmcPlusMilaroPlusStr = value;
					isDirty_v_rokPlusmcPlusMilaroPlusStr = true;
					if( updateHandler_v_rokPlusmcPlusMilaroPlusStr != null ) updateHandler_v_rokPlusmcPlusMilaroPlusStr(this,null);
				}
			}
		}
		
		public virtual string v_rokPlusmcPlusMilaroPlusStr_String {
			get { return Language.Str(v_rokPlusmcPlusMilaroPlusStr, format_v_rokPlusmcPlusMilaroPlusStr); }
			set { v_rokPlusmcPlusMilaroPlusStr = Language.ValBool(value, format_v_rokPlusmcPlusMilaroPlusStr); }
		}
		public virtual string Formatv_rokPlusmcPlusMilaroPlusStrPluskl { 
			get { return format_v_rokPlusmcPlusMilaroPlusStrPluskl; }
		}
		
		public virtual bool v_rokPlusmcPlusMilaroPlusStrPluskl {
			get { return field_v_rokPlusmcPlusMilaroPlusStrPluskl; }
			set {
				if (field_v_rokPlusmcPlusMilaroPlusStrPluskl != value) {
					field_v_rokPlusmcPlusMilaroPlusStrPluskl = value;
					isDirty_v_rokPlusmcPlusMilaroPlusStrPluskl = true;
					if( updateHandler_v_rokPlusmcPlusMilaroPlusStrPluskl != null ) updateHandler_v_rokPlusmcPlusMilaroPlusStrPluskl(this,null);
				}
			}
		}
		
		public virtual string v_rokPlusmcPlusMilaroPlusStrPluskl_String {
			get { return Language.Str(v_rokPlusmcPlusMilaroPlusStrPluskl, format_v_rokPlusmcPlusMilaroPlusStrPluskl); }
			set { v_rokPlusmcPlusMilaroPlusStrPluskl = Language.ValBool(value, format_v_rokPlusmcPlusMilaroPlusStrPluskl); }
		}
		#endregion
		#endregion
		
		#region Event Handlers 
		/// <summary>
		/// Occurs when the component value is updated.
		/// </summary>
		public event EventHandler eventUpdate_v_rok {
			// Synchronized add and remove lock on this instance. Subscribers from different
			// threads therefore cannot lose each other's handlers when combining delegates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateHandler_v_rok += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateHandler_v_rok -= value; }
		}
		/// <summary>
		/// Occurs when the component value is updated.
		/// </summary>
		public event EventHandler eventUpdate_v_rokPlusmc {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateHandler_v_rokPlusmc += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateHandler_v_rokPlusmc -= value; }
		}
		/// <summary>
		/// Occurs when the component value is updated.
		/// </summary>
		public event EventHandler eventUpdate_v_rokPlusmcPlusMilaro {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateHandler_v_rokPlusmcPlusMilaro += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateHandler_v_rokPlusmcPlusMilaro -= value; }
		}
		/// <summary>
		/// Occurs when the component value is updated.
		/// </summary>
		public event EventHandler eventUpdate_v_rokPlusmcPlusMilaroPlusStr {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateHandler_v_rokPlusmcPlusMilaroPlusStr += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateHandler_v_rokPlusmcPlusMilaroPlusStr -= value; }
		}
		/// <summary>
		/// Occurs when the component value is updated.
		/// </summary>
		public event EventHandler eventUpdate_v_rokPlusmcPlusMilaroPlusStrPluskl {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateHandler_v_rokPlusmcPlusMilaroPlusStrPluskl += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateHandler_v_rokPlusmcPlusMilaroPlusStrPluskl -= value; }
		}
		
		/// <summary>
		/// Registers all the fields.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			
			// Registers v-rok with four delegates: a getter, a setter that goes through the
			// property (dirty marker plus event), a raw setter that writes the backing field only,
			// and a dirty-state reader. The table buffer for this level is created and its five
			// columns registered right after the flag, into the same stack.
			reflect.Register("v-rok", null, typeof(bool), delegate() { return v_rok; }, delegate(object val) { v_rok = (bool) val; }, delegate(object val) { field_v_rok = (bool) val; }, delegate() { return isDirty_v_rok; });
			// Creating the buffer here, rather than in InitDatabase, is what lets ResetDirty,
			// DataInitialize and RowInitialize assume all five buffers are non-null.
			tablePK_OdpisLink1 = new RalsaDex.TablePK_Odpis();
			tablePK_OdpisLink1.RegisterRok(reflect);
			tablePK_OdpisLink1.RegisterMies(reflect);
			tablePK_OdpisLink1.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink1.RegisterStrKonta(reflect);
			tablePK_OdpisLink1.RegisterDodKlucz(reflect);
			
			// Same registration pattern as v-rok, for the second level, whose buffer is matched on
			// Rok and Mies.
			reflect.Register("v-rok+mc", null, typeof(bool), delegate() { return v_rokPlusmc; }, delegate(object val) { v_rokPlusmc = (bool) val; }, delegate(object val) { field_v_rokPlusmc = (bool) val; }, delegate() { return isDirty_v_rokPlusmc; });
			tablePK_OdpisLink10 = new RalsaDex.TablePK_Odpis();
			tablePK_OdpisLink10.RegisterRok(reflect);
			tablePK_OdpisLink10.RegisterMies(reflect);
			tablePK_OdpisLink10.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink10.RegisterStrKonta(reflect);
			tablePK_OdpisLink10.RegisterDodKlucz(reflect);
			
			reflect.Register("v-rok+mc+Milaro", null, typeof(bool), delegate() { return v_rokPlusmcPlusMilaro; }, delegate(object val) { v_rokPlusmcPlusMilaro = (bool) val; }, delegate(object val) { field_v_rokPlusmcPlusMilaro = (bool) val; }, delegate() { return isDirty_v_rokPlusmcPlusMilaro; });
			tablePK_OdpisLink19 = new RalsaDex.TablePK_Odpis();
			tablePK_OdpisLink19.RegisterRok(reflect);
			tablePK_OdpisLink19.RegisterMies(reflect);
			tablePK_OdpisLink19.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink19.RegisterStrKonta(reflect);
			tablePK_OdpisLink19.RegisterDodKlucz(reflect);
			
			reflect.Register("v-rok+mc+Milaro+Str", null, typeof(bool), delegate() { return v_rokPlusmcPlusMilaroPlusStr; }, delegate(object val) { v_rokPlusmcPlusMilaroPlusStr = (bool) val; }, delegate(object val) { field_v_rokPlusmcPlusMilaroPlusStr = (bool) val; }, delegate() { return isDirty_v_rokPlusmcPlusMilaroPlusStr; });
			tablePK_OdpisLink28 = new RalsaDex.TablePK_Odpis();
			tablePK_OdpisLink28.RegisterRok(reflect);
			tablePK_OdpisLink28.RegisterMies(reflect);
			tablePK_OdpisLink28.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink28.RegisterStrKonta(reflect);
			tablePK_OdpisLink28.RegisterDodKlucz(reflect);
			
			reflect.Register("v-rok+mc+Milaro+Str+kl", null, typeof(bool), delegate() { return v_rokPlusmcPlusMilaroPlusStrPluskl; }, delegate(object val) { v_rokPlusmcPlusMilaroPlusStrPluskl = (bool) val; }, delegate(object val) { field_v_rokPlusmcPlusMilaroPlusStrPluskl = (bool) val; }, delegate() { return isDirty_v_rokPlusmcPlusMilaroPlusStrPluskl; });
			tablePK_OdpisLink37 = new RalsaDex.TablePK_Odpis();
			tablePK_OdpisLink37.RegisterRok(reflect);
			tablePK_OdpisLink37.RegisterMies(reflect);
			tablePK_OdpisLink37.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink37.RegisterStrKonta(reflect);
			tablePK_OdpisLink37.RegisterDodKlucz(reflect);
		}
		
		/// <summary>
		/// Reset all dirty markers.
		/// </summary>
		private void ResetDirty() {
			// Clears the flags' own dirty markers first. It then asks each table buffer to clear
			// the dirty state of its columns, so after a load nothing read from the database
			// counts as a user change.
			isDirty_v_rok = false;
			isDirty_v_rokPlusmc = false;
			isDirty_v_rokPlusmcPlusMilaro = false;
			isDirty_v_rokPlusmcPlusMilaroPlusStr = false;
			isDirty_v_rokPlusmcPlusMilaroPlusStrPluskl = false;
			tablePK_OdpisLink1.ResetDirty();
			tablePK_OdpisLink10.ResetDirty();
			tablePK_OdpisLink19.ResetDirty();
			tablePK_OdpisLink28.ResetDirty();
			tablePK_OdpisLink37.ResetDirty();
		}
		#endregion
		#region Main Methods
		
		/// <summary>
		/// Provide method for process instantiate.
		/// </summary>
		public static Pierwszy_link Provide(Def_PK_odpisow parentControl) {
			// Factory used to create the process. It is equivalent to calling the parent-taking
			// constructor.
			return new Pierwszy_link(parentControl);
		}
		
		private void RowInitialize() {
			// In range mode only the fourth and fifth levels are consulted. Each level writes all
			// five parent fields, so when both hit, the fifth level's values overwrite the
			// fourth's.
			if( parent.P_Range ) {
				// Rok and Mies are copied through their inner value properties, and Przedmiot and
				// DodKlucz are assigned whole. StrKonta is copied through Strona_Ksiegowa.
				if( v_rokPlusmcPlusMilaroPlusStr ) {
					parent.v0_rok.Rok = tablePK_OdpisLink28.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink28.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink28.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink28.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink28.DodKlucz;
				}
				if( v_rokPlusmcPlusMilaroPlusStrPluskl ) {
					parent.v0_rok.Rok = tablePK_OdpisLink37.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink37.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink37.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink37.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink37.DodKlucz;
				}
			}
			// Outside range mode all five levels are checked in order from shallowest to deepest,
			// so the deepest level that found a row wins. For example, if only v_rok and
			// v_rokPlusmc are true, the first block writes Link1's record and the second
			// overwrites it with Link10's. If no flag is set, the parent's v0_ fields are left
			// untouched.
			if( !parent.P_Range ) {
				if( v_rok ) {
					parent.v0_rok.Rok = tablePK_OdpisLink1.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink1.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink1.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink1.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink1.DodKlucz;
				}
				if( v_rokPlusmc ) {
					parent.v0_rok.Rok = tablePK_OdpisLink10.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink10.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink10.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink10.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink10.DodKlucz;
				}
				if( v_rokPlusmcPlusMilaro ) {
					parent.v0_rok.Rok = tablePK_OdpisLink19.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink19.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink19.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink19.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink19.DodKlucz;
				}
				if( v_rokPlusmcPlusMilaroPlusStr ) {
					parent.v0_rok.Rok = tablePK_OdpisLink28.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink28.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink28.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink28.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink28.DodKlucz;
				}
				// Last and most specific level. When it hit, its values are the ones the parent
				// ends up with, whatever the earlier blocks wrote.
				if( v_rokPlusmcPlusMilaroPlusStrPluskl ) {
					parent.v0_rok.Rok = tablePK_OdpisLink37.Rok.Rok;
					parent.v0_mc.Miesiac = tablePK_OdpisLink37.Mies.Miesiac;
					parent.v0_przedmiot = tablePK_OdpisLink37.Przedmiot;
					parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink37.StrKonta.Strona_Ksiegowa;
					parent.v0_Klucz_dod = tablePK_OdpisLink37.DodKlucz;
				}
			}
		}
		#endregion
		#region Database Methods 
		private void InitDatabase() {
			// Every level selects the same five key columns. The levels differ only in their where
			// filter, so each buffer reads a full key.
			tablePK_OdpisLink1.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink1.CreateTable();
			// The first level keeps only rows with Rok at or above the parameter. The first row in
			// key order is therefore the earliest record from that year onward.
			tablePK_OdpisLink1.SetWhereFilter("(Rok >= @RokMin)");
			// Each level orders by key 1 with the same flag passed to GetKey. Row 0 of every
			// source is thus the first record in that key order that passes the filter.
			tablePK_OdpisLink1.SetOrder(tablePK_OdpisLink1.GetKey(1, true));
			// Must follow CreateTable, SetWhereFilter and SetOrder, since the source is built from
			// the buffer's settings at this point. DataInitialize later only adds parameter values
			// and reinitialises the source.
			DataSource1tablePK_Odpis = tablePK_OdpisLink1.GetSource();
			
			tablePK_OdpisLink10.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink10.CreateTable();
			// Fixes Rok to the parameter and puts a lower bound on Mies. Each following level adds
			// one more equality in the same way and ends with a bound on the next key column.
			tablePK_OdpisLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies >= @MiesMin)");
			tablePK_OdpisLink10.SetOrder(tablePK_OdpisLink10.GetKey(1, true));
			DataSource10tablePK_Odpis = tablePK_OdpisLink10.GetSource();
			
			tablePK_OdpisLink19.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink19.CreateTable();
			tablePK_OdpisLink19.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot >= @PrzedmiotMin)");
			tablePK_OdpisLink19.SetOrder(tablePK_OdpisLink19.GetKey(1, true));
			DataSource19tablePK_Odpis = tablePK_OdpisLink19.GetSource();
			
			tablePK_OdpisLink28.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink28.CreateTable();
			tablePK_OdpisLink28.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta >= @StrKontaMin)");
			tablePK_OdpisLink28.SetOrder(tablePK_OdpisLink28.GetKey(1, true));
			DataSource28tablePK_Odpis = tablePK_OdpisLink28.GetSource();
			
			tablePK_OdpisLink37.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink37.CreateTable();
			// Deepest filter: the first four key columns equal the parameters and DodKlucz is at
			// least PAR_Klucz_Dod. It hits the requested record or the next one with the same
			// first four key values.
			tablePK_OdpisLink37.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz >= @DodKluczMin)");
			tablePK_OdpisLink37.SetOrder(tablePK_OdpisLink37.GetKey(1, true));
			DataSource37tablePK_Odpis = tablePK_OdpisLink37.GetSource();
		}
		#endregion
		/// <summary>
		/// Entry point for process execution.
		/// </summary>
		public virtual void Run() {
			// Each run gets a new control object. Its CurrentDataRow starts the row loop, and the
			// loop stops once RowLoadData has set CurrentDataRow.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Pushed before any data work, and removed only after Terminate. Anything that looks
			// at the FormStack during the run sees this process's control on it.
			FormStack.Stack.Add(executionControl);
			// Builds the five data sources. It has to come before the first RowLoadData, which
			// reads those sources.
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, and it sets
			// CurrentDataRow on its first load. The body therefore runs at most once, for row 0.
			for( int i = 0; RowLoadData(i); i++ ) {
				RowInitialize();
				// The create, update and delete branches all call Update on the five buffers. If
				// several mode flags are set, the buffers are updated once per set flag.
				if( executionControl.IsCreateMode ) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				if( executionControl.IsUpdateMode ) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				if( executionControl.IsDeleteMode ) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				// Lets the control process pending application events after the row has been
				// handled, before the loop asks for the next row.
				executionControl.ApplicationEvents();
			}
			// Terminate is empty here and is virtual, so overrides run while the control is still
			// on the FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		} 

		/// <summary>
		/// Termination Process.
		/// </summary>
		public virtual void Terminate() {

		} 
		/// <summary>
		/// Close Form form.
		/// </summary>
		public virtual void CloseForm() {
		}

		/// <summary>
		/// Load the data of a row.
		/// </summary>
		/// <param name="RowNumber">The position of the row to be loaded. First row is 0.</param>
		/// <returns>True if the data source has a RowNumber-th row.</returns>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while a row is loaded. Every return path below sets DisableKeys
			// back to false.
			executionControl.DisableKeys = true;
			bool check;
			// Once a row has been loaded, CurrentDataRow holds its number and no further rows are
			// served. This is the check that ends the loop in Run after one pass.
			if (executionControl.CurrentDataRow != -1 && true) {
				executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize returns true unconditionally, so the first call always reports that a
			// row exists, even when none of the five lookups found anything.
			check = DataInitialize(RowNumber);
			// Recorded before checking the result. Even a failed load makes the next call return
			// false.
			executionControl.CurrentDataRow = RowNumber;
			// ResetDirty runs after the flags and buffers are filled, so the values just read are
			// not counted as edits. Events raised by the flag setters during the load have already
			// fired by then.
			if (check) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber) {
			// Clears each buffer's identity before any lookup. A level whose source is null then
			// does not carry over a stale identity from a previous load.
			tablePK_OdpisLink1.ResetIdentity();
			tablePK_OdpisLink10.ResetIdentity();
			tablePK_OdpisLink19.ResetIdentity();
			tablePK_OdpisLink28.ResetIdentity();
			tablePK_OdpisLink37.ResetIdentity();

			// Null sources are skipped twice, once for the query and once for the read. That
			// level's buffer and flag then keep whatever they held before.
			if( DataSource1tablePK_Odpis != null ) {
				// Binds RokMin from the parent's PAR_Rok, converted to decimal and passed through
				// the buffer's PrepareRok, before ReinitSource reruns the query.
				DataSource1tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink1.PrepareRok((decimal)parent.PAR_Rok.Rok));
				
				DataSource1tablePK_Odpis.ReinitSource();
			}
			if( DataSource1tablePK_Odpis != null ) {
				// Only row 0 is ever read. Further matches are ignored, and the filter plus key
				// order decide which record is taken.
				if( DataSource1tablePK_Odpis.HasRow(0) ) {
					// Reads the identity and all five key columns from the same row view, so the
					// buffer describes one consistent record.
					DataRowView rowData = DataSource1tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink1.ReadIdentity(rowData);
					tablePK_OdpisLink1.ReadRok(rowData);
					tablePK_OdpisLink1.ReadMies(rowData);
					tablePK_OdpisLink1.ReadPrzedmiot(rowData);
					tablePK_OdpisLink1.ReadStrKonta(rowData);
					tablePK_OdpisLink1.ReadDodKlucz(rowData);
					// Setting the flag through the property marks it dirty and raises
					// eventUpdate_v_rok if it was previously false.
					v_rok = true;
				}
				else {
					// With no match, the buffer is blanked: identity reset, numbers set to 0 and
					// strings set to empty. This keeps RowInitialize from copying a previous
					// record if a later change relied on these values.
					tablePK_OdpisLink1.ResetIdentity();
					tablePK_OdpisLink1.Rok.Rok = 0;
					tablePK_OdpisLink1.Mies.Miesiac = 0;
					tablePK_OdpisLink1.Przedmiot = "";
					tablePK_OdpisLink1.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink1.DodKlucz = "";
					// A miss clears the flag. For example, with Rok filtered at or above the
					// parameter and no such rows, v_rok ends false and RowInitialize skips this
					// level.
					v_rok = false;
				}
			}
			if( DataSource10tablePK_Odpis != null ) {
				// The second level binds the year and the month. Each deeper level binds the
				// parameters of the level above and adds the next key column, in the same order as
				// the filters in InitDatabase.
				DataSource10tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink10.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource10tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink10.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource10tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink10.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				
				DataSource10tablePK_Odpis.ReinitSource();
			}
			if( DataSource10tablePK_Odpis != null ) {
				if( DataSource10tablePK_Odpis.HasRow(0) ) {
					DataRowView rowData = DataSource10tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink10.ReadIdentity(rowData);
					tablePK_OdpisLink10.ReadRok(rowData);
					tablePK_OdpisLink10.ReadMies(rowData);
					tablePK_OdpisLink10.ReadPrzedmiot(rowData);
					tablePK_OdpisLink10.ReadStrKonta(rowData);
					tablePK_OdpisLink10.ReadDodKlucz(rowData);
					v_rokPlusmc = true;
				}
				else {
					tablePK_OdpisLink10.ResetIdentity();
					tablePK_OdpisLink10.Rok.Rok = 0;
					tablePK_OdpisLink10.Mies.Miesiac = 0;
					tablePK_OdpisLink10.Przedmiot = "";
					tablePK_OdpisLink10.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink10.DodKlucz = "";
					v_rokPlusmc = false;
				}
			}
			if( DataSource19tablePK_Odpis != null ) {
				DataSource19tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink19.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource19tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink19.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource19tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink19.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				DataSource19tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink19.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				// PAR_Przedmiot is passed without a cast, unlike the numeric year and month, which
				// are converted to decimal first.
				DataSource19tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink19.PreparePrzedmiot(parent.PAR_Przedmiot));
				
				DataSource19tablePK_Odpis.ReinitSource();
			}
			if( DataSource19tablePK_Odpis != null ) {
				if( DataSource19tablePK_Odpis.HasRow(0) ) {
					DataRowView rowData = DataSource19tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink19.ReadIdentity(rowData);
					tablePK_OdpisLink19.ReadRok(rowData);
					tablePK_OdpisLink19.ReadMies(rowData);
					tablePK_OdpisLink19.ReadPrzedmiot(rowData);
					tablePK_OdpisLink19.ReadStrKonta(rowData);
					tablePK_OdpisLink19.ReadDodKlucz(rowData);
					v_rokPlusmcPlusMilaro = true;
				}
				else {
					tablePK_OdpisLink19.ResetIdentity();
					tablePK_OdpisLink19.Rok.Rok = 0;
					tablePK_OdpisLink19.Mies.Miesiac = 0;
					tablePK_OdpisLink19.Przedmiot = "";
					tablePK_OdpisLink19.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink19.DodKlucz = "";
					v_rokPlusmcPlusMilaro = false;
				}
			}
			if( DataSource28tablePK_Odpis != null ) {
				DataSource28tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink28.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource28tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink28.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource28tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink28.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				DataSource28tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink28.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				DataSource28tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink28.PreparePrzedmiot(parent.PAR_Przedmiot));
				DataSource28tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink28.PreparePrzedmiot(parent.PAR_Przedmiot));
				// The fourth level takes Strona_Ksiegowa from the parent's PAR_Strona as the lower
				// bound for StrKonta.
				DataSource28tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink28.PrepareStrKonta(parent.PAR_Strona.Strona_Ksiegowa));
				
				DataSource28tablePK_Odpis.ReinitSource();
			}
			if( DataSource28tablePK_Odpis != null ) {
				if( DataSource28tablePK_Odpis.HasRow(0) ) {
					DataRowView rowData = DataSource28tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink28.ReadIdentity(rowData);
					tablePK_OdpisLink28.ReadRok(rowData);
					tablePK_OdpisLink28.ReadMies(rowData);
					tablePK_OdpisLink28.ReadPrzedmiot(rowData);
					tablePK_OdpisLink28.ReadStrKonta(rowData);
					tablePK_OdpisLink28.ReadDodKlucz(rowData);
					v_rokPlusmcPlusMilaroPlusStr = true;
				}
				else {
					tablePK_OdpisLink28.ResetIdentity();
					tablePK_OdpisLink28.Rok.Rok = 0;
					tablePK_OdpisLink28.Mies.Miesiac = 0;
					tablePK_OdpisLink28.Przedmiot = "";
					tablePK_OdpisLink28.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink28.DodKlucz = "";
					v_rokPlusmcPlusMilaroPlusStr = false;
				}
			}
			if( DataSource37tablePK_Odpis != null ) {
				DataSource37tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink37.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource37tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink37.PrepareRok((decimal)parent.PAR_Rok.Rok));
				DataSource37tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink37.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				DataSource37tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink37.PrepareMies((decimal)parent.PAR_Mc.Miesiac));
				DataSource37tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink37.PreparePrzedmiot(parent.PAR_Przedmiot));
				DataSource37tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink37.PreparePrzedmiot(parent.PAR_Przedmiot));
				DataSource37tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink37.PrepareStrKonta(parent.PAR_Strona.Strona_Ksiegowa));
				DataSource37tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink37.PrepareStrKonta(parent.PAR_Strona.Strona_Ksiegowa));
				// The fifth level's lower bound on DodKlucz comes from PAR_Klucz_Dod. This is the
				// only level that uses that parameter.
				DataSource37tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink37.PrepareDodKlucz(parent.PAR_Klucz_Dod));
				
				DataSource37tablePK_Odpis.ReinitSource();
			}
			if( DataSource37tablePK_Odpis != null ) {
				if( DataSource37tablePK_Odpis.HasRow(0) ) {
					DataRowView rowData = DataSource37tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink37.ReadIdentity(rowData);
					tablePK_OdpisLink37.ReadRok(rowData);
					tablePK_OdpisLink37.ReadMies(rowData);
					tablePK_OdpisLink37.ReadPrzedmiot(rowData);
					tablePK_OdpisLink37.ReadStrKonta(rowData);
					tablePK_OdpisLink37.ReadDodKlucz(rowData);
					v_rokPlusmcPlusMilaroPlusStrPluskl = true;
				}
				else {
					tablePK_OdpisLink37.ResetIdentity();
					tablePK_OdpisLink37.Rok.Rok = 0;
					tablePK_OdpisLink37.Mies.Miesiac = 0;
					tablePK_OdpisLink37.Przedmiot = "";
					tablePK_OdpisLink37.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink37.DodKlucz = "";
					v_rokPlusmcPlusMilaroPlusStrPluskl = false;
				}
			}
			// Returned whatever the lookups found. Whether a level hit is recorded only in its
			// flag, not in this result.
			return true;
		}

		/// <summary>
		/// Picks up the keys pressed.
		/// </summary>
		/// <param name="sendKeyBack">True if the key is to be sent back to the parent.</param>
		/// <returns>True if the event must be aborted.</returns>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Returns false for any key, so no key event is ever aborted here, whatever
			// sendKeyBack is.
			return false;
		}
	}
}
