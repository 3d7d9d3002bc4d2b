/*
 * Runs a modal edit form for one dictionary entry with three fields: a code, a name and a
 * description. The entry is keyed by the year in parent.parent.v0_Rok and the code typed in the
 * first editor, and tableAMGrupRoMa is queried by that pair so v_juz_jest records whether such a
 * row already exists. Run builds the ExecutionControl and shows the dialog; InitializeForm then
 * calls TaskInitialize, InitDatabase and RowLoadData(0). Keys go through the runtime keyboard
 * buffer into ProcessKeys, while PerformGUI validates each field as focus leaves it forward.
 * Leaving the record by any key other than Esc makes RowFinalize run the Zapisz subtask and copy
 * the code and name back to the grandparent program. Property setters mark dirty flags and raise
 * update events that rebind the controls, unless executionControl.BindControls is off.
 */
namespace ZenteNor.P_SGrup
{
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using Const = ZenteNor.Const;
using Model = RalsaDex;

public class Edycja : Form
{
	/// <summary>
	/// Format strings for the two boolean variables and vOK, passed unchanged to the runtime
	/// Language conversions and exposed through the Format* properties.
	/// </summary>
	private const string format_P_Modyfikacja = "X";
	private const string format_v_juz_jest = "X";
	private const string format_vOK = "XXXXXXX";

	/// <summary>
	/// Created in Run. Every member except the constructors and BindControls, which checks for
	/// null, dereferences it, so Run must come first.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;

	/// <summary>
	/// Registry filled in RegisterFields. Each variable supplies a getter, a setter, a raw setter
	/// that bypasses dirty flags and events, and a dirty query.
	/// </summary>
	public KMPRuntime.Lang.FieldStack reflect;

	/// <summary>
	/// When true, the form edits an existing entry: TaskInitialize copies the parent's current row
	/// and BindControls disables the code editor. Run(bool?) writes this field directly.
	/// </summary>
	public bool field_P_Modyfikacja;
	public bool isDirty_P_Modyfikacja;

	/// <summary>
	/// True when the lookup by year and code found a row. For a new entry, PerformGUI refuses to
	/// leave the code editor while it is true.
	/// </summary>
	public bool field_v_juz_jest;
	public bool isDirty_v_juz_jest;

	public bool isDirty_vOK;

	/// <summary>
	/// The owning list program. Its own parent supplies v0_Rok and receives v0_SyGrpRoMaj,
	/// v0_NaGrRoMaj and v0_modyfikacja, so both levels must be set before Run; the parameterless
	/// constructor leaves this null.
	/// </summary>
	[ParentProgram(false, true)]
	public Obsluga_wykazu parent;

	/// <summary>
	/// Set by InitDatabase and cleared by Terminate. While it is null, the lookups skip both the
	/// query and the row read, leaving v_juz_jest unchanged.
	/// </summary>
	private KMPRuntime.Database.DataEngine DataSource8tableAMGrupRoMa;

	/// <summary>
	/// A new Zapisz instance is created on each save in RowFinalize. ProcessKeys, Terminate and
	/// CloseForm forward to it only when it has been set.
	/// </summary>
	public Zapisz TaskZapisz;

	/// <summary>
	/// Obtained from ClassRepository only when the user lacks the modify right; until then it stays
	/// null and is skipped by ProcessKeys, Terminate and CloseForm.
	/// </summary>
	public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

	/// <summary>
	/// Obtained from ClassRepository each time user action 19 fires.
	/// </summary>
	public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

	/// <summary>
	/// Backing delegates for the public events; the property setters invoke them directly after a
	/// change.
	/// </summary>
	private EventHandler EventUpdate_P_Modyfikacja;

	private EventHandler EventUpdate_v_juz_jest;

	private EventHandler EventUpdate_vOK;
	
	private System.ComponentModel.IContainer components = null;
	
	public KMPRuntime.UI.WideLabel LabelSymbol;
	
	public KMPRuntime.UI.TextEditor Editv_Kod_SySlownik;
	
	public KMPRuntime.UI.WideLabel LabelNazwa;
	
	public KMPRuntime.UI.TextEditor Editv_NaGrRoMaj_nazwa_1;
	
	public KMPRuntime.UI.WideLabel LabelOpis_rodzaju_dofinansowania;
	
	public KMPRuntime.UI.MultilineEditor Editv_Opis_S_Opis;
	
	public KMPRuntime.UI.WideButton ButtonO_K_;
	
	public KMPRuntime.UI.WideButton ButtonAnuluj;
	
	/// <summary>
	/// Both controls are parked at -500,-500, outside the visible area. recordInitControl (TabIndex
	/// 0) marks the start of the record and recordFinalizeControl (TabIndex 16) its end, which
	/// PerformGUI detects by tab index.
	/// </summary>
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

	/// <summary>
	/// Row buffer for the lookup, holding the identity, Rok and SyGrRoMaj of the found row.
	/// RowFinalize writes it back with Update in update or create mode.
	/// </summary>
	public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink8 = new RalsaDex.TableAMGrupRoMa();

	private RalsaDex.DataSySlownik data_v_Kod = new RalsaDex.DataSySlownik();

	private RalsaDex.Datanazwa_1 data_v_NaGrRoMaj = new RalsaDex.Datanazwa_1();

	private RalsaDex.DataS_Opis data_v_Opis = new RalsaDex.DataS_Opis();

	/// <summary>
	/// Normalised through ZeroStr with the same format the vOK setter uses, so the setter's change
	/// test always compares normalised values.
	/// </summary>
	public string field_vOK = KMPRuntime.Lang.Language.ZeroStr("", format_vOK);
	
	/// <summary>
	/// Leaves parent null, so any path reaching parent.parent needs the other constructor.
	/// </summary>
	public Edycja ()
	{
		InitializeComponent ();
		RegisterFields ();
	}
	
	/// <summary>
	/// InitializeComponent must run before RegisterFields, and parent is assigned before any
	/// handler can use it.
	/// </summary>
	public Edycja (Obsluga_wykazu parentControl) 
	{
		InitializeComponent ();
		this.parent = parentControl;
		RegisterFields ();
	}

