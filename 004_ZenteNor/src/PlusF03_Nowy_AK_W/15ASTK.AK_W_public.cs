/*
 * Walks the rows of an asset operation table that fall in the year, month and ranges held by the
 * parent chain, and adds each row's WPBrutto into running totals kept on parent.parent. For each
 * row, DataInitialize copies the row's columns into tableAMDokOper and queries two lookups with
 * that row's keys. One lookup, filtered by Rok and SyDok, supplies RoOper and SyOper, and the
 * other, filtered by KRST and NrInw, only reports whether a match exists. RowInitialize then picks
 * which totals receive the amount. The required order is Provide, then Run, then InitializeForm,
 * which calls InitDatabase before looping RowLoadData, RowInitialize, RowContent and RowFinalize.
 * The loop stops when no row is left or the shared ESC flag is set, then Terminate closes the
 * form. Update handlers are detached while a row is loaded and reattached afterwards, so column
 * writes there neither re-query lookups nor rebind the editors.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.PlusF03_Nowy_AK_W;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// Keeps at most one live instance through the static singleton, which Provide reuses and
	/// OnClosed clears; the parent chain (parent, parent.parent, parent.parent.parent) supplies
	/// query bounds, option flags and the accumulator fields written by RowInitialize.
	/// </summary>
	public class Dokoper_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Format used with Language.ZeroStr when v_1_znak is initialised, compared and stored, and
		/// returned by Formatv_1_znak.
		/// </summary>
		private const string format_v_1_znak = @"X";
		/// <summary>
		/// Format used by v_jest_w_opcji_String for converting the flag to and from text.
		/// </summary>
		private const string format_v_jest_w_opcji = @"XXXXXXXXXXXXXXX";

		//Internal variables - Zmienne wewnętrzne
		private static Dokoper_1 singleton;
		/// <summary>
		/// Holds the columns of the current main row. ResetData replaces this object, so the update
		/// handlers and FieldStack registrations must be redone on the new instance.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		/// <summary>
		/// Lookup row matched on Rok and SyDok; its RoOper and SyOper decide which accumulator
		/// column RowInitialize uses, and they are cleared to empty strings when no row matches.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink25 = new TableAMSlDok();
		/// <summary>
		/// Lookup matched on KRST and NrInw; its only effect on the totals is through
		/// v_jest_w_opcji, which is true only when a row was found.
		/// </summary>
		public TableROB_Opcje tableROB_OpcjeLink33 = new TableROB_Opcje();

		/// <summary>
		/// Created in Run; most members use it without a null check, so they must not run before
		/// Run, while BindControls alone returns early when it is null.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt on every RegisterFields call, so it always refers to the current table objects.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		//Column properties - Właściwości kolumn
		public string field_v_1_znak = Language.ZeroStr("", format_v_1_znak);
		/// <summary>
		/// Set by the v_1_znak setter on a real change and cleared by ResetDirty.
		/// </summary>
		public bool isDirty_v_1_znak;

		/// <summary>
		/// True only while the current main row has a match in the KRST/NrInw lookup.
		/// </summary>
		public bool field_v_jest_w_opcji = false;
		public bool isDirty_v_jest_w_opcji;

		//Components and controls - Komponenty i kontrolki
		[ParentProgram(false, true)]
		public Dokumenty_petal parent;
		/// <summary>
		/// Main row source built by InitDatabase; it stays null until then and again after
		/// ResetData, and DataInitialize returns false while it is null.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Created in InitDatabase without parameter values; they are filled from the current main
		/// row and ReinitSource is called before each read. Every use is null-checked.
		/// </summary>
		private DataEngine DataSource25tableAMSlDok;
		/// <summary>
		/// Same pattern as the Rok/SyDok lookup source, keyed by KRST and NrInw of the current main
		/// row.
		/// </summary>
		private DataEngine DataSource33tableROB_Opcje;
		/// <summary>
		/// Obtained only in RowFinalize when Esc is the last key; ProcessKeys, Terminate and
		/// CloseForm check it for null first.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The four editors are filled from tableAMDokOper by BindControls and write back in their
		/// Validated handlers.
		/// </summary>
		public NumberEditor EdittableAMDokOper_Rok;
		public NumberEditor EdittableAMDokOper_Mies;
		public NumberEditor EdittableAMDokOper_KRST;
		public TextEditor EdittableAMDokOper_NrInw;
		/// <summary>
		/// Off-screen parking control that is shown by ResetData and hidden at the start of each
		/// row; ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control whose TabIndex PerformGUI compares against to detect the end of the
		/// row.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// parent stays null here; it is assigned only by the other constructor or by Provide.
		/// </summary>
		public Dokoper_1()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is set before RegisterFields; update handlers are not attached here but in Run.
		/// </summary>
		public Dokoper_1(Dokumenty_petal parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_1_znak
		{
			get
			{
				return format_v_1_znak;
			}
		}

		/// <summary>
		/// Not serialised by the designer; the value only lives at run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_1_znak
		{
			get
			{
				return field_v_1_znak;
			}
			set
			{
				// The incoming value is normalised with the same format before comparing, so a
				// value that formats to the current one does not mark the field dirty or raise the
				// event.
				if (field_v_1_znak != Language.ZeroStr(value, format_v_1_znak))
				{
					field_v_1_znak = Language.ZeroStr(value, format_v_1_znak);
					isDirty_v_1_znak = true;
					if (handler_v_1_znak != null)
					{
						handler_v_1_znak(this, null);
					}
				}
			}
		}

		public virtual string Formatv_jest_w_opcji
		{
			get
			{
				return format_v_jest_w_opcji;
			}
		}

		/// <summary>
		/// The flag is marked dirty and the event raised only when the value actually changes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji
		{
			get
			{
				return field_v_jest_w_opcji;
			}
			set
			{
				if (field_v_jest_w_opcji != value)
				{
					field_v_jest_w_opcji = value;
					isDirty_v_jest_w_opcji = true;
					if (handler_v_jest_w_opcji != null)
					{
						handler_v_jest_w_opcji(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text view of v_jest_w_opcji using the same format; assigning it goes through
		/// Language.ValBool and then the bool setter, so a change still raises
		/// eventUpdate_v_jest_w_opcji.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String
		{
			get
			{
				return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
			}
			set
			{
				// The extra null and false arguments are passed to Language.ValBool as given; its
				// handling of text it cannot parse is decided there.
				v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false);
			}
		}

		/// <summary>
		/// Backing delegate for the event below; the setter of v_1_znak invokes it with a null
		/// EventArgs.
		/// </summary>
		private EventHandler handler_v_1_znak;
		/// <summary>
		/// The accessors are marked Synchronized, so adding and removing handlers lock on this
		/// instance.
		/// </summary>
		public event EventHandler eventUpdate_v_1_znak
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handler_v_1_znak += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handler_v_1_znak -= value;
			}
		}

		private EventHandler handler_v_jest_w_opcji;
		/// <summary>
		/// Same locked accessor pattern as eventUpdate_v_1_znak, backing handler_v_jest_w_opcji.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_w_opcji
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handler_v_jest_w_opcji += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handler_v_jest_w_opcji -= value;
			}
		}

		/// <summary>
		/// A new SyDok means a different lookup key, so the Rok/SyDok lookup is re-read before the
		/// editors are refreshed.
		/// </summary>
		private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow25tableAMSlDok();
			BindControls();
		}

		/// <summary>
		/// KRST is one of the two keys of the options lookup, so changing it re-reads that lookup
		/// and with it v_jest_w_opcji.
		/// </summary>
		private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow33tableROB_Opcje();
			BindControls();
		}

		/// <summary>
		/// NrInw is the other key of the options lookup, handled the same way as KRST.
		/// </summary>
		private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow33tableROB_Opcje();
			BindControls();
		}

		/// <summary>
		/// Rok comes from parent.parent.parent.v0_rok, not from the main row, and only SyDok
		/// follows the current row. Min and Max get the same value; the filter set in InitDatabase
		/// only tests RokMin and SyDokMin for equality.
		/// </summary>
		private void LoadTableRow25tableAMSlDok()
		{
			if (DataSource25tableAMSlDok != null)
			{
				DataSource25tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource25tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource25tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource25tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource25tableAMSlDok.ReinitSource();
			}

			// Only the first matching row is read. If none matches, the fields are blanked so the
			// previous row's RoOper and SyOper cannot reach RowInitialize.
			if (DataSource25tableAMSlDok != null)
			{
				if(DataSource25tableAMSlDok.HasRow(0))
				{
					DataRowView dataRow = DataSource25tableAMSlDok.ReadRow(0);
					tableAMSlDokLink25.ReadIdentity(dataRow);
					tableAMSlDokLink25.ReadRok(dataRow);
					tableAMSlDokLink25.ReadSyDok(dataRow);
					tableAMSlDokLink25.ReadRoOper(dataRow);
					tableAMSlDokLink25.ReadSyOper(dataRow);
				}
				else
				{
					// With RoOper empty, none of the RoOper "P" or "R" branches in RowInitialize
					// match, so the row adds to no total.
					tableAMSlDokLink25.ResetIdentity();
					tableAMSlDokLink25.Rok = 0;
					tableAMSlDokLink25.SyDok = @"";
					tableAMSlDokLink25.RoOper = @"";
					tableAMSlDokLink25.SyOper = @"";
				}
			}
		}

		/// <summary>
		/// Both keys come from the current main row, so this lookup answers whether that exact
		/// KRST/NrInw pair is present.
		/// </summary>
		private void LoadTableRow33tableROB_Opcje()
		{
			if (DataSource33tableROB_Opcje != null)
			{
				DataSource33tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
				DataSource33tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
				DataSource33tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource33tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource33tableROB_Opcje.ReinitSource();
			}

			if (DataSource33tableROB_Opcje != null)
			{
				if(DataSource33tableROB_Opcje.HasRow(0))
				{
					DataRowView dataRow = DataSource33tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink33.ReadIdentity(dataRow);
					tableROB_OpcjeLink33.ReadKRST(dataRow);
					tableROB_OpcjeLink33.ReadNrInw(dataRow);
					// Setting the property rather than the field raises
					// eventUpdate_v_jest_w_opcji, which rebinds the controls while handlers are
					// attached.
					v_jest_w_opcji = true;
				}
				else
				{
					tableROB_OpcjeLink33.ResetIdentity();
					tableROB_OpcjeLink33.KRST.KRST = 0;
					tableROB_OpcjeLink33.NrInw.S_Indeks = @"";
					v_jest_w_opcji = false;
				}
			}
		}

		/// <summary>
		/// Every subscription here has a matching removal in UnregisterUpdateHandlers. Removing
		/// with a freshly built delegate works because delegates with the same target and method
		/// compare equal. Three main columns use lookup refresh handlers, and all others only
		/// rebind.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_v_1_znak += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Mies += new EventHandler(BindControls);
			// SyDok feeds the Rok/SyDok lookup, so it gets the re-query handler instead of a plain
			// rebind.
			tableAMDokOper.eventUpdate_SyDok += new EventHandler(Update_SyDokTableAMDokOper);
			tableAMDokOper.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyZak += new EventHandler(BindControls);
			// KRST and NrInw feed the options lookup, so both get re-query handlers.
			tableAMDokOper.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMDokOper);
			tableAMDokOper.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMDokOper);
			tableAMDokOper.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WPBrutto += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmPrzych += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUzywania += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzEksl += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_SyDok += new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_RoOper += new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_SyOper += new EventHandler(BindControls);
			eventUpdate_v_jest_w_opcji += new EventHandler(BindControls);
			// The options lookup exposes KRST and NrInw as nested objects, and their own update
			// events are hooked here.
			tableROB_OpcjeLink33.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableROB_OpcjeLink33.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		}

		/// <summary>
		/// Called at the start of DataInitialize and ResetData and in Terminate, so handlers stay
		/// attached to whichever table objects are current.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_v_1_znak -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Mies -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDok -= new EventHandler(Update_SyDokTableAMDokOper);
			tableAMDokOper.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMDokOper);
			tableAMDokOper.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMDokOper);
			tableAMDokOper.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmPrzych -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUzywania -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzEksl -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_SyDok -= new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_RoOper -= new EventHandler(BindControls);
			tableAMSlDokLink25.eventUpdate_SyOper -= new EventHandler(BindControls);
			eventUpdate_v_jest_w_opcji -= new EventHandler(BindControls);
			tableROB_OpcjeLink33.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableROB_OpcjeLink33.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Creates a new FieldStack and registers the local variables and table columns in it. For
		/// each local, the four delegates read the value, set it through the property (dirty flag
		/// and event), set the backing field directly without either, and report the dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register(@"v-1 znak", null, typeof(string),
				delegate()
				{
					return v_1_znak;
				},
				delegate(object val)
				{
					v_1_znak = (string)val;
				},
				delegate(object val)
				{
					field_v_1_znak = (string)val;
				},
				delegate()
				{
					return isDirty_v_1_znak;
				});
			// The main table columns are registered in the same order as the column list given to
			// SetFields in InitDatabase.
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterSyRodzWNP(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterWskUzywania(reflect);
			tableAMDokOper.RegisterDzEksl(reflect);
			tableAMDokOper.RegisterSyStan(reflect);
			tableAMDokOper.RegisterSyRoMaj(reflect);
			tableAMDokOper.RegisterSyGrRoMaj(reflect);
			tableAMDokOper.RegisterSyGoWy(reflect);
			tableAMDokOper.RegisterSyRodzDz(reflect);
			tableAMDokOper.RegisterSyTyp(reflect);
			tableAMSlDokLink25.RegisterRok(reflect);
			tableAMSlDokLink25.RegisterSyDok(reflect);
			tableAMSlDokLink25.RegisterRoOper(reflect);
			tableAMSlDokLink25.RegisterSyOper(reflect);
			reflect.Register(@"v-jest w opcji", null, typeof(bool),
				delegate()
				{
					return v_jest_w_opcji;
				},
				delegate(object val)
				{
					v_jest_w_opcji = (bool)val;
				},
				delegate(object val)
				{
					field_v_jest_w_opcji = (bool)val;
				},
				delegate()
				{
					return isDirty_v_jest_w_opcji;
				});
			tableROB_OpcjeLink33.RegisterKRST(reflect);
			tableROB_OpcjeLink33.RegisterNrInw(reflect);
		}

		/// <summary>
		/// Clears the two local dirty flags and delegates the rest to each table object, so a
		/// freshly loaded row starts clean.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_1_znak = false;
			isDirty_v_jest_w_opcji = false;
			tableAMDokOper.ResetDirty();
			tableAMSlDokLink25.ResetDirty();
			tableROB_OpcjeLink33.ResetDirty();
		}

		/// <summary>
		/// Builds a new form when none exists, when Runtime.CheckParent returns true for the new
		/// parent, or when the existing one is hidden. Otherwise it re-enables the existing form,
		/// points it at the new parent and clears its data with ResetData.
		/// </summary>
		public static Dokoper_1 Provide(Dokumenty_petal parentControl)
		{
			if (singleton == null ||
				Runtime.CheckParent(singleton, singleton.parent, parentControl) ||
				!singleton.Visible)
			{
				// Only a visible old instance is closed before being replaced; a hidden one is
				// simply dropped from the static field.
				if (singleton != null && singleton.Visible)
					singleton.Close();
				singleton = new Dokoper_1(parentControl);
			}
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Brings a reused form back to its just-built state: shows the parking control again,
		/// swaps in fresh table objects and clears both locals. The data sources are nulled so
		/// InitDatabase must rebuild them.
		/// </summary>
		private void ResetData()
		{
			recordInitControl.Visible = true;
			// Handlers must come off the old table objects before they are replaced, otherwise the
			// events of the discarded objects would keep calling into this form.
			UnregisterUpdateHandlers();
			tableAMDokOper = new TableAMDokOper();
			tableAMSlDokLink25 = new TableAMSlDok();
			tableROB_OpcjeLink33 = new TableROB_Opcje();
			field_v_1_znak = Language.ZeroStr("", format_v_1_znak);
			field_v_jest_w_opcji = false;
			DataSourcetableAMDokOper = null;
			DataSource25tableAMSlDok = null;
			DataSource33tableROB_Opcje = null;
			ResetDirty();
			// Handlers and FieldStack registrations are redone last so they refer to the new table
			// objects.
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// Only the first call has an effect; later calls find IsActive already false.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Resets FinalizeRecord so RowFinalize runs once for this row. When
		/// parent.parent.parent.v_Czy_Opcja is false every row counts; when true, only rows found
		/// in the options lookup count. Each branch below picks an accumulator column suffix from
		/// RoOper/SyOper, and within it v_1_znak or specific KRST values pick the row.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			if (parent.parent.parent.v_Czy_Opcja == false || (parent.parent.parent.v_Czy_Opcja == true && v_jest_w_opcji == true))
			{
				// Takes one character from KRST formatted with the given format; that character is
				// the v_1_znak compared throughout the branches below.
				v_1_znak = Strings.LeftSubstring(Language.Str(tableAMDokOper.KRST, @"#3P0Z0"), 1);
				// Column _2 takes RoOper "P" rows whose trimmed SyOper is not one of the six codes
				// listed; the codes in the list go to _7 or _8 further down, so every "P" row
				// lands in exactly one of these columns.
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"P") && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"INWEST") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPK") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPI") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"WYTWOR") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"MODERN") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"LEASIN") == false)
				{
					// This is the row pattern repeated in every column. "0" or a space with an
					// empty trimmed SyRodzWNP adds to 02, KRST 11/20/21 to 03, "1" to 05 and KRST
					// 110/122 to 06. "2" adds to 08, KRST 226 to 09, "3"–"6" to 10, KRST 491 to
					// 11, and "7", "8", "9" to 12, 13, 14.
					if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
					{
						if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
						{
							parent.parent.v_1_02_2.S_Kwota = parent.parent.v_1_02_2.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
					// The KRST tests are independent of the v_1_znak tests, so one record can add
					// its amount to two rows of the same column.
					if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
					{
						parent.parent.v_1_03_2.S_Kwota = parent.parent.v_1_03_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"1"))
					{
						parent.parent.v_1_05_2.S_Kwota = parent.parent.v_1_05_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
					{
						parent.parent.v_1_06_2.S_Kwota = parent.parent.v_1_06_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"2"))
					{
						parent.parent.v_1_08_2.S_Kwota = parent.parent.v_1_08_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 226)
					{
						parent.parent.v_1_09_2.S_Kwota = parent.parent.v_1_09_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
					{
						parent.parent.v_1_10_2.S_Kwota = parent.parent.v_1_10_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 491)
					{
						parent.parent.v_1_11_2.S_Kwota = parent.parent.v_1_11_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"7"))
					{
						parent.parent.v_1_12_2.S_Kwota = parent.parent.v_1_12_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"8"))
					{
						parent.parent.v_1_13_2.S_Kwota = parent.parent.v_1_13_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"9"))
					{
						parent.parent.v_1_14_2.S_Kwota = parent.parent.v_1_14_2.S_Kwota + tableAMDokOper.WPBrutto;
					}
				}
				// Column _3 takes RoOper "R" rows whose SyOper equals "LIKWID".
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"R") && Strings.StrEquals(tableAMSlDokLink25.SyOper, @"LIKWID") == true)
				{
					if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
					{
						if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
						{
							parent.parent.v_1_02_3.S_Kwota = parent.parent.v_1_02_3.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
					if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
					{
						parent.parent.v_1_03_3.S_Kwota = parent.parent.v_1_03_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"1"))
					{
						parent.parent.v_1_05_3.S_Kwota = parent.parent.v_1_05_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
					{
						parent.parent.v_1_06_3.S_Kwota = parent.parent.v_1_06_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"2"))
					{
						parent.parent.v_1_08_3.S_Kwota = parent.parent.v_1_08_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 226)
					{
						parent.parent.v_1_09_3.S_Kwota = parent.parent.v_1_09_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
					{
						parent.parent.v_1_10_3.S_Kwota = parent.parent.v_1_10_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 491)
					{
						parent.parent.v_1_11_3.S_Kwota = parent.parent.v_1_11_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"7"))
					{
						parent.parent.v_1_12_3.S_Kwota = parent.parent.v_1_12_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"8"))
					{
						parent.parent.v_1_13_3.S_Kwota = parent.parent.v_1_13_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"9"))
					{
						parent.parent.v_1_14_3.S_Kwota = parent.parent.v_1_14_3.S_Kwota + tableAMDokOper.WPBrutto;
					}
				}
				// Column _4 takes RoOper "R" rows with SyOper "SPRZKR" or "SPRZEX". For example,
				// with v_1_znak "2", KRST 226 and WPBrutto 1000, both v_1_08_4 and v_1_09_4 grow
				// by 1000, and nothing is added to _3 or _5.
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"R"))
				{
					if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"SPRZKR") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"SPRZEX"))
					{
						if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
						{
							if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
							{
								parent.parent.v_1_02_4.S_Kwota = parent.parent.v_1_02_4.S_Kwota + tableAMDokOper.WPBrutto;
							}
						}
						if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
						{
							parent.parent.v_1_03_4.S_Kwota = parent.parent.v_1_03_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"1"))
						{
							parent.parent.v_1_05_4.S_Kwota = parent.parent.v_1_05_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
						{
							parent.parent.v_1_06_4.S_Kwota = parent.parent.v_1_06_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"2"))
						{
							parent.parent.v_1_08_4.S_Kwota = parent.parent.v_1_08_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (tableAMDokOper.KRST == 226)
						{
							parent.parent.v_1_09_4.S_Kwota = parent.parent.v_1_09_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
						{
							parent.parent.v_1_10_4.S_Kwota = parent.parent.v_1_10_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (tableAMDokOper.KRST == 491)
						{
							parent.parent.v_1_11_4.S_Kwota = parent.parent.v_1_11_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"7"))
						{
							parent.parent.v_1_12_4.S_Kwota = parent.parent.v_1_12_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"8"))
						{
							parent.parent.v_1_13_4.S_Kwota = parent.parent.v_1_13_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"9"))
						{
							parent.parent.v_1_14_4.S_Kwota = parent.parent.v_1_14_4.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
				}
				// Column _5 takes every other RoOper "R" row, the ones whose trimmed SyOper is
				// none of the three codes handled by _3 and _4.
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"R") && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"LIKWID") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"SPRZKR") == false && Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"SPRZEX") == false)
				{
					if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
					{
						if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
						{
							parent.parent.v_1_02_5.S_Kwota = parent.parent.v_1_02_5.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
					if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
					{
						parent.parent.v_1_03_5.S_Kwota = parent.parent.v_1_03_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"1"))
					{
						parent.parent.v_1_05_5.S_Kwota = parent.parent.v_1_05_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
					{
						parent.parent.v_1_06_5.S_Kwota = parent.parent.v_1_06_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"2"))
					{
						parent.parent.v_1_08_5.S_Kwota = parent.parent.v_1_08_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 226)
					{
						parent.parent.v_1_09_5.S_Kwota = parent.parent.v_1_09_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
					{
						parent.parent.v_1_10_5.S_Kwota = parent.parent.v_1_10_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (tableAMDokOper.KRST == 491)
					{
						parent.parent.v_1_11_5.S_Kwota = parent.parent.v_1_11_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"7"))
					{
						parent.parent.v_1_12_5.S_Kwota = parent.parent.v_1_12_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"8"))
					{
						parent.parent.v_1_13_5.S_Kwota = parent.parent.v_1_13_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
					if (Strings.StrEquals(v_1_znak, @"9"))
					{
						parent.parent.v_1_14_5.S_Kwota = parent.parent.v_1_14_5.S_Kwota + tableAMDokOper.WPBrutto;
					}
				}
				// Column _7 takes the six listed "P" codes when UmPrzych is 0 and WskUzywania is
				// false.
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"P"))
				{
					if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"INWEST") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPK") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPI") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"WYTWOR") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"MODERN") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"LEASIN"))
					{
						// This test is the exact negation of the one in the _8 branch, so a listed
						// "P" row goes to _7 or to _8, never to both.
						if (tableAMDokOper.UmPrzych == 0 && tableAMDokOper.WskUzywania == false)
						{
							if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
							{
								if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
								{
									parent.parent.v_1_02_7.S_Kwota = parent.parent.v_1_02_7.S_Kwota + tableAMDokOper.WPBrutto;
								}
							}
							if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
							{
								parent.parent.v_1_03_7.S_Kwota = parent.parent.v_1_03_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"1"))
							{
								parent.parent.v_1_05_7.S_Kwota = parent.parent.v_1_05_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
							{
								parent.parent.v_1_06_7.S_Kwota = parent.parent.v_1_06_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"2"))
							{
								parent.parent.v_1_08_7.S_Kwota = parent.parent.v_1_08_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 226)
							{
								parent.parent.v_1_09_7.S_Kwota = parent.parent.v_1_09_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
							{
								parent.parent.v_1_10_7.S_Kwota = parent.parent.v_1_10_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 491)
							{
								parent.parent.v_1_11_7.S_Kwota = parent.parent.v_1_11_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"7"))
							{
								parent.parent.v_1_12_7.S_Kwota = parent.parent.v_1_12_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"8"))
							{
								parent.parent.v_1_13_7.S_Kwota = parent.parent.v_1_13_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"9"))
							{
								parent.parent.v_1_14_7.S_Kwota = parent.parent.v_1_14_7.S_Kwota + tableAMDokOper.WPBrutto;
							}
						}
					}
				}
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"P"))
				{
					if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPK") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"WYTWOR") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"MODERN") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"LEASIN") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPI") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"INWEST"))
					{
						// Column _8 takes the same six codes when UmPrzych is non-zero or
						// WskUzywania is true.
						if (tableAMDokOper.UmPrzych != 0 || tableAMDokOper.WskUzywania == true)
						{
							if (Strings.StrEquals(v_1_znak, @"0") || Strings.StrEquals(v_1_znak, @" "))
							{
								if (Strings.StrEquals(Strings.STrim(tableAMDokOper.SyRodzWNP), @""))
								{
									parent.parent.v_1_02_8.S_Kwota = parent.parent.v_1_02_8.S_Kwota + tableAMDokOper.WPBrutto;
								}
							}
							if (tableAMDokOper.KRST == 11 || tableAMDokOper.KRST == 20 || tableAMDokOper.KRST == 21)
							{
								parent.parent.v_1_03_8.S_Kwota = parent.parent.v_1_03_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"1"))
							{
								parent.parent.v_1_05_8.S_Kwota = parent.parent.v_1_05_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 110 || tableAMDokOper.KRST == 122)
							{
								parent.parent.v_1_06_8.S_Kwota = parent.parent.v_1_06_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"2"))
							{
								parent.parent.v_1_08_8.S_Kwota = parent.parent.v_1_08_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 226)
							{
								parent.parent.v_1_09_8.S_Kwota = parent.parent.v_1_09_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
							{
								parent.parent.v_1_10_8.S_Kwota = parent.parent.v_1_10_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (tableAMDokOper.KRST == 491)
							{
								parent.parent.v_1_11_8.S_Kwota = parent.parent.v_1_11_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"7"))
							{
								parent.parent.v_1_12_8.S_Kwota = parent.parent.v_1_12_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"8"))
							{
								parent.parent.v_1_13_8.S_Kwota = parent.parent.v_1_13_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
							if (Strings.StrEquals(v_1_znak, @"9"))
							{
								parent.parent.v_1_14_8.S_Kwota = parent.parent.v_1_14_8.S_Kwota + tableAMDokOper.WPBrutto;
							}
						}
					}
				}
				// Rows 17 to 21 of column _1 reuse the _7 condition on UmPrzych and WskUzywania.
				// They are added on top of the totals above, not instead of them.
				if (Strings.StrEquals(tableAMSlDokLink25.RoOper, @"P") && tableAMDokOper.UmPrzych == 0 && tableAMDokOper.WskUzywania == false)
				{
					// Only SyOper "ZAKUPI" feeds rows 17–19: "3"–"6" go to 17, "7" to 18 and "9"
					// to 19.
					if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPI"))
					{
						if (Strings.StrEquals(v_1_znak, @"3") || Strings.StrEquals(v_1_znak, @"4") || Strings.StrEquals(v_1_znak, @"5") || Strings.StrEquals(v_1_znak, @"6"))
						{
							parent.parent.v_1_17_1.S_Kwota = parent.parent.v_1_17_1.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"7"))
						{
							parent.parent.v_1_18_1.S_Kwota = parent.parent.v_1_18_1.S_Kwota + tableAMDokOper.WPBrutto;
						}
						if (Strings.StrEquals(v_1_znak, @"9"))
						{
							parent.parent.v_1_19_1.S_Kwota = parent.parent.v_1_19_1.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
					// This list differs from the six codes above: it includes "DAROWI" and "APORT"
					// and leaves out "LEASIN".
					if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"INWEST") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPK") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"ZAKUPI") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"WYTWOR") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"MODERN") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"DAROWI") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink25.SyOper), @"APORT"))
					{
						if (Strings.StrEquals(v_1_znak, @"1"))
						{
							parent.parent.v_1_20_1.S_Kwota = parent.parent.v_1_20_1.S_Kwota + tableAMDokOper.WPBrutto;
						}
						// Half-open range: KRST 200 through 299 adds to row 21, and KRST 300 does
						// not.
						if (tableAMDokOper.KRST >= 200 && tableAMDokOper.KRST < 300)
						{
							parent.parent.v_1_21_1.S_Kwota = parent.parent.v_1_21_1.S_Kwota + tableAMDokOper.WPBrutto;
						}
					}
				}
			}
			// Runs whether or not the row passed the option filter, so queued keys are handled
			// after every row.
			ProcessKeys(true);
		}

		/// <summary>
		/// The row has no content step beyond draining queued keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord flag makes this run once per row, even though Terminate calls it
		/// again. On Esc, the answer from the yes/no dialog is stored in
		/// parent.parent.parent.v_Czy_nacis_ESC. RowLoadData reads that flag, and when it is true
		/// the row loop in InitializeForm ends.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord == true)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run(@"Nacisnieto ESC.&Przerwac?", parent.parent.parent.v_Czy_nacis_ESC);
				parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Builds the main row source, with the column list, filter, order and parameter values,
		/// and prepares the two lookup sources. The lookup parameters are filled per row later.
		/// </summary>
		private void InitDatabase()
		{
			// The mode is restored before the sources are built because the row loop and
			// DataInitialize branch on the create, update and delete modes.
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields(@"Rok,Mies,SyDok,NR_dokumentu,SyZak,KRST,NrInw,SyRodzWNP,WPBrutto,UmPrzych,WskUzywania,DzEksl,SyStan,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyTyp");
			tableAMDokOper.CreateTable();
			// Rok and Mies are matched exactly, and the other columns are bounded by inclusive
			// ranges. Each range with an "@...Option = 1" guard can be switched off by that option
			// parameter; those bounds are the ones passed with AddOption below.
			tableAMDokOper.SetWhereFilter(@"(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (DzEksl >= @DzEkslMin) AND (DzEksl <= @DzEkslMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax)))");
			// A custom sort from the execution control takes precedence over the table's first
			// key.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				// Year and month come from parent.v_data.Data, and the ranges come from
				// parent.parent.parent; RokMax and MiesMax are supplied but the filter uses only
				// the Min values.
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.v_data.Data.Year));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.v_data.Data.Year));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableAMDokOper.AddQuery("SyZakMin", tableAMDokOper.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddQuery("SyZakMax", tableAMDokOper.PrepareSyZak(parent.parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.parent.P_KRST_od));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.parent.P_KRST_do));
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.parent.P_NrInw_od.S_Indeks));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableAMDokOper.AddQuery("DzEkslMin", tableAMDokOper.PrepareDzEksl(parent.parent.parent.P_DzEkspl_od.Data));
				DataSourcetableAMDokOper.AddQuery("DzEkslMax", tableAMDokOper.PrepareDzEksl(parent.parent.parent.P_DzEkspl_do.Data));
				DataSourcetableAMDokOper.AddQuery("SyStanMin", tableAMDokOper.PrepareSyStan(parent.parent.parent.P_StanKosz_od.Konto_anal_));
				DataSourcetableAMDokOper.AddQuery("SyStanMax", tableAMDokOper.PrepareSyStan(parent.parent.parent.P_StanKosz_do.Konto_anal_));
				DataSourcetableAMDokOper.AddOption("SyRoMajMin", tableAMDokOper.PrepareSyRoMaj(parent.parent.parent.P_RoMaj_od.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyRoMajMax", tableAMDokOper.PrepareSyRoMaj(parent.parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGrRoMajMin", tableAMDokOper.PrepareSyGrRoMaj(parent.parent.parent.P_GrMaj_od.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGrRoMajMax", tableAMDokOper.PrepareSyGrRoMaj(parent.parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGoWyMin", tableAMDokOper.PrepareSyGoWy(parent.parent.parent.P_SSGW_od.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGoWyMax", tableAMDokOper.PrepareSyGoWy(parent.parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMin", tableAMDokOper.PrepareSyRodzDz(parent.parent.parent.P_RodzDz_od.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMax", tableAMDokOper.PrepareSyRodzDz(parent.parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyTypMin", tableAMDokOper.PrepareSyTyp(parent.parent.parent.P_Typ_od.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyTypMax", tableAMDokOper.PrepareSyTyp(parent.parent.parent.P_Typ_do.SySlownik));
				// The main source is initialised once here, while the lookup sources are
				// re-initialised with ReinitSource for every row.
				DataSourcetableAMDokOper.InitSource();
			}
			// Only the source objects are created for the lookups here; they cannot be read until
			// parameters are added and ReinitSource is called.
			tableAMSlDokLink25.SetFields(@"Rok,SyDok,RoOper,SyOper");
			tableAMSlDokLink25.CreateTable();
			tableAMSlDokLink25.SetWhereFilter(@"(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink25.SetOrder(tableAMSlDokLink25.GetKey(1, true));
			DataSource25tableAMSlDok = tableAMSlDokLink25.GetSource();
			tableROB_OpcjeLink33.SetFields(@"KRST,NrInw");
			tableROB_OpcjeLink33.CreateTable();
			tableROB_OpcjeLink33.SetWhereFilter(@"(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink33.SetOrder(tableROB_OpcjeLink33.GetKey(1, true));
			DataSource33tableROB_Opcje = tableROB_OpcjeLink33.GetSource();
		}

		/// <summary>
		/// Wires the execution control to this form's GUI flow, form start and termination methods,
		/// and attaches update handlers before the dialog is shown.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating guards re-entry, since OnClosed and CloseForm can lead back here. The
		/// order is: finish the row, finish the task, end the child dialog, deactivate, detach
		/// handlers, then close.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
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
		/// Clearing singleton makes the next Provide build a new form. IsOnClosed stops CloseForm
		/// from calling Close a second time while the form is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child dialog first, then this form only if it is visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// A click on the form returns focus to the control the execution control considers
		/// current, but only while the task is active.
		/// </summary>
		private void Dokoper_1_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Re-initialises the dialog through the execution control when the form is activated while
		/// the task is inactive.
		/// </summary>
		private void Dokoper_1_Activated(object sender, EventArgs e)
		{
			if (!executionControl.IsActive)
			{
				executionControl.ReinitDialog(this);
			}
		}

		/// <summary>
		/// Set column values on specified row
		/// </summary>
		/// <param name="RowNumber">Number of row in the database source</param>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and binding are off during the load, so BindControls returns at once while
			// columns are written.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The ESC flag is read after the load; when it is set the method returns false even
			// though a row was read, which ends the row loop.
			bool fn_res_ESC_ = parent.parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (ret && !fn_res_ESC_)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// Dirty flags are cleared and keys re-enabled on the failure path too, so the form is
			// left in the same state either way.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns false only outside create mode when the main source is null or has no row at
		/// RowNumber; in create mode it returns true for any RowNumber. Handlers are detached for
		/// the whole load and reattached on every return path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (executionControl.IsCreateMode == false)
			{
				// Identities are reset before reading, so a failed read leaves no identity from
				// the previous row.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink25.ResetIdentity();
				tableROB_OpcjeLink33.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(dataRow);
				tableAMDokOper.ReadRok(dataRow);
				tableAMDokOper.ReadMies(dataRow);
				tableAMDokOper.ReadSyDok(dataRow);
				tableAMDokOper.ReadNR_dokumentu(dataRow);
				tableAMDokOper.ReadSyZak(dataRow);
				tableAMDokOper.ReadKRST(dataRow);
				tableAMDokOper.ReadNrInw(dataRow);
				tableAMDokOper.ReadSyRodzWNP(dataRow);
				tableAMDokOper.ReadWPBrutto(dataRow);
				tableAMDokOper.ReadUmPrzych(dataRow);
				tableAMDokOper.ReadWskUzywania(dataRow);
				tableAMDokOper.ReadDzEksl(dataRow);
				tableAMDokOper.ReadSyStan(dataRow);
				tableAMDokOper.ReadSyRoMaj(dataRow);
				tableAMDokOper.ReadSyGrRoMaj(dataRow);
				tableAMDokOper.ReadSyGoWy(dataRow);
				tableAMDokOper.ReadSyRodzDz(dataRow);
				tableAMDokOper.ReadSyTyp(dataRow);
				// Same steps as LoadTableRow25tableAMSlDok, keyed by the SyDok just read from the
				// main row.
				if (DataSource25tableAMSlDok != null)
				{
					DataSource25tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource25tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource25tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource25tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource25tableAMSlDok.ReinitSource();
				}
				if (DataSource25tableAMSlDok != null)
				{
					if (DataSource25tableAMSlDok.HasRow(0))
					{
						DataRowView dataRow2 = DataSource25tableAMSlDok.ReadRow(0);
						tableAMSlDokLink25.ReadIdentity(dataRow2);
						tableAMSlDokLink25.ReadRok(dataRow2);
						tableAMSlDokLink25.ReadSyDok(dataRow2);
						tableAMSlDokLink25.ReadRoOper(dataRow2);
						tableAMSlDokLink25.ReadSyOper(dataRow2);
					}
					else
					{
						tableAMSlDokLink25.ResetIdentity();
						tableAMSlDokLink25.Rok = 0;
						tableAMSlDokLink25.SyDok = @"";
						tableAMSlDokLink25.RoOper = @"";
						tableAMSlDokLink25.SyOper = @"";
					}
				}
				// Same steps as LoadTableRow33tableROB_Opcje, keyed by the KRST and NrInw just
				// read. Because handlers are detached, setting v_jest_w_opcji here causes no
				// rebind.
				if (DataSource33tableROB_Opcje != null)
				{
					DataSource33tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
					DataSource33tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
					DataSource33tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource33tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource33tableROB_Opcje.ReinitSource();
				}
				if (DataSource33tableROB_Opcje != null)
				{
					if (DataSource33tableROB_Opcje.HasRow(0))
					{
						DataRowView dataRow3 = DataSource33tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink33.ReadIdentity(dataRow3);
						tableROB_OpcjeLink33.ReadKRST(dataRow3);
						tableROB_OpcjeLink33.ReadNrInw(dataRow3);
						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink33.ResetIdentity();
						tableROB_OpcjeLink33.KRST.KRST = 0;
						tableROB_OpcjeLink33.NrInw.S_Indeks = @"";
						v_jest_w_opcji = false;
					}
				}
			}
			else
			{
				// In create mode the main row starts from zero, empty and initial-date values, and
				// both lookups are queried with those defaults.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink25.ResetIdentity();
				tableROB_OpcjeLink33.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = @"";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = @"";
				tableAMDokOper.SyRodzWNP = @"";
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.WskUzywania = false;
				tableAMDokOper.DzEksl = Dates.InitialDate;
				tableAMDokOper.SyStan = 0;
				tableAMDokOper.SyRoMaj = @"";
				tableAMDokOper.SyGrRoMaj = @"";
				tableAMDokOper.SyGoWy = @"";
				tableAMDokOper.SyRodzDz = @"";
				tableAMDokOper.SyTyp = @"";
				if (DataSource25tableAMSlDok != null)
				{
					DataSource25tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource25tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource25tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource25tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink25.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource25tableAMSlDok.ReinitSource();
				}
				if (DataSource25tableAMSlDok != null)
				{
					if (DataSource25tableAMSlDok.HasRow(0))
					{
						DataRowView dataRow4 = DataSource25tableAMSlDok.ReadRow(0);
						tableAMSlDokLink25.ReadIdentity(dataRow4);
						tableAMSlDokLink25.ReadRok(dataRow4);
						tableAMSlDokLink25.ReadSyDok(dataRow4);
						tableAMSlDokLink25.ReadRoOper(dataRow4);
						tableAMSlDokLink25.ReadSyOper(dataRow4);
					}
					else
					{
						tableAMSlDokLink25.ResetIdentity();
						tableAMSlDokLink25.Rok = 0;
						tableAMSlDokLink25.SyDok = @"";
						tableAMSlDokLink25.RoOper = @"";
						tableAMSlDokLink25.SyOper = @"";
					}
				}
				if (DataSource33tableROB_Opcje != null)
				{
					DataSource33tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
					DataSource33tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink33.PrepareKRST(tableAMDokOper.KRST));
					DataSource33tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource33tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink33.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource33tableROB_Opcje.ReinitSource();
				}
				if (DataSource33tableROB_Opcje != null)
				{
					if (DataSource33tableROB_Opcje.HasRow(0))
					{
						DataRowView dataRow5 = DataSource33tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink33.ReadIdentity(dataRow5);
						tableROB_OpcjeLink33.ReadKRST(dataRow5);
						tableROB_OpcjeLink33.ReadNrInw(dataRow5);
						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink33.ResetIdentity();
						tableROB_OpcjeLink33.KRST.KRST = 0;
						tableROB_OpcjeLink33.NrInw.S_Indeks = @"";
						v_jest_w_opcji = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one key from the buffer, then calls itself to handle the next. The recursion
		/// stops when the buffer is empty or keys cannot be accepted. It also stops through the
		/// early return for NextField, which leaves the rest of the buffer unprocessed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// A child dialog, if one exists, gets the first chance at the keys.
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// While the execution control refuses keys, the whole buffer is discarded rather
				// than kept for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// The key is only peeked first, so an empty buffer returns without consuming
				// anything.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// Each handler sets key to null once it has acted, so the tests after it no longer
				// match and the key is not passed on or re-sent.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel and ViewRefresh both rebuild the queries and reload the first row; if no
				// row loads, the form terminates.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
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
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						// With sendKeyBack false (from ProcessCmdKey or KeyDown), a successful
						// focus move returns true so the caller treats the key as handled.
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					key = null;
				}
				// Unhandled keys go to the global handler. Whatever it returns is sent back to the
				// window only when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Runs after the finally block has re-enabled keys, so the next key is processed with
			// keys enabled.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The row loop ends when RowLoadData returns false: no more rows, no source, or the ESC
		/// flag set. After each row, the main table is inserted, updated or deleted according to
		/// the mode, and both lookup tables are always updated.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
					tableAMSlDokLink25.Update();
					tableROB_OpcjeLink33.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
					tableAMSlDokLink25.Update();
					tableROB_OpcjeLink33.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
					tableAMSlDokLink25.Update();
					tableROB_OpcjeLink33.Update();
				}
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the execution control is removed from the form stack, so the
			// stack still holds it during termination.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
		}

		private void Dokoper_1_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Always returns true. When tabIndex equals recordFinalizeControl.TabIndex (39 in the
		/// designer), the inner call with 0 returns true at once because 0 is not 39, and focus
		/// then moves to the next control.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{

			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// The key is queued before ProcessKeys runs, so ProcessKeys finds it in the buffer; with
		/// sendKeyBack false, unhandled keys are not re-sent.
		/// </summary>
		private void Dokoper_1_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapter with the EventHandler signature so the private BindControls can be attached to
		/// the update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run or while RowLoadData has binding switched off. Editors become
		/// read-only in select mode, and SetValueIfDifferent and SetTextIfDifferent leave an
		/// unchanged editor alone.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || executionControl.BindControls == false)
				return;
			ControlBox = false;
			EdittableAMDokOper_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal valueFieldTableAMDokOper_Rok = tableAMDokOper.Rok;
			EdittableAMDokOper_Rok.SetValueIfDifferent(valueFieldTableAMDokOper_Rok);
			EdittableAMDokOper_Mies.ReadOnly = executionControl.IsSelectMode;
			decimal valueFieldTableAMDokOper_Mies = tableAMDokOper.Mies;
			EdittableAMDokOper_Mies.SetValueIfDifferent(valueFieldTableAMDokOper_Mies);
			EdittableAMDokOper_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal valueFieldTableAMDokOper_KRST = tableAMDokOper.KRST;
			EdittableAMDokOper_KRST.SetValueIfDifferent(valueFieldTableAMDokOper_KRST);
			// The NrInw mask is replaced on every bind by the trimmed WzorNrInw from
			// parent.parent.parent, overriding the mask set in InitializeComponent.
			EdittableAMDokOper_NrInw.Mask = Strings.STrim(parent.parent.parent.tableAMParAmorLink77.WzorNrInw);
			EdittableAMDokOper_NrInw.ReadOnly = executionControl.IsSelectMode;
			string valueFieldTableAMDokOper_NrInw = tableAMDokOper.NrInw;
			EdittableAMDokOper_NrInw.SetTextIfDifferent(valueFieldTableAMDokOper_NrInw);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Recording the entered control lets the execution control tell whether focus has moved;
		/// the status message is cleared only on an actual change.
		/// </summary>
		private void EdittableAMDokOper_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}

		/// <summary>
		/// The table is written only when binding is on and the editor is enabled, editable and
		/// changed by the user. The decimal value is cast to long, and the write raises
		/// eventUpdate_Rok, which rebinds the controls.
		/// </summary>
		private void EdittableAMDokOper_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMDokOper_Rok.Enabled && EdittableAMDokOper_Rok.ReadOnly == false && EdittableAMDokOper_Rok.IsUserModified)
			{
				tableAMDokOper.Rok = (long)EdittableAMDokOper_Rok.Value;
			}
			executionControl.PreviousControl = EdittableAMDokOper_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same entry bookkeeping as the Rok editor.
		/// </summary>
		private void EdittableAMDokOper_Mies_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}

		/// <summary>
		/// Same write-back rule as Rok; the editor range (0 to 99) bounds what can reach
		/// tableAMDokOper.Mies.
		/// </summary>
		private void EdittableAMDokOper_Mies_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMDokOper_Mies.Enabled && EdittableAMDokOper_Mies.ReadOnly == false && EdittableAMDokOper_Mies.IsUserModified)
			{
				tableAMDokOper.Mies = (long)EdittableAMDokOper_Mies.Value;
			}
			executionControl.PreviousControl = EdittableAMDokOper_Mies;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same entry bookkeeping as the Rok editor.
		/// </summary>
		private void EdittableAMDokOper_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}

		/// <summary>
		/// Writing KRST raises eventUpdate_KRST, whose handler re-queries the options lookup and so
		/// may flip v_jest_w_opcji.
		/// </summary>
		private void EdittableAMDokOper_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && EdittableAMDokOper_KRST.ReadOnly == false && EdittableAMDokOper_KRST.IsUserModified)
			{
				tableAMDokOper.KRST = (long)EdittableAMDokOper_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMDokOper_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same entry bookkeeping as the Rok editor.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}

		/// <summary>
		/// The editor text is stored as is. The write raises eventUpdate_NrInw, which re-queries
		/// the options lookup like a KRST change.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && EdittableAMDokOper_NrInw.ReadOnly == false && EdittableAMDokOper_NrInw.IsUserModified)
			{
				tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMDokOper_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow only the first time focus leaves the parking control; once PreviousControl
		/// is the parking control, later validations are skipped.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys marked to be ignored go straight to the base handler. Others are recorded and
		/// processed, and the key is swallowed only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Standard form disposal: the components container is disposed only when disposing and it
		/// exists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The editors accept 0–9999, 0–99 and 0–999, and both parking controls
		/// sit off-screen at -500,-500 with tab indices 0 and 39 around the editors. KeyPreview
		/// lets the form's KeyDown see keys before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMDokOper_Rok = new NumberEditor();
			this.EdittableAMDokOper_Mies = new NumberEditor();
			this.EdittableAMDokOper_KRST = new NumberEditor();
			this.EdittableAMDokOper_NrInw = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableAMDokOper_Rok
			// 
			EdittableAMDokOper_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EdittableAMDokOper_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_Rok.Location = new System.Drawing.Point(15, 13);
			EdittableAMDokOper_Rok.Maximum = new decimal(new int[] { 9999,0,0,0});
			EdittableAMDokOper_Rok.Minimum = new decimal(new int[] { 0,0,0,0});
			EdittableAMDokOper_Rok.Name = "EdittableAMDokOper_Rok";
			EdittableAMDokOper_Rok.Size = new System.Drawing.Size(35, 15);
			EdittableAMDokOper_Rok.TabIndex = 3;
			EdittableAMDokOper_Rok.TabStop = true;
			EdittableAMDokOper_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_Rok.Enter += new EventHandler(this.EdittableAMDokOper_Rok_Enter);
			EdittableAMDokOper_Rok.Validated += new EventHandler(this.EdittableAMDokOper_Rok_Validated);
			// 
			// EdittableAMDokOper_Mies
			// 
			EdittableAMDokOper_Mies.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_Mies.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EdittableAMDokOper_Mies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_Mies.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_Mies.Location = new System.Drawing.Point(65, 13);
			EdittableAMDokOper_Mies.Maximum = new decimal(new int[] { 99,0,0,0});
			EdittableAMDokOper_Mies.Minimum = new decimal(new int[] { 0,0,0,0});
			EdittableAMDokOper_Mies.Name = "EdittableAMDokOper_Mies";
			EdittableAMDokOper_Mies.Size = new System.Drawing.Size(21, 15);
			EdittableAMDokOper_Mies.TabIndex = 4;
			EdittableAMDokOper_Mies.TabStop = true;
			EdittableAMDokOper_Mies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_Mies.Enter += new EventHandler(this.EdittableAMDokOper_Mies_Enter);
			EdittableAMDokOper_Mies.Validated += new EventHandler(this.EdittableAMDokOper_Mies_Validated);
			// 
			// EdittableAMDokOper_KRST
			// 
			EdittableAMDokOper_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EdittableAMDokOper_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_KRST.Location = new System.Drawing.Point(100, 13);
			EdittableAMDokOper_KRST.Maximum = new decimal(new int[] { 999,0,0,0});
			EdittableAMDokOper_KRST.Minimum = new decimal(new int[] { 0,0,0,0});
			EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
			EdittableAMDokOper_KRST.Size = new System.Drawing.Size(28, 15);
			EdittableAMDokOper_KRST.TabIndex = 10;
			EdittableAMDokOper_KRST.TabStop = true;
			EdittableAMDokOper_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_KRST.Enter += new EventHandler(this.EdittableAMDokOper_KRST_Enter);
			EdittableAMDokOper_KRST.Validated += new EventHandler(this.EdittableAMDokOper_KRST_Validated);
			// 
			// EdittableAMDokOper_NrInw
			// 
			EdittableAMDokOper_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EdittableAMDokOper_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_NrInw.Location = new System.Drawing.Point(140, 13);
			EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUUUU";
			EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
			EdittableAMDokOper_NrInw.Size = new System.Drawing.Size(91, 15);
			EdittableAMDokOper_NrInw.TabIndex = 11;
			EdittableAMDokOper_NrInw.TabStop = true;
			EdittableAMDokOper_NrInw.Enter += new EventHandler(this.EdittableAMDokOper_NrInw_Enter);
			EdittableAMDokOper_NrInw.Validated += new EventHandler(this.EdittableAMDokOper_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 39;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Dokoper_1
			// 
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(238, 32);
			Controls.Add(this.EdittableAMDokOper_NrInw);
			Controls.Add(this.EdittableAMDokOper_KRST);
			Controls.Add(this.EdittableAMDokOper_Mies);
			Controls.Add(this.EdittableAMDokOper_Rok);
			Controls.Add(this.recordFinalizeControl);
			Controls.Add(this.recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(260, 299);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Dokoper_1";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = " ";
			Activated += new EventHandler(this.Dokoper_1_Activated);
			Click += new EventHandler(this.Dokoper_1_Click);
			Shown += new EventHandler(this.Dokoper_1_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
