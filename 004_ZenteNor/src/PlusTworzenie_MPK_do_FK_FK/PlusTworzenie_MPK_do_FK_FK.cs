/*
 * Runs a parameter-collecting step for year, month, plant range and two text parameters, then
 * hands them to child tasks. Run creates an ExecutionControl, registers it on FormStack, calls
 * TaskInitialize once, then runs RowInitialize for each row that RowLoadData accepts, and finally
 * calls Terminate and unregisters the control. The overload of Run seeds the backing fields first,
 * so the passed values are already in place when the child programs read them. Child programs are
 * kept in fields so that Terminate, CloseForm and ProcessKeys can pass those calls on to whichever
 * ones have been created.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusTworzenie_MPK_do_FK_FK
{
	public class PlusTworzenie_MPK_do_FK_FK : IPlusTworzenie_MPK_do_FK_FK
	{
		//##### PROGRAMLOCALS
		private const string format_PAR_SKUP = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_PAR_NKUP = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_WieleZdarzen = @"X";
		private const string format_vOkresO = @"####";
		
		//##### STANDARDVARS
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Dirty flags are set by the property setters and cleared together by ResetDirty.
		/// </summary>
		public bool isDirty_PAR_SKUP;
		public bool isDirty_PAR_NKUP;
		public bool field_v_WieleZdarzen;
		public bool isDirty_v_WieleZdarzen;
		public int field_vOkresO;
		public bool isDirty_vOkresO;
		
		//##### STANDARDINPARAM
		[ParentProgram(true, true)]
		public Object parent;
		public Rozdz TaskRozdz;
		public kasuj_MPKdoFK Taskkasuj_MPKdoFK;
		public IPodajAktualnyOkresO ProgPodajAktualnyOkresO;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public event EventHandler eventUpdate_PAR_SKUP;
		public event EventHandler eventUpdate_PAR_NKUP;
		public event EventHandler eventUpdate_v_WieleZdarzen;
		public event EventHandler eventUpdate_vOkresO;
		
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
		public virtual RalsaDex.DataRok PAR_Rok_S
		{
			get
			{
			    return data_PAR_Rok_S;
			}
		}
		
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		public virtual RalsaDex.DataRok PAR_Rok
		{
			get
			{
			    return data_PAR_Rok;
			}
		}

		private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
		public virtual RalsaDex.DataMiesiac PAR_Mc
		{
			get
			{
			    return data_PAR_Mc;
			}
		}

		private RalsaDex.DataSY_zakladu_Z data_PAR_Zak_Od = new RalsaDex.DataSY_zakladu_Z();
		public virtual RalsaDex.DataSY_zakladu_Z PAR_Zak_Od
		{
			get
			{
			    return data_PAR_Zak_Od;
			}
		}

		private RalsaDex.DataSY_zakladu_Z data_PAR_Zak_Do = new RalsaDex.DataSY_zakladu_Z();
		public virtual RalsaDex.DataSY_zakladu_Z PAR_Zak_Do
		{
			get
			{
			    return data_PAR_Zak_Do;
			}
		}

		public virtual string FormatPAR_SKUP
		{
			get { return format_PAR_SKUP; }
		}
		/// <summary>
		/// Starts as the empty string passed through ZeroStr with this field's format, so a later
		/// assignment of an equivalent value counts as no change.
		/// </summary>
		public string field_PAR_SKUP = Language.ZeroStr("", format_PAR_SKUP);
		public virtual string PAR_SKUP
		{
			get
			{
			    return field_PAR_SKUP;
			}
			set
			{
				// The incoming value is normalised before the comparison, so a value that
				// normalises to the current one sets no dirty flag and raises no event.
				if (field_PAR_SKUP != Language.ZeroStr(value, format_PAR_SKUP))
				{
				    field_PAR_SKUP = Language.ZeroStr(value, format_PAR_SKUP);
				    isDirty_PAR_SKUP = true;
				    if (eventUpdate_PAR_SKUP != null)
				    {
				        // Subscribers get null EventArgs, so handlers must not read the second
				        // argument.
				        eventUpdate_PAR_SKUP(this, null);
					}
				}
			}
		}

		public virtual string FormatPAR_NKUP
		{
			get { return format_PAR_NKUP; }
		}
		public string field_PAR_NKUP = Language.ZeroStr("", format_PAR_NKUP);
		public virtual string PAR_NKUP
		{
			get
			{
			    return field_PAR_NKUP;
			}
			set
			{
				if (field_PAR_NKUP != Language.ZeroStr(value, format_PAR_NKUP))
				{
				    field_PAR_NKUP = Language.ZeroStr(value, format_PAR_NKUP);
				    isDirty_PAR_NKUP = true;
				    if (eventUpdate_PAR_NKUP != null)
				    {
				        eventUpdate_PAR_NKUP(this, null);
					}
				}
			}
		}

		public virtual string Formatv_WieleZdarzen
		{
			get { return format_v_WieleZdarzen; }
		}
		public virtual bool v_WieleZdarzen
		{
			get
			{
			    return field_v_WieleZdarzen;
			}
			set
			{
				if (field_v_WieleZdarzen != value)
				{
				    field_v_WieleZdarzen = value;
				    isDirty_v_WieleZdarzen = true;
				    if (eventUpdate_v_WieleZdarzen != null)
				    {
				        eventUpdate_v_WieleZdarzen(this, null);
					}
				}
			}
		}
		public virtual string v_WieleZdarzen_String
		{
			get { return Language.Str(v_WieleZdarzen, format_v_WieleZdarzen); }
			// Parses the text with the field's format and falls back to false; assignment goes
			// through the property, so a real change marks it dirty and raises the event.
			set { v_WieleZdarzen = Language.ValBool(value, format_v_WieleZdarzen, null, false); }
		}

		public virtual string FormatvOkresO
		{
			get { return format_vOkresO; }
		}
		public virtual int vOkresO
		{
			get
			{
			    return field_vOkresO;
			}
			set
			{
				if (field_vOkresO != value)
				{
				    field_vOkresO = value;
				    isDirty_vOkresO = true;
				    if (eventUpdate_vOkresO != null)
				    {
				        eventUpdate_vOkresO(this, null);
					}
				}
			}
		}
		public virtual string vOkresO_String
		{
			get { return Language.Str(vOkresO, format_vOkresO); }
			// Parses the text with the four-digit format and falls back to 0, then assigns through
			// the property.
			set { vOkresO = Language.ValInt(value, format_vOkresO, null, 0); }
		}
		//##### STANDARDMETHODS
		public PlusTworzenie_MPK_do_FK_FK()
		{
			RegisterFields();
		}
		
		public PlusTworzenie_MPK_do_FK_FK(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// Every field is registered under a display name with four accessors: a read, a write
			// through the property (dirty flag plus event), a raw write to the backing field
			// (neither), and a dirty-flag query.
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			data_PAR_Zak_Od.Register(reflect, "PAR Zak Od");
			data_PAR_Zak_Do.Register(reflect, "PAR Zak Do");
			reflect.Register("PAR SKUP", null, typeof(string),
				() => PAR_SKUP,
				(val) => PAR_SKUP = (string)val,
				(val) => field_PAR_SKUP = (string)val,
				() => isDirty_PAR_SKUP);
			reflect.Register("PAR NKUP", null, typeof(string),
				() => PAR_NKUP,
				(val) => PAR_NKUP = (string)val,
				(val) => field_PAR_NKUP = (string)val,
				() => isDirty_PAR_NKUP);
			reflect.Register("v-WieleZdarzen", null, typeof(bool),
				() => v_WieleZdarzen,
				(val) => v_WieleZdarzen = (bool)val,
				(val) => field_v_WieleZdarzen = (bool)val,
				() => isDirty_v_WieleZdarzen);
			reflect.Register("vOkresO", null, typeof(int),
				() => vOkresO,
				(val) => vOkresO = (int)val,
				(val) => field_vOkresO = (int)val,
				() => isDirty_vOkresO);
		}
		
		/// <summary>
		/// Clears every dirty flag, including those on the five wrapped data objects, so changes
		/// made before a row is loaded are not seen as user edits.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mc.isDirty_Miesiac = false;
			PAR_Zak_Od.isDirty_SY_zakladu_Z = false;
			PAR_Zak_Do.isDirty_SY_zakladu_Z = false;
			isDirty_PAR_SKUP = false;
			isDirty_PAR_NKUP = false;
			isDirty_v_WieleZdarzen = false;
			isDirty_vOkresO = false;
		}
		
		public static PlusTworzenie_MPK_do_FK_FK Provide(Object parentControl)
		{
			return new PlusTworzenie_MPK_do_FK_FK(parentControl);
		}
		
		//##### TASKINITIALIZE
		private void TaskInitialize()
		{
			ProgPodajAktualnyOkresO = ClassRepository.Repository.Provide<IPodajAktualnyOkresO>(this);
			// vOkresO is still 0 here unless something set it earlier, and it is then replaced
			// with the returned period.
			ProgPodajAktualnyOkresO.Run(vOkresO);
			
			// Assigning through the property marks vOkresO dirty, but RowLoadData runs after this
			// and its ResetDirty clears that flag.
			vOkresO = ProgPodajAktualnyOkresO.RET_OkresO;
			
			Taskkasuj_MPKdoFK = kasuj_MPKdoFK.Provide(this);
			Taskkasuj_MPKdoFK.Run();
			
		}
		
		//##### ROWINITIALIZE
		private void RowInitialize()
		{
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Fills in stored defaults for the given keys, passing the current start year and
			// flag; the returned year and yes/no value are copied back below.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_DODZDMPK", v_WieleZdarzen);
			
			PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
			v_WieleZdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			
			// A TaskRozdz left from an earlier row is terminated before it is replaced, so only
			// one instance is live at a time.
			if (TaskRozdz != null)
			{
				TaskRozdz.Terminate();
			}
			TaskRozdz = Rozdz.Provide(this);
			// TaskRozdz gets all seven current parameters. Its results are copied back through the
			// property setters, so any changed value becomes dirty and raises its update event.
			TaskRozdz.Run(PAR_Rok_S.Rok, PAR_Rok.Rok, PAR_Mc.Miesiac, PAR_Zak_Od.SY_zakladu_Z, PAR_Zak_Do.SY_zakladu_Z, PAR_SKUP, PAR_NKUP);
			
			PAR_Rok_S.Rok = TaskRozdz.PAR_Rok_S.Rok;
			PAR_Rok.Rok = TaskRozdz.PAR_Rok.Rok;
			PAR_Mc.Miesiac = TaskRozdz.PAR_M_c.Miesiac;
			PAR_Zak_Od.SY_zakladu_Z = TaskRozdz.PAR_Zakl_od.SY_zakladu_Z;
			PAR_Zak_Do.SY_zakladu_Z = TaskRozdz.PAR_Zakl_do.SY_zakladu_Z;
			PAR_SKUP = TaskRozdz.PAR_490_SKUP;
			PAR_NKUP = TaskRozdz.PAR_490_NKUP;
		}
		
		//##### RUN
		public virtual void Run()
		{
			// The control is added to FormStack for the length of the run and removed only after
			// Terminate has shut down the child programs.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// The loop body runs at most once: the first RowLoadData call either returns false or
			// sets CurrentDataRow to 0, and on the second call that value is not -1, so the loop
			// stops.
			for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run(System.Nullable<int> ParamPAR_Rok_S, System.Nullable<int> ParamPAR_Rok, System.Nullable<int> ParamPAR_Mc, System.Nullable<int> ParamPAR_Zak_Od, System.Nullable<int> ParamPAR_Zak_Do, string ParamPAR_SKUP, string ParamPAR_NKUP)
		{
			// Only supplied values are written, and straight to the backing fields, so they set no
			// dirty flag and raise no event; missing values leave the current ones unchanged.
			if (ParamPAR_Rok_S.HasValue)
			{
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			}
			if (ParamPAR_Rok.HasValue)
			{
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			}
			if (ParamPAR_Mc.HasValue)
			{
				PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
			}
			if (ParamPAR_Zak_Od.HasValue)
			{
				PAR_Zak_Od.field_SY_zakladu_Z = ParamPAR_Zak_Od.Value;
			}
			if (ParamPAR_Zak_Do.HasValue)
			{
				PAR_Zak_Do.field_SY_zakladu_Z = ParamPAR_Zak_Do.Value;
			}
			// Both strings are always written, whether or not a value was passed, and are
			// normalised with the same format as the property setters use.
			field_PAR_SKUP = Language.ZeroStr(ParamPAR_SKUP, FormatPAR_SKUP);
			field_PAR_NKUP = Language.ZeroStr(ParamPAR_NKUP, FormatPAR_NKUP);
			
			Run();
		}
		
		//##### TERMINATE
		public virtual void Terminate()
		{
			// Each child is terminated only if it was created; TaskRozdz and the defaults program
			// exist only after RowInitialize has run.
			if (TaskRozdz != null)
			{
				TaskRozdz.Terminate();
			}
			if (Taskkasuj_MPKdoFK != null)
			{
				Taskkasuj_MPKdoFK.Terminate();
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
		}
		
		//##### CLOSEFORM
		public virtual void CloseForm()
		{
			if (TaskRozdz != null)
			{
				TaskRozdz.CloseForm();
			}
			if (Taskkasuj_MPKdoFK != null)
			{
				Taskkasuj_MPKdoFK.CloseForm();
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
		}
		
		//##### ROWLOADDATA
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are enabled again on every return path.
			executionControl.DisableKeys = true;
			
			// Any row already current ends loading; with DataInitialize always returning true, one
			// row is loaded per run.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool status = DataInitialize(RowNumber);
			// CurrentDataRow is set before the status is checked, so a failed load also makes the
			// next call return false.
			executionControl.CurrentDataRow = RowNumber;
			if (status)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// No data is read: every row is accepted as-is, so loading ends only through the
			// CurrentDataRow check above.
			return true;
		}
		
		//##### PROCESSKEYS
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are passed to three of the children but not to TaskRozdz, and the method always
			// returns false whatever they do.
			if (Taskkasuj_MPKdoFK != null)
			{
				Taskkasuj_MPKdoFK.ProcessKeys(sendKeyBack);
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack);
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