	public virtual string FormatP_Modyfikacja
	{
		get
		{
			return format_P_Modyfikacja;
		}
	}

	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual bool P_Modyfikacja
	{
		set
		{
			// Only a real change marks the flag dirty and raises the event. For example, setting
			// false while the field is already false does nothing.
			if (this.field_P_Modyfikacja != value)
			{
				this.field_P_Modyfikacja = value;
				this.isDirty_P_Modyfikacja = true;

				if (EventUpdate_P_Modyfikacja != null)
				{
					EventUpdate_P_Modyfikacja(this, null);
				}
			}
		}

		get
		{
			return this.field_P_Modyfikacja;
		}
	}
	
	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string P_Modyfikacja_String
	{
		set
		{
			// Parses the text with ValBool and assigns through P_Modyfikacja, so the change test,
			// dirty flag and event all apply.
			P_Modyfikacja = KMPRuntime.Lang.Language.ValBool (value, format_P_Modyfikacja);
		}

		get
		{
			return KMPRuntime.Lang.Language.Str (P_Modyfikacja, format_P_Modyfikacja);
		}
	}
	
	/// <summary>
	/// Always returns the same instance. Its SySlownik update event is wired to Update_v_Kod, so
	/// changing the code re-runs the lookup.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataSySlownik v_Kod
	{
		get
		{
			return this.data_v_Kod;
		}
	}
	
	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.Datanazwa_1 v_NaGrRoMaj
	{
		get
		{
			return this.data_v_NaGrRoMaj;
		}
	}
	
	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataS_Opis v_Opis
	{
		get
		{
			return this.data_v_Opis;
		}
	}

	public virtual string Formatv_juz_jest
	{
		get
		{
			return format_v_juz_jest;
		}
	}

	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual bool v_juz_jest
	{
		set
		{
			if (this.field_v_juz_jest != value)
			{
				this.field_v_juz_jest = value;
				this.isDirty_v_juz_jest = true;

				if (EventUpdate_v_juz_jest != null)
				{
					EventUpdate_v_juz_jest(this, null);
				}
			}
		}

		get
		{
			return this.field_v_juz_jest;
		}
	}
	
	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string v_juz_jest_String
	{
		set
		{
			v_juz_jest = KMPRuntime.Lang.Language.ValBool (value, format_v_juz_jest);
		}

		get
		{
			return KMPRuntime.Lang.Language.Str (v_juz_jest, format_v_juz_jest);
		}
	}
	
	public virtual string FormatvOK
	{
		get
		{
			return format_vOK;
		}
	}

	[System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string vOK
	{
		set
		{
			// Both sides are normalised before comparing, so two inputs that ZeroStr maps to the
			// same string count as no change.
			if (this.field_vOK != KMPRuntime.Lang.Language.ZeroStr (value, format_vOK))
			{
				this.field_vOK = KMPRuntime.Lang.Language.ZeroStr (value, format_vOK);
				this.isDirty_vOK = true;

				if (EventUpdate_vOK != null)
				{
					EventUpdate_vOK(this, null);
				}
			}
		}

		get
		{
			return this.field_vOK;
		}
	}

	/// <summary>
	/// The add and remove accessors are synchronized on the instance and edit the private delegate
	/// that the setter invokes.
	/// </summary>
	public event System.EventHandler eventUpdate_P_Modyfikacja
	{
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  add
	  {
		EventUpdate_P_Modyfikacja += value;
	  }
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  remove
	  {
		EventUpdate_P_Modyfikacja -= value;
	  }
	}
	
	public event System.EventHandler eventUpdate_v_juz_jest
	{
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  add
	  {
		EventUpdate_v_juz_jest += value;
	  }
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  remove
	  {
		EventUpdate_v_juz_jest -= value;
	  }
	}
	
	public event System.EventHandler eventUpdate_vOK
	{
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  add
	  {
		EventUpdate_vOK += value;
	  }
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  remove
	  {
		EventUpdate_vOK -= value;
	  }
	}

	/// <summary>
	/// Runs when v_Kod.SySlownik changes: re-queries the table for the new code, then refreshes the
	/// controls.
	/// </summary>
	private void Update_v_Kod (object sender, System.EventArgs e)
	{
		LoadTableRow8tableAMGrupRoMa ();

		BindControls ();
	}
	
	/// <summary>
	/// Sets both the Min and Max parameters to the same year and code; the filter set in
	/// InitDatabase uses only the Min ones. Reads at most row 0. If a row is found, its identity,
	/// Rok and SyGrRoMaj are copied and v_juz_jest becomes true. Otherwise the buffer is reset to 0
	/// and an empty code and v_juz_jest becomes false. Either setter may raise BindControls,
	/// because handlers stay registered here.
	/// </summary>
	private void LoadTableRow8tableAMGrupRoMa ()
	{
		if (this.DataSource8tableAMGrupRoMa != null)
		{
			this.DataSource8tableAMGrupRoMa.AddQuery ("RokMin", this.tableAMGrupRoMaLink8.PrepareRok (this.parent.parent.v0_Rok.Rok));
			this.DataSource8tableAMGrupRoMa.AddQuery ("RokMax", this.tableAMGrupRoMaLink8.PrepareRok (this.parent.parent.v0_Rok.Rok));
			this.DataSource8tableAMGrupRoMa.AddQuery ("SyGrRoMajMin", this.tableAMGrupRoMaLink8.PrepareSyGrRoMaj (v_Kod.SySlownik));
			this.DataSource8tableAMGrupRoMa.AddQuery ("SyGrRoMajMax", this.tableAMGrupRoMaLink8.PrepareSyGrRoMaj (v_Kod.SySlownik));

			this.DataSource8tableAMGrupRoMa.ReinitSource ();
		}

		if (this.DataSource8tableAMGrupRoMa != null)
		{
			if (this.DataSource8tableAMGrupRoMa.HasRow (0))
			{
				DataRowView dataRow = DataSource8tableAMGrupRoMa.ReadRow (0);

				this.tableAMGrupRoMaLink8.ReadIdentity (dataRow);
				this.tableAMGrupRoMaLink8.ReadRok (dataRow);
				this.tableAMGrupRoMaLink8.ReadSyGrRoMaj (dataRow);

				this.v_juz_jest = true;
			}
			else
			{
				this.tableAMGrupRoMaLink8.ResetIdentity ();
				this.tableAMGrupRoMaLink8.Rok = 0;
				this.tableAMGrupRoMaLink8.SyGrRoMaj = "";

				this.v_juz_jest = false;
			}
		}
	}
	
	/// <summary>
	/// Wires every variable's change event to BindControls, except the code, which goes to
	/// Update_v_Kod. Calls must alternate with UnregisterUpdateHandlers, since a second
	/// registration subscribes each handler twice.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		this.EventUpdate_P_Modyfikacja += new System.EventHandler (this.BindControls);
		this.v_Kod.eventUpdate_SySlownik += new System.EventHandler (this.Update_v_Kod);
		this.v_NaGrRoMaj.eventUpdate_nazwa_1 += new System.EventHandler (this.BindControls);
		this.v_Opis.eventUpdate_S_Opis += new System.EventHandler (this.BindControls);
		this.EventUpdate_v_juz_jest += new System.EventHandler (this.BindControls);
		this.tableAMGrupRoMaLink8.eventUpdate_Rok += new System.EventHandler (this.BindControls);
		this.tableAMGrupRoMaLink8.eventUpdate_SyGrRoMaj += new System.EventHandler (this.BindControls);
		this.EventUpdate_vOK += new System.EventHandler (this.BindControls);
	}
	
