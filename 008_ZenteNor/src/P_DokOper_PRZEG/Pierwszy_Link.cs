/*
 * Fills the parent program's variables from one row of the AMDokOper table, chosen among three
 * separate lookups. Link1 takes the first row, by key 4 ascending, whose RokS equals the parent's
 * v0_Rok.Rok and whose GrpNum is at least RET_GrNum. Link16 narrows that to an exact GrpNum and
 * NR_dokumentu at least RET_NrDok.NR_dokumentu, and Link31 takes the first row of the whole table
 * by key 4 descending. DataInitialize runs the three lookups and sets v_KRST, v_KRSTPlusNrInw and
 * v_ostatnik to whether each one found a row. RowInitialize then copies from every link whose flag
 * is set, later links overwriting earlier ones, and Run wraps all of this in an ExecutionControl
 * kept on FormStack for the length of the call.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Windows.Forms;
using RalsaDex;
using System.Collections;
using System.Data;

namespace ZenteNor.P_DokOper_PRZEG
{
	public class Pierwszy_Link
	{
		/// <summary>
		/// Replaced by each Run. RowLoadData uses its CurrentDataRow and DisableKeys, so
		/// RowLoadData needs Run to have created it first.
		/// </summary>
		public ExecutionControl        executionControl = null;
		public FieldStack              reflect          = null;

#pragma warning disable 0169, 0414
		/// <summary>
		/// Each of the three flags has a format constant, a backing field and a dirty bit.
		/// DataInitialize sets each flag to say whether its link's query returned a row.
		/// </summary>
		private const string format_v_KRST = "X";
		public bool          field_v_KRST = false;
		public bool        isDirty_v_KRST = false;
#pragma warning restore 0169, 0414

#pragma warning disable 0169, 0414
		private const string format_v_KRSTPlusNrInw = "X";
		public bool          field_v_KRSTPlusNrInw = false;
		public bool        isDirty_v_KRSTPlusNrInw = false;
#pragma warning restore 0169, 0414

#pragma warning disable 0169, 0414
		private const string format_v_ostatnik = "X";
		public bool          field_v_ostatnik = false;
		public bool        isDirty_v_ostatnik = false;
#pragma warning restore 0169, 0414

		[ParentProgram(false, true)]
		public P_DokOper_PRZEG       parent           = null;

		/// <summary>
		/// Three buffers over the same table, each holding the single row from its own query. Each
		/// data source stays null until InitDatabase obtains it from its buffer.
		/// </summary>
		public TableAMDokOper    tableAMDokOperLink1  = new TableAMDokOper();
		private DataEngine       DataSource1tableAMDokOper = null;
		public TableAMDokOper    tableAMDokOperLink16  = new TableAMDokOper();
		private DataEngine       DataSource16tableAMDokOper = null;
		public TableAMDokOper    tableAMDokOperLink31  = new TableAMDokOper();
		private DataEngine       DataSource31tableAMDokOper = null;

		/* constructors */
		public Pierwszy_Link()
		{
			RegisterFields();
		}

		public Pierwszy_Link(P_DokOper_PRZEG parentControl)
		{
			parent = parentControl;

			RegisterFields();
		}

		public virtual string Formatv_KRST
		{
			get
			{
				return format_v_KRST;
			}
		}

		/// <summary>
		/// The setter marks the flag dirty and raises its event only on a real change. The same
		/// applies to v_KRSTPlusNrInw and v_ostatnik below.
		/// </summary>
		public virtual bool v_KRST
		{
			get
			{
				return field_v_KRST;
			}
			set
			{
				if(field_v_KRST != value)
				{
					field_v_KRST = value;
					isDirty_v_KRST = true;
					if(eventUpdateHandler_v_KRST != null)
					{
						eventUpdateHandler_v_KRST(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Both directions convert with the same format constant, through Language.Str for reading
		/// and Language.ValBool for writing.
		/// </summary>
		public virtual string v_KRST_String
		{
			get
			{
				return Language.Str(v_KRST, format_v_KRST);
			}
			set
			{
				v_KRST = Language.ValBool(value, format_v_KRST);
			}
		}

		public virtual string Formatv_KRSTPlusNrInw
		{
			get
			{
				return format_v_KRSTPlusNrInw;
			}
		}

		public virtual bool v_KRSTPlusNrInw
		{
			get
			{
				return field_v_KRSTPlusNrInw;
			}
			set
			{
				if(field_v_KRSTPlusNrInw != value)
				{
					field_v_KRSTPlusNrInw = value;
					isDirty_v_KRSTPlusNrInw = true;
					if(eventUpdateHandler_v_KRSTPlusNrInw != null)
					{
						eventUpdateHandler_v_KRSTPlusNrInw(this, null);
					}
				}
			}
		}

		public virtual string v_KRSTPlusNrInw_String
		{
			get
			{
				return Language.Str(v_KRSTPlusNrInw, format_v_KRSTPlusNrInw);
			}
			set
			{
				v_KRSTPlusNrInw = Language.ValBool(value, format_v_KRSTPlusNrInw);
			}
		}

		public virtual string Formatv_ostatnik
		{
			get
			{
				return format_v_ostatnik;
			}
		}

		public virtual bool v_ostatnik
		{
			get
			{
				return field_v_ostatnik;
			}
			set
			{
				if(field_v_ostatnik != value)
				{
					field_v_ostatnik = value;
					isDirty_v_ostatnik = true;
					if(eventUpdateHandler_v_ostatnik != null)
					{
						eventUpdateHandler_v_ostatnik(this, null);
					}
				}
			}
		}

		public virtual string v_ostatnik_String
		{
			get
			{
				return Language.Str(v_ostatnik, format_v_ostatnik);
			}
			set
			{
				v_ostatnik = Language.ValBool(value, format_v_ostatnik);
			}
		}

		/// <summary>
		/// Private backing delegate for the event. Only the v_KRST setter invokes it, and only
		/// after the value has changed.
		/// </summary>
		private EventHandler eventUpdateHandler_v_KRST;
		public event EventHandler eventUpdate_v_KRST
		{
			add
			{
				eventUpdateHandler_v_KRST              += value;
			}
			remove
			{
				eventUpdateHandler_v_KRST              -= value;
			}
		}

		private EventHandler eventUpdateHandler_v_KRSTPlusNrInw;
		public event EventHandler eventUpdate_v_KRSTPlusNrInw
		{
			add
			{
				eventUpdateHandler_v_KRSTPlusNrInw     += value;
			}
			remove
			{
				eventUpdateHandler_v_KRSTPlusNrInw     -= value;
			}
		}

		private EventHandler eventUpdateHandler_v_ostatnik;
		public event EventHandler eventUpdate_v_ostatnik
		{
			add
			{
				eventUpdateHandler_v_ostatnik          += value;
			}
			remove
			{
				eventUpdateHandler_v_ostatnik          -= value;
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Each flag is registered just before the eleven columns of the buffer it reports on:
			// v-KRST before Link1, v-KRST+NrInw before Link16, and v-ostatnik before Link31. The
			// delegates are a getter, a setter through the property, a raw setter that skips the
			// dirty bit and event, and a dirty reader.
			reflect.Register("v-KRST", null, typeof(bool),
				delegate()
				{
					return v_KRST;
				},
				delegate(object val)
				{
					v_KRST = (bool)val;
				},
				delegate(object val)
				{
					field_v_KRST = (bool)val;
				},
				delegate()
				{
					return isDirty_v_KRST;
				}
			);

			tableAMDokOperLink1.RegisterRokS(reflect);

			tableAMDokOperLink1.RegisterGrpNum(reflect);

			tableAMDokOperLink1.RegisterNR_dokumentu(reflect);

			tableAMDokOperLink1.RegisterRok(reflect);

			tableAMDokOperLink1.RegisterMies(reflect);

			tableAMDokOperLink1.RegisterKRST(reflect);

			tableAMDokOperLink1.RegisterNrInw(reflect);

			tableAMDokOperLink1.RegisterSyZak(reflect);

			tableAMDokOperLink1.RegisterSyStan(reflect);

			tableAMDokOperLink1.RegisterSyDok(reflect);

			tableAMDokOperLink1.RegisterGrDok(reflect);

			reflect.Register("v-KRST+NrInw", null, typeof(bool),
				delegate()
				{
					return v_KRSTPlusNrInw;
				},
				delegate(object val)
				{
					v_KRSTPlusNrInw = (bool)val;
				},
				delegate(object val)
				{
					field_v_KRSTPlusNrInw = (bool)val;
				},
				delegate()
				{
					return isDirty_v_KRSTPlusNrInw;
				}
			);

			tableAMDokOperLink16.RegisterRokS(reflect);

			tableAMDokOperLink16.RegisterGrpNum(reflect);

			tableAMDokOperLink16.RegisterNR_dokumentu(reflect);

			tableAMDokOperLink16.RegisterRok(reflect);

			tableAMDokOperLink16.RegisterMies(reflect);

			tableAMDokOperLink16.RegisterKRST(reflect);

			tableAMDokOperLink16.RegisterNrInw(reflect);

			tableAMDokOperLink16.RegisterSyZak(reflect);

			tableAMDokOperLink16.RegisterSyStan(reflect);

			tableAMDokOperLink16.RegisterSyDok(reflect);

			tableAMDokOperLink16.RegisterGrDok(reflect);

			reflect.Register("v-ostatnik", null, typeof(bool),
				delegate()
				{
					return v_ostatnik;
				},
				delegate(object val)
				{
					v_ostatnik = (bool)val;
				},
				delegate(object val)
				{
					field_v_ostatnik = (bool)val;
				},
				delegate()
				{
					return isDirty_v_ostatnik;
				}
			);

			tableAMDokOperLink31.RegisterRokS(reflect);

			tableAMDokOperLink31.RegisterGrpNum(reflect);

			tableAMDokOperLink31.RegisterNR_dokumentu(reflect);

			tableAMDokOperLink31.RegisterRok(reflect);

			tableAMDokOperLink31.RegisterMies(reflect);

			tableAMDokOperLink31.RegisterKRST(reflect);

			tableAMDokOperLink31.RegisterNrInw(reflect);

			tableAMDokOperLink31.RegisterSyZak(reflect);

			tableAMDokOperLink31.RegisterSyStan(reflect);

			tableAMDokOperLink31.RegisterSyDok(reflect);

			tableAMDokOperLink31.RegisterGrDok(reflect);
		}

		/// <summary>
		/// Clears the three flag dirty bits and every buffer's own. RowLoadData calls it after each
		/// load, so values written while loading do not show as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_KRST     = false;

			isDirty_v_KRSTPlusNrInw = false;

			isDirty_v_ostatnik = false;

			tableAMDokOperLink1.ResetDirty();
			tableAMDokOperLink16.ResetDirty();
			tableAMDokOperLink31.ResetDirty();
		}

		public static Pierwszy_Link Provide(P_DokOper_PRZEG parentControl)
		{
			return new Pierwszy_Link(parentControl);
		}

		/// <summary>
		/// The three blocks run in this order, so when several flags are set the last one wins. For
		/// example, if v_ostatnik and v_KRSTPlusNrInw are both true, Link31's values are written
		/// first and then overwritten by Link16's. If no flag is set, the parent's variables keep
		/// whatever they held before.
		/// </summary>
		private void RowInitialize()
		{
			if(v_ostatnik)
			{
				// This block sets neither parent.v_KRST nor parent.v_NrInw. When only v_ostatnik
				// is true, those two keep their earlier values while every other variable comes
				// from Link31.
				parent.v_Rok.Rok                       = (int)tableAMDokOperLink31.Rok;

				parent.v_Mc.Miesiac                    = (int)tableAMDokOperLink31.Mies;

				parent.v_Zakl.SY_zakladu_Z             = (int)tableAMDokOperLink31.SyZak;

				parent.v_Stan.Konto_anal_              = (int)tableAMDokOperLink31.SyStan;

				parent.v_Rok_S.Rok                     = (int)tableAMDokOperLink31.RokS;

				parent.v_GrNum                         = tableAMDokOperLink31.GrpNum;

				parent.v_NrDOk.NR_dokumentu            = (int)tableAMDokOperLink31.NR_dokumentu;

				parent.v_SyDok.SY_dokumentu_Z          = tableAMDokOperLink31.SyDok;

				parent.v_GrDok.SY_dokumentu_Z          = tableAMDokOperLink31.GrDok;
			}

			// Runs after the Link31 block, so a Link1 row overrides it. It also sets KRST and
			// NrInw, which the Link31 block leaves alone.
			if(v_KRST)
			{
				parent.v_Rok.Rok                       = (int)tableAMDokOperLink1.Rok;

				parent.v_Mc.Miesiac                    = (int)tableAMDokOperLink1.Mies;

				parent.v_KRST.KRST                     = (int)tableAMDokOperLink1.KRST;

				parent.v_NrInw.S_Indeks                = tableAMDokOperLink1.NrInw;

				parent.v_Zakl.SY_zakladu_Z             = (int)tableAMDokOperLink1.SyZak;

				parent.v_Stan.Konto_anal_              = (int)tableAMDokOperLink1.SyStan;

				parent.v_Rok_S.Rok                     = (int)tableAMDokOperLink1.RokS;

				parent.v_GrNum                         = tableAMDokOperLink1.GrpNum;

				parent.v_NrDOk.NR_dokumentu            = (int)tableAMDokOperLink1.NR_dokumentu;

				parent.v_SyDok.SY_dokumentu_Z          = tableAMDokOperLink1.SyDok;

				parent.v_GrDok.SY_dokumentu_Z          = tableAMDokOperLink1.GrDok;
			}

			// Runs last, so a Link16 row takes precedence over both of the other links.
			if(v_KRSTPlusNrInw)
			{
				parent.v_Rok.Rok                       = (int)tableAMDokOperLink16.Rok;

				parent.v_Mc.Miesiac                    = (int)tableAMDokOperLink16.Mies;

				parent.v_KRST.KRST                     = (int)tableAMDokOperLink16.KRST;

				parent.v_NrInw.S_Indeks                = tableAMDokOperLink16.NrInw;

				parent.v_Zakl.SY_zakladu_Z             = (int)tableAMDokOperLink16.SyZak;

				parent.v_Stan.Konto_anal_              = (int)tableAMDokOperLink16.SyStan;

				parent.v_Rok_S.Rok                     = (int)tableAMDokOperLink16.RokS;

				parent.v_GrNum                         = tableAMDokOperLink16.GrpNum;

				parent.v_NrDOk.NR_dokumentu            = (int)tableAMDokOperLink16.NR_dokumentu;

				parent.v_SyDok.SY_dokumentu_Z          = tableAMDokOperLink16.SyDok;

				parent.v_GrDok.SY_dokumentu_Z          = tableAMDokOperLink16.GrDok;
			}
		}

		private void InitDatabase()
		{
			// SetFields comes before CreateTable. All three buffers use the same eleven-column
			// list, which the Read calls in DataInitialize mirror.
			tableAMDokOperLink1.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyZak,SyStan,SyDok,GrDok");

			tableAMDokOperLink1.CreateTable();

			// filtr i sortowanie
			tableAMDokOperLink1.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum >= @GrpNumMin)");

			// Key 4 ascending, so ReadRow(0) gives the first matching row in that key's order.
			tableAMDokOperLink1.SetOrder(tableAMDokOperLink1.GetKey(4, true));

			// ustawienia dostarczyciela danych (engine)
			DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();

			tableAMDokOperLink16.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyZak,SyStan,SyDok,GrDok");

			tableAMDokOperLink16.CreateTable();

			// filtr i sortowanie
			tableAMDokOperLink16.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu >= @NR_dokumentuMin)");

			tableAMDokOperLink16.SetOrder(tableAMDokOperLink16.GetKey(4, true));

			// ustawienia dostarczyciela danych (engine)
			DataSource16tableAMDokOper = tableAMDokOperLink16.GetSource();

			tableAMDokOperLink31.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyZak,SyStan,SyDok,GrDok");

			tableAMDokOperLink31.CreateTable();

			// filtr i sortowanie
			tableAMDokOperLink31.SetWhereFilter("");

			tableAMDokOperLink31.SetOrder(tableAMDokOperLink31.GetKey(4, false));

			// ustawienia dostarczyciela danych (engine)
			DataSource31tableAMDokOper = tableAMDokOperLink31.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			InitDatabase();

			// DataInitialize always returns true and CurrentDataRow is set after the first load,
			// so the second RowLoadData call returns false. The body normally runs once.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				// In every mode all three buffers are updated, whether or not their lookup found a
				// row.
				if(executionControl.IsCreateMode)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				executionControl.ApplicationEvents();
			}

			Terminate();

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Nothing to end or close here, because this class starts no subtask.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while the three lookups run and re-enabled on both return paths.
			executionControl.DisableKeys = true;

			if(executionControl.CurrentDataRow != -1)
			{
				if(true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool LoadResult = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if(LoadResult)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		// wczytywanie danych
		private bool DataInitialize(int RowNumber)
		{
			// All three identities are cleared up front, so a lookup that finds nothing keeps no
			// identity from an earlier load.
			tableAMDokOperLink1.ResetIdentity();
			tableAMDokOperLink16.ResetIdentity();
			tableAMDokOperLink31.ResetIdentity();

			// source reinit
			if(DataSource1tableAMDokOper != null)
			{
				// Filter parameters for Link1 are rebuilt on every load. The year comes from
				// parent.v0_Rok.Rok converted to decimal, and the group minimum comes from
				// parent.RET_GrNum.
				DataSource1tableAMDokOper.AddQuery(
					"RokSMin",
					tableAMDokOperLink1.PrepareRokS((decimal)(parent.v0_Rok.Rok))
				);

				DataSource1tableAMDokOper.AddQuery(
					"RokSMax",
					tableAMDokOperLink1.PrepareRokS((decimal)(parent.v0_Rok.Rok))
				);

				DataSource1tableAMDokOper.AddQuery(
					"GrpNumMin",
					tableAMDokOperLink1.PrepareGrpNum(parent.RET_GrNum)
				);

				DataSource1tableAMDokOper.ReinitSource();
			}

			// source initialize
			if(DataSource1tableAMDokOper != null)
			{
				// If a row exists, its identity and all eleven columns are read and v_KRST becomes
				// true. If not, the buffer is blanked to 0 and empty strings and the flag becomes
				// false, which makes RowInitialize skip the Link1 block.
				if(DataSource1tableAMDokOper.HasRow(0))
				{
					DataRowView SourceRow = DataSource1tableAMDokOper.ReadRow(0);

					tableAMDokOperLink1.ReadIdentity(SourceRow);
					tableAMDokOperLink1.ReadRokS(SourceRow);
					tableAMDokOperLink1.ReadGrpNum(SourceRow);
					tableAMDokOperLink1.ReadNR_dokumentu(SourceRow);
					tableAMDokOperLink1.ReadRok(SourceRow);
					tableAMDokOperLink1.ReadMies(SourceRow);
					tableAMDokOperLink1.ReadKRST(SourceRow);
					tableAMDokOperLink1.ReadNrInw(SourceRow);
					tableAMDokOperLink1.ReadSyZak(SourceRow);
					tableAMDokOperLink1.ReadSyStan(SourceRow);
					tableAMDokOperLink1.ReadSyDok(SourceRow);
					tableAMDokOperLink1.ReadGrDok(SourceRow);

					v_KRST                         = true;
				}
				else
				{
					tableAMDokOperLink1.ResetIdentity();
					tableAMDokOperLink1.RokS       = 0;
					tableAMDokOperLink1.GrpNum     = "";
					tableAMDokOperLink1.NR_dokumentu = 0;
					tableAMDokOperLink1.Rok        = 0;
					tableAMDokOperLink1.Mies       = 0;
					tableAMDokOperLink1.KRST       = 0;
					tableAMDokOperLink1.NrInw      = "";
					tableAMDokOperLink1.SyZak      = 0;
					tableAMDokOperLink1.SyStan     = 0;
					tableAMDokOperLink1.SyDok      = "";
					tableAMDokOperLink1.GrDok      = "";

					v_KRST                         = false;
				}
			}

			// source reinit
			if(DataSource16tableAMDokOper != null)
			{
				// Same year and group as Link1, but the group is used as an exact match here.
				DataSource16tableAMDokOper.AddQuery(
					"RokSMin",
					tableAMDokOperLink16.PrepareRokS((decimal)(parent.v0_Rok.Rok))
				);

				DataSource16tableAMDokOper.AddQuery(
					"RokSMax",
					tableAMDokOperLink16.PrepareRokS((decimal)(parent.v0_Rok.Rok))
				);

				DataSource16tableAMDokOper.AddQuery(
					"GrpNumMin",
					tableAMDokOperLink16.PrepareGrpNum(parent.RET_GrNum)
				);

				DataSource16tableAMDokOper.AddQuery(
					"GrpNumMax",
					tableAMDokOperLink16.PrepareGrpNum(parent.RET_GrNum)
				);

				// For example, with RET_GrNum "A" and RET_NrDok.NR_dokumentu 5, only rows in group
				// "A" with document number 5 or higher qualify. The first of these by key 4 is
				// taken.
				DataSource16tableAMDokOper.AddQuery(
					"NR_dokumentuMin",
					tableAMDokOperLink16.PrepareNR_dokumentu(parent.RET_NrDok.NR_dokumentu)
				);

				DataSource16tableAMDokOper.ReinitSource();
			}

			// source initialize
			if(DataSource16tableAMDokOper != null)
			{
				// Same read-or-blank handling as Link1, setting v_KRSTPlusNrInw instead.
				if(DataSource16tableAMDokOper.HasRow(0))
				{
					DataRowView SourceRow = DataSource16tableAMDokOper.ReadRow(0);

					tableAMDokOperLink16.ReadIdentity(SourceRow);
					tableAMDokOperLink16.ReadRokS(SourceRow);
					tableAMDokOperLink16.ReadGrpNum(SourceRow);
					tableAMDokOperLink16.ReadNR_dokumentu(SourceRow);
					tableAMDokOperLink16.ReadRok(SourceRow);
					tableAMDokOperLink16.ReadMies(SourceRow);
					tableAMDokOperLink16.ReadKRST(SourceRow);
					tableAMDokOperLink16.ReadNrInw(SourceRow);
					tableAMDokOperLink16.ReadSyZak(SourceRow);
					tableAMDokOperLink16.ReadSyStan(SourceRow);
					tableAMDokOperLink16.ReadSyDok(SourceRow);
					tableAMDokOperLink16.ReadGrDok(SourceRow);

					v_KRSTPlusNrInw                = true;
				}
				else
				{
					tableAMDokOperLink16.ResetIdentity();
					tableAMDokOperLink16.RokS      = 0;
					tableAMDokOperLink16.GrpNum    = "";
					tableAMDokOperLink16.NR_dokumentu = 0;
					tableAMDokOperLink16.Rok       = 0;
					tableAMDokOperLink16.Mies      = 0;
					tableAMDokOperLink16.KRST      = 0;
					tableAMDokOperLink16.NrInw     = "";
					tableAMDokOperLink16.SyZak     = 0;
					tableAMDokOperLink16.SyStan    = 0;
					tableAMDokOperLink16.SyDok     = "";
					tableAMDokOperLink16.GrDok     = "";

					v_KRSTPlusNrInw                = false;
				}
			}

			// source reinit
			if(DataSource31tableAMDokOper != null)
			{
				// Link31 takes no parameters, so only the re-query is needed before reading.
				DataSource31tableAMDokOper.ReinitSource();
			}

			// source initialize
			if(DataSource31tableAMDokOper != null)
			{
				// Same read-or-blank handling, setting v_ostatnik. With no filter, this finds a
				// row whenever the table is not empty.
				if(DataSource31tableAMDokOper.HasRow(0))
				{
					DataRowView SourceRow = DataSource31tableAMDokOper.ReadRow(0);

					tableAMDokOperLink31.ReadIdentity(SourceRow);
					tableAMDokOperLink31.ReadRokS(SourceRow);
					tableAMDokOperLink31.ReadGrpNum(SourceRow);
					tableAMDokOperLink31.ReadNR_dokumentu(SourceRow);
					tableAMDokOperLink31.ReadRok(SourceRow);
					tableAMDokOperLink31.ReadMies(SourceRow);
					tableAMDokOperLink31.ReadKRST(SourceRow);
					tableAMDokOperLink31.ReadNrInw(SourceRow);
					tableAMDokOperLink31.ReadSyZak(SourceRow);
					tableAMDokOperLink31.ReadSyStan(SourceRow);
					tableAMDokOperLink31.ReadSyDok(SourceRow);
					tableAMDokOperLink31.ReadGrDok(SourceRow);

					v_ostatnik                     = true;
				}
				else
				{
					tableAMDokOperLink31.ResetIdentity();
					tableAMDokOperLink31.RokS      = 0;
					tableAMDokOperLink31.GrpNum    = "";
					tableAMDokOperLink31.NR_dokumentu = 0;
					tableAMDokOperLink31.Rok       = 0;
					tableAMDokOperLink31.Mies      = 0;
					tableAMDokOperLink31.KRST      = 0;
					tableAMDokOperLink31.NrInw     = "";
					tableAMDokOperLink31.SyZak     = 0;
					tableAMDokOperLink31.SyStan    = 0;
					tableAMDokOperLink31.SyDok     = "";
					tableAMDokOperLink31.GrDok     = "";

					v_ostatnik                     = false;
				}
			}

			// Always true, even when none of the three lookups found a row. The three flags carry
			// that outcome instead.
			return true;
		}

		/// <summary>
		/// With no subtask to pass keys to, this always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
