/*
 * Prints a table of component rows for one record of the parent Wydruk. InitDatabase filters
 * tableAMCzSkl by Rok, Miesiac and KRST, and by the parent's NrInw. Run then walks the rows
 * through RowLoadData and DataInitialize. RowInitialize prints the header once, then one detail
 * line per row in the wide or narrow layout, and sums Ilo and WPBrutto. TaskFinalize prints the
 * totals line only if some row was printed. All output goes to parent.parent.IODrukarkaEkranPlik,
 * and each print first checks the shared counter v_NR_Lini against DL_strony_wydruku, running
 * Pocz_STRONY_2 when space runs short.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Database;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Czesci_skladowe {
		/// <summary>
		/// Holds the current row's column values: DataInitialize fills it, RowInitialize reads it
		/// for printing, and the Odpisy forms' Read writes parsed text back into it.
		/// </summary>
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		private const string format_PAR_Co = "XXXXXXXXXX";
		/// <summary>
		/// Starts as ZeroStr of an empty string, so the field already has the normalized form the
		/// PAR_Co setter compares against.
		/// </summary>
		public string field_PAR_Co = Language.ZeroStr("", format_PAR_Co);
		private const string format_v_Obiekt_ILO = "#####";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool  isDirty_PAR_Co;
		/// <summary>
		/// Running total of Ilo over the printed rows; it starts at 0 because Provide always builds
		/// a fresh instance.
		/// </summary>
		public int field_v_Obiekt_ILO;
		public bool  isDirty_v_Obiekt_ILO;
		/// <summary>
		/// Running total of WPBrutto, kept in its S_Kwota value and registered with the FieldStack
		/// under "v-Obiekt WART".
		/// </summary>
		private DataS_Kwota data_v_Obiekt_WART = new DataS_Kwota();
		private const string format_v_jest = "X";
		/// <summary>
		/// Set true by every RowInitialize; TaskFinalize prints totals only when it is true, so an
		/// empty selection prints neither header nor totals.
		/// </summary>
		public bool field_v_jest;
		public bool  isDirty_v_jest;
		[ ParentProgram (false, true) ]
		public Wydruk parent;
		public DataEngine DataSourcetableAMCzSkl;
		private Report_Czesci_skladowe_Naglowek_szeroki textDataCzesci_skladowe_Naglowek_szeroki;
		private Report_Czesci_skladowe_Odpisy_szeroki textDataCzesci_skladowe_Odpisy_szeroki;
		private Report_Czesci_skladowe_KreskaPluspods_szeroki textDataCzesci_skladowe_KreskaPluspods_szeroki;
		private Report_Czesci_skladowe_Naglowek_waski textDataCzesci_skladowe_Naglowek_waski;
		private Report_Czesci_skladowe_Odpisy_waski textDataCzesci_skladowe_Odpisy_waski;
		private Report_Czesci_skladowe_KreskaPluspods_waski textDataCzesci_skladowe_KreskaPluspods_waski;
		public Pocz_STRONY_2 TaskPocz_STRONY_2;
		
		public event EventHandler eventUpdate_PAR_Co;
		public event EventHandler eventUpdate_v_Obiekt_ILO;
		public event EventHandler eventUpdate_v_jest;
		public Czesci_skladowe() {
			this.RegisterFields();
		}
		public Czesci_skladowe(Wydruk parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		public virtual string FormatPAR_Co {
			get {
				return format_PAR_Co;
			}
		}
		public virtual string PAR_Co {
			get {
				return field_PAR_Co;
			}
			set {
				// The stored value is compared with the ZeroStr form of the new one, so a value
				// that normalizes to the current one leaves the dirty flag unset and raises no
				// event.
				if (field_PAR_Co != Language.ZeroStr(value, format_PAR_Co)) {
					field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
					this.isDirty_PAR_Co = true;
					if (eventUpdate_PAR_Co != null) {
						eventUpdate_PAR_Co(this, null);
					}
				}
			}
		}
		public virtual string Formatv_Obiekt_ILO {
			get {
				return format_v_Obiekt_ILO;
			}
		}
		public virtual int v_Obiekt_ILO {
			get {
				return field_v_Obiekt_ILO;
			}
			set {
				// Only a real change sets the dirty flag and raises eventUpdate_v_Obiekt_ILO;
				// assigning the same number does nothing.
				if (field_v_Obiekt_ILO != value) {
					field_v_Obiekt_ILO = value;
					this.isDirty_v_Obiekt_ILO = true;
					if (eventUpdate_v_Obiekt_ILO != null) {
						eventUpdate_v_Obiekt_ILO(this, null);
					}
				}
			}
		}
		public virtual string v_Obiekt_ILO_String {
			get {
				return Language.Str(v_Obiekt_ILO, format_v_Obiekt_ILO);
			}
			set {
				// Parsing uses the same format the getter prints with; the totals form's Read
				// feeds text from the printed layout through this setter.
				v_Obiekt_ILO = Language.ValInt(value, format_v_Obiekt_ILO, null, 0);
			}
		}
		public virtual DataS_Kwota v_Obiekt_WART {
			get {
				return data_v_Obiekt_WART;
			}
		}
		public virtual string Formatv_jest {
			get {
				return "X";
			}
		}
		public virtual bool v_jest {
			get {
				return field_v_jest;
			}
			set {
				if (field_v_jest != value) {
					field_v_jest = value;
					this.isDirty_v_jest = true;
					if (eventUpdate_v_jest != null) {
						eventUpdate_v_jest(this, null);
					}
				}
			}
		}
		public virtual string v_jest_String {
			get {
				return Language.Str(v_jest, format_v_jest);
			}
			set {
				// Goes through the v_jest setter, so a parsed value that differs from the current
				// one also sets the dirty flag and raises eventUpdate_v_jest.
				v_jest = Language.ValBool(value, format_v_jest, null, false);
			}
		}
		/// <summary>
		/// Registers the fields with the FieldStack in a fixed order: PAR Co, the table columns,
		/// then the three totals. Each plain registration gives a getter, a setter through the
		/// property (dirty flag and event), a raw setter that writes the backing field with no
		/// event, and a dirty probe.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.reflect.Register("PAR Co", null, typeof(string),
			                () => { return PAR_Co; },
			                (val) => { PAR_Co = (string) val; },
			                (val) => { field_PAR_Co = (string) val; },
			                () => { return isDirty_PAR_Co; });
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableAMCzSkl.RegisterNazwa(reflect);
			tableAMCzSkl.RegisterIlo(reflect);
			tableAMCzSkl.RegisterCena(reflect);
			tableAMCzSkl.RegisterWPBrutto(reflect);
			tableAMCzSkl.RegisterSyDost(reflect);
			tableAMCzSkl.RegisterNrFabr(reflect);
			tableAMCzSkl.RegisterRokProd(reflect);
			tableAMCzSkl.RegisterMcProd(reflect);
			tableAMCzSkl.RegisterDzZakup(reflect);
			tableAMCzSkl.RegisterDzPrzych(reflect);
			tableAMCzSkl.RegisterDzRozch(reflect);
			tableAMCzSkl.RegisterDzEkspl(reflect);
			this.reflect.Register("v-Obiekt ILO", null, typeof(int),
			                () => { return v_Obiekt_ILO; },
			                (val) => { v_Obiekt_ILO = (int) val; },
			                (val) => { field_v_Obiekt_ILO = (int) val; },
			                () => { return isDirty_v_Obiekt_ILO; });
			v_Obiekt_WART.Register(reflect, "v-Obiekt WART");
			this.reflect.Register("v-jest", null, typeof(bool),
			                () => { return v_jest; },
			                (val) => { v_jest = (bool) val; },
			                (val) => { field_v_jest = (bool) val; },
			                () => { return isDirty_v_jest; });
		}
		/// <summary>
		/// Clears every dirty flag, including the table's, so after each RowLoadData the flags show
		/// only changes made while that row is handled.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Co = false;
			isDirty_v_Obiekt_ILO = false;
			v_Obiekt_WART.isDirty_S_Kwota = false;
			isDirty_v_jest = false;
			tableAMCzSkl.ResetDirty();
		}
		public static Czesci_skladowe	Provide(Wydruk parentControl) {
			return new Czesci_skladowe(parentControl);
		}
		/// <summary>
		/// Runs once after the row loop and needs 3 lines. With v_NR_Lini 57 and DL_strony_wydruku
		/// 60, 57+3=60 ≥ 60, so Pocz_STRONY_2 runs before the totals. The two layout tests exclude
		/// each other, so exactly one totals form is added.
		/// </summary>
		private void TaskFinalize() {
			if (v_jest) {
				if (parent.parent.parent.v_NR_Lini + 3 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
					TaskPocz_STRONY_2 = Pocz_STRONY_2.Provide(this);
					TaskPocz_STRONY_2.Run();
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_KreskaPluspods_szeroki), new object[] {Language.Str(v_Obiekt_ILO, format_v_Obiekt_ILO), Language.Str(v_Obiekt_WART.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P != true) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_KreskaPluspods_waski), new object[] {Language.Str(v_Obiekt_ILO, format_v_Obiekt_ILO), Language.Str(v_Obiekt_WART.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
				}
				// The counter moves by 2, one for each row of the totals form.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 2;
			}
		}
		/// <summary>
		/// Called once per loaded row. When IterCount for this task returns 1, it makes room for 4
		/// lines and prints the header first. Every row then makes room for 2 lines, adds one
		/// detail line and moves the counter by 1.
		/// </summary>
		private void RowInitialize() {
			if (Runtime.IterCount(this, 0) == 1) {
				if (parent.parent.parent.v_NR_Lini + 4 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
					TaskPocz_STRONY_2 = Pocz_STRONY_2.Provide(this);
					TaskPocz_STRONY_2.Run();
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_Naglowek_szeroki), new object[0], new object[0], new object[0]);
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P != true) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_Naglowek_waski), new object[0], new object[0], new object[0]);
				}
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 4;
			}
			// Example: with v_NR_Lini 58 and DL_strony_wydruku 60, 58+2=60 ≥ 60, so Pocz_STRONY_2
			// runs before the detail line is added.
			if (parent.parent.parent.v_NR_Lini + 2 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
				TaskPocz_STRONY_2 = Pocz_STRONY_2.Provide(this);
				TaskPocz_STRONY_2.Run();
			}
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
				// The argument order must match the Data indices read by the chosen Odpisy form;
				// the narrow form receives only the first six values.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_Odpisy_szeroki), new object[] {Language.Str(tableAMCzSkl.NrCzSkl, "###"), Language.Str(tableAMCzSkl.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableAMCzSkl.Ilo, format_v_Obiekt_ILO), Language.Str(tableAMCzSkl.Cena, "N#########.##C"), Language.Str(tableAMCzSkl.WPBrutto, "N#########.##C"), Language.Str(tableAMCzSkl.SyDost, "#######P0Z0"), Language.Str(tableAMCzSkl.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMCzSkl.McProd, "##"), Language.Str(tableAMCzSkl.RokProd, "####"), Language.Str(tableAMCzSkl.DzZakup, "DD/MM/YYYYZ"), Language.Str(tableAMCzSkl.DzPrzych, "DD/MM/YYYYZ"), Language.Str(tableAMCzSkl.DzRozch, "DD/MM/YYYYZ"), Language.Str(tableAMCzSkl.DzEkspl, "DD/MM/YYYYZ")}, new object[0], new object[0]);
			}
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P != true) {
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Czesci_skladowe_Odpisy_waski), new object[] {Language.Str(tableAMCzSkl.NrCzSkl, "###"), Language.Str(tableAMCzSkl.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableAMCzSkl.Ilo, format_v_Obiekt_ILO), Language.Str(tableAMCzSkl.Cena, "N#########.##C"), Language.Str(tableAMCzSkl.WPBrutto, "N#########.##C"), Language.Str(tableAMCzSkl.SyDost, "#######P0Z0")}, new object[0], new object[0]);
			}
			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1;
			// Totals grow after the line is printed; rows with Ilo 2 and 3 leave v_Obiekt_ILO at 5
			// for TaskFinalize.
			v_Obiekt_ILO = (int)(v_Obiekt_ILO + tableAMCzSkl.Ilo);
			v_Obiekt_WART.S_Kwota = v_Obiekt_WART.S_Kwota + tableAMCzSkl.WPBrutto;
			v_jest = true;
		}
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,SyDost,NrFabr,RokProd,McProd,DzZakup,DzPrzych,DzRozch,DzEkspl");
			tableAMCzSkl.CreateTable();
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort takes precedence when set; otherwise the order comes from GetKey(1,
			// true).
			tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			// Without a source no parameters are bound, and DataInitialize then returns false at
			// row 0, so outside create mode nothing prints.
			if (DataSourcetableAMCzSkl != null) {
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		/// <summary>
		/// Order matters: executionControl is created first because InitDatabase and RowLoadData
		/// use it. It is pushed onto FormStack for the run, and the rows loop until RowLoadData
		/// returns false. After the loop come the totals, Terminate, removal from FormStack, and
		/// release of the form objects.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			textDataCzesci_skladowe_Naglowek_szeroki = new Report_Czesci_skladowe_Naglowek_szeroki(this);
			textDataCzesci_skladowe_Odpisy_szeroki = new Report_Czesci_skladowe_Odpisy_szeroki(this);
			textDataCzesci_skladowe_KreskaPluspods_szeroki = new Report_Czesci_skladowe_KreskaPluspods_szeroki(this);
			textDataCzesci_skladowe_Naglowek_waski = new Report_Czesci_skladowe_Naglowek_waski(this);
			textDataCzesci_skladowe_Odpisy_waski = new Report_Czesci_skladowe_Odpisy_waski(this);
			textDataCzesci_skladowe_KreskaPluspods_waski = new Report_Czesci_skladowe_KreskaPluspods_waski(this);
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				// The three mode checks are independent; each flag that is set runs its table
				// operation on the row just printed.
				if (this.executionControl.IsCreateMode) {
					tableAMCzSkl.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					tableAMCzSkl.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableAMCzSkl.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			TaskFinalize();
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			textDataCzesci_skladowe_Naglowek_szeroki = null;
			textDataCzesci_skladowe_Odpisy_szeroki = null;
			textDataCzesci_skladowe_KreskaPluspods_szeroki = null;
			textDataCzesci_skladowe_Naglowek_waski = null;
			textDataCzesci_skladowe_Odpisy_waski = null;
			textDataCzesci_skladowe_KreskaPluspods_waski = null;
		}
		/// <summary>
		/// Only the Pocz_STRONY_2 instance stored last is terminated, since each page break
		/// replaces the field.
		/// </summary>
		public virtual void Terminate() {
			if (TaskPocz_STRONY_2 != null) {
				TaskPocz_STRONY_2.Terminate();
			}
		}
		public virtual void CloseForm() {
			if (TaskPocz_STRONY_2 != null) {
				TaskPocz_STRONY_2.CloseForm();
			}
		}
		/// <summary>
		/// Keys stay disabled while a row loads and are re-enabled on every return path. Esc is
		/// polled once per call and ends the loop only when CurrentDataRow is not -1. Otherwise
		/// RowNumber becomes the current row, dirty flags are cleared, and DataInitialize's result
		/// decides whether the loop goes on.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool result;
			bool isIdle = false;
			isIdle = isIdle || Keyboard.PoolEscKey();
			if (this.executionControl.CurrentDataRow != -1) {
				if (isIdle) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Outside create mode it clears the identity and reads row RowNumber into the table,
		/// returning false when there is no source or no such row. In create mode it sets every
		/// column to zero, an empty string or Dates.InitialDate and returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			if (!this.executionControl.IsCreateMode) {
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null) {
					return false;
				}
				if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) {
					return false;
				}
				System.Data.DataRowView row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				// The identity is read first, then each column in the same order as the SetFields
				// list.
				tableAMCzSkl.ReadIdentity(row);
				tableAMCzSkl.ReadRok(row);
				tableAMCzSkl.ReadMiesiac(row);
				tableAMCzSkl.ReadKRST(row);
				tableAMCzSkl.ReadNrInw(row);
				tableAMCzSkl.ReadNrCzSkl(row);
				tableAMCzSkl.ReadNazwa(row);
				tableAMCzSkl.ReadIlo(row);
				tableAMCzSkl.ReadCena(row);
				tableAMCzSkl.ReadWPBrutto(row);
				tableAMCzSkl.ReadSyDost(row);
				tableAMCzSkl.ReadNrFabr(row);
				tableAMCzSkl.ReadRokProd(row);
				tableAMCzSkl.ReadMcProd(row);
				tableAMCzSkl.ReadDzZakup(row);
				tableAMCzSkl.ReadDzPrzych(row);
				tableAMCzSkl.ReadDzRozch(row);
				tableAMCzSkl.ReadDzEkspl(row);
			}
			else {
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.Nazwa = "";
				tableAMCzSkl.Ilo = 0;
				tableAMCzSkl.Cena = new decimal(0);
				tableAMCzSkl.WPBrutto = new decimal(0);
				tableAMCzSkl.SyDost = 0;
				tableAMCzSkl.NrFabr = "";
				tableAMCzSkl.RokProd = 0;
				tableAMCzSkl.McProd = 0;
				tableAMCzSkl.DzZakup = Dates.InitialDate;
				tableAMCzSkl.DzPrzych = Dates.InitialDate;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
				tableAMCzSkl.DzEkspl = Dates.InitialDate;
			}
			return true;
		}
		/// <summary>
		/// Passes keys on to the page-break task if one exists; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskPocz_STRONY_2 != null) {
				TaskPocz_STRONY_2.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