	private void UnregisterUpdateHandlers()
	{
		// Removal with fresh delegate objects works because delegates compare equal by target and
		// method.
		this.EventUpdate_P_Modyfikacja -= new System.EventHandler (this.BindControls);
		this.v_Kod.eventUpdate_SySlownik -= new System.EventHandler (this.Update_v_Kod);
		this.v_NaGrRoMaj.eventUpdate_nazwa_1 -= new System.EventHandler (this.BindControls);
		this.v_Opis.eventUpdate_S_Opis -= new System.EventHandler (this.BindControls);
		this.EventUpdate_v_juz_jest -= new System.EventHandler (this.BindControls);
		this.tableAMGrupRoMaLink8.eventUpdate_Rok -= new System.EventHandler (this.BindControls);
		this.tableAMGrupRoMaLink8.eventUpdate_SyGrRoMaj -= new System.EventHandler (this.BindControls);
		this.EventUpdate_vOK -= new System.EventHandler (this.BindControls);
	}

	/// <summary>
	/// Registers the variables in this order: P Modyfikacja, v Kod, v NaGrRoMaj, v Opis, v już
	/// jest, Rok, SyGrRoMaj, vOK. The third delegate of each writes the field directly, without the
	/// change test, dirty flag or event.
	/// </summary>
	private void RegisterFields ()
	{
		this.reflect = new FieldStack (this, false);
		this.reflect.Register ("P Modyfikacja", null, typeof(bool), delegate ()
		{
			return this.P_Modyfikacja;
		}, delegate (object val)
		{
			this.P_Modyfikacja = (bool) val;
		}, delegate (object val)
		{
			this.field_P_Modyfikacja = (bool) val;
		}, delegate ()
		{
			return this.isDirty_P_Modyfikacja;
		});

		this.data_v_Kod.Register (this.reflect, "v Kod");
		this.data_v_NaGrRoMaj.Register (this.reflect, "v NaGrRoMaj");
		this.data_v_Opis.Register (this.reflect, "v Opis");
		this.reflect.Register ("v już jest", null, typeof(bool), delegate ()
		{
			return this.v_juz_jest;
		}, delegate (object val)
		{
			this.v_juz_jest = (bool) val;
		}, delegate (object val)
		{
			this.field_v_juz_jest = (bool) val;
		}, delegate ()
		{
			return this.isDirty_v_juz_jest;
		});

		this.tableAMGrupRoMaLink8.RegisterRok (this.reflect);
		this.tableAMGrupRoMaLink8.RegisterSyGrRoMaj (this.reflect);
		this.reflect.Register ("vOK", null, typeof(string), delegate ()
		{
			return this.vOK;
		}, delegate (object val)
		{
			this.vOK = (string) val;
		}, delegate (object val)
		{
			this.field_vOK = (string) val;
		}, delegate ()
		{
			return this.isDirty_vOK;
		});
	}

	/// <summary>
	/// Called right after a row load, so values just read from the data source or the parent do not
	/// count as user edits.
	/// </summary>
	private void ResetDirty ()
	{
		this.isDirty_P_Modyfikacja = false;
		this.v_Kod.isDirty_SySlownik = false;
		this.v_NaGrRoMaj.isDirty_nazwa_1 = false;
		this.v_Opis.isDirty_S_Opis = false;
		this.isDirty_v_juz_jest = false;
		this.isDirty_vOK = false;

		this.tableAMGrupRoMaLink8.ResetDirty ();
	}
	
	/// <summary>
	/// ORs every flag, including the table buffer's. Terminate and RowLoadData run RowFinalize only
	/// when this is true during editing.
	/// </summary>
	private bool IsDirty ()
	{
		bool anyDirty = false;

		anyDirty = anyDirty || this.isDirty_P_Modyfikacja;
		anyDirty = anyDirty || this.v_Kod.isDirty_SySlownik;
		anyDirty = anyDirty || this.v_NaGrRoMaj.isDirty_nazwa_1;
		anyDirty = anyDirty || this.v_Opis.isDirty_S_Opis;
		anyDirty = anyDirty || this.isDirty_v_juz_jest;
		anyDirty = anyDirty || this.isDirty_vOK;
		anyDirty = anyDirty || this.tableAMGrupRoMaLink8.IsDirty ();

		return anyDirty;
	}

	public static Edycja Provide (Obsluga_wykazu parentControl)
	{
		Edycja newTask = new Edycja (parentControl);

		return newTask;
	}
	
	/// <summary>
	/// Binding is off while the parent's values are copied, so each setter's event does not rebind
	/// halfway. A user without the ST_MODSLIN right gets a message from the subprogram, and Esc is
	/// queued in the keyboard buffer. That Esc also becomes the last key, which RowFinalize and
	/// PerformGUI test.
	/// </summary>
	private void TaskInitialize ()
	{
		this.executionControl.BindControls = false;
		if ((this.P_Modyfikacja))
		{
			this.v_Kod.SySlownik = this.parent.tableAMGrupRoMa.SyGrRoMaj;

			this.v_NaGrRoMaj.nazwa_1 = this.parent.tableAMGrupRoMa.NaGrRoMaj;

			this.v_Opis.S_Opis = this.parent.tableAMGrupRoMa.Opis;
		}

		if ((! KMPRuntime.Auth.Users.HasRight (ZenteNor.Const.AccessRights.ST_MODSLIN)))
		{
			this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_> (this);
			this.ProgPlusiKomunikat_Plus_zabezp_.Run ("Brak uprawnień do modyfikacji słownika");

			this.ProcessKeys (true);

			KMPRuntime.Lang.Keyboard.KeyPut (EventDefs.KeyEsc);
		}
		this.executionControl.BindControls = true;
	}

