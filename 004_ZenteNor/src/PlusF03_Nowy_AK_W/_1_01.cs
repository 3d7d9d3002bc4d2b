/*
 * Walks the rows of a filtered query on tableAMNKaSTra one at a time and, for each row, adds its
 * WPBORR amount to one or more S_Kwota totals on the parent program, chosen by the row's KRST
 * value and by the first character of KRST as formatted. Run builds the ExecutionControl and shows
 * the dialog. InitializeForm then builds both queries, loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize until a load fails, writes each row according to the mode, and calls
 * Terminate. For every loaded row, a linked lookup on tableROB_Opcje by KRST and NrInw sets
 * v_jest_w_opcji, which gates the totals when the grandparent's v_Czy_Opcja is on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public partial class _1_01: System.Windows.Forms.Form
	{
		/// <summary>
		/// Every value stored in field_v_1_znak goes through Language.ZeroStr with this mask: at
		/// declaration, in the setter and in ResetData.
		/// </summary>
		private const string format_v_1_znak = "X";
		/// <summary>
		/// Used only by v_jest_w_opcji_String to turn the Boolean into text with Language.Str and
		/// back with Language.ValBool.
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
		/// <summary>
		/// Holds the current row of the main query. DataInitialize fills its fields, and its field
		/// events drive rebinding. ResetData replaces this object, so handlers are detached from it
		/// first.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		/// <summary>
		/// Holds the row found by the link-21 lookup for the current KRST and NrInw. When no row
		/// matches, its identity is reset, its KRST is set to 0 and its NrInw to an empty string.
		/// </summary>
		public TableROB_Opcje tableROB_OpcjeLink21 = new TableROB_Opcje();
		//
		// Static fields for singleton management.
		private static _1_01 singleton;
		//
		// Runtime fields.
		public KMPRuntime.Flow.ExecutionControl executionControl;
		// Stack for reflective access to variable fields.
		public FieldStack reflect;
		// Dirty indicators for protected fields.
		public Boolean isDirty_v_1_znak;
		/// <summary>
		/// Backing value of v_jest_w_opcji. It becomes true only after the link-21 lookup finds a
		/// row for the current key.
		/// </summary>
		public Boolean field_v_jest_w_opcji;
		public Boolean isDirty_v_jest_w_opcji;
		// Navigation.
		[ParentProgram(false, true)]
		public Selekcja parent;
		/// <summary>
		/// Engine for the main filtered query, created in InitDatabase. While it is null, for
		/// example after ResetData, DataInitialize reports no row in read modes and the row loop
		/// ends.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra; // Data engine for context "tableAMNKaSTra".
		/// <summary>
		/// Engine for the link-21 lookup. Every lookup step below is skipped while this is null.
		/// </summary>
		private DataEngine DataSource21tableROB_Opcje; // Data engine for context "21tableROB_Opcje".
		// 
		// Private connections to other programs  
		public IiTN_decyzja ProgiTN_decyzja;
		// 
		// Definitions for detecting change of variables.   
		public String field_v_1_znak = Language.ZeroStr("", format_v_1_znak);   // "v-1 znak"  
		//
		// Event handlers.
		private EventHandler updateHandler_v_1_znak;
		private EventHandler updateHandler_v_jest_w_opcji;
		//
		// Controls.
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Editor for KRST. Its range is 0 to 999 by the designer settings, and its value is
		/// written back as a long in EdittableAMNKaSTra_KRST_Validated.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		/// <summary>
		/// Off-screen control (placed at -500,-500) with tab index 0. ResetData shows it,
		/// RowInitialize hides it, and ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control with the last tab index, 27. PerformGUI compares tab indexes against
		/// it to send focus back to the start of the record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		//
		// Factory.
		public _1_01()
		{
			// This constructor leaves parent null. InitDatabase, RowInitialize, RowLoadData and
			// BindControls all read parent.parent, so parent has to be assigned before Run.
			InitializeComponent();
			RegisterFields();
		}

		//
		public _1_01(Selekcja parentControl)
		{
			InitializeComponent();
			// Provide also reassigns parent when it reuses an existing instance.
			parent = parentControl;
			RegisterFields();
		}
		//
		// Fields.
		public virtual string Formatv_1_znak
		{
			get
			{
				return format_v_1_znak;
			}
		}

		/// <summary>Read ' 1 знак' with setter.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_1_znak
		{
			get
			{
				return field_v_1_znak;
			}
			set
			{
				// The check compares against the normalized value, so assigning text that
				// normalizes to the current value neither marks the field dirty nor raises the
				// event.
				if(field_v_1_znak != Language.ZeroStr(value, format_v_1_znak))
				{
					field_v_1_znak = Language.ZeroStr(value, format_v_1_znak);
					// The dirty flag is set before the handler runs, so subscribers see the field
					// as changed. ResetDirty clears it again after each row load.
					isDirty_v_1_znak = true;
					// RegisterUpdateHandlers adds BindControls to this delegate, so a change
					// rebinds the editors unless the handlers are currently detached.
					if (updateHandler_v_1_znak != null)
						updateHandler_v_1_znak(this, null);
				}
			}
		} // v_1_znak

		public virtual string Formatv_jest_w_opcji
		{
			get
			{
				return format_v_jest_w_opcji;
			}
		}

		/// <summary>Read 'jest w opcji' with setter.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean v_jest_w_opcji
		{
			get
			{
				return field_v_jest_w_opcji;
			}
			set
			{
				// Only a real change marks the field dirty and raises the event, so setting the
				// same value twice does nothing the second time.
				if(field_v_jest_w_opcji != value)
				{
					field_v_jest_w_opcji = value;
					isDirty_v_jest_w_opcji = true;
					if (updateHandler_v_jest_w_opcji != null)
						updateHandler_v_jest_w_opcji(this, null);
				}
			}
		} // v_jest_w_opcji
		//
		/// <summary>Read 'jest w opcji' string with setter.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String
		{
			get
			{
				return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
			}
			set
			{
				// The parsed value goes through the Boolean property, so a change made through the
				// string still sets the dirty flag and raises the update event.
				v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false);
			}
		} // v_jest_w_opcji_String
		//
		// Events raised.
		public event EventHandler eventUpdate_v_1_znak{ add{ updateHandler_v_1_znak += value; } remove{ updateHandler_v_1_znak -= value; } }
		/// <summary>
		/// Both event accessors write to the same private delegates that RegisterUpdateHandlers
		/// uses. External subscribers and the form's own rebinding therefore run from one
		/// invocation list, and UnregisterUpdateHandlers removes only BindControls from it.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_w_opcji{ add{ updateHandler_v_jest_w_opcji += value; } remove{ updateHandler_v_jest_w_opcji -= value; } }
		//
		// Process changes.
		/// <summary>Update handler from TableAMNKaSTra.KRST.</summary>
		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			// Reinit table 21tableROB_Opcje.
			LoadTableRow21tableROB_Opcje();
			//
			BindControls();
		}
		/// <summary>Update handler from TableAMNKaSTra.NrInw.</summary>
		private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
		{
			// Reinit table 21tableROB_Opcje.
			LoadTableRow21tableROB_Opcje();
			//
			BindControls();
		}
		/// <summary>Link 21.</summary>
		private void LoadTableRow21tableROB_Opcje()
		{
			//
			if(DataSource21tableROB_Opcje != null)
			{
				// WHERE conditions.
				DataSource21tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				// The four criteria are keyed on the current row's KRST and NrInw. Each one is
				// refilled before every lookup, so the lookup always follows the row being shown.
				DataSource21tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource21tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource21tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
				// ReinitSource reruns the lookup with the criteria just set, and the row read
				// below comes from that run.
				DataSource21tableROB_Opcje.ReinitSource();
			}
			// Load and bind new data record.
			if(DataSource21tableROB_Opcje != null)
			{
				// Only the first matching row is used. Any further matches are ignored.
				if (DataSource21tableROB_Opcje.HasRow(0))
				{
					System.Data.DataRowView row = DataSource21tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink21.ReadIdentity(row);
					tableROB_OpcjeLink21.ReadKRST(row);
					tableROB_OpcjeLink21.ReadNrInw(row);
					// Setting the flag through the property raises updateHandler_v_jest_w_opcji,
					// which rebinds the editors when the handlers are attached.
					v_jest_w_opcji = true;
				}
				else
				{
					// When no row matches, the identity, KRST and NrInw are cleared so values from
					// the previous row do not remain. A false v_jest_w_opcji makes RowInitialize
					// skip all totals while v_Czy_Opcja is on.
					tableROB_OpcjeLink21.ResetIdentity();
					tableROB_OpcjeLink21.KRST.KRST = 0;
					tableROB_OpcjeLink21.NrInw.S_Indeks = "";
					v_jest_w_opcji = false;
				}
			}
		} // Load 21 tableROB_Opcje
		//
		// Register and unregister change update handlers.
		private void RegisterUpdateHandlers()
		{
			// Changes to KRST and NrInw go to handlers that rerun the link-21 lookup before
			// rebinding, because the lookup is keyed on those two fields. Every other field only
			// rebinds. A second call without an UnregisterUpdateHandlers call in between adds each
			// handler twice, so every register call is paired with an unregister.
			updateHandler_v_1_znak += BindControls;
			tableAMNKaSTra.eventUpdate_Rok += BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTra.eventUpdate_SyZak += BindControls;
			tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
			tableAMNKaSTra.eventUpdate_WPBORR += BindControls;
			tableAMNKaSTra.eventUpdate_SyStan += BindControls;
			tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
			tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
			tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
			tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
			tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
			updateHandler_v_jest_w_opcji += BindControls;
			tableROB_OpcjeLink21.KRST.eventUpdate_KRST += BindControls;
			tableROB_OpcjeLink21.NrInw.eventUpdate_S_Indeks += BindControls;
		}
		private void UnregisterUpdateHandlers()
		{
			// This mirrors RegisterUpdateHandlers handler for handler. It must run against the
			// same table objects that were registered, which is why ResetData calls it before
			// replacing both tables.
			updateHandler_v_1_znak -= BindControls;
			tableAMNKaSTra.eventUpdate_Rok -= BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
			tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
			tableAMNKaSTra.eventUpdate_WPBORR -= BindControls;
			tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
			tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
			tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
			tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
			tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
			updateHandler_v_jest_w_opcji -= BindControls;
			tableROB_OpcjeLink21.KRST.eventUpdate_KRST -= BindControls;
			tableROB_OpcjeLink21.NrInw.eventUpdate_S_Indeks -= BindControls;
		}
		//
		/// <summary>
		/// Register all application's fields. 
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack is built on every call, so the registrations that ResetData makes
			// again point at the freshly created tables. Each Register call takes a name, a type,
			// a getter, a setter that goes through the property (normalizing and raising events),
			// a raw setter that writes the backing field directly, and a dirty-flag reader.
			reflect = new FieldStack(this, false);
			reflect.Register("v-1 znak",
				null,
				typeof(String),
				delegate() {
					return v_1_znak;
				},
				delegate(object val) {
					v_1_znak = (String) val;
				},
				delegate(object val) {
					// The raw setter bypasses Language.ZeroStr, the dirty flag and the update
					// event.
					field_v_1_znak = (String) val;
				},
				delegate() {
					return isDirty_v_1_znak;
				});
			//
			// Table tableAMNKaSTra
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			// Registration order is the form variable first, then the main table's fields, then
			// this flag, then the link-21 fields.
			reflect.Register("v-jest w opcji",
				null,
				typeof(Boolean),
				delegate() {
					return v_jest_w_opcji;
				},
				delegate(object val) {
					v_jest_w_opcji = (Boolean) val;
				},
				delegate(object val) {
					field_v_jest_w_opcji = (Boolean) val;
				},
				delegate() {
					return isDirty_v_jest_w_opcji;
				});
			// Table tableROB_OpcjeLink21
			tableROB_OpcjeLink21.RegisterKRST(reflect);
			tableROB_OpcjeLink21.RegisterNrInw(reflect);
		}
		//
		private void ResetDirty()
		{
			// Clears the form's own flags and the flags of both tables. RowLoadData calls this
			// after a load so that a freshly read row starts out clean.
			isDirty_v_1_znak = false;
			isDirty_v_jest_w_opcji = false;
			tableAMNKaSTra.ResetDirty();
			tableROB_OpcjeLink21.ResetDirty();
		}
		//
		public static _1_01 Provide(Selekcja parentControl)
		{
			// A new instance is made when none exists, when Runtime.CheckParent returns true for
			// the stored parent and the new one, or when the existing instance is hidden.
			// Otherwise the visible instance is re-enabled, given the new parent and reset.
			if (singleton == null || 
				Runtime.CheckParent(singleton, singleton.parent, parentControl) || 
				!singleton.Visible)
			{
				// A visible old instance is closed before the new one is created. Its OnClosed
				// sets singleton to null before the new instance is assigned here. A hidden old
				// instance is simply dropped.
				if (singleton != null && singleton.Visible)
					singleton.Close();
				singleton = new _1_01(parentControl);
			}
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}
		//
		private void ResetData()
		{
			// recordInitControl is made visible again because RowInitialize hides it. Handlers are
			// detached before the tables are replaced and reattached to the new ones afterwards,
			// and RegisterFields rebuilds reflect against the new tables.
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			tableAMNKaSTra = new TableAMNKaSTra();
			tableROB_OpcjeLink21 = new TableROB_Opcje();
			field_v_1_znak = Language.ZeroStr("", format_v_1_znak);
			field_v_jest_w_opcji = false;
			// Link data sources.
			DataSourcetableAMNKaSTra = null;
			DataSource21tableROB_Opcje = null;
			//
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}
		public virtual void TaskFinalize()
		{
			// Returns at once if the task is already inactive, so repeated calls have no further
			// effect.
			if(!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}
		//  

		// 
		public virtual void RowInitialize()
		{
			// Resetting FinalizeRecord lets the body of RowFinalize run once for this row.
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			
			#region заполнение основной кнопки для передачи в опции
			// Totals are accumulated when v_Czy_Opcja is off, or when it is on and this row was
			// found in tableROB_Opcje. The condition is the same as !v_Czy_Opcja ||
			// v_jest_w_opcji.
			if (!parent.parent.v_Czy_Opcja || (parent.parent.v_Czy_Opcja && v_jest_w_opcji) )
			{
				// v_1_znak is the first character of KRST as formatted by Language.Str with the
				// "#3P0Z0" mask. The tests below compare that character with "0", a space, or a
				// digit from 1 to 9, and they also test exact KRST values.
				v_1_znak = Strings.LeftSubstring(Language.Str(tableAMNKaSTra.KRST, "#3P0Z0"),1);
				// The tests are independent ifs, not else-ifs, so one row can feed several totals.
				// For example, a row whose v_1_znak is "0", whose SyRodzWNP is blank and whose
				// KRST is 21 adds its WPBORR to both v_1_02_1 and v_1_03_1.
				if ( Strings.StrEquals(v_1_znak,"0") || Strings.StrEquals(v_1_znak," ") )   // #_CASE(x\"0\"+x\" \",=4'0',=4' ')
					{
						// The "0" or space branch adds to the total only when SyRodzWNP is empty
						// after trimming.
						if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.SyRodzWNP),""))   // #_CASE(img szab ,=4sTrim(sSyRodzWNP),='')
							{
								{decimal _rval1 = parent.v_1_02_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_02_1.S_Kwota = _rval1; }   // #_CASE(img 2,=12'1_02_1.sKwota'+=6WPBORR)
							}
					}
				// Each addition reads the parent's current total and writes the decimal sum back.
				// For example, a total of 100.00 plus a WPBORR of 25.50 leaves 125.50.
				if (tableAMNKaSTra.KRST==11 || tableAMNKaSTra.KRST==20 || tableAMNKaSTra.KRST==21 )   // #_CASE(img szab ,=4KRST='11' OR =4KRST='20' OR =4KRST='21')
					{
						{decimal _rval2 = parent.v_1_03_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_03_1.S_Kwota = _rval2; }   // #_CASE(img 3,=12'1_03_1.sKwota'+=6WPBORR)
					}
				if (Strings.StrEquals(v_1_znak,"1"))   // #_CASE(x=4v@1,=4'1')
					{
						{decimal _rval3 = parent.v_1_05_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_05_1.S_Kwota = _rval3; }   // #_CASE(img 4,=12'1_05_1.sKwota'+=6WPBORR)
					}
				if (tableAMNKaSTra.KRST==110 || tableAMNKaSTra.KRST==122 )   // #_CASE(img szab ,=4KRST='110' OR =4KRST='122')
					{
						{decimal _rval4 = parent.v_1_06_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_06_1.S_Kwota = _rval4; }   // #_CASE(img 5,=12'1_06_1.sKwota'+=6WPBORR)
					}
				if (Strings.StrEquals(v_1_znak,"2"))   // #_CASE(x=4v@1,=4'2')
					{
						{decimal _rval5 = parent.v_1_08_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_08_1.S_Kwota = _rval5; }   // #_CASE(img 7,=12'1_08_1.sKwota'+=6WPBORR)
					}
				if (tableAMNKaSTra.KRST==226 )   // #_CASE(img szab ,=4KRST='226')
					{
						{decimal _rval6 = parent.v_1_09_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_09_1.S_Kwota = _rval6; }   // #_CASE(img 8,=12'1_09_1.sKwota'+=6WPBORR)
					}
				// The first characters "3", "4", "5" and "6" all feed the same total, v_1_10_1.
				if (Strings.StrEquals(v_1_znak,"3") || Strings.StrEquals(v_1_znak,"4") || Strings.StrEquals(v_1_znak,"5") || Strings.StrEquals(v_1_znak,"6"))   // #_CASE(x=4v@1,=4'3' OR =4v@1='4' OR =4v@1='5' OR =4v@1='6')
					{
						{decimal _rval7 = parent.v_1_10_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_10_1.S_Kwota = _rval7; }   // #_CASE(img 9,=12'1_10_1.sKwota'+=6WPBORR)
					}
				if (tableAMNKaSTra.KRST==491 )   // #_CASE(img szab ,=4KRST='491')
					{
						{decimal _rval8 = parent.v_1_11_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_11_1.S_Kwota = _rval8; }   // #_CASE(img 10,=12'1_11_1.sKwota'+=6WPBORR)
					}
				if (Strings.StrEquals(v_1_znak,"7"))   // #_CASE(x=4v@1,=4'7')
					{
						{decimal _rval9 = parent.v_1_12_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_12_1.S_Kwota = _rval9; }   // #_CASE(img 11,=12'1_12_1.sKwota'+=6WPBORR)
					}
				if (Strings.StrEquals(v_1_znak,"8"))   // #_CASE(x=4v@1,=4'8')
					{
						{decimal _rval10 = parent.v_1_13_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_13_1.S_Kwota = _rval10; }   // #_CASE(img 12,=12'1_13_1.sKwota'+=6WPBORR)
					}
				if (Strings.StrEquals(v_1_znak,"9"))   // #_CASE(x=4v@1,=4'9')
					{
						{decimal _rval11 = parent.v_1_14_1.S_Kwota + tableAMNKaSTra.WPBORR; parent.v_1_14_1.S_Kwota = _rval11; }   // #_CASE(img 13,=12'1_14_1.sKwota'+=6WPBORR)
					}
			}
			#endregion
			
			// Drains any keys waiting in the buffer. Keys left unhandled are sent back with
			// Keyboard.SendKeys.
			ProcessKeys(true);
		}
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		/// <summary>
		/// The body runs only once per row because FinalizeRecord is set on entry, so the later
		/// call from Terminate does nothing. If the last key was Esc, the decision program is asked
		/// whether to break off, with the current v_Czy_nacis_ESC passed in. Its answer is stored
		/// in that flag, and RowLoadData checks the flag before loading the next row.
		/// </summary>
		public virtual void RowFinalize()
		{
			if(!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				if(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					// The instance is kept in ProgiTN_decyzja so that ProcessKeys, Terminate and
					// CloseForm can forward to it later.
					ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this); 
					ProgiTN_decyzja.Run("Nacisnieto ESC.&Przerwac?", parent.parent.v_Czy_nacis_ESC); 
					#region Result.
					parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
					#endregion
					ProcessKeys(true);
				}
				ProcessKeys(true);

			}
		}

		/// <summary>
		/// Builds the main query in this order: fields, table, filter, sort, engine, parameters,
		/// InitSource. Then it defines the link-21 lookup, whose parameters are filled per row
		/// rather than here.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyRodzWNP,WPBORR,SyStan,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,DzEkspl,SyTyp");
			tableAMNKaSTra.CreateTable();
			// Bounds with plain parameters always apply. Each name added below with AddOption has
			// a matching (@nameOption = 1) OR test in this filter, and that bound is skipped
			// whenever the option parameter is 1. Year and month are matched exactly, using only
			// the Min parameter.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (DzEkspl >= @DzEksplMin) AND (DzEkspl <= @DzEksplMax) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax)))");
			// Uses the custom sort when one is set. Otherwise the table's own key from GetKey(1,
			// true) is used.
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// GetSource can return null. In that case no parameters are set, and DataInitialize
			// later returns false, so the row loop ends at once.
			if(DataSourcetableAMNKaSTra != null)
			{
				// Year and month both come from the grandparent's Data_BO, so only rows for that
				// one month are selected.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.tableAMParAmorLink77.Data_BO.Year));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.tableAMParAmorLink77.Data_BO.Year));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(Dates.Month(parent.parent.tableAMParAmorLink77.Data_BO)));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(Dates.Month(parent.parent.tableAMParAmorLink77.Data_BO)));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
				// KRST is bounded inclusively between P_KRST_od and P_KRST_do.
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_od.S_Indeks));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
				DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_od.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMNKaSTra.AddQuery("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_od.Data));
				DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				DataSourcetableAMNKaSTra.InitSource();
			}
			
			// The lookup matches KRST and NrInw exactly. Nothing is queried until
			// LoadTableRow21tableROB_Opcje or DataInitialize sets the criteria and calls
			// ReinitSource.
			tableROB_OpcjeLink21.SetFields("KRST,NrInw");
			tableROB_OpcjeLink21.CreateTable();
			tableROB_OpcjeLink21.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink21.SetOrder(tableROB_OpcjeLink21.GetKey(1, true));
			DataSource21tableROB_Opcje = tableROB_OpcjeLink21.GetSource();
		}
		/// <summary>
		/// Hands PerformGUI, InitializeForm and Terminate to the ExecutionControl as callbacks,
		/// attaches the update handlers, and then shows the form as a dialog.
		/// </summary>
		public virtual void Run()
		{
			//
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			//
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		//
		public virtual void Terminate()
		{
			// The IsTerminating guard stops re-entry, for example when the Close call in CloseForm
			// raises OnClosed, which calls Terminate again. The order matters: RowFinalize may
			// still ask about Esc before the task is ended, the child program is terminated, and
			// the handlers are detached before the form closes.
			if(executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate(); 
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		/// <summary>
		/// Clearing singleton first makes the next Provide call build a new instance. Setting
		/// IsOnClosed stops CloseForm from calling Close again while the form is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm()
		{
			// Closes the child decision form first, then this form, unless it is hidden or already
			// closing.
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if(this.Visible && !executionControl.IsOnClosed)
				this.Close();
		}
		private void _1_01_Click(object sender, EventArgs e)
		{
			if(executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		private void _1_01_Activated(object sender, EventArgs e)
		{
			// Reactivating the form while the task is inactive asks the ExecutionControl to
			// reinitialize the dialog.
			if(!executionControl.IsActive)
				executionControl.ReinitDialog(this);
		}
		/// <summary>
		/// Returns whether row RowNumber was loaded, and the InitializeForm loop stops at the first
		/// false. Once any row has been loaded (CurrentDataRow is not -1), a set Esc flag stops
		/// loading without a read, but the first row is always attempted. Binding is suspended
		/// during the read, then turned back on. After a successful read the editors are bound, the
		/// dirty flags are cleared, keys are re-enabled and the editors are bound again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			//

			bool czyEsc = parent.parent.v_Czy_nacis_ESC;

			//
			if(executionControl.CurrentDataRow != -1 && czyEsc)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			executionControl.BindControls = false;
			//
			Boolean result = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when the read fails.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			//
			if(result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				// A failed load still clears the dirty flags and re-enables keys before returning.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Handlers are detached for the whole read and reattached on every exit path, so reading
		/// fields neither reruns the lookup nor rebinds partway through. In read modes, row
		/// RowNumber is read, and false is returned if there is no engine or no such row. In create
		/// mode the fields are blanked, the lookup runs against the blank key, and true is
		/// returned.
		/// </summary>
		private Boolean DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if(!executionControl.IsCreateMode)
			{
				// Identities are cleared before the read, so a failed read leaves no identity from
				// the previous row behind.
				tableAMNKaSTra.ResetIdentity();
				tableROB_OpcjeLink21.ResetIdentity();
				if(DataSourcetableAMNKaSTra == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(row);
				tableAMNKaSTra.ReadRok(row);
				tableAMNKaSTra.ReadMiesiac(row);
				tableAMNKaSTra.ReadSyZak(row);
				tableAMNKaSTra.ReadKRST(row);
				tableAMNKaSTra.ReadNrInw(row);
				tableAMNKaSTra.ReadSyRodzWNP(row);
				tableAMNKaSTra.ReadWPBORR(row);
				tableAMNKaSTra.ReadSyStan(row);
				tableAMNKaSTra.ReadSyRoMaj(row);
				tableAMNKaSTra.ReadSyGrRoMaj(row);
				tableAMNKaSTra.ReadSyGoWy(row);
				tableAMNKaSTra.ReadSyRodzDz(row);
				tableAMNKaSTra.ReadDzEkspl(row);
				tableAMNKaSTra.ReadSyTyp(row);
				// Link to table 21tableROB_Opcje.
				if(DataSource21tableROB_Opcje != null)
				{
					// WHERE conditions.
				// Fill query criterion KRSTMin.
					DataSource21tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				// Fill query criterion KRSTMax.
					DataSource21tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				// Fill query criterion NrInwMin.
					DataSource21tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
				// Fill query criterion NrInwMax.
					DataSource21tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource21tableROB_Opcje.ReinitSource();
				}
				// This repeats the LoadTableRow21tableROB_Opcje logic. Because BindControls is
				// detached here, the change to v_jest_w_opcji does not rebind until RowLoadData
				// binds explicitly.
				if(DataSource21tableROB_Opcje != null)
				{
				// Load and bind new data record.
					if (DataSource21tableROB_Opcje.HasRow(0))
					{
						System.Data.DataRowView row21tableROB_Opcje = DataSource21tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink21.ReadIdentity(row21tableROB_Opcje);
						tableROB_OpcjeLink21.ReadKRST(row21tableROB_Opcje);
						tableROB_OpcjeLink21.ReadNrInw(row21tableROB_Opcje);
					    v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink21.ResetIdentity();
						tableROB_OpcjeLink21.KRST.KRST = 0;
						tableROB_OpcjeLink21.NrInw.S_Indeks = "";
					    v_jest_w_opcji = false;
					}
				}
			}
			else
			{
				// Create mode starts from empty values: 0 for numbers, an empty string for text,
				// and Dates.InitialDate for DzEkspl.
				tableAMNKaSTra.ResetIdentity();
				tableROB_OpcjeLink21.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.SyRodzWNP = "";
				tableAMNKaSTra.WPBORR = 0;
				tableAMNKaSTra.SyStan = 0;
				tableAMNKaSTra.SyRoMaj = "";
				tableAMNKaSTra.SyGrRoMaj = "";
				tableAMNKaSTra.SyGoWy = "";
				tableAMNKaSTra.SyRodzDz = "";
				tableAMNKaSTra.DzEkspl = Dates.InitialDate;
				tableAMNKaSTra.SyTyp = "";
			  	// Link to table tableROB_Opcje.
				if(DataSource21tableROB_Opcje != null)
				{
					// WHERE conditions.
				  	// Fill query criterion KRSTMin.
					DataSource21tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				  	// Fill query criterion KRSTMax.
					DataSource21tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink21.PrepareKRST(tableAMNKaSTra.KRST));
				  	// Fill query criterion NrInwMin.
					DataSource21tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
				  	// Fill query criterion NrInwMax.
					DataSource21tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink21.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource21tableROB_Opcje.ReinitSource();
				}
				if(DataSource21tableROB_Opcje != null)
				{
					// Load and bind new data record.
					if (DataSource21tableROB_Opcje.HasRow(0))
					{
						System.Data.DataRowView row21tableROB_Opcje = DataSource21tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink21.ReadIdentity(row21tableROB_Opcje);
						tableROB_OpcjeLink21.ReadKRST(row21tableROB_Opcje);
						tableROB_OpcjeLink21.ReadNrInw(row21tableROB_Opcje);
					    v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink21.ResetIdentity();
						tableROB_OpcjeLink21.KRST.KRST = 0;
						tableROB_OpcjeLink21.NrInw.S_Indeks = "";
					    v_jest_w_opcji = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Handles one buffered key per call and then calls itself for the next one, so the buffer
		/// is drained until the peek finds nothing or keys cannot be accepted, both of which return
		/// false. It returns true only when NextField moved focus and sendKeyBack is false. Setting
		/// key to null marks the key as consumed for the checks that follow.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			//
			// Process keys.
			try
			{
				// The child decision program gets every key first.
				if (ProgiTN_decyzja != null)
				{
				  ProgiTN_decyzja.ProcessKeys(sendKeyBack); 
				}
				if(!executionControl.CanAcceptKeys( this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				//
				// Handle the keyboard messages in the GUI thread.
				// Key message remains in the buffer until the GUI style processes it.
				// Keyboard.PeekKeyBuffer looks the message up in buffer.
				string key = Keyboard.PeekKeyBuffer();
				if(String.IsNullOrEmpty(key)) // No key retrieved.
					return false;
				//
				key = Keyboard.PoolKeyBuffer();
				// The main program gets the first chance to handle the key. If it handles it, the
				// key is consumed.
				if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;
				//
				// Handle messages.
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the query and reload from row 0. The form
					// terminates when no row loads.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// If the active control does not take the key itself, focus moves back with
					// Shift+Tab.
					if(!Keyboard.AcceptsKey(key, ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				//
				if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if(!Keyboard.AcceptsKey(key, ActiveControl))
					{
						// Moves forward through tab stops, including nested controls, and wraps
						// around at the end.
						if(SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
					}
					key = null;
				}
				// Whatever key is left goes to the global handler. If a key is still left after
				// that and sendKeyBack is true, it is re-sent to the system.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if(sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				// The finally block re-enables keys even when a handler throws or the method
				// returns early.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Registers the ExecutionControl on FormStack, builds the queries and processes rows from
		/// 0 until RowLoadData fails. Depending on the mode, each row is inserted, updated or
		/// deleted in tableAMNKaSTra, while the link-21 row is updated in all three modes.
		/// Terminate runs before the control is removed from FormStack.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			//
			for(int r = 0; RowLoadData(r); ++r)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				//
				if(executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();

					tableROB_OpcjeLink21.Update();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();

					tableROB_OpcjeLink21.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();

					tableROB_OpcjeLink21.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
		}
		private void _1_01_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// This is default PerfromGUI for this form. GUI processing at tab index is designed in a form and
		/// is completly user defined.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			//
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				// Reaching recordFinalizeControl (tab index 27) wraps the record back to its
				// start. The call with 0 matches nothing, since 0 is not 27, and returns true.
				// SelectNextControl(this, ...) then focuses the first tab stop.
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		private void _1_01_KeyDown(object sender, KeyEventArgs e)
		{
			// Queues the key and processes it without re-sending unhandled keys.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// An EventHandler-shaped wrapper, so BindControls can be attached to the update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		private void BindControls()
		{
			// Does nothing before Run creates executionControl and while RowLoadData has binding
			// suspended. The editors are read-only in select mode, and the NrInw mask is taken
			// from the grandparent's WzorNrInw, replacing the mask set in the designer.
			if(executionControl == null)
				return;
			if(!executionControl.BindControls)
				return;
			// Setting ControlBox to false removes the title-bar control box from the form.
			ControlBox = false;
			//
			// Bind values to for selected context, control 
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal textCtrl1Val = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(textCtrl1Val);
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw);
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string textCtrl2Val = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(textCtrl2Val);
			//

			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the control that was entered and clears the status message when focus has moved
		/// to a different control.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
		{
			// The value is written back only when binding is on, the editor is enabled and
			// writable, and the user changed it. The assignment raises eventUpdate_KRST, which
			// reruns the link-21 lookup and rebinds.
			if(executionControl.BindControls)
				if(EdittableAMNKaSTra_KRST.Enabled)
					if(!EdittableAMNKaSTra_KRST.ReadOnly)
						if(EdittableAMNKaSTra_KRST.IsUserModified)
							tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			// Runs the form's flow logic for the move from the sender to the newly active control.
			executionControl.ExecuteFlow( this, (Control) sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
		{
			// Same rule as for KRST. Assigning NrInw raises eventUpdate_NrInw, which reruns the
			// link-21 lookup.
			if(executionControl.BindControls)
				if(EdittableAMNKaSTra_NrInw.Enabled)
					if(!EdittableAMNKaSTra_NrInw.ReadOnly)
						if(EdittableAMNKaSTra_NrInw.IsUserModified)
							tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (Control) sender, this.ActiveControl);
		}
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when this control is not already recorded as the previous one,
			// with a null source, so leaving it twice in a row does not run the flow twice.
			if(executionControl.PreviousControl != sender)
			{
				// This way the framework recognizes exit explicitly posted by forward DoSelectNextControl directive.
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow( this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Workaround to receive the ESC key one more time!
		/// </summary>
		/// <remarks>
		/// If user presses the ESC key and the
		/// form or control has a Cancel button, or a Cancel
		/// button is assigned to the CancelButton property,
		/// IsInputKey returns false for the Keys.Escape
		/// key. Unfortunatelly we don't get the key in any of following handlers.
		/// </remarks>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored go straight to the base handling. Otherwise the key is
			// recorded and processed, and a true result from ProcessKeys marks it as handled.
			if(Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			// Workaround Windows Forms form processing
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Form remains the object of reference for garbage collector
		/// (as it's held in the application's form collection)
		/// until it is explicitly disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components container when disposing explicitly, then lets the
			// base form dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the two editors and the two off-screen park controls. Tab indexes run 0, 7, 8
		/// and 27, so recordInitControl comes first and recordFinalizeControl last. KeyPreview lets
		/// the form's KeyDown handler see keys before the controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(30, 13);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMNKaSTra_KRST.TabIndex = 7;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(70, 13);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 27;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// _1_01
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(186, 37);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(300, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "_1_01";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Activated += new System.EventHandler(this._1_01_Activated);
			this.Click += new System.EventHandler(this._1_01_Click);
			this.Shown += new System.EventHandler(this._1_01_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
