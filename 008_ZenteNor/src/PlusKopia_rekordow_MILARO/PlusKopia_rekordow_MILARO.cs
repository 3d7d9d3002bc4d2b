/*
 * Loads one AMDokOper record and one INFODOK record that share a key of year, group number and
 * document number, then runs a fixed chain of child tasks for that key. Run builds an
 * ExecutionControl, attaches reload handlers, asks a parameter program for the v_wiele_zdarzen
 * flag, opens both filtered sources and enters a row loop that does work for at most one row. For
 * that row, year, month, KRST and NrInw are copied into the v_ fields, taken from INFODOK instead
 * of AMDokOper when PAR_PARTNER is set. The children then run, and both records are written back
 * in create, update or delete mode. After Run attaches its handlers, changing any key part reloads
 * both records; Terminate detaches them and ends the children.
 */
namespace ZenteNor.PlusKopia_rekordow_MILARO
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime.Attribute;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	/// <summary>
	/// Each key and work variable is reachable in two ways: through its property, and by display
	/// name through the FieldStack filled in RegisterFields.
	/// </summary>
	public class PlusKopia_rekordow_MILARO : IPlusKopia_rekordow_MILARO
	{
		/// <summary>
		/// Created anew by each Run. RowLoadData reads and writes it, so RowLoadData needs Run to
		/// have set it first.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		private const string format_PAR_GrNum = "UUU";
		/// <summary>
		/// Set by the property setter on a real change and cleared by ResetDirty after each row
		/// load. The Run overloads write field_PAR_GrNum directly and leave this flag as it is.
		/// </summary>
		public bool isDirty_PAR_GrNum = false;
		private DataRok data_PAR_Rok_S = new DataRok();
		/// <summary>
		/// Starts in the same normalized form that the setter compares against, so the first real
		/// assignment is detected correctly.
		/// </summary>
		public string field_PAR_GrNum = Language.ZeroStr("", "UUU");
		private DataNR_dokumentu data_PAR_NrDok = new DataNR_dokumentu();

		private const string format_PAR_PARTNER = "X";
		public bool field_PAR_PARTNER = false;
		public bool isDirty_PAR_PARTNER = false;

		private DataRok data_v_rok = new DataRok();
		private DataMiesiac data_v_mc = new DataMiesiac();
		private DataKRST data_v_KRST = new DataKRST();
		private DataS_Indeks data_v_NrInw = new DataS_Indeks();

		private const string format_v_wiele_zdarzen = "X";
		public bool field_v_wiele_zdarzen = false;
		public bool isDirty_v_wiele_zdarzen = false;

		/// <summary>
		/// Stays null when the parameterless constructor is used.
		/// </summary>
		[ParentProgram(true, true)] public object parent;
		/// <summary>
		/// Holds the currently loaded AMDokOper record. The loaders fill it from row 0 of its
		/// source, or zero it when nothing matches the key.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink5 = new TableAMDokOper();
		public TableINFODOK tableINFODOKLink16 = new TableINFODOK();
		/// <summary>
		/// Both sources stay null until InitDatabase runs. Every loader checks for null, so a key
		/// change made before then updates only the key and loads nothing.
		/// </summary>
		private DataEngine DataSource5tableAMDokOper;
		private DataEngine DataSource16tableINFODOK;
		public DokOper TaskDokOper;
		public Kastra TaskKastra;
		public RozKosz TaskRozKosz;
		public RozKosz_dod TaskRozKosz_dod;
		public CzSklad TaskCzSklad;
		/// <summary>
		/// Obtained and run in TaskInitialize; Terminate, CloseForm and ProcessKeys reach it only
		/// when it is not null.
		/// </summary>
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public PlusKopia_rekordow_MILARO()
		{
			RegisterFields();
		}

		public PlusKopia_rekordow_MILARO(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}

		public virtual string FormatPAR_GrNum
		{
			get
			{
				return format_PAR_GrNum;
			}
		}

		public virtual string PAR_GrNum
		{
			get
			{
				return field_PAR_GrNum;
			}
			set
			{
				// Compares against the normalized value, so assigning a value that normalizes to
				// the current one neither marks the field dirty nor raises the event.
				if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum))
				{
					field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum);
					isDirty_PAR_GrNum = true;
					// handlerUpdate_PAR_GrNum also carries Update_PAR_GrNum while handlers are
					// registered, so a real change reloads both linked records.
					if (handlerUpdate_PAR_GrNum != null)
						handlerUpdate_PAR_GrNum(this, null);
				}
			}
		}

		public virtual DataNR_dokumentu PAR_NrDok
		{
			get
			{
				return data_PAR_NrDok;
			}
		}

		public virtual string FormatPAR_PARTNER
		{
			get
			{
				return format_PAR_PARTNER;
			}
		}

		public virtual bool PAR_PARTNER
		{
			get
			{
				return field_PAR_PARTNER;
			}
			set
			{
				// Only a real change marks the flag dirty and raises eventUpdate_PAR_PARTNER.
				// RegisterUpdateHandlers attaches no reload to this event, so toggling it does not
				// reload either record.
				if (field_PAR_PARTNER != value)
				{
					field_PAR_PARTNER = value;
					isDirty_PAR_PARTNER = true;
					if (handlerUpdate_PAR_PARTNER != null)
						handlerUpdate_PAR_PARTNER(this, null);
				}
			}
		}

		public virtual string PAR_PARTNER_String
		{
			get
			{
				return Language.Str(PAR_PARTNER, format_PAR_PARTNER);
			}
			set
			{
				// Parses through Language.ValBool with format_PAR_PARTNER and then assigns through
				// PAR_PARTNER, so text input gets the same change check, dirty flag and event.
				PAR_PARTNER = Language.ValBool(value, format_PAR_PARTNER, null, false);
			}
		}

		public virtual DataRok v_rok
		{
			get
			{
				return data_v_rok;
			}
		}

		public virtual DataMiesiac v_mc
		{
			get
			{
				return data_v_mc;
			}
		}

		public virtual DataKRST v_KRST
		{
			get
			{
				return data_v_KRST;
			}
		}

		public virtual DataS_Indeks v_NrInw
		{
			get
			{
				return data_v_NrInw;
			}
		}

		public virtual string Formatv_wiele_zdarzen
		{
			get
			{
				return format_v_wiele_zdarzen;
			}
		}

		/// <summary>
		/// Decides in RowInitialize whether RozKosz_dod runs. TaskInitialize replaces it with the
		/// parameter program's answer before the row loop starts.
		/// </summary>
		public virtual bool v_wiele_zdarzen
		{
			get
			{
				return field_v_wiele_zdarzen;
			}
			set
			{
				if (field_v_wiele_zdarzen != value)
				{
					field_v_wiele_zdarzen = value;
					isDirty_v_wiele_zdarzen = true;
					if (handlerUpdate_v_wiele_zdarzen != null)
						handlerUpdate_v_wiele_zdarzen(this, null);
				}
			}
		}

		public virtual string v_wiele_zdarzen_String
		{
			get
			{
				return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen);
			}
			set
			{
				v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen, null, false);
			}
		}

		/// <summary>
		/// Backing delegate for eventUpdate_PAR_GrNum. RegisterUpdateHandlers adds Update_PAR_GrNum
		/// straight to this field, outside the lock that the event accessors take.
		/// </summary>
		EventHandler handlerUpdate_PAR_GrNum;

		public event EventHandler eventUpdate_PAR_GrNum
		{
			add
			{
				// Locks the instance so that concurrent add and remove calls cannot lose
				// subscribers while the delegates are combined.
				lock (this)
				{
					handlerUpdate_PAR_GrNum += value;
				}
			}
			remove
			{
				lock (this)
				{
					handlerUpdate_PAR_GrNum -= value;
				}
			}
		}
		EventHandler handlerUpdate_PAR_PARTNER;

		public event EventHandler eventUpdate_PAR_PARTNER
		{
			add
			{
				lock (this)
				{
					handlerUpdate_PAR_PARTNER += value;
				}
			}
			remove
			{
				lock (this)
				{
					handlerUpdate_PAR_PARTNER -= value;
				}
			}
		}
		EventHandler handlerUpdate_v_wiele_zdarzen;

		public event EventHandler eventUpdate_v_wiele_zdarzen
		{
			add
			{
				lock (this)
				{
					handlerUpdate_v_wiele_zdarzen += value;
				}
			}
			remove
			{
				lock (this)
				{
					handlerUpdate_v_wiele_zdarzen -= value;
				}
			}
		}
		/// <summary>
		/// A change to any of the three key parts reloads both records, so the two links always
		/// match the full current key.
		/// </summary>
		private void Update_PAR_Rok_S(object sender, EventArgs e)
		{
			LoadTableRow5tableAMDokOper();
			LoadTableRow16tableINFODOK();
		}

		private void Update_PAR_GrNum(object sender, EventArgs e)
		{
			LoadTableRow5tableAMDokOper();
			LoadTableRow16tableINFODOK();
		}

		private void Update_PAR_NrDok(object sender, EventArgs e)
		{
			LoadTableRow5tableAMDokOper();
			LoadTableRow16tableINFODOK();
		}

		/// <summary>
		/// Requeries the AMDokOper source with the current key and copies its row 0 into
		/// tableAMDokOperLink5.
		/// </summary>
		private void LoadTableRow5tableAMDokOper()
		{
			if (DataSource5tableAMDokOper != null)
			{
				// Min and Max receive the same value. The filter set in InitDatabase names only
				// the Min parameters, so the query is an exact match on all three key parts.
				DataSource5tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink5.PrepareRokS(PAR_Rok_S.Rok));
				DataSource5tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink5.PrepareRokS(PAR_Rok_S.Rok));
				DataSource5tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink5.PrepareGrpNum(PAR_GrNum));
				DataSource5tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink5.PrepareGrpNum(PAR_GrNum));
				DataSource5tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink5.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource5tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink5.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				// Reinitializes the source after the parameters are added, so the HasRow and
				// ReadRow calls below read the result for the new key.
				DataSource5tableAMDokOper.ReinitSource();
			}

			if (DataSource5tableAMDokOper != null)
			{
				// Only the first matching row in the key order is used; any further rows with the
				// same key are ignored.
				if (DataSource5tableAMDokOper.HasRow(0))
				{
					DataRowView row = DataSource5tableAMDokOper.ReadRow(0);
					tableAMDokOperLink5.ReadIdentity(row);
					tableAMDokOperLink5.ReadRokS(row);
					tableAMDokOperLink5.ReadGrpNum(row);
					tableAMDokOperLink5.ReadNR_dokumentu(row);
					tableAMDokOperLink5.ReadRok(row);
					tableAMDokOperLink5.ReadMies(row);
					tableAMDokOperLink5.ReadKRST(row);
					tableAMDokOperLink5.ReadNrInw(row);
					tableAMDokOperLink5.ReadSyDok(row);
				}
				else
				{
					// With no match, the identity is reset and every column is zeroed or emptied,
					// so the link never keeps values from an earlier key. For example, a key with
					// no AMDokOper record leaves Rok, Mies and KRST at 0, and RowInitialize then
					// copies those zeros into the v_ fields.
					tableAMDokOperLink5.ResetIdentity();
					tableAMDokOperLink5.RokS = 0;
					tableAMDokOperLink5.GrpNum = "";
					tableAMDokOperLink5.NR_dokumentu = 0;
					tableAMDokOperLink5.Rok = 0;
					tableAMDokOperLink5.Mies = 0;
					tableAMDokOperLink5.KRST = 0;
					tableAMDokOperLink5.NrInw = "";
					tableAMDokOperLink5.SyDok = "";
				}
			}
		}

		/// <summary>
		/// Same steps as the AMDokOper loader, this time for INFODOK, whose document column is
		/// named NrDokumentu.
		/// </summary>
		private void LoadTableRow16tableINFODOK()
		{
			if (DataSource16tableINFODOK != null)
			{
				DataSource16tableINFODOK.AddQuery("RokSMin", tableINFODOKLink16.PrepareRokS(PAR_Rok_S.Rok));
				DataSource16tableINFODOK.AddQuery("RokSMax", tableINFODOKLink16.PrepareRokS(PAR_Rok_S.Rok));
				DataSource16tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink16.PrepareGrpNum(PAR_GrNum));
				DataSource16tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink16.PrepareGrpNum(PAR_GrNum));
				DataSource16tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink16.PrepareNrDokumentu(PAR_NrDok.NR_dokumentu));
				DataSource16tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink16.PrepareNrDokumentu(PAR_NrDok.NR_dokumentu));
				DataSource16tableINFODOK.ReinitSource();
			}

			if (DataSource16tableINFODOK != null)
			{
				if (DataSource16tableINFODOK.HasRow(0))
				{
					DataRowView row = DataSource16tableINFODOK.ReadRow(0);
					tableINFODOKLink16.ReadIdentity(row);
					tableINFODOKLink16.ReadRokS(row);
					tableINFODOKLink16.ReadGrpNum(row);
					tableINFODOKLink16.ReadNrDokumentu(row);
					tableINFODOKLink16.ReadRok(row);
					tableINFODOKLink16.ReadMies(row);
					tableINFODOKLink16.ReadKRST(row);
					tableINFODOKLink16.ReadNrInw(row);
					tableINFODOKLink16.ReadSyDok(row);
				}
				else
				{
					tableINFODOKLink16.ResetIdentity();
					// RokS, NrDokumentu, Rok, Mies and SyDok are data objects on this link, so the
					// reset writes their inner values instead of replacing the objects.
					tableINFODOKLink16.RokS.Rok = 0;
					tableINFODOKLink16.GrpNum = "";
					tableINFODOKLink16.NrDokumentu.NR_dokumentu = 0;
					tableINFODOKLink16.Rok.Rok = 0;
					tableINFODOKLink16.Mies.Miesiac = 0;
					tableINFODOKLink16.KRST = 0;
					tableINFODOKLink16.NrInw = "";
					tableINFODOKLink16.SyDok.SY_dokumentu_Z = "";
				}
			}
		}

		/// <summary>
		/// Must be balanced by UnregisterUpdateHandlers. Run attaches them once, DataInitialize
		/// detaches and reattaches them, and Terminate detaches them. Attaching twice in a row
		/// would make each key change reload both records twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
			handlerUpdate_PAR_GrNum += Update_PAR_GrNum;
			PAR_NrDok.eventUpdate_NR_dokumentu += Update_PAR_NrDok;
		}

		private void UnregisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
			handlerUpdate_PAR_GrNum -= Update_PAR_GrNum;
			PAR_NrDok.eventUpdate_NR_dokumentu -= Update_PAR_NrDok;
		}

		/// <summary>
		/// Registers every variable and every link column with the FieldStack under its display
		/// name. For the plain fields, the lambdas are, in order: getter, setter through the
		/// property (change check, dirty flag, event), raw setter that writes the backing field,
		/// and dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			reflect.Register("PAR GrNum", null, typeof(string), ()=>PAR_GrNum, val=>PAR_GrNum=(string)val, val=>field_PAR_GrNum=(string)val, ()=>isDirty_PAR_GrNum);
			data_PAR_NrDok.Register(reflect, "PAR NrDok");
			reflect.Register("PAR PARTNER", null, typeof(bool), ()=>PAR_PARTNER, val=>PAR_PARTNER=(bool)val, val=>field_PAR_PARTNER=(bool)val, ()=>isDirty_PAR_PARTNER);
			tableAMDokOperLink5.RegisterRokS(reflect);
			tableAMDokOperLink5.RegisterGrpNum(reflect);
			tableAMDokOperLink5.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink5.RegisterRok(reflect);
			tableAMDokOperLink5.RegisterMies(reflect);
			tableAMDokOperLink5.RegisterKRST(reflect);
			tableAMDokOperLink5.RegisterNrInw(reflect);
			tableAMDokOperLink5.RegisterSyDok(reflect);
			tableINFODOKLink16.RegisterRokS(reflect);
			tableINFODOKLink16.RegisterGrpNum(reflect);
			tableINFODOKLink16.RegisterNrDokumentu(reflect);
			tableINFODOKLink16.RegisterRok(reflect);
			tableINFODOKLink16.RegisterMies(reflect);
			tableINFODOKLink16.RegisterKRST(reflect);
			tableINFODOKLink16.RegisterNrInw(reflect);
			tableINFODOKLink16.RegisterSyDok(reflect);
			data_v_rok.Register(reflect, "v-rok");
			data_v_mc.Register(reflect, "v-mc");
			data_v_KRST.Register(reflect, "v-KRST");
			data_v_NrInw.Register(reflect, "v-NrInw");
			reflect.Register("v-wiele zdarzen", null, typeof(bool), ()=>v_wiele_zdarzen, val=>v_wiele_zdarzen=(bool)val, val=>field_v_wiele_zdarzen=(bool)val, ()=>isDirty_v_wiele_zdarzen);
		}

		/// <summary>
		/// Called after each row load, so the dirty flags describe only changes made after loading,
		/// not the load itself.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok = false;
			isDirty_PAR_GrNum = false;
			PAR_NrDok.isDirty_NR_dokumentu = false;
			isDirty_PAR_PARTNER = false;
			v_rok.isDirty_Rok = false;
			v_mc.isDirty_Miesiac = false;
			v_KRST.isDirty_KRST = false;
			v_NrInw.isDirty_S_Indeks = false;
			isDirty_v_wiele_zdarzen = false;
			tableAMDokOperLink5.ResetDirty();
			tableINFODOKLink16.ResetDirty();
		}

		public static PlusKopia_rekordow_MILARO Provide(object parentControl)
		{
			return new PlusKopia_rekordow_MILARO(parentControl);
		}

		/// <summary>
		/// Runs before InitDatabase and the row loop, using the year a Run overload may already
		/// have set. The answer replaces v_wiele_zdarzen through its setter, which can mark it
		/// dirty; ResetDirty then clears that flag when the row loads.
		/// </summary>
		private void TaskInitialize()
		{
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_DODZDMPK", v_wiele_zdarzen);
			v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		}

		/// <summary>
		/// AMDokOper values are copied first. When PAR_PARTNER is true, all four are then
		/// overwritten from INFODOK. For example, AMDokOper Mies 3 and INFODOK Mies 4 give v_mc 4
		/// when PAR_PARTNER is set and 3 when it is not.
		/// </summary>
		private void RowInitialize()
		{
			v_rok.Rok = (int) tableAMDokOperLink5.Rok;
			v_mc.Miesiac = (int) tableAMDokOperLink5.Mies;
			v_KRST.KRST = (int) tableAMDokOperLink5.KRST;
			v_NrInw.S_Indeks = tableAMDokOperLink5.NrInw;
			if (PAR_PARTNER)
			{
				v_rok.Rok = tableINFODOKLink16.Rok.Rok;
				v_mc.Miesiac = tableINFODOKLink16.Mies.Miesiac;
				v_KRST.KRST = tableINFODOKLink16.KRST;
				v_NrInw.S_Indeks = tableINFODOKLink16.NrInw;
			}
			// Children run in a fixed order, each given this instance as its parent. Their
			// references are kept so that Terminate, CloseForm and ProcessKeys can reach them.
			TaskDokOper = DokOper.Provide(this);
			TaskDokOper.Run();
			TaskKastra = Kastra.Provide(this);
			TaskKastra.Run();
			TaskRozKosz = RozKosz.Provide(this);
			TaskRozKosz.Run();
			// RozKosz_dod is created only when v_wiele_zdarzen is true. Otherwise TaskRozKosz_dod
			// is not created here, and the null checks elsewhere skip it.
			if (v_wiele_zdarzen)
			{
				TaskRozKosz_dod = RozKosz_dod.Provide(this);
				TaskRozKosz_dod.Run();
			}
			TaskCzSklad = CzSklad.Provide(this);
			TaskCzSklad.Run();
		}

		/// <summary>
		/// Sets the columns, the equality filter on the three key parts and the sort order for both
		/// links, then takes their data sources. Until this runs, the loaders do nothing.
		/// </summary>
		private void InitDatabase()
		{
			tableAMDokOperLink5.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyDok");
			tableAMDokOperLink5.CreateTable();
			tableAMDokOperLink5.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink5.SetOrder(tableAMDokOperLink5.GetKey(4, true));
			DataSource5tableAMDokOper = tableAMDokOperLink5.GetSource();
			tableINFODOKLink16.SetFields("RokS,GrpNum,NrDokumentu,Rok,Mies,KRST,NrInw,SyDok");
			tableINFODOKLink16.CreateTable();
			tableINFODOKLink16.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
			tableINFODOKLink16.SetOrder(tableINFODOKLink16.GetKey(4, true));
			DataSource16tableINFODOK = tableINFODOKLink16.GetSource();
		}

		public virtual void Run()
		{
			// Created before anything else because RowLoadData reads and writes its CurrentDataRow
			// and DisableKeys.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, and DataInitialize
			// sets CurrentDataRow to the row number, so the body runs at most once.
			for (int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				// All three modes do the same work here: write both linked records back.
				if (executionControl.IsCreateMode)
				{
					tableAMDokOperLink5.Update();
					tableINFODOKLink16.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOperLink5.Update();
					tableINFODOKLink16.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOperLink5.Update();
					tableINFODOKLink16.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate ends the children and detaches the handlers before this control is removed
			// from FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok)
		{
			// Writes the backing fields directly, so no dirty flag is set and no reload fires. A
			// null year or document number keeps the current value, but the group number is always
			// replaced with the normalized argument.
			if (ParamPAR_Rok_S.HasValue)
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_NrDok.HasValue)
				PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
			Run();
		}

		/// <summary>
		/// Same as the three-argument overload; additionally, PAR_PARTNER is replaced only when a
		/// value is given.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamPAR_PARTNER)
		{
			if (ParamPAR_Rok_S.HasValue)
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_NrDok.HasValue)
				PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
			if (ParamPAR_PARTNER.HasValue)
				field_PAR_PARTNER = ParamPAR_PARTNER.Value;
			Run();
		}

		/// <summary>
		/// Ends each child that was created, then the parameter program, and finally detaches the
		/// reload handlers.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskDokOper != null)
				TaskDokOper.Terminate();
			if (TaskKastra != null)
				TaskKastra.Terminate();
			if (TaskRozKosz != null)
				TaskRozKosz.Terminate();
			if (TaskRozKosz_dod != null)
				TaskRozKosz_dod.Terminate();
			if (TaskCzSklad != null)
				TaskCzSklad.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Forwards CloseForm to the same children that Terminate ends, but leaves the handlers
		/// attached.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskDokOper != null)
				TaskDokOper.CloseForm();
			if (TaskKastra != null)
				TaskKastra.CloseForm();
			if (TaskRozKosz != null)
				TaskRozKosz.CloseForm();
			if (TaskRozKosz_dod != null)
				TaskRozKosz_dod.CloseForm();
			if (TaskCzSklad != null)
				TaskCzSklad.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
		}

		/// <summary>
		/// Keys stay disabled for the whole load and are re-enabled on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool read;
			bool active = true;
			// A row already loaded ends the loop: when CurrentDataRow is anything other than -1,
			// the method returns false without loading.
			if (executionControl.CurrentDataRow != -1)
			{
				if (active)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			read = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize returns true even when no record matches the key; in that case both
			// links hold zeros and empty strings.
			if (read)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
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
		/// Repeats the steps of both loaders with the handlers detached, so the load does not set
		/// off the Update_* reloads. The handlers are reattached before returning.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Both identities are cleared before querying, so a source that is still null leaves
			// no identity from a previous load.
			tableAMDokOperLink5.ResetIdentity();
			tableINFODOKLink16.ResetIdentity();
			if (DataSource5tableAMDokOper != null)
			{
				DataSource5tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink5.PrepareRokS(PAR_Rok_S.Rok));
				DataSource5tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink5.PrepareRokS(PAR_Rok_S.Rok));
				DataSource5tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink5.PrepareGrpNum(PAR_GrNum));
				DataSource5tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink5.PrepareGrpNum(PAR_GrNum));
				DataSource5tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink5.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource5tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink5.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource5tableAMDokOper.ReinitSource();
			}
			if (DataSource5tableAMDokOper != null)
			{
				if (DataSource5tableAMDokOper.HasRow(0))
				{
					DataRowView row = DataSource5tableAMDokOper.ReadRow(0);
					tableAMDokOperLink5.ReadIdentity(row);
					tableAMDokOperLink5.ReadRokS(row);
					tableAMDokOperLink5.ReadGrpNum(row);
					tableAMDokOperLink5.ReadNR_dokumentu(row);
					tableAMDokOperLink5.ReadRok(row);
					tableAMDokOperLink5.ReadMies(row);
					tableAMDokOperLink5.ReadKRST(row);
					tableAMDokOperLink5.ReadNrInw(row);
					tableAMDokOperLink5.ReadSyDok(row);
				}
				else
				{
					tableAMDokOperLink5.ResetIdentity();
					tableAMDokOperLink5.RokS = 0;
					tableAMDokOperLink5.GrpNum = "";
					tableAMDokOperLink5.NR_dokumentu = 0;
					tableAMDokOperLink5.Rok = 0;
					tableAMDokOperLink5.Mies = 0;
					tableAMDokOperLink5.KRST = 0;
					tableAMDokOperLink5.NrInw = "";
					tableAMDokOperLink5.SyDok = "";
				}
			}
			if (DataSource16tableINFODOK != null)
			{
				DataSource16tableINFODOK.AddQuery("RokSMin", tableINFODOKLink16.PrepareRokS(PAR_Rok_S.Rok));
				DataSource16tableINFODOK.AddQuery("RokSMax", tableINFODOKLink16.PrepareRokS(PAR_Rok_S.Rok));
				DataSource16tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink16.PrepareGrpNum(PAR_GrNum));
				DataSource16tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink16.PrepareGrpNum(PAR_GrNum));
				DataSource16tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink16.PrepareNrDokumentu(PAR_NrDok.NR_dokumentu));
				DataSource16tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink16.PrepareNrDokumentu(PAR_NrDok.NR_dokumentu));
				DataSource16tableINFODOK.ReinitSource();
			}
			if (DataSource16tableINFODOK != null)
			{
				if (DataSource16tableINFODOK.HasRow(0))
				{
					DataRowView row = DataSource16tableINFODOK.ReadRow(0);
					tableINFODOKLink16.ReadIdentity(row);
					tableINFODOKLink16.ReadRokS(row);
					tableINFODOKLink16.ReadGrpNum(row);
					tableINFODOKLink16.ReadNrDokumentu(row);
					tableINFODOKLink16.ReadRok(row);
					tableINFODOKLink16.ReadMies(row);
					tableINFODOKLink16.ReadKRST(row);
					tableINFODOKLink16.ReadNrInw(row);
					tableINFODOKLink16.ReadSyDok(row);
				}
				else
				{
					tableINFODOKLink16.ResetIdentity();
					tableINFODOKLink16.RokS.Rok = 0;
					tableINFODOKLink16.GrpNum = "";
					tableINFODOKLink16.NrDokumentu.NR_dokumentu = 0;
					tableINFODOKLink16.Rok.Rok = 0;
					tableINFODOKLink16.Mies.Miesiac = 0;
					tableINFODOKLink16.KRST = 0;
					tableINFODOKLink16.NrInw = "";
					tableINFODOKLink16.SyDok.SY_dokumentu_Z = "";
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Passes sendKeyBack to each child that exists, ignores their results, and always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskDokOper != null)
				TaskDokOper.ProcessKeys(sendKeyBack);
			if (TaskKastra != null)
				TaskKastra.ProcessKeys(sendKeyBack);
			if (TaskRozKosz != null)
				TaskRozKosz.ProcessKeys(sendKeyBack);
			if (TaskRozKosz_dod != null)
				TaskRozKosz_dod.ProcessKeys(sendKeyBack);
			if (TaskCzSklad != null)
				TaskCzSklad.ProcessKeys(sendKeyBack);
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