	/// <summary>
	/// Repeated calls return early once IsActive is false; the only effect is clearing that flag.
	/// </summary>
	public virtual void TaskFinalize ()
	{
		if (! this.executionControl.IsActive)
		{
			return;
		}

		this.executionControl.IsActive = false;
	}

	/// <summary>
	/// Clearing FinalizeRecord re-arms RowFinalize for the newly loaded row. Hiding
	/// recordInitControl keeps it out of normal focus movement.
	/// </summary>
	public virtual void RowInitialize ()
	{

		recordInitControl.Visible = false;

		this.executionControl.FinalizeRecord = false;

		this.ProcessKeys (true);
	}

	/// <summary>
	/// FinalizeRecord makes this run once per record until RowInitialize clears it again. Unless
	/// the last key was Esc, the record is saved with Zapisz and the code and name are pushed to
	/// the grandparent, flagged by v0_modyfikacja. When the parent's V_Sa_rekordy.Tak_Nie_P is
	/// true, Esc is also queued. The table buffer is written in update or create mode in either
	/// case.
	/// </summary>
	public virtual void RowFinalize ()
	{
		if (this.executionControl.FinalizeRecord)
		{
			return;
		}

		this.executionControl.FinalizeRecord = true;

		if ((!KMPRuntime.Lang.Strings.StrEquals (KMPRuntime.Lang.Keyboard.GetLastKey (), "<Esc>")))
		{
			this.TaskZapisz = ZenteNor.P_SGrup.Zapisz.Provide (this);
			this.TaskZapisz.Run ();

			this.ProcessKeys (true);

			this.parent.parent.v0_SyGrpRoMaj.SySlownik = this.v_Kod.SySlownik;

			this.parent.parent.v0_NaGrRoMaj.nazwa_1 = this.v_NaGrRoMaj.nazwa_1;

			this.parent.parent.v0_modyfikacja = true;

			if ((this.parent.V_Sa_rekordy.Tak_Nie_P))
			{
				KMPRuntime.Lang.Keyboard.KeyPut (EventDefs.KeyEsc);
			}
		}

		this.ProcessKeys (true);
		
		if (this.executionControl.IsUpdateMode)
		{
			this.tableAMGrupRoMaLink8.Update ();
		}

		if (this.executionControl.IsCreateMode)
		{
			this.tableAMGrupRoMaLink8.Update ();
		}
	}

	/// <summary>
	/// Reached through EventUserAction19, which ButtonAnuluj_Click queues. It passes KeyEsc to the
	/// key-press subprogram, then drains the buffer twice.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_19 ()
	{
		this.ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz> (this);
		this.ProgPlusiNacisnij_klawisz.Run (KMPRuntime.Lang.EventDefs.KeyEsc);

		this.ProcessKeys (true);

		this.ProcessKeys (true);
	}

	/// <summary>
	/// Rebuilds the query on each call (start, cancel and refresh): fields Rok and SyGrRoMaj, the
	/// filter on year and code, and ordering by key 1.
	/// </summary>
	private void InitDatabase ()
	{
		this.tableAMGrupRoMaLink8.SetFields ("Rok,SyGrRoMaj");
		this.tableAMGrupRoMaLink8.CreateTable ();
		this.tableAMGrupRoMaLink8.SetWhereFilter ("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
		this.tableAMGrupRoMaLink8.SetOrder (this.tableAMGrupRoMaLink8.GetKey (1, true));
		this.DataSource8tableAMGrupRoMa = this.tableAMGrupRoMaLink8.GetSource ();
	}

	/// <summary>
	/// Wires PerformGUI as the flow callback, InitializeForm as the form-init step and Terminate as
	/// the terminate step. It registers the update handlers before showing the dialog.
	/// </summary>
	public virtual void Run ()
	{
		this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

		this.executionControl.Flow = new GUIFlowControl (this.PerformGUI);

		this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod (this.InitializeForm);

		this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod (this.Terminate);
		
		this.RegisterUpdateHandlers ();
		
		this.executionControl.ShowDialog (this);
	}

	/// <summary>
	/// Null keeps the current value. A value is written to the field directly, so it raises no
	/// event and sets no dirty flag.
	/// </summary>
	public virtual void Run (bool? ParamP_Modyfikacja)
	{
		if (ParamP_Modyfikacja.HasValue)
		{
			this.field_P_Modyfikacja = ParamP_Modyfikacja.Value;
		}

		Run ();
	}

	/// <summary>
	/// IsTerminating turns re-entrant calls, for example from OnClosed after CloseForm, into
	/// no-ops. Pending edits are finalized before subprograms and handlers are torn down. Nulling
	/// the data source makes later lookups skip.
	/// </summary>
	public virtual void Terminate ()
	{
		if (this.executionControl.IsTerminating)
		{
			return;
		}

		this.executionControl.IsTerminating = true;

		// Save record, if needed
		if (this.executionControl.IsEditing && IsDirty ())
		{
			RowFinalize ();
		}

		TaskFinalize ();

		if (this.TaskZapisz != null)
		{
			this.TaskZapisz.Terminate();
		}

		if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}

		if (this.ProgPlusiNacisnij_klawisz != null)
		{
			this.ProgPlusiNacisnij_klawisz.Terminate();
		}

		this.executionControl.IsActive = false;

		UnregisterUpdateHandlers ();

		CloseForm ();

		this.DataSource8tableAMGrupRoMa = null;
		this.tableAMGrupRoMaLink8.ResetIdentity ();
	}

	/// <summary>
	/// IsOnClosed is set before Terminate, so CloseForm does not call Close again on a window
	/// already closing.
	/// </summary>
	protected override void OnClosed(EventArgs e)
	{
		this.executionControl.IsOnClosed = true;

		Terminate ();

		KMPRuntime.Lang.Runtime.FocusParent(this);

		base.OnClosed(e);
	}

