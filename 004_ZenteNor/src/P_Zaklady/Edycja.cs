/*
 * Runs a modal edit dialog for one record. Eight data holders back the form's editors. A lookup on
 * tableAMSZaklLink21, keyed by the grandparent's year and the entered symbol, sets v_juz_istnieje.
 * When the record is left, the values are copied up to parent.parent and a Zapisz task is run. Run
 * builds an ExecutionControl whose init callback, InitializeForm, calls TaskInitialize,
 * InitDatabase and RowLoadData(0) in that order. Holder changes raise update events that call
 * BindControls to push values into the editors; each editor's Validated handler writes user edits
 * back and asks ExecutionControl.ExecuteFlow to run PerformGUI. Keys pass through ProcessKeys.
 */
#pragma warning disable 219

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using KMPRuntime.Report;

using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.Const;

namespace ZenteNor.P_Zaklady
{
	public partial class Edycja : Form
	{
		/// <summary>
		/// Conversion formats handed to the Language helpers for the two flags and for vOK; the
		/// Format properties below expose the same values.
		/// </summary>
		private const string format_P_Modyfikacja = "X";
		private const string format_v_juz_istnieje = "X";
		private const string format_vOK = "XXXXXXX";
		
		/// <summary>
		/// Created in Run. BindControls returns early while it is still null; the other handlers
		/// assume Run has already happened.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields. It holds, per display name, a getter, a setter that goes
		/// through the property, a raw setter that writes the backing field, and a dirty-flag
		/// getter.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Backing field for P_Modyfikacja. Run(bool?) writes it directly, so that path raises no
		/// event and sets no dirty flag.
		/// </summary>
		public bool field_P_Modyfikacja;
		public bool isDirty_P_Modyfikacja;
		
		public bool field_v_juz_istnieje;
		public bool isDirty_v_juz_istnieje;
		
		public bool isDirty_vOK;
		
		/// <summary>
		/// Delegates behind the custom event accessors below. The property setters invoke them with
		/// null EventArgs.
		/// </summary>
		private EventHandler eventUpdate_P_ModyfikacjaEvent;
		private EventHandler eventUpdate_v_juz_istniejeEvent;
		private EventHandler eventUpdate_vOKEvent;
		
		/// <summary>
		/// Each holder raises its own update event when its value changes. RegisterUpdateHandlers
		/// wires this one to Update_v_SyZak, which reruns the lookup; the other holders are wired
		/// to BindControls.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_v_SyZak = new RalsaDex.DataSY_zakladu_Z();
		
		private RalsaDex.DataGrZakl data_v_GrZakl = new RalsaDex.DataGrZakl();
		
		/// <summary>
		/// Same type as data_v_SyZak but a separate instance, so its changes only rebind controls
		/// and never start the lookup.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_vSyZakNrWspolny = new RalsaDex.DataSY_zakladu_Z();
		
		private RalsaDex.Datanazwa_1 data_v_nazwa = new RalsaDex.Datanazwa_1();
		
		private RalsaDex.DataUlica data_v_adres = new RalsaDex.DataUlica();
		
		private RalsaDex.DataKod_pocztowy data_v_Kod_pocztowy = new RalsaDex.DataKod_pocztowy();
		
		private RalsaDex.DataPoczta data_v_Poczta = new RalsaDex.DataPoczta();
		
		private RalsaDex.DataMiasto data_v_Miasto = new RalsaDex.DataMiasto();
		
		/// <summary>
		/// Lookup link configured by InitDatabase. The lookup fills its Rok and SyZak, and
		/// RowFinalize calls its Update in update or create mode.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink21 = new RalsaDex.TableAMSZakl();
		
		/// <summary>
		/// Set only by the constructor taking Obsluga_wykazu, which Provide uses. TaskInitialize,
		/// both lookups and RowFinalize read parent's tables and the v0_ fields of parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		
		/// <summary>
		/// Null until InitDatabase runs and set back to null by Terminate. While it is null, both
		/// lookup paths skip the query and leave tableAMSZaklLink21 and v_juz_istnieje as they are.
		/// </summary>
		private DataEngine DataSource21tableAMSZakl = null;
		
		/// <summary>
		/// Starts as ZeroStr of an empty input in format_vOK, the same normalization the vOK setter
		/// applies before comparing. Assigning an equivalent value therefore raises no event.
		/// </summary>
		public string field_vOK = Language.ZeroStr("", format_vOK);
		
