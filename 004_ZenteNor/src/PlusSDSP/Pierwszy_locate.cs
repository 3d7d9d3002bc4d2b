using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSDSP
{
	/// <summary>
	/// Wyliczanie rekordu w DSP dla poprzedniego szczebla podzialu
	/// </summary>
	/// <remarks>
	/// <para>
	/// &lt;p&gt;&lt;b&gt;Zestaw dokument&#243;w:&lt;/b&gt;
	/// </para>
	/// <list type="bullet">
	/// <item><b>Program:</b> &#8230;PlusSDSP.cs</item>
	/// <item><b>Helper:</b> &#8230;Pierwszy_locate.cs</item>
	/// <item><b>Helper:</b> &#8230;Ustal_SDSP.cs</item>
	/// </list>
	/// </remarks>
	public class Pierwszy_locate
	{
		public ExecutionControl executionControl = null;
		public FieldStack reflect = null;

		// Zmienne Programu
		public bool field_v_sa_rekordy = false;
		private const string format_v_sa_rekordy = "X";
		public bool field_v_koniec = false;
		private const string format_v_koniec = "X";
		private RalsaDex.DataDSP data_v_pom_ostatni_dsp = new RalsaDex.DataDSP();

		public bool isDirty_v_sa_rekordy = false;
		public bool isDirty_v_koniec = false;

		// Parametry Programu
		[ParentProgram(false, true)]
		public ZenteNor.PlusSDSP.PlusSDSP parent;

		// Tablice Zaangazowane
		public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();

		// Źródła Danych
		public DataEngine DataSourcetableAMSDSP = null;

		// Powiązane programy bez ekranów
		public ZenteNor.PlusSDSP.Ustal_SDSP TaskUstal_SDSP = null;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;

		#region Constructors
		public Pierwszy_locate()
		{
			// Fields and tables must be registered with the FieldStack before Run, because
			// ResetDirty and the row reads work on the registered buffers.
			RegisterFields();
		}

		public Pierwszy_locate(ZenteNor.PlusSDSP.PlusSDSP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		#endregion

		#region UI encapsulation for render engines

		/// <summary>
		/// Formatka tekstowa dla variable v-sa rekordy
		/// </summary>
		public virtual string Formatv_sa_rekordy { get { return "X"; } }

		/// <summary>
		/// Zmienna Programu
		/// </summary>
		public virtual bool v_sa_rekordy
		{
			get { return field_v_sa_rekordy; }
			set {
				if(field_v_sa_rekordy != value) {
					field_v_sa_rekordy = value;
					isDirty_v_sa_rekordy = true;
					if (eventUpdate_v_sa_rekordy != null) eventUpdate_v_sa_rekordy(this,null);
				}
			}
		}

		/// <summary>
		/// Zmienna Programu, format tekstowy
		/// </summary>
		public virtual string v_sa_rekordy_String {
			get { return Language.Str(v_sa_rekordy, Formatv_sa_rekordy); }
			set { v_sa_rekordy = Language.ValBool(value, Formatv_sa_rekordy, null, false); }
		}

		/// <summary>
		/// Formatka tekstowa dla variable v-koniec
		/// </summary>
		public virtual string Formatv_koniec { get { return "X"; } }

		/// <summary>
		/// Zmienna Programu
		/// </summary>
		public virtual bool v_koniec
		{
			get { return field_v_koniec; }
			set {
				if(field_v_koniec != value) {
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if (eventUpdate_v_koniec != null) eventUpdate_v_koniec(this,null);
				}
			}
		}

		/// <summary>
		/// Zmienna Programu, format tekstowy
		/// </summary>
		public virtual string v_koniec_String {
			get { return Language.Str(v_koniec, Formatv_koniec); }
			set { v_koniec = Language.ValBool(value, Formatv_koniec, null, false); }
		}

		/// <summary>
		/// Zmienna Programu
		/// </summary>
		public virtual RalsaDex.DataDSP v_pom_ostatni_dsp
		{
			get { return data_v_pom_ostatni_dsp; }
		}

		/// <summary>
		///  Czy zmnienna v_sa_rekordy posiada odbiorcę (powstaje odwołanie do niej w programie
		/// </summary>
		public event EventHandler eventUpdate_v_sa_rekordy;

		/// <summary>
		///  Czy zmnienna v_koniec posiada odbiorcę (powstaje odwołanie do niej w programie
		/// </summary>
		public event EventHandler eventUpdate_v_koniec;
		#endregion

		/// <summary>Rejestracja zmiennych programu i tablic</summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Tablice zaangazowane
			tableAMSDSP.RegisterRok(reflect);
			tableAMSDSP.RegisterKRST(reflect);
			tableAMSDSP.RegisterDSP(reflect);

			// Zmienne Programu
			reflect.Register("v-sa rekordy", null, typeof(bool),
				delegate() { return v_sa_rekordy; },
				delegate(object val) { v_sa_rekordy = (bool) val; },
				delegate(object val) { field_v_sa_rekordy = (bool) val; },
				delegate() { return isDirty_v_sa_rekordy; });
			reflect.Register("v-koniec", null, typeof(bool),
				delegate() { return v_koniec; },
				delegate(object val) { v_koniec = (bool) val; },
				delegate(object val) { field_v_koniec = (bool) val; },
				delegate() { return isDirty_v_koniec; });
			v_pom_ostatni_dsp.Register(reflect, "v-pom-ostatni dsp");
		}

		/// <summary>Zerowanie flag modyfikacji</summary>
		private void ResetDirty()
		{
			isDirty_v_sa_rekordy = false;
			isDirty_v_koniec = false;
			v_pom_ostatni_dsp.isDirty_DSP = false;
			// Tablice zaangazowane
			tableAMSDSP.ResetDirty();
		}

		public static Pierwszy_locate Provide(ZenteNor.PlusSDSP.PlusSDSP parentControl)
		{
			return new Pierwszy_locate(parentControl);
		}

		/// <summary>
		/// v0_SKRST starts at 0 so that the first row at or above RET_SKRST can claim its level in
		/// RowInitialize. A value left over from an earlier run would block that row.
		/// </summary>
		private void TaskInitialize()
		{
			// RESET-RECORD #6306 (internal rule)
			parent.v0_SKRST = 0;
		}
		
		/// <summary>
		/// Ustal_SDSP runs after the scan even when no row was found. In that case v0_SKRST is
		/// still 0.
		/// </summary>
		private void TaskFinalize()
		{
			// CALL #6394 (internal rule)
			TaskUstal_SDSP = Ustal_SDSP.Provide(this);
			TaskUstal_SDSP.Run();

			// IF-STATEMENT #6517 (internal rule)
			if(!v_sa_rekordy && parent.P_Range)
			{
				// CALL #6528 (internal rule)
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak dalszych szczebli podziału");
				// PUT-VAL #8496 (internal rule)
				parent.P_Slownik = false;
			}
		}
		
		/// <summary>
		/// Any loaded row marks that records exist, even one below RET_SKRST.
		/// </summary>
		private void RowInitialize()
		{
			// PUT-VAL #6366 (internal rule)
			v_sa_rekordy = true;

			// IF-STATEMENT #6407 (internal rule)
			if(tableAMSDSP.KRST >= parent.RET_SKRST)
			{
				// IF-STATEMENT #6421 (internal rule)
				if(parent.v0_SKRST == 0 || (parent.v0_SKRST != 0 && (parent.v0_SKRST == tableAMSDSP.KRST)))
				{
					// PUT-VAL #6426 (internal rule)
					parent.v0_SKRST = (int)tableAMSDSP.KRST;
					// PUT-VAL #6436 (internal rule)
					v_pom_ostatni_dsp.DSP = tableAMSDSP.DSP;
				}
			}

			// IF-STATEMENT #6456 (internal rule)
			if((tableAMSDSP.KRST >= parent.RET_SKRST && parent.v0_SKRST != 0 && parent.v0_SKRST != tableAMSDSP.KRST))
			{
				// PUT-VAL #6461 (internal rule)
				v_koniec = true;
			}

		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSDSP.SetFields("Rok,KRST,DSP");
			tableAMSDSP.CreateTable();
			// The filter binds only @RokMin, @KRSTMin and @KRSTMax, so the RokMax parameter added
			// below has no effect on this query.
			tableAMSDSP.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// A custom sort from the execution control replaces the key order. That changes which
			// row sets the level first and which DSP is kept last.
			tableAMSDSP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDSP.GetKey(1,true));
			DataSourcetableAMSDSP = tableAMSDSP.GetSource();
			
			if(DataSourcetableAMSDSP != null)
			{
				DataSourcetableAMSDSP.AddQuery("RokMin", tableAMSDSP.PrepareRok(parent.v0_Rok.Rok));
				DataSourcetableAMSDSP.AddQuery("RokMax", tableAMSDSP.PrepareRok(parent.v0_Rok.Rok));
				// Without a range the level bounds are 0..999, so every level of the year is read.
				DataSourcetableAMSDSP.AddQuery("KRSTMin", tableAMSDSP.PrepareKRST(parent.P_Range ? parent.P_Range_od : 0));
				DataSourcetableAMSDSP.AddQuery("KRSTMax", tableAMSDSP.PrepareKRST(parent.P_Range ? parent.P_Range_do : 999));
				DataSourcetableAMSDSP.InitSource();
			}
		}

		/// <summary>
		/// Wykonanie programu / podprogramu
		/// </summary>
		public virtual void Run()
		{
			// The execution control is pushed onto the FormStack for the duration of the run and
			// removed only after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// The loop ends when RowLoadData returns false: either the source has no more rows or
			// v_koniec was set by the previous row.
			for(int lv_Row = 0; RowLoadData(lv_Row); lv_Row++)
			{
				RowInitialize();
				// Akcja: IsCreateMode
				if(executionControl.IsCreateMode) { tableAMSDSP.Insert(); }
				// Akcja: IsUpdateMode
				if(executionControl.IsUpdateMode) { tableAMSDSP.Update(); }
				// Akcja: IsDeleteMode
				if(executionControl.IsDeleteMode) { tableAMSDSP.Delete(); }
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Zwalnianie obiektów programu
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskUstal_SDSP != null) TaskUstal_SDSP.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}

		/// <summary>
		/// Awaryjne procedury - zanim formularz programu zostal zamkniety
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskUstal_SDSP != null) TaskUstal_SDSP.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}

		/// <summary>
		/// Wczytanie danych z bazy do buforow i rozpoczecie cyklu programu
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Sprawdzanie wyłączenia programu
			bool exitCondition = v_koniec;
			// CurrentDataRow is -1 before the first row, so the v_koniec exit is not tested until
			// one row has been loaded.
			if(executionControl.CurrentDataRow != -1) {
				if(exitCondition) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Akcja dla tego cyklu
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Dirty flags are cleared after each load, so they reflect only changes made during
			// the current row.
			if(result) { ResetDirty(); executionControl.DisableKeys = false; return true; }
			else { ResetDirty(); executionControl.DisableKeys = false; return false; }
		}

		private bool DataInitialize(int RowNumber)
		{
			// In create mode no source row is read. The buffer is blanked and the method always
			// returns true, so the loop stops only through v_koniec.
			if(!executionControl.IsCreateMode)
			{
				tableAMSDSP.ResetIdentity();
				// A null source means no rows, and the loop body never runs.
				if(DataSourcetableAMSDSP == null) return false;
				if(!DataSourcetableAMSDSP.HasRow(RowNumber)) return false;
				DataRowView dataRow = DataSourcetableAMSDSP.ReadRow(RowNumber);
				tableAMSDSP.ReadIdentity(dataRow);
				tableAMSDSP.ReadRok(dataRow);
				tableAMSDSP.ReadKRST(dataRow);
				tableAMSDSP.ReadDSP(dataRow);
			}
			else 
			{
				// RESET TABLE
				tableAMSDSP.ResetIdentity();
				tableAMSDSP.Rok = 0;
				tableAMSDSP.KRST = 0;
				tableAMSDSP.DSP = "";
			}

			return true;
		}

		/// <summary>
		/// Przetwarzanie klawiszy funkcyjnych przez programy podrzedne
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskUstal_SDSP != null) TaskUstal_SDSP.ProcessKeys(sendKeyBack);
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);

			// no local keys
			return false;
		}
	}
}