	/// <summary>
	/// Subprograms are closed first; the window is closed only if it is visible and not already in
	/// OnClosed.
	/// </summary>
	public virtual void CloseForm ()
	{
		// Close all subordinate programs
		if (this.TaskZapisz != null)
		{
			this.TaskZapisz.CloseForm ();
		}

		if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm ();
		}

		if (this.ProgPlusiNacisnij_klawisz != null)
		{
			this.ProgPlusiNacisnij_klawisz.CloseForm ();
		}
		// Close window itself
		if (this.Visible && (! this.executionControl.IsOnClosed))
		{
			Close ();
		}
	}

	/// <summary>
	/// While the task is active, a click on the form background returns focus to the current
	/// control.
	/// </summary>
	private void Edycja_Click(object sender, System.EventArgs e)
	{
		if (this.executionControl.IsActive)
		{
			this.executionControl.FocusCurrent();
		}
	}

	/// <summary>
	/// A dirty, current row is finalized before anything else. Because group1End is fixed at true,
	/// any call made while a row is current (CurrentDataRow not -1) returns false at once. For
	/// example, once row 0 is loaded, PerformGUI's call for row 1 returns false and it terminates.
	/// Otherwise the row is loaded with binding off, dirty flags are cleared, RowInitialize re-arms
	/// finalization, and the controls are bound.
	/// </summary>
	public virtual bool RowLoadData (int RowNumber)
	{
		this.executionControl.DisableKeys = true;

		if (this.executionControl.IsEditing && IsDirty () && this.executionControl.CurrentDataRow != -1)
		{
			RowFinalize ();
		}

		bool returnBoolean;
		bool @group1End = true;
		if (this.executionControl.CurrentDataRow != -1)
		{
			if (@group1End)
			{
				this.executionControl.DisableKeys = false;

				return false;
			}
		}
		this.executionControl.BindControls = false;
		returnBoolean = DataInitialize (RowNumber);
		this.executionControl.CurrentDataRow = RowNumber;
		this.executionControl.BindControls = true;

		if (returnBoolean)
		{
			BindControls ();
			ResetDirty ();

			this.executionControl.DisableKeys = false;

			RowInitialize ();

			BindControls ();

			return true;
		}
		else
		{
			ResetDirty ();

			this.executionControl.DisableKeys = false;
		}

		return false;
	}
	
	/// <summary>
	/// Handlers are unregistered during the load, so setting v_juz_jest or the buffer fields
	/// neither rebinds nor re-queries. The lookup then runs with the current year and code. Returns
	/// true.
	/// </summary>
	private bool DataInitialize (int RowNumber)
	{
		this.UnregisterUpdateHandlers();

		this.tableAMGrupRoMaLink8.ResetIdentity ();
		if (this.DataSource8tableAMGrupRoMa != null)
		{
			this.DataSource8tableAMGrupRoMa.AddQuery ("RokMin", this.tableAMGrupRoMaLink8.PrepareRok (this.parent.parent.v0_Rok.Rok));
			this.DataSource8tableAMGrupRoMa.AddQuery ("RokMax", this.tableAMGrupRoMaLink8.PrepareRok (this.parent.parent.v0_Rok.Rok));
			this.DataSource8tableAMGrupRoMa.AddQuery ("SyGrRoMajMin", this.tableAMGrupRoMaLink8.PrepareSyGrRoMaj (v_Kod.SySlownik));
			this.DataSource8tableAMGrupRoMa.AddQuery ("SyGrRoMajMax", this.tableAMGrupRoMaLink8.PrepareSyGrRoMaj (v_Kod.SySlownik));

			this.DataSource8tableAMGrupRoMa.ReinitSource ();
		}

		if (this.DataSource8tableAMGrupRoMa != null)
		{
			if (this.DataSource8tableAMGrupRoMa.HasRow (0))
			{
				DataRowView dataRow = DataSource8tableAMGrupRoMa.ReadRow (0);

				this.tableAMGrupRoMaLink8.ReadIdentity (dataRow);
				this.tableAMGrupRoMaLink8.ReadRok (dataRow);
				this.tableAMGrupRoMaLink8.ReadSyGrRoMaj (dataRow);

				this.v_juz_jest = true;
			}
			else
			{
				this.tableAMGrupRoMaLink8.ResetIdentity ();
				this.tableAMGrupRoMaLink8.Rok = 0;
				this.tableAMGrupRoMaLink8.SyGrRoMaj = "";

				this.v_juz_jest = false;
			}
		}

		this.RegisterUpdateHandlers();
		
		return true;
	}
	
	/// <summary>
	/// Subprograms get the keys first. If the execution control refuses keys, the buffer is cleared
	/// and false is returned. Otherwise one key is peeked and then removed, and each branch that
	/// handles it sets k to null so later checks skip it. Unhandled keys pass to HandleGlobalEvents
	/// and are re-sent when sendKeyBack is set. The finally block re-enables keys even on the early
	/// returns. The trailing recursive call drains the rest of the buffer until it is empty or keys
	/// are refused.
	/// </summary>
	public virtual bool ProcessKeys (bool sendKeyBack)
	{
		try
		{
			if (TaskZapisz != null)
			{
				TaskZapisz.ProcessKeys (sendKeyBack);
			}

			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys (sendKeyBack);
			}

			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.ProcessKeys (sendKeyBack);
			}

			if (! this.executionControl.CanAcceptKeys (this, this.recordInitControl))
			{
				KMPRuntime.Lang.Keyboard.KeyClear();

				return false;
			}

			this.executionControl.DisableKeys = true;

			string k = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
			
			if (string.IsNullOrEmpty (k))
			{
				return false;
			}