		/// <summary>
		/// Replaced by a fresh Zapisz on every saving pass of RowFinalize. ProcessKeys, Terminate
		/// and CloseForm forward to it while it is non-null.
		/// </summary>
		public Zapisz TaskZapisz;
		
		/// <summary>
		/// Fetched from ClassRepository only when needed, by TaskInitialize and
		/// EventCustomActivationUser_Action_19. Each is forwarded keys, Terminate and CloseForm
		/// once set.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		
		/// <summary>
		/// parent is not set on this path.
		/// </summary>
		public Edycja()
		{
			InitializeComponent();
			
			RegisterFields();
		}
		/// <summary>
		/// parent is set before RegisterFields; Provide calls this constructor.
		/// </summary>
		public Edycja(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			
			parent = parentControl;
			
			RegisterFields();
		}
		
		public virtual string FormatP_Modyfikacja
		{
			get {return format_P_Modyfikacja;}
		}
		/// <summary>
		/// The setter acts only on a real change: it stores the value, marks it dirty and raises
		/// the event. The event is wired to BindControls, so switching from false to true disables
		/// the symbol editor and removes it from the tab order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool P_Modyfikacja
		{
			get
			{
				return field_P_Modyfikacja;
			}
			set
			{
				if (field_P_Modyfikacja != value)
				{
					field_P_Modyfikacja = value;
					isDirty_P_Modyfikacja = true;
					
					if (eventUpdate_P_ModyfikacjaEvent != null)
					{
						eventUpdate_P_ModyfikacjaEvent(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Synchronized instance accessors lock on the form while the delegate list is changed.
		/// </summary>
		public event EventHandler eventUpdate_P_Modyfikacja
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdate_P_ModyfikacjaEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdate_P_ModyfikacjaEvent -= value;
			}
		}
		/// <summary>
		/// Text form of the flag: Str formats it with format_P_Modyfikacja, and ValBool parses text
		/// back before going through the checked setter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string P_Modyfikacja_String
		{
			get
			{
				return Language.Str(P_Modyfikacja, format_P_Modyfikacja);
			}
			set
			{
				P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false);
			}
		}
		/// <summary>
		/// Each getter returns the same holder instance every time. Callers change values inside
		/// the holder rather than replacing it, so handlers wired to its events stay attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z v_SyZak
		{
			get
			{
				return data_v_SyZak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataGrZakl v_GrZakl
		{
			get
			{
				return data_v_GrZakl;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z vSyZakNrWspolny
		{
			get
			{
				return data_vSyZakNrWspolny;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.Datanazwa_1 v_nazwa
		{
			get
			{
				return data_v_nazwa;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataUlica v_adres
		{
			get
			{
				return data_v_adres;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKod_pocztowy v_Kod_pocztowy
		{
			get
			{
				return data_v_Kod_pocztowy;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataPoczta v_Poczta
		{
			get
			{
				return data_v_Poczta;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiasto v_Miasto
		{
			get
			{
				return data_v_Miasto;
			}
		}
		
		public virtual string Formatv_juz_istnieje
		{
			get {return format_v_juz_istnieje;}
		}
		/// <summary>
		/// True after a lookup finds a row for the grandparent's year and the current symbol.
		/// PerformGUI uses it to refuse a duplicate symbol when not in modification mode.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_juz_istnieje
		{
			get
			{
				return field_v_juz_istnieje;
			}
			set
			{
				if (field_v_juz_istnieje != value)
				{
					field_v_juz_istnieje = value;
					isDirty_v_juz_istnieje = true;
					
					if (eventUpdate_v_juz_istniejeEvent != null)
					{
						eventUpdate_v_juz_istniejeEvent(this, null);
					}
				}
			}
		}
		public event EventHandler eventUpdate_v_juz_istnieje
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdate_v_juz_istniejeEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdate_v_juz_istniejeEvent -= value;
			}
		}
		/// <summary>
		/// Text form of the flag, converted with format_v_juz_istnieje in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_juz_istnieje_String
		{
			get
			{
				return Language.Str(v_juz_istnieje, format_v_juz_istnieje);
			}
			set
			{
				v_juz_istnieje = Language.ValBool(value, format_v_juz_istnieje, null, false);
			}
		}
		
		public virtual string FormatvOK
		{
			get {return format_vOK;}
		}
		/// <summary>
		/// The incoming text is normalized with ZeroStr before the comparison and again before
		/// storing. Only a normalized difference marks the field dirty and raises the event, which
		/// rebinds ButtonO_K_.Text.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK
		{
			get
			{
				return field_vOK;
			}
			set
			{
				if (field_vOK != Language.ZeroStr(value, format_vOK))
				{
					field_vOK = Language.ZeroStr(value, format_vOK);
					isDirty_vOK = true;
					
					if (eventUpdate_vOKEvent != null)
					{
						eventUpdate_vOKEvent(this, null);
					}
				}
			}
		}
		public event EventHandler eventUpdate_vOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdate_vOKEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdate_vOKEvent -= value;
			}
		}
		
		/// <summary>
		/// Runs when v_SyZak.SY_zakladu_Z changes. For example, typing 12 in the symbol editor and
		/// leaving it sets the holder to 12. This handler then queries for Rok equal to the
		/// grandparent's year and SyZak 12. If a row comes back, v_juz_istnieje becomes true, and
		/// BindControls refreshes the form.
		/// </summary>
		private void Update_v_SyZak(object sender, EventArgs e)
		{
			LoadTableRow21tableAMSZakl();
			BindControls();
		}
		
		/// <summary>
		/// Each parameter gets the same Min and Max value. The filter set in InitDatabase reads
		/// only the Min ones, so this is an exact match on year and symbol. Only row 0 of the
		/// result is read.
		/// </summary>
		private void LoadTableRow21tableAMSZakl()
		{
			if ( DataSource21tableAMSZakl != null )  
			{
				DataSource21tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink21.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource21tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink21.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource21tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource21tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource21tableAMSZakl.ReinitSource();
			}
			
			// Runs only after a source exists, and reports the outcome through v_juz_istnieje.
			if ( DataSource21tableAMSZakl != null )
			{
				if ( DataSource21tableAMSZakl.HasRow(0) )
				{
					DataRowView row = DataSource21tableAMSZakl.ReadRow(0);
					tableAMSZaklLink21.ReadIdentity(row);
					tableAMSZaklLink21.ReadRok(row);
					tableAMSZaklLink21.ReadSyZak(row);
					v_juz_istnieje = true;
				}
				else
				{
					// On a miss, the identity is cleared and Rok and SyZak are zeroed, so the link
					// keeps nothing from an earlier hit.
					tableAMSZaklLink21.ResetIdentity();
					tableAMSZaklLink21.Rok = 0;
					tableAMSZaklLink21.SyZak = 0;
					v_juz_istnieje = false;
				}
			}
		}
		
		/// <summary>
		/// Every call adds one more subscription. Run calls it once, and DataInitialize removes and
		/// re-adds them around its load, so one set stays attached.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja += new EventHandler(BindControls);
			v_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_v_SyZak);
			v_GrZakl.eventUpdate_GrZakl += new EventHandler(BindControls);
			vSyZakNrWspolny.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			v_nazwa.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			v_adres.eventUpdate_Ulica += new EventHandler(BindControls);
			v_Kod_pocztowy.eventUpdate_Kod_pocztowy += new EventHandler(BindControls);
			v_Poczta.eventUpdate_Poczta += new EventHandler(BindControls);
			v_Miasto.eventUpdate_Miasto += new EventHandler(BindControls);
			eventUpdate_v_juz_istnieje += new EventHandler(BindControls);
			tableAMSZaklLink21.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSZaklLink21.eventUpdate_SyZak += new EventHandler(BindControls);
			eventUpdate_vOK += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Delegates built from the same method and target compare equal, so these new instances
		/// detach the ones added earlier. DataInitialize detaches them so that its own writes to
		/// v_juz_istnieje, Rok and SyZak don't trigger rebinding in the middle of a load.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja -= new EventHandler(BindControls);
			v_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_v_SyZak);
			v_GrZakl.eventUpdate_GrZakl -= new EventHandler(BindControls);
			vSyZakNrWspolny.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			v_nazwa.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			v_adres.eventUpdate_Ulica -= new EventHandler(BindControls);
			v_Kod_pocztowy.eventUpdate_Kod_pocztowy -= new EventHandler(BindControls);
			v_Poczta.eventUpdate_Poczta -= new EventHandler(BindControls);
			v_Miasto.eventUpdate_Miasto -= new EventHandler(BindControls);
			eventUpdate_v_juz_istnieje -= new EventHandler(BindControls);
			tableAMSZaklLink21.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSZaklLink21.eventUpdate_SyZak -= new EventHandler(BindControls);
			eventUpdate_vOK -= new EventHandler(BindControls);
		}
		
		/// <summary>
		/// The display names are the keys reflect stores the fields under. The holders and
		/// tableAMSZaklLink21 register their own fields under the names given here.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("P Modyfikacja", null, typeof(bool), delegate { return P_Modyfikacja; }, delegate(object val) { P_Modyfikacja = (bool)val; }, delegate(object val) { field_P_Modyfikacja = (bool)val; }, delegate { return isDirty_P_Modyfikacja; });
			data_v_SyZak.Register(reflect, "v-SyZak");
			data_v_GrZakl.Register(reflect, "v-GrZakl");
			data_vSyZakNrWspolny.Register(reflect, "vSyZakNrWspolny");
			data_v_nazwa.Register(reflect, "v-nazwa");
			data_v_adres.Register(reflect, "v-adres");
			data_v_Kod_pocztowy.Register(reflect, "v-Kod pocztowy");
			data_v_Poczta.Register(reflect, "v-Poczta");
			data_v_Miasto.Register(reflect, "v-Miasto");
			reflect.Register("v-już istnieje", null, typeof(bool), delegate { return v_juz_istnieje; }, delegate(object val) { v_juz_istnieje = (bool)val; }, delegate(object val) { field_v_juz_istnieje = (bool)val; }, delegate { return isDirty_v_juz_istnieje; });
			tableAMSZaklLink21.RegisterRok(reflect);
			tableAMSZaklLink21.RegisterSyZak(reflect);
			reflect.Register("vOK", null, typeof(string), delegate { return vOK; }, delegate(object val) { vOK = (string)val; }, delegate(object val) { field_vOK = (string)val; }, delegate { return isDirty_vOK; });
		}
		
		/// <summary>
		/// Called right after a row is loaded, so values written by the load are not counted as
		/// user edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_P_Modyfikacja = false;
			v_SyZak.isDirty_SY_zakladu_Z = false;
			v_GrZakl.isDirty_GrZakl = false;
			vSyZakNrWspolny.isDirty_SY_zakladu_Z = false;
			v_nazwa.isDirty_nazwa_1 = false;
			v_adres.isDirty_Ulica = false;
			v_Kod_pocztowy.isDirty_Kod_pocztowy = false;
			v_Poczta.isDirty_Poczta = false;
			v_Miasto.isDirty_Miasto = false;
			isDirty_v_juz_istnieje = false;
			isDirty_vOK = false;
			tableAMSZaklLink21.ResetDirty();
		}
		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}
		
		/// <summary>
		/// Binding stays off while the parent's current row is copied into the holders in
		/// modification mode. Those writes still raise events, but BindControls returns at once.
		/// InitializeForm calls this before InitDatabase, so a symbol change here finds no data
		/// source and the lookup is skipped until DataInitialize runs it.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			
			if (P_Modyfikacja)
			{
				v_SyZak.SY_zakladu_Z = (int)parent.tableAMSZakl.SyZak;
				v_GrZakl.GrZakl = parent.tableAMSZakl.GrZak;
				v_nazwa.nazwa_1 = parent.tableAMSZakl.NaZak;
				v_adres.Ulica = parent.tableAMSZakl.AdZakUlica;
				v_Kod_pocztowy.Kod_pocztowy = parent.tableAMSZakl.KodPoczt;
				v_Poczta.Poczta = parent.tableAMSZakl.Poczta;
				v_Miasto.Miasto = parent.tableAMSZakl.Miasto;
				// The shared number comes from a different parent link, tableSZaklDodILink18, not
				// from tableAMSZakl.
				vSyZakNrWspolny.SY_zakladu_Z = parent.tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z;
			}
			
			// Without the ST_MODYIND right, a message is shown through
			// IPlusiKomunikat_Plus_zabezp_, pending keys are processed, and an Esc is queued.
			// RowFinalize skips the copy and save when the last key is Esc.
			if ( !Users.HasRight(AccessRights.ST_MODYIND) )
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słowników");
				ProcessKeys(true);
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			
			
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Idempotent through IsActive: the second and later calls return at once.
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
		/// Hides the off-screen parking control and clears FinalizeRecord, so the next RowFinalize
		/// for this row does its work.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord limits this to one pass per row, although Terminate and RowLoadData both
		/// call it. Unless the last key was Esc, the symbol, name and group go up to parent.parent
		/// with v_modyfikacja set, and Zapisz runs. If parent.v_sa_rekordy.Tak_Nie_P is true, an
		/// Esc is then queued.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				parent.parent.v0_SyZak.SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
				parent.parent.v0_Nazwa.nazwa_1 = v_nazwa.nazwa_1;
				parent.parent.v0_GrZak.GrZakl = v_GrZakl.GrZakl;
				parent.parent.v_modyfikacja = true;
				TaskZapisz = Zapisz.Provide(this);
				TaskZapisz.Run();
				ProcessKeys(true);
				if ( parent.v_sa_rekordy.Tak_Nie_P )
				{
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
			ProcessKeys(true);
			
			// Either mode ends in the same Update call on the lookup link.
			if (executionControl.IsUpdateMode)
			{
				tableAMSZaklLink21.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMSZaklLink21.Update();
			}
		}
		
		/// <summary>
		/// Raised by ButtonAnuluj through the user-action-19 key event. It runs
		/// IPlusiNacisnij_klawisz with Esc and then calls ProcessKeys twice; each call keeps going
		/// until the buffer is empty.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		private void InitDatabase()
		{
			tableAMSZaklLink21.SetFields("Rok,SyZak");
			tableAMSZaklLink21.CreateTable();
			tableAMSZaklLink21.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink21.SetOrder(tableAMSZaklLink21.GetKey(1, true));
			
			DataSource21tableAMSZakl = tableAMSZaklLink21.GetSource();
		}
		
		/// <summary>
		/// The flow callback is PerformGUI, the init callback is InitializeForm and the terminate
		/// callback is Terminate. Handlers are registered before ShowDialog, so holder writes made
		/// during init already reach Update_v_SyZak and BindControls.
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
		/// A null argument keeps the current mode. A value is written to the backing field,
		/// skipping the dirty flag and the event.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null)
			{
				field_P_Modyfikacja = (bool)ParamP_Modyfikacja;
			}
			Run();
		}
		
		/// <summary>
		/// IsTerminating makes this run once. The order is: finalize the row (which may save),
		/// finalize the task, end the child programs, go inactive, detach handlers, close the form,
		/// and drop the data source. The Close that CloseForm triggers reaches OnClosed, which
		/// calls back here and returns at once.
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
			if (TaskZapisz != null)
			{
				TaskZapisz.Terminate();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if(ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource21tableAMSZakl = null;
			tableAMSZaklLink21.ResetIdentity();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm does not call Close again from inside
		/// the closing form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Calls Close only while the form is visible and not already in OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskZapisz != null)
			{
				TaskZapisz.CloseForm();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if(ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if ((Visible) && (!executionControl.IsOnClosed))
			{
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form background puts focus back on the control that ExecutionControl
		/// considers current.
		/// </summary>
		private void Edycja_Click(object sender, EventArgs e)
		{
			if(executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Keys are disabled while loading. With doCancel fixed at true, a call made while a row is
		/// current finalizes that row and returns false, and callers answer false with Terminate.
		/// Only a call made while CurrentDataRow is -1 goes on to load.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			bool doCancel = true;
			
			executionControl.DisableKeys = true;
	    	if (executionControl.CurrentDataRow != -1)
	    	{
	            RowFinalize();
	    	}
			if (executionControl.CurrentDataRow != -1)
	    	{
	    		if (doCancel)
	    		{
					executionControl.DisableKeys = false;
					return false;
				}
	    	}
			// Binding is off during DataInitialize. On success the controls are bound, dirty flags
			// are cleared, RowInitialize runs, and the controls are bound again.
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Same lookup as LoadTableRow21tableAMSZakl, but the identity is reset first and update
		/// handlers are detached around it. It returns true on every path, including when no data
		/// source exists.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			tableAMSZaklLink21.ResetIdentity();
			if ( DataSource21tableAMSZakl != null )  
			{
				DataSource21tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink21.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource21tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink21.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource21tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource21tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
				DataSource21tableAMSZakl.ReinitSource();
			}
			
			if ( DataSource21tableAMSZakl != null )
			{
				if ( DataSource21tableAMSZakl.HasRow(0) )
				{
					DataRowView row = DataSource21tableAMSZakl.ReadRow(0);
					tableAMSZaklLink21.ReadIdentity(row);
					tableAMSZaklLink21.ReadRok(row);
					tableAMSZaklLink21.ReadSyZak(row);
					v_juz_istnieje = true;
				}
				else
				{
					tableAMSZaklLink21.ResetIdentity();
					tableAMSZaklLink21.Rok = 0;
					tableAMSZaklLink21.SyZak = 0;
					v_juz_istnieje = false;
				}
				
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Child programs see the keys first. Each branch below that handles the pending buffer
		/// sets it to null, so the later checks and the send-back skip it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskZapisz != null)
				{
					TaskZapisz.ProcessKeys(sendKeyBack);
				}
				if(ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if(ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				// When ExecutionControl refuses keys for this form, the whole keyboard buffer is
				// cleared, not just the next key.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Reset in the finally block, including on the early return inside the NextField
				// branch.
				executionControl.DisableKeys = true;
				string buffer = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(buffer))
				{
					return false;
				}
				buffer = Keyboard.PoolKeyBuffer();
				// Action 19 is checked first, then the main program gets its turn. Whatever is
				// still unhandled falls through to the event checks.
				if (Keyboard.IsEventKey(buffer, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					buffer = null;
				}
				if ( Main_Program.Main_Program.This.ProcessKeys(buffer, this) )
				{
					buffer = null;
				}
				if (Keyboard.IsEventKey(buffer, EventDefs.EventClose))
				{
					Terminate();
					buffer = null;
				}
				// Cancel and ViewRefresh do the same thing: rebuild the source and reload row 0.
				// Given RowLoadData's rule, this ends in Terminate when a row is already current.
				if ( Keyboard.IsEventKey(buffer, EventDefs.EventCancel) )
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
					buffer = null;
				}
				if ( Keyboard.IsEventKey(buffer, EventDefs.EventExit) )
				{
					Terminate();
					buffer = null;
				}
				if ( Keyboard.IsEventKey(buffer, EventDefs.EventViewRefresh) )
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
					buffer = null;
				}
				// Shift+Tab is sent only when the active control does not take the key itself.
				if ( Keyboard.IsEventKey(buffer, EventDefs.EventPreviousField) )
				{
					if ( !Keyboard.AcceptsKey(buffer, this.ActiveControl) )
					{
						Keyboard.SendShiftTabKey();
					}
					buffer = null;
				}
				// The only true return: a NextField key from ProcessCmdKey (sendKeyBack false)
				// that moved focus is reported as handled, and the recursion below is skipped.
				if ( Keyboard.IsEventKey(buffer, EventDefs.EventNextField) )
				{
					if ( !Keyboard.AcceptsKey(buffer, this.ActiveControl) )
					{
						if ( this.SelectNextControl(this.ActiveControl, true, true, true, true) )
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					buffer = null;
				}
				
				// Leftover keys go to GlobalEventHandler. Whatever remains after that is resent
				// only when sendKeyBack is true.
				buffer = GlobalEventHandler.HandleGlobalEvents(buffer);
				if ((sendKeyBack) && (buffer!=null))
				{
					Keyboard.SendKeys(buffer);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// The recursion repeats until the buffer is empty or keys are refused. For example,
			// two queued keys produce two handling passes and a third call that ends on the empty
			// buffer.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// TaskInitialize runs before InitDatabase, so in modification mode the holders are filled
		/// before the lookup reads v_SyZak. A failed first load ends the dialog only after the flow
		/// has run and the controls are bound.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool initSucceeded = true;
			InitDatabase();
			initSucceeded = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!initSucceeded)
			{
				Terminate();
			}
		}
		
		private void Edycja_Shown(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// tabIndex is the tab position being moved to. The symbol editor has TabIndex 3, so 4
		/// means it was just left. Returning false after focusing an editor keeps the user there.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_SyZak_SY_zakladu_Z.TabIndex + 1)
			{
				// A zero symbol is rejected only when adding a record; in modification mode the
				// editor is disabled anyway.
				if ((v_SyZak.SY_zakladu_Z == 0)  && (!P_Modyfikacja))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz symbol zakładu");
					Runtime.Focus(Editv_SyZak_SY_zakladu_Z);
					return false;
				}
				if ( (!P_Modyfikacja)  && (v_juz_istnieje)  && (!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) )
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Taki zakład już występuje w słowniku");
					Runtime.Focus(Editv_SyZak_SY_zakladu_Z);
					return false;
				}
				ProcessKeys(true);
			}
			// Leaving the group editor (TabIndex 7) defaults the shared number. For example,
			// symbol 12 with a shared number of 0 becomes 12, and a shared number of 5 stays 5.
			if (tabIndex == Editv_GrZakl_GrZakl.TabIndex + 1)
			{
				if (vSyZakNrWspolny.SY_zakladu_Z <= 0)
				{
					vSyZakNrWspolny.SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_nazwa_nazwa_1.TabIndex + 1)
			{
				// A name that is blank after trimming is rejected unless the last key was Esc. The
				// street check below uses the same Esc exception.
				if ( (Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))  && (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) )
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę zakładu");
					Runtime.Focus(Editv_nazwa_nazwa_1);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_adres_Ulica.TabIndex + 1)
			{
				if ( (Strings.SLength(Strings.STrim(v_adres.Ulica)) == 0)  && (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) )
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź adres zakładu");
					Runtime.Focus(Editv_adres_Ulica);
					return false;
				}
				ProcessKeys(true);
			}
			// The parking control has TabIndex 28, the next stop after ButtonO_K_ (26), because
			// ButtonAnuluj has no tab stop. Reaching it moves to the next row, and since a row is
			// current, RowLoadData returns false and Terminate runs.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow+1))
				{
					Terminate();
				}
			}
			return true;
		}
		
		private void Edycja_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// Adapter with the EventHandler signature, so it can subscribe to the update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Does nothing until Run has created executionControl, or while BindControls is switched
		/// off. The symbol editor is usable only outside modification mode, every editor is
		/// read-only in select mode, and values are written through the editors' Set...IfDifferent
		/// methods.
		/// </summary>
		private void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
			{
				return;
			}
			ControlBox = false;
			Editv_SyZak_SY_zakladu_Z.Enabled = !P_Modyfikacja;
			Editv_SyZak_SY_zakladu_Z.TabStop = !P_Modyfikacja;
			Editv_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal nextValueEditv_SyZak_SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
			Editv_SyZak_SY_zakladu_Z.SetValueIfDifferent(nextValueEditv_SyZak_SY_zakladu_Z);
			Editv_GrZakl_GrZakl.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_GrZakl_GrZakl = v_GrZakl.GrZakl;
			Editv_GrZakl_GrZakl.SetTextIfDifferent(nextTextEditv_GrZakl_GrZakl);
			EditvSyZakNrWspolny_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal nextValueEditvSyZakNrWspolny_SY_zakladu_Z = vSyZakNrWspolny.SY_zakladu_Z;
			EditvSyZakNrWspolny_SY_zakladu_Z.SetValueIfDifferent(nextValueEditvSyZakNrWspolny_SY_zakladu_Z);
			Editv_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_nazwa_nazwa_1 = v_nazwa.nazwa_1;
			Editv_nazwa_nazwa_1.SetTextIfDifferent(nextTextEditv_nazwa_nazwa_1);
			Editv_adres_Ulica.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_adres_Ulica = v_adres.Ulica;
			Editv_adres_Ulica.SetTextIfDifferent(nextTextEditv_adres_Ulica);
			Editv_Kod_pocztowy_Kod_pocztowy.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_Kod_pocztowy_Kod_pocztowy = v_Kod_pocztowy.Kod_pocztowy;
			Editv_Kod_pocztowy_Kod_pocztowy.SetTextIfDifferent(nextTextEditv_Kod_pocztowy_Kod_pocztowy);
			Editv_Poczta_Poczta.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_Poczta_Poczta = v_Poczta.Poczta;
			Editv_Poczta_Poczta.SetTextIfDifferent(nextTextEditv_Poczta_Poczta);
			Editv_Miasto_Miasto.ReadOnly = executionControl.IsSelectMode;
			string nextTextEditv_Miasto_Miasto = v_Miasto.Miasto;
			Editv_Miasto_Miasto.SetTextIfDifferent(nextTextEditv_Miasto_Miasto);
			// vOK is formatted with "&O.K." as the format, so the button caption follows vOK.
			ButtonO_K_.Text = Language.Str(vOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Each Enter handler records the control as current and clears the status message when
		/// focus really changed.
		/// </summary>
		private void Editv_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// An edit is copied back only with binding on, and only if the editor is enabled, writable
		/// and changed by the user. The decimal is cast to int within the editor's 0–999 range. The
		/// write raises the holder event and so the lookup. ExecuteFlow then runs PerformGUI for
		/// the new position.
		/// </summary>
		private void Editv_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if ( Editv_SyZak_SY_zakladu_Z.Enabled  && !Editv_SyZak_SY_zakladu_Z.ReadOnly  && Editv_SyZak_SY_zakladu_Z.IsUserModified )
				{
					v_SyZak.SY_zakladu_Z = (int)Editv_SyZak_SY_zakladu_Z.Value;
				}
				
			}
			executionControl.PreviousControl = Editv_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_GrZakl_GrZakl_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_GrZakl_GrZakl_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				// Same guard as the symbol editor. The write raises v_GrZakl's event, which only
				// rebinds the controls.
				if ( Editv_GrZakl_GrZakl.Enabled  && !Editv_GrZakl_GrZakl.ReadOnly  && Editv_GrZakl_GrZakl.IsUserModified )
				{
					v_GrZakl.GrZakl = Editv_GrZakl_GrZakl.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_GrZakl_GrZakl;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void EditvSyZakNrWspolny_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EditvSyZakNrWspolny_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				// Written only when the user changed it, so the default that PerformGUI sets on
				// leaving the group editor stays unless it is edited.
				if ( EditvSyZakNrWspolny_SY_zakladu_Z.Enabled  && !EditvSyZakNrWspolny_SY_zakladu_Z.ReadOnly  && EditvSyZakNrWspolny_SY_zakladu_Z.IsUserModified )
				{
					vSyZakNrWspolny.SY_zakladu_Z = (int)EditvSyZakNrWspolny_SY_zakladu_Z.Value;
				}
				
			}
			executionControl.PreviousControl = EditvSyZakNrWspolny_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_nazwa_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_nazwa_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				// The name, street, postal code, post office and city handlers below follow the
				// same pattern, each feeding its own holder.
				if ( Editv_nazwa_nazwa_1.Enabled  && !Editv_nazwa_nazwa_1.ReadOnly  && Editv_nazwa_nazwa_1.IsUserModified )
				{
					v_nazwa.nazwa_1 = Editv_nazwa_nazwa_1.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_nazwa_nazwa_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_adres_Ulica_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_adres_Ulica_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if ( Editv_adres_Ulica.Enabled  && !Editv_adres_Ulica.ReadOnly  && Editv_adres_Ulica.IsUserModified )
				{
					v_adres.Ulica = Editv_adres_Ulica.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_adres_Ulica;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_Kod_pocztowy_Kod_pocztowy_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Kod_pocztowy_Kod_pocztowy_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if ( Editv_Kod_pocztowy_Kod_pocztowy.Enabled  && !Editv_Kod_pocztowy_Kod_pocztowy.ReadOnly  && Editv_Kod_pocztowy_Kod_pocztowy.IsUserModified )
				{
					v_Kod_pocztowy.Kod_pocztowy = Editv_Kod_pocztowy_Kod_pocztowy.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_Kod_pocztowy_Kod_pocztowy;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_Poczta_Poczta_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Poczta_Poczta_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if ( Editv_Poczta_Poczta.Enabled  && !Editv_Poczta_Poczta.ReadOnly  && Editv_Poczta_Poczta.IsUserModified )
				{
					v_Poczta.Poczta = Editv_Poczta_Poczta.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_Poczta_Poczta;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void Editv_Miasto_Miasto_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Miasto_Miasto_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if ( Editv_Miasto_Miasto.Enabled  && !Editv_Miasto_Miasto.ReadOnly  && Editv_Miasto_Miasto.IsUserModified )
				{
					v_Miasto.Miasto = Editv_Miasto_Miasto.Text;
				}
				
			}
			executionControl.PreviousControl = Editv_Miasto_Miasto;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Buttons have no value to copy back. Only the flow bookkeeping runs.
		/// </summary>
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		/// <summary>
		/// Ignored unless Enter has recorded this button as the current control. Otherwise a
		/// NextField event is queued and processed, which moves focus on to the parking control
		/// that ends the record.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}
		
		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		/// <summary>
		/// Focus returns to the control left last, and reentry is set on it. The queued action-19
		/// event then reaches EventCustomActivationUser_Action_19, which sends Esc through
		/// IPlusiNacisnij_klawisz.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = sender as Control;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Keys that IgnoreNextKey flags go straight to the base class. Others are recorded and run
		/// through ProcessKeys(false), and a true result marks them handled.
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
	}
}
#pragma warning restore 219
