/*
 * Reads one row of a document table for a year and a document symbol, and sets the boolean
 * RET_Czytac when that row's operation code is one of seven listed codes. Run drives the whole
 * flow. It attaches change handlers, pushes its ExecutionControl onto FormStack and settles the
 * year, asking the year program when none was given. It then prepares the filtered table source
 * and loads and evaluates a row through RowLoadData, DataInitialize and RowInitialize. Later
 * changes to PAR_SyDok or v0_rok re-query the table through the update handlers, and Terminate
 * detaches everything before Run removes its ExecutionControl.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;


namespace ZenteNor.Czytac_ulepszenie_PROC {
	public class Czytac_ulepszenie_PROC : ZenteNor.AllPrograms.ICzytac_ulepszenie_PROC {
		private const string format_RET_Czytac = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Holds the current table row; Rok, SyDok and SyOper are either read from the query result
		/// or blanked when nothing matches.
		/// </summary>
		public RalsaDex.TableAMSlDok tableAMSlDokLink6 = new RalsaDex.TableAMSlDok();
		public bool field_RET_Czytac;
		public bool isDirty_RET_Czytac;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Stays null until InitDatabase runs, and every query path checks it, so update events
		/// raised before then trigger no query.
		/// </summary>
		private DataEngine DataSource6tableAMSlDok;
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		private EventHandler handlerUpdate_RET_Czytac;
		private RalsaDex.DataSY_dokumentu_Z data_PAR_SyDok = new RalsaDex.DataSY_dokumentu_Z();
		private RalsaDex.DataRok data_v0_rok = new RalsaDex.DataRok();

		public Czytac_ulepszenie_PROC() {
			RegisterFields();
		}

		public Czytac_ulepszenie_PROC(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataRok PAR_Rok { get {
			return data_PAR_Rok;
		} }

		public virtual string FormatRET_Czytac { get {
			return format_RET_Czytac;
		} }

		/// <summary>
		/// The setter acts only on a real change: it marks the value dirty and raises
		/// eventUpdate_RET_Czytac, while assigning the current value again fires nothing.
		/// </summary>
		public virtual bool RET_Czytac { get {
			return field_RET_Czytac;
		} set {
			if (field_RET_Czytac != value) {
				field_RET_Czytac = value;
				isDirty_RET_Czytac = true;
				if (handlerUpdate_RET_Czytac != null) {
					handlerUpdate_RET_Czytac(this, null);
				}
			}
		} }

		public virtual string RET_Czytac_String { get {
			return Language.Str(RET_Czytac, format_RET_Czytac);
		} set {
			RET_Czytac = Language.ValBool(value, format_RET_Czytac);
		} }

		public virtual RalsaDex.DataSY_dokumentu_Z PAR_SyDok { get {
			return data_PAR_SyDok;
		} }

		public virtual RalsaDex.DataRok v0_rok { get {
			return data_v0_rok;
		} }

		/// <summary>
		/// Add and remove are synchronized on the instance, so concurrent subscribe and unsubscribe
		/// calls run one at a time.
		/// </summary>
		public event EventHandler eventUpdate_RET_Czytac {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_RET_Czytac += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_RET_Czytac -= value;
			}
		}

		private void Update_PAR_SyDok(object sender, EventArgs e) {
			LoadTableRow6tableAMSlDok();
		}

		private void Update_v0_rok(object sender, EventArgs e) {
			LoadTableRow6tableAMSlDok();
		}

		/// <summary>
		/// Binds the current v0_rok year and PAR_SyDok symbol as query parameters, reinitializes
		/// the source and copies row 0 into tableAMSlDokLink6. When no row matches, the identity is
		/// reset and Rok, SyDok and SyOper become 0 and empty, which RowInitialize evaluates as
		/// false.
		/// </summary>
		private void LoadTableRow6tableAMSlDok() {
			if (DataSource6tableAMSlDok != null) {
				DataSource6tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink6.PrepareRok((decimal)v0_rok.Rok));
				DataSource6tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink6.PrepareRok((decimal)v0_rok.Rok));
				DataSource6tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink6.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource6tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink6.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource6tableAMSlDok.ReinitSource();
			}
			if (DataSource6tableAMSlDok != null) {
				if (DataSource6tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView table6link = DataSource6tableAMSlDok.ReadRow(0);
					tableAMSlDokLink6.ReadIdentity(table6link);
					tableAMSlDokLink6.ReadRok(table6link);
					tableAMSlDokLink6.ReadSyDok(table6link);
					tableAMSlDokLink6.ReadSyOper(table6link);
				} else {
					tableAMSlDokLink6.ResetIdentity();
					tableAMSlDokLink6.Rok = 0;
					tableAMSlDokLink6.SyDok = "";
					tableAMSlDokLink6.SyOper = "";
				}
			}
		}

		/// <summary>
		/// Run attaches these once, DataInitialize detaches and reattaches them, and Terminate
		/// detaches them, so each registration is paired with a removal.
		/// </summary>
		private void RegisterUpdateHandlers() {
			PAR_SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(Update_PAR_SyDok);
			v0_rok.eventUpdate_Rok += new EventHandler(Update_v0_rok);
		}

		private void UnregisterUpdateHandlers() {
			PAR_SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(Update_PAR_SyDok);
			v0_rok.eventUpdate_Rok -= new EventHandler(Update_v0_rok);
		}

		/// <summary>
		/// Builds the FieldStack used by both constructors. For RET_Czytac the four delegates are a
		/// getter, a setter through the property (dirty flag and event), a raw setter that writes
		/// only the field, and a dirty-flag reader.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			reflect.Register("RET Czytać", null, typeof(bool), delegate() {
				return RET_Czytac;
			}, delegate(object val) {
				RET_Czytac = (bool)val;
			}, delegate(object val) {
				field_RET_Czytac = (bool)val;
			}, delegate() {
				return isDirty_RET_Czytac;
			});
			data_PAR_SyDok.Register(reflect, "PAR SyDok");
			data_v0_rok.Register(reflect, "v0-rok");
			tableAMSlDokLink6.RegisterRok(reflect);
			tableAMSlDokLink6.RegisterSyDok(reflect);
			tableAMSlDokLink6.RegisterSyOper(reflect);
		}

		/// <summary>
		/// Clears every dirty flag, including the table row's; RowLoadData calls it right after
		/// loading so freshly read values do not count as edits.
		/// </summary>
		private void ResetDirty() {
			PAR_Rok.isDirty_Rok = false;
			isDirty_RET_Czytac = false;
			PAR_SyDok.isDirty_SY_dokumentu_Z = false;
			v0_rok.isDirty_Rok = false;
			tableAMSlDokLink6.ResetDirty();
		}

		public static Czytac_ulepszenie_PROC Provide(object parentControl) {
			return new Czytac_ulepszenie_PROC(parentControl);
		}

		#region Generacja main
		private void TaskInitialize() {
			v0_rok.Rok = PAR_Rok.Rok;
			#region P_2_V_1_P
			// Year 0 means none was supplied, so the year program is asked for one; otherwise
			// ProgPlusDaj_Rok_ZENREREX stays null and every later use of it is guarded.
			if (PAR_Rok.Rok == 0) { 
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
#pragma warning disable 108
				// On this path v0_rok.Rok is still 0 when passed in, and the year program's
				// RET_Rok replaces it.
				ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
#pragma warning restore 108
				v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			#endregion P_2_V_1_P
		}

		private void RowInitialize() {
			#region V_3_V_J_P
			// SyOper is upper-cased before comparison, so for example "leasin" becomes "LEASIN"
			// and yields true; an empty SyOper left by a missing row matches no code and yields
			// false.
			RET_Czytac = (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "INWEST") || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "ZAKUPK") || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "ZAKUPI") || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "WYTWOR") || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "MODERN") || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "LEASIN") || Strings.StrEquals(Strings.STrim(tableAMSlDokLink6.SyOper.ToUpper()), "APORT")))))));
			#endregion V_3_V_J_P
		}
		#endregion Generacja main

		private void InitDatabase() {
			// Restricts the table to Rok, SyDok and SyOper and filters on the year and symbol
			// parameters, sorted by GetKey(1, true).
			tableAMSlDokLink6.SetFields("Rok,SyDok,SyOper");
			tableAMSlDokLink6.CreateTable();
			tableAMSlDokLink6.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink6.SetOrder(tableAMSlDokLink6.GetKey(1, true));
			DataSource6tableAMSlDok = tableAMSlDokLink6.GetSource();
		}

		#region Generacja ICzytac_ulepszenie_PROC
		public virtual void Run() {
			// A fresh ExecutionControl per Run; its mode flags below decide whether Update is
			// called.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Handlers are attached before TaskInitialize, but the data source is still null then,
			// so any update raised by setting v0_rok runs no query; the row is first read inside
			// the loop.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow holds a row number, so when it starts
			// at -1 the first pass sets it to 0 and the loop body runs once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
					#region P_2_P_O_F
					 // Each mode flag that is set triggers its own Update call.
					 if (executionControl.IsCreateMode) { tableAMSlDokLink6.Update(); } 
					if ((executionControl.IsUpdateMode)) { tableAMSlDokLink6.Update(); }
					 if (executionControl.IsDeleteMode) { tableAMSlDokLink6.Update(); } 
					#endregion P_2_P_O_F
				executionControl.ApplicationEvents();
			}
			// Terminate runs while the ExecutionControl is still on FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Non-null arguments go straight into backing fields, so no dirty flag or update event is
		/// raised. A null year or result keeps the earlier value, while the symbol is always
		/// replaced by the result of Language.ZeroStr.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, bool? ParamRET_Czytac, string ParamPAR_SyDok) {
			if (ParamPAR_Rok != null) {
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			}
			if (ParamRET_Czytac != null) {
				field_RET_Czytac = ParamRET_Czytac.Value;
			}
			PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
			Run();
		}

		/// <summary>
		/// The year program exists only when TaskInitialize found year 0, hence the null check.
		/// </summary>
		public virtual void Terminate() {
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm() {
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled during loading and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			bool singlePass = true;
			if (executionControl.CurrentDataRow != -1) {
				if ((singlePass)) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			// Recording the row number is what makes the next call return false through the
			// singlePass check.
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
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
		/// Runs the same query as LoadTableRow6tableAMSlDok with the update handlers detached, then
		/// reattaches them. It always reads row 0 and returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			tableAMSlDokLink6.ResetIdentity();
			if (DataSource6tableAMSlDok != null) {
				DataSource6tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink6.PrepareRok((decimal)v0_rok.Rok));
				DataSource6tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink6.PrepareRok((decimal)v0_rok.Rok));
				DataSource6tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink6.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource6tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink6.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource6tableAMSlDok.ReinitSource();
			}
			if (DataSource6tableAMSlDok != null) {
				if (DataSource6tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView table6link = DataSource6tableAMSlDok.ReadRow(0);
					tableAMSlDokLink6.ReadIdentity(table6link);
					tableAMSlDokLink6.ReadRok(table6link);
					tableAMSlDokLink6.ReadSyDok(table6link);
					tableAMSlDokLink6.ReadSyOper(table6link);
				} else {
					tableAMSlDokLink6.ResetIdentity();
					tableAMSlDokLink6.Rok = 0;
					tableAMSlDokLink6.SyDok = "";
					tableAMSlDokLink6.SyOper = "";
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Forwards keys to the year program when one exists; the return value is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		#endregion Generacja ICzytac_ulepszenie_PROC
	} // class Czytac_ulepszenie_PROC
} // namespace AMor.Czytac_ulepszenie_PROC