			k = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventUserAction19))
			{
				EventCustomActivationUser_Action_19 ();
				k = null;
			}

			// The main program gets the key before this form's own close, cancel and navigation
			// checks.
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys (k, this))
			{
				k = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventClose))
			{
				Terminate ();
				k = null;
			}

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventCancel))
			{
				// Cancel and refresh both rebuild the source and reload row 0, and terminate when
				// the load fails. Per RowLoadData, that happens whenever a row is already current.
				this.InitDatabase ();
				if (RowLoadData (0))
				{
					BindControls ();
				}
				else
				{
					Terminate ();
				}
				k = null;
			}

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventExit))
			{
				Terminate ();
				k = null;
			}

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventViewRefresh))
			{
				this.InitDatabase ();
				if (RowLoadData (0))
				{
					BindControls ();
				}
				else
				{
					Terminate ();
				}
				k = null;
			}

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventPreviousField))
			{
				// Shift+Tab is sent only when the active control does not consume the key itself.
				if ((! KMPRuntime.Lang.Keyboard.AcceptsKey (k, this.ActiveControl)))
				{
					KMPRuntime.Lang.Keyboard.SendShiftTabKey ();
				}
				
				k = null;
			}

			if (KMPRuntime.Lang.Keyboard.IsEventKey (k, EventDefs.EventNextField))
			{
				// Returning true only when focus actually moved and sendKeyBack is false tells
				// ProcessCmdKey the key was handled.
				if ((! KMPRuntime.Lang.Keyboard.AcceptsKey (k, this.ActiveControl)) && this.SelectNextControl (this.ActiveControl, true, true, true, true) && (! sendKeyBack))
				{
					return true;
				}

				k = null;
			}
			
			k = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents (k);

			if (sendKeyBack && k != null)
			{
				KMPRuntime.Lang.Keyboard.SendKeys (k);
			}
		}
		finally
		{
			this.executionControl.DisableKeys = false;
		}

		ProcessKeys (sendKeyBack);

		return false;
	}
	
	/// <summary>
	/// TaskInitialize must come before InitDatabase and RowLoadData, because it sets v_Kod from the
	/// parent and that value feeds the lookup parameters. A failed first load terminates the form
	/// after the initial flow and binding.
	/// </summary>
	private void InitializeForm ()
	{
		this.TaskInitialize ();

		bool @group1End = true;

		InitDatabase ();
		@group1End = RowLoadData (0);

		this.executionControl.ExecuteFlow (this, null, this.ActiveControl);
		BindControls ();
		if (! @group1End)
		{
			Terminate ();
		}
	}

	private void Edycja_Shown(object sender, System.EventArgs e)
	{
	}
	
	/// <summary>
	/// tabIndex is the index focus is moving to, so "editor TabIndex + 1" means leaving that editor
	/// forward. Code leaves at 3, name at 5, and 16 (recordFinalizeControl) ends the record.
	/// Returning false keeps focus on the field.
	/// </summary>
	public virtual bool PerformGUI (int tabIndex, bool direction, bool keyboard)
	{
		bool result = true;

		if (tabIndex == this.Editv_Kod_SySlownik.TabIndex + 1)
		{
			// A new entry whose code already exists is rejected unless the user is leaving with
			// Esc.
			if (((! this.P_Modyfikacja) && (this.v_juz_jest)) && (!KMPRuntime.Lang.Strings.StrEquals (KMPRuntime.Lang.Keyboard.GetLastKey (), "<Esc>")))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage ("Grupa rodzajów majątku " + this.v_Kod.SySlownik + " już występuje");
				KMPRuntime.Lang.Runtime.Focus (this.Editv_Kod_SySlownik);

				return false;
			}
			else
			{
				ProcessKeys (true);
			}
		}

		if (tabIndex == this.Editv_NaGrRoMaj_nazwa_1.TabIndex + 1)
		{
			// A name that is blank after trimming is rejected; for example, "   " trims to length
			// 0.
			if ((KMPRuntime.Lang.Strings.SLength (KMPRuntime.Lang.Strings.STrim (this.v_NaGrRoMaj.nazwa_1)) == 0) && (!KMPRuntime.Lang.Strings.StrEquals (KMPRuntime.Lang.Keyboard.GetLastKey (), "<Esc>")))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage ("Wprowadź nazwę");
				KMPRuntime.Lang.Runtime.Focus (this.Editv_NaGrRoMaj_nazwa_1);

				return false;
			}
			else
			{
				ProcessKeys (true);
			}
		}

		// Restarts at the record start and tries the next row, terminating if that load fails.
		if (tabIndex == this.recordFinalizeControl.TabIndex)
		{
			recordInitControl.Visible = true;
			this.executionControl.CurrentControl = recordInitControl;
			this.SelectNextControl (this, true, true, true, true);
			if (! RowLoadData (this.executionControl.CurrentDataRow + 1))
			{
				Terminate ();

				return result;
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Queues the key and processes it without sending it back.
	/// </summary>
	private void Edycja_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		KMPRuntime.Lang.Keyboard.KeyPut (e.KeyData);
		ProcessKeys (false);
	}
	
	public virtual void BindControls (object sender, System.EventArgs e)
	{
		BindControls ();
	}

	/// <summary>
	/// Does nothing before Run or while binding is suppressed. The code editor is enabled and
	/// reachable by Tab only when P_Modyfikacja is false. All three editors become read-only in
	/// select mode. The SetTextIfDifferent and SetValueIfDifferent calls leave a control untouched
	/// when it already shows the value. The button text comes from vOK formatted with "&amp;O.K.".
	/// </summary>
	private void BindControls ()
	{
		if (this.executionControl == null || (! this.executionControl.BindControls))
		{
			return;
		}

		base.ControlBox = false;

		this.Editv_Kod_SySlownik.Enabled = (! this.P_Modyfikacja) && (! this.P_Modyfikacja);
		this.Editv_Kod_SySlownik.TabStop = (! this.P_Modyfikacja) && (! this.P_Modyfikacja);
		this.Editv_Kod_SySlownik.EnabledLook = ! this.P_Modyfikacja;
		this.Editv_Kod_SySlownik.ReadOnly = this.executionControl.IsSelectMode;

		string v_Kod_SySlownik = this.v_Kod.SySlownik;
		this.Editv_Kod_SySlownik.SetTextIfDifferent (v_Kod_SySlownik);

		this.Editv_NaGrRoMaj_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;

		string v_NaGrRoMaj_nazwa_1 = this.v_NaGrRoMaj.nazwa_1;
		this.Editv_NaGrRoMaj_nazwa_1.SetTextIfDifferent (v_NaGrRoMaj_nazwa_1);

		this.Editv_Opis_S_Opis.ReadOnly = this.executionControl.IsSelectMode;

		string v_Opis_S_Opis = KMPRuntime.Lang.Common.PrepareMultilineText (this.v_Opis.S_Opis);
		this.Editv_Opis_S_Opis.SetValueIfDifferent (v_Opis_S_Opis);

		this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str (this.vOK, "&O.K.");
		KMPRuntime.Lang.Runtime.UpdateActiveControl (this);
	}
	
	/// <summary>
	/// Like the other Enter handlers: records the control as current and clears the status message
	/// only when the current control actually changed.
	/// </summary>
	private void Editv_Kod_SySlownik_Enter(object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control) sender;
		if (this.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// The text is copied only for a user edit in an enabled, writable editor while binding is on.
	/// Programmatic text changes are therefore not written back. Assigning the code triggers
	/// Update_v_Kod and a new lookup. ExecuteFlow then drives PerformGUI for the move.
	/// </summary>
	private void Editv_Kod_SySlownik_Validated(object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editv_Kod_SySlownik.Enabled && ! this.Editv_Kod_SySlownik.ReadOnly && this.Editv_Kod_SySlownik.IsUserModified)
		{
			this.v_Kod.SySlownik = Editv_Kod_SySlownik.Text;
		}

		this.executionControl.PreviousControl = this.Editv_Kod_SySlownik;

		this.executionControl.CurrentControl = this.ActiveControl;

		this.executionControl.ExecuteFlow (this, sender, this.ActiveControl);
	}

	private void Editv_NaGrRoMaj_nazwa_1_Enter(object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control) sender;
		if (this.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Same rule as the code editor. Assigning nazwa_1 fires BindControls.
	/// </summary>
	private void Editv_NaGrRoMaj_nazwa_1_Validated(object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editv_NaGrRoMaj_nazwa_1.Enabled && ! this.Editv_NaGrRoMaj_nazwa_1.ReadOnly && this.Editv_NaGrRoMaj_nazwa_1.IsUserModified)
		{
			this.v_NaGrRoMaj.nazwa_1 = Editv_NaGrRoMaj_nazwa_1.Text;
		}

		this.executionControl.PreviousControl = this.Editv_NaGrRoMaj_nazwa_1;

		this.executionControl.CurrentControl = this.ActiveControl;

		this.executionControl.ExecuteFlow (this, sender, this.ActiveControl);
	}

	private void Editv_Opis_S_Opis_Enter(object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control) sender;
		if (this.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Same rule. The description goes back unchanged, although BindControls passes it through
	/// PrepareMultilineText on display.
	/// </summary>
	private void Editv_Opis_S_Opis_Validated(object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editv_Opis_S_Opis.Enabled && ! this.Editv_Opis_S_Opis.ReadOnly && this.Editv_Opis_S_Opis.IsUserModified)
		{
			this.v_Opis.S_Opis = Editv_Opis_S_Opis.Text;
		}

		this.executionControl.PreviousControl = this.Editv_Opis_S_Opis;

		this.executionControl.CurrentControl = this.ActiveControl;

		this.executionControl.ExecuteFlow (this, sender, this.ActiveControl);
	}

	private void ButtonO_K__Enter(object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control) sender;
		if (this.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Records the button as previous control and runs the flow for the new focus.
	/// </summary>
	private void ButtonO_K__Validated(object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.ButtonO_K_;

		this.executionControl.CurrentControl = this.ActiveControl;

		this.executionControl.ExecuteFlow (this, sender, this.ActiveControl);
	}

	/// <summary>
	/// Ignored unless the button is already the current control, as set by its Enter handler.
	/// Queuing NextField moves focus on from TabIndex 14; among the controls declared here the next
	/// is recordFinalizeControl at 16, which PerformGUI treats as the record's end.
	/// </summary>
	private void ButtonO_K__Click(object sender, System.EventArgs e)
	{
		if (this.executionControl.CurrentControl != (Control) sender)
		{
			return;
		}

		KMPRuntime.Lang.Keyboard.KeyPut (EventDefs.EventNextField);

		ProcessKeys (true);
	}

	private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control) sender;
		if (this.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.ButtonAnuluj;

		this.executionControl.CurrentControl = this.ActiveControl;

		this.executionControl.ExecuteFlow (this, sender, this.ActiveControl);
	}

	/// <summary>
	/// Refocuses the previous control and marks it for re-entry. It then queues user action 19,
	/// which ProcessKeys routes to EventCustomActivationUser_Action_19.
	/// </summary>
	private void ButtonAnuluj_Click(object sender, System.EventArgs e)
	{
		if (this.executionControl.PreviousControl != null)
		{
			KMPRuntime.Lang.Runtime.Focus (this.executionControl.PreviousControl);
		}

		this.executionControl.SetReentryToPreviousControl();
		KMPRuntime.Lang.Keyboard.KeyPut (EventDefs.EventUserAction19);

		ProcessKeys (true);
	}

	/// <summary>
	/// The PreviousControl check makes the flow run once per arrival at the record start, not on
	/// every repeated validation.
	/// </summary>
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
		if (this.executionControl.PreviousControl != sender)
		{
			this.executionControl.PreviousControl = (Control) sender;

			this.executionControl.CurrentControl = this.ActiveControl;

			this.executionControl.ExecuteFlow (this, null, this.executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Keys flagged by IgnoreNextKey go straight to the base class. A true result from ProcessKeys
	/// swallows the key.
	/// </summary>
	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	{
		if (KMPRuntime.Lang.Keyboard.IgnoreNextKey (keyData))
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		KMPRuntime.Lang.Keyboard.KeyPress (keyData);
		if (ProcessKeys (false))
		{
			return true;
		}
		
		return base.ProcessCmdKey(ref msg, keyData);
	}
	
	/// <summary>
	/// Disposes the component container, if one was created, before the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		LabelSymbol = new KMPRuntime.UI.WideLabel ();
		Editv_Kod_SySlownik = new KMPRuntime.UI.TextEditor ();
		LabelNazwa = new KMPRuntime.UI.WideLabel ();
		Editv_NaGrRoMaj_nazwa_1 = new KMPRuntime.UI.TextEditor ();
		LabelOpis_rodzaju_dofinansowania = new KMPRuntime.UI.WideLabel ();
		Editv_Opis_S_Opis = new KMPRuntime.UI.MultilineEditor ();
		ButtonO_K_ = new KMPRuntime.UI.WideButton ();
		ButtonAnuluj = new KMPRuntime.UI.WideButton ();
		recordFinalizeControl = new KMPRuntime.UI.CursorParkControl ();
		recordInitControl = new KMPRuntime.UI.CursorParkControl ();

		SuspendLayout ();

		LabelSymbol.AllowBreak = true;
		LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSymbol.Location = new System.Drawing.Point(15, 26);
		LabelSymbol.Name = "LabelSymbol";
		LabelSymbol.Size = new System.Drawing.Size(39, 13);
		LabelSymbol.TabIndex = 0;
		LabelSymbol.TabStop = false;
		LabelSymbol.Text = "Symbol";
		Editv_Kod_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editv_Kod_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editv_Kod_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		Editv_Kod_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		Editv_Kod_SySlownik.Location = new System.Drawing.Point(40, 44);
		Editv_Kod_SySlownik.Mask = "UUUUUU";
		Editv_Kod_SySlownik.Name = "Editv_Kod_SySlownik";
		Editv_Kod_SySlownik.Size = new System.Drawing.Size(51, 16);
		Editv_Kod_SySlownik.TabIndex = 2;
		Editv_Kod_SySlownik.TabStop = true;
		Editv_Kod_SySlownik.Enter += new System.EventHandler (Editv_Kod_SySlownik_Enter);
		Editv_Kod_SySlownik.Validated += new System.EventHandler (Editv_Kod_SySlownik_Validated);
		LabelNazwa.AllowBreak = true;
		LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelNazwa.Location = new System.Drawing.Point(20, 78);
		LabelNazwa.Name = "LabelNazwa";
		LabelNazwa.Size = new System.Drawing.Size(41, 13);
		LabelNazwa.TabIndex = 0;
		LabelNazwa.TabStop = false;
		LabelNazwa.Text = "Nazwa:";
		Editv_NaGrRoMaj_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editv_NaGrRoMaj_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editv_NaGrRoMaj_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		Editv_NaGrRoMaj_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
		Editv_NaGrRoMaj_nazwa_1.Location = new System.Drawing.Point(40, 96);
		Editv_NaGrRoMaj_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		Editv_NaGrRoMaj_nazwa_1.Name = "Editv_NaGrRoMaj_nazwa_1";
		Editv_NaGrRoMaj_nazwa_1.Size = new System.Drawing.Size(219, 16);
		Editv_NaGrRoMaj_nazwa_1.TabIndex = 4;
		Editv_NaGrRoMaj_nazwa_1.TabStop = true;
		Editv_NaGrRoMaj_nazwa_1.Enter += new System.EventHandler (Editv_NaGrRoMaj_nazwa_1_Enter);
		Editv_NaGrRoMaj_nazwa_1.Validated += new System.EventHandler (Editv_NaGrRoMaj_nazwa_1_Validated);
		LabelOpis_rodzaju_dofinansowania.AllowBreak = true;
		LabelOpis_rodzaju_dofinansowania.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelOpis_rodzaju_dofinansowania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		LabelOpis_rodzaju_dofinansowania.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelOpis_rodzaju_dofinansowania.Location = new System.Drawing.Point(20, 130);
		LabelOpis_rodzaju_dofinansowania.Name = "LabelOpis_rodzaju_dofinansowania";
		LabelOpis_rodzaju_dofinansowania.Size = new System.Drawing.Size(142, 13);
		LabelOpis_rodzaju_dofinansowania.TabIndex = 0;
		LabelOpis_rodzaju_dofinansowania.TabStop = false;
		LabelOpis_rodzaju_dofinansowania.Text = "Opis rodzaju dofinansowania:";
		Editv_Opis_S_Opis.AcceptsReturn = false;
		Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
		Editv_Opis_S_Opis.Location = new System.Drawing.Point(40, 148);
		Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
		Editv_Opis_S_Opis.Size = new System.Drawing.Size(220, 26);
		Editv_Opis_S_Opis.TabIndex = 6;
		Editv_Opis_S_Opis.TabStop = true;
		Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		Editv_Opis_S_Opis.Enter += new System.EventHandler (Editv_Opis_S_Opis_Enter);
		Editv_Opis_S_Opis.Validated += new System.EventHandler (Editv_Opis_S_Opis_Validated);
		ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
		ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonO_K_.Location = new System.Drawing.Point(85, 182);
		ButtonO_K_.Name = "ButtonO_K_";
		ButtonO_K_.Size = new System.Drawing.Size(96, 23);
		ButtonO_K_.TabIndex = 14;
		ButtonO_K_.Text = "&O.K.";
		ButtonO_K_.Click += new System.EventHandler (ButtonO_K__Click);
		ButtonO_K_.Enter += new System.EventHandler (ButtonO_K__Enter);
		ButtonO_K_.Validated += new System.EventHandler (ButtonO_K__Validated);
		ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
		ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonAnuluj.Location = new System.Drawing.Point(195, 182);
		ButtonAnuluj.Name = "ButtonAnuluj";
		ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
		ButtonAnuluj.TabIndex = 0;
		ButtonAnuluj.TabStop = false;
		ButtonAnuluj.Text = "&Anuluj";
		ButtonAnuluj.Click += new System.EventHandler (ButtonAnuluj_Click);
		recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		recordFinalizeControl.Name = "recordFinalizeControl";
		recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		recordFinalizeControl.TabIndex = 16;
		recordFinalizeControl.Enter += new System.EventHandler (recordFinalizeControl_Enter);
		recordInitControl.Location = new System.Drawing.Point(-500, -500);
		recordInitControl.Name = "recordInitControl";
		recordInitControl.Size = new System.Drawing.Size(10, 20);
		recordInitControl.TabIndex = 0;

		AutoScroll = true;
		BackColor = System.Drawing.SystemColors.ButtonFace;
		ClientSize = new System.Drawing.Size(298, 213);
		Controls.Add (ButtonAnuluj);
		Controls.Add (ButtonO_K_);
		Controls.Add (Editv_Opis_S_Opis);
		Controls.Add (LabelOpis_rodzaju_dofinansowania);
		Controls.Add (Editv_NaGrRoMaj_nazwa_1);
		Controls.Add (LabelNazwa);
		Controls.Add (Editv_Kod_SySlownik);
		Controls.Add (LabelSymbol);
		Controls.Add (recordFinalizeControl);
		Controls.Add (recordInitControl);
		ForeColor = System.Drawing.SystemColors.WindowText;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		KeyPreview = true;
		Location = new System.Drawing.Point(210, 26);
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(1, 1);
		Name = "Edycja";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = "Edycja";
		Click += new System.EventHandler (Edycja_Click);
		Shown += new System.EventHandler (Edycja_Shown);

		ResumeLayout (false);

		PerformLayout ();
	}
	#endregion
	}
}
