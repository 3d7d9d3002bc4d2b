/*
 * Reads one preference record for the current document, has a helper program recompute a count and
 * a season string, and sets the balance and tax write-off amounts on the parent. Two classes do
 * this and differ only in how they find the record: KaPref looks it up by year, group and document
 * number taken from parent.parent.parent, while KaPref_1 uses the year plus KRST and NrInw from
 * the operation record on parent.parent. Run pushes an ExecutionControl onto the form stack, sets
 * up the query, then loops RowLoadData and RowInitialize before terminating the helper and popping
 * the control. The loop body runs at most once, because RowLoadData stops as soon as
 * CurrentDataRow is no longer -1. State is shared only through the parent chain and the table
 * object tableKaPrefLink0.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// Keys the preference lookup on PAR_Rok_S, PAR_GrNum and PAR_Nr, all read from the
	/// grandparent's parent.
	/// </summary>
	public class KaPref
	{
		private const string format_v_ile_czynne = "##";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing store for v_ile_czynne. The raw setter registered in RegisterFields writes it
		/// directly, so that path neither marks the field dirty nor raises the update event.
		/// </summary>
		public int field_v_ile_czynne;
		/// <summary>
		/// Set only by the property setter when the value really changes, and cleared by ResetDirty
		/// after each row load.
		/// </summary>
		public bool isDirty_v_ile_czynne;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Licz_UmAm_P parent;
		/// <summary>
		/// Assigned in InitDatabase. While it is null, DataInitialize skips both the query and the
		/// row read.
		/// </summary>
		private DataEngine DataSource0tableKaPref;
		/// <summary>
		/// A fresh helper instance is provided on each RowInitialize. Terminate, CloseForm and
		/// ProcessKeys forward to it only once it exists.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusIle_Czynny_STR_RET_PROC ProgPlusIle_Czynny_STR_RET_PROC;

		public RalsaDex.TableKaPref tableKaPrefLink0 = new RalsaDex.TableKaPref();
		public event System.EventHandler eventUpdate_v_ile_czynne;

		public KaPref()
		{
			RegisterFields();
		}

		public KaPref(Licz_UmAm_P parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_ile_czynne
		{
			get
			{
				return "##";
			}
		}

		/// <summary>
		/// Assigning the current value does nothing: for example, setting 5 when the value is
		/// already 5 leaves the dirty flag unchanged and raises no event.
		/// </summary>
		public virtual int v_ile_czynne
		{
			get
			{
				return field_v_ile_czynne;
			}
			set
			{
				if (field_v_ile_czynne != value)
				{
					field_v_ile_czynne = value;
					isDirty_v_ile_czynne = true;
					if (eventUpdate_v_ile_czynne != null)
					{
						eventUpdate_v_ile_czynne(this, null);
					}
				}
			}
		}

		/// <summary>
		/// The setter parses the text with the "##" format and goes through the int setter, so the
		/// same change, dirty and event rules apply.
		/// </summary>
		public virtual string v_ile_czynne_String
		{
			get
			{
				return Language.Str(v_ile_czynne, "##");
			}
			set
			{
				v_ile_czynne = Language.ValInt(value, "##", null);
			}
		}

		/// <summary>
		/// Registers the table columns in the same order as the column list in InitDatabase. It
		/// then registers the local variable under "v-ile czynne" with a getter, a setter that
		/// tracks changes, a raw setter that does not, and a dirty probe.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaPrefLink0.RegisterRokS(reflect);
			tableKaPrefLink0.RegisterGrNum(reflect);
			tableKaPrefLink0.RegisterNrDok(reflect);
			tableKaPrefLink0.RegisterStopaBilPref(reflect);
			tableKaPrefLink0.RegisterStopaPodPref(reflect);
			tableKaPrefLink0.RegisterRokPref(reflect);
			tableKaPrefLink0.RegisterMcPref(reflect);
			tableKaPrefLink0.RegisterRok(reflect);
			tableKaPrefLink0.RegisterKRST(reflect);
			tableKaPrefLink0.RegisterNrInw(reflect);
			reflect.Register("v-ile czynne", null, typeof(int), () => v_ile_czynne, delegate(object val)
			{
				v_ile_czynne = (int)val;
			}, delegate(object val)
			{
				field_v_ile_czynne = (int)val;
			}, () => isDirty_v_ile_czynne);
		}

		/// <summary>
		/// Called after every load so that values just read from the table do not count as user
		/// changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_ile_czynne = false;
			tableKaPrefLink0.ResetDirty();
		}

		public static KaPref Provide(Licz_UmAm_P parentControl)
		{
			return new KaPref(parentControl);
		}

		/// <summary>
		/// Passes MiesSezon and the current count to the helper, then writes the helper's string
		/// back into MiesSezon and its RET_Ile into v_ile_czynne. The balance side (MetodaBil) and
		/// the tax side (MetodaPod) are handled independently, and each acts only when its method
		/// is "P".
		/// </summary>
		private void RowInitialize()
		{
			ProgPlusIle_Czynny_STR_RET_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusIle_Czynny_STR_RET_PROC>(this);
			ProgPlusIle_Czynny_STR_RET_PROC.Run(parent.parent.tableAMDokOperLink103.MiesSezon, v_ile_czynne);
			parent.parent.tableAMDokOperLink103.MiesSezon = ProgPlusIle_Czynny_STR_RET_PROC.P_String_12_CN;
			v_ile_czynne = ProgPlusIle_Czynny_STR_RET_PROC.RET_Ile;
			if (Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaBil, "P"))
			{
				// Reset first, so a preference that starts after the entry month leaves zero
				// rather than any earlier amount.
				parent.v_OdpisBil.S_Kwota = 0m;
				// Builds first-of-month values in DDMMYYYY form from the preference month and year
				// and from the entry month and year, so only month and year decide the comparison.
				// A preference starting in the same month as entry or earlier qualifies.
				if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
				{
					// The amount is gross value times rate over 100: for example, 12000 at 20
					// percent gives 2400. When no preference row was found the rate is 0, so any
					// amount computed is 0.
					parent.v_OdpisBil.S_Kwota = Numbers.div(parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaBilPref.S_Procent, 100m);
				}
			}
			if (Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaPod, "P"))
			{
				// The tax side follows the same rule as above but uses StopaPodPref and writes to
				// v_OdpisPod.
				parent.v_OdpisPod.S_Kwota = 0m;
				if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
				{
					parent.v_OdpisPod.S_Kwota = Numbers.div(parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaPodPref.S_Procent, 100m);
				}
			}
		}

		private void InitDatabase()
		{
			// The filter compares each of the three key columns for equality with its Min
			// parameter, so at most the exact document's records are returned. Key 3 orders the
			// results.
			tableKaPrefLink0.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref,Rok,KRST,NrInw");
			tableKaPrefLink0.CreateTable();
			tableKaPrefLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(3, true));
			DataSource0tableKaPref = tableKaPrefLink0.GetSource();
		}

		/// <summary>
		/// Each mode branch calls Update, so the row is written back whichever mode the control
		/// reports. Terminate runs before the control is removed from the form stack, so the
		/// control stays registered while the helper shuts down.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			int row = 0;
			while (RowLoadData(row))
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableKaPrefLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaPrefLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaPrefLink0.Update();
				}
				executionControl.ApplicationEvents();
				row += 1;
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled while loading and re-enabled on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Once a row number has been recorded, every later call returns false. This is what
			// ends the Run loop after one pass.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool hasRow;
			// DataInitialize always returns true here, so the first call reports a row even when
			// the table had none.
			hasRow = DataInitialize(RowNumber);
			// Recorded before the result is checked, so the next call stops regardless of whether
			// data was found.
			executionControl.CurrentDataRow = RowNumber;
			if (hasRow)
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
		/// Binds the key parameters from the parent chain, re-runs the source and copies the first
		/// matching row into the table object. If nothing matches, every column is set to zero or
		/// empty instead.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableKaPrefLink0.ResetIdentity();
			if (DataSource0tableKaPref != null)
			{
				DataSource0tableKaPref.AddQuery("RokSMin", tableKaPrefLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("RokSMax", tableKaPrefLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("GrNumMin", tableKaPrefLink0.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource0tableKaPref.AddQuery("GrNumMax", tableKaPrefLink0.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource0tableKaPref.AddQuery("NrDokMin", tableKaPrefLink0.PrepareNrDok(parent.parent.parent.PAR_Nr.NR_dokumentu));
				DataSource0tableKaPref.AddQuery("NrDokMax", tableKaPrefLink0.PrepareNrDok(parent.parent.parent.PAR_Nr.NR_dokumentu));
				DataSource0tableKaPref.ReinitSource();
			}
			if (DataSource0tableKaPref != null)
			{
				// Only row 0 is read; any further matches are ignored.
				if (DataSource0tableKaPref.HasRow(0))
				{
					DataRowView row = DataSource0tableKaPref.ReadRow(0);
					tableKaPrefLink0.ReadIdentity(row);
					tableKaPrefLink0.ReadRokS(row);
					tableKaPrefLink0.ReadGrNum(row);
					tableKaPrefLink0.ReadNrDok(row);
					tableKaPrefLink0.ReadStopaBilPref(row);
					tableKaPrefLink0.ReadStopaPodPref(row);
					tableKaPrefLink0.ReadRokPref(row);
					tableKaPrefLink0.ReadMcPref(row);
					tableKaPrefLink0.ReadRok(row);
					tableKaPrefLink0.ReadKRST(row);
					tableKaPrefLink0.ReadNrInw(row);
				}
				else
				{
					// These defaults give RowInitialize zero rates and a zero preference month and
					// year to work with.
					tableKaPrefLink0.ResetIdentity();
					tableKaPrefLink0.RokS.Rok = 0;
					tableKaPrefLink0.GrNum.SY_dokumentu_Z = "";
					tableKaPrefLink0.NrDok.NR_dokumentu = 0;
					tableKaPrefLink0.StopaBilPref.S_Procent = 0m;
					tableKaPrefLink0.StopaPodPref.S_Procent = 0m;
					tableKaPrefLink0.RokPref.Rok = 0;
					tableKaPrefLink0.McPref.Miesiac = 0;
					tableKaPrefLink0.Rok.Rok = 0;
					tableKaPrefLink0.KRST.KRST = 0;
					tableKaPrefLink0.NrInw.S_Indeks = "";
				}
			}
			// Returned even when no row matched, so RowInitialize still runs on the defaults.
			return true;
		}

		/// <summary>
		/// Returns false no matter what the helper does with the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}

	/// <summary>
	/// Follows the same flow as KaPref. It keys the lookup on the year from PAR_Rok_S and on KRST
	/// and NrInw from the operation record, and registers and reads only the seven columns that
	/// this lookup uses.
	/// </summary>
	public class KaPref_1
	{
		private const string format_v_ile_czynne = "##";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public int field_v_ile_czynne;
		public bool isDirty_v_ile_czynne;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Licz_UmAm_P parent;
		private DataEngine DataSource0tableKaPref;
		public ZenteNor.AllPrograms.IPlusIle_Czynny_STR_RET_PROC ProgPlusIle_Czynny_STR_RET_PROC;

		public RalsaDex.TableKaPref tableKaPrefLink0 = new RalsaDex.TableKaPref();
		public event System.EventHandler eventUpdate_v_ile_czynne;

		public KaPref_1()
		{
			RegisterFields();
		}

		public KaPref_1(Licz_UmAm_P parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_ile_czynne
		{
			get
			{
				return "##";
			}
		}

		public virtual int v_ile_czynne
		{
			get
			{
				return field_v_ile_czynne;
			}
			set
			{
				if (field_v_ile_czynne != value)
				{
					field_v_ile_czynne = value;
					isDirty_v_ile_czynne = true;
					if (eventUpdate_v_ile_czynne != null)
					{
						eventUpdate_v_ile_czynne(this, null);
					}
				}
			}
		}

		public virtual string v_ile_czynne_String
		{
			get
			{
				return Language.Str(v_ile_czynne, "##");
			}
			set
			{
				v_ile_czynne = Language.ValInt(value, "##", null);
			}
		}

		/// <summary>
		/// Registers columns in the same order as the column list in InitDatabase, then the local
		/// count with change-tracking and raw setters.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaPrefLink0.RegisterRok(reflect);
			tableKaPrefLink0.RegisterKRST(reflect);
			tableKaPrefLink0.RegisterNrInw(reflect);
			tableKaPrefLink0.RegisterStopaBilPref(reflect);
			tableKaPrefLink0.RegisterStopaPodPref(reflect);
			tableKaPrefLink0.RegisterRokPref(reflect);
			tableKaPrefLink0.RegisterMcPref(reflect);
			reflect.Register("v-ile czynne", null, typeof(int), () => v_ile_czynne, delegate(object val)
			{
				v_ile_czynne = (int)val;
			}, delegate(object val)
			{
				field_v_ile_czynne = (int)val;
			}, () => isDirty_v_ile_czynne);
		}

		private void ResetDirty()
		{
			isDirty_v_ile_czynne = false;
			tableKaPrefLink0.ResetDirty();
		}

		public static KaPref_1 Provide(Licz_UmAm_P parentControl)
		{
			return new KaPref_1(parentControl);
		}

		/// <summary>
		/// Same computation as in KaPref: the helper updates MiesSezon and the count, then each "P"
		/// method gets gross times rate over 100 when the preference month is not after the entry
		/// month.
		/// </summary>
		private void RowInitialize()
		{
			ProgPlusIle_Czynny_STR_RET_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusIle_Czynny_STR_RET_PROC>(this);
			ProgPlusIle_Czynny_STR_RET_PROC.Run(parent.parent.tableAMDokOperLink103.MiesSezon, v_ile_czynne);
			parent.parent.tableAMDokOperLink103.MiesSezon = ProgPlusIle_Czynny_STR_RET_PROC.P_String_12_CN;
			v_ile_czynne = ProgPlusIle_Czynny_STR_RET_PROC.RET_Ile;
			if (Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaBil, "P"))
			{
				parent.v_OdpisBil.S_Kwota = 0m;
				// Only month and year enter the comparison, since both sides are built as the
				// first of the month.
				if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
				{
					parent.v_OdpisBil.S_Kwota = Numbers.div(parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaBilPref.S_Procent, 100m);
				}
			}
			if (Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaPod, "P"))
			{
				parent.v_OdpisPod.S_Kwota = 0m;
				if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
				{
					parent.v_OdpisPod.S_Kwota = Numbers.div(parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaPodPref.S_Procent, 100m);
				}
			}
		}

		/// <summary>
		/// Equality filter on Rok, KRST and NrInw; key 1 orders the results.
		/// </summary>
		private void InitDatabase()
		{
			tableKaPrefLink0.SetFields("Rok,KRST,NrInw,StopaBilPref,StopaPodPref,RokPref,McPref");
			tableKaPrefLink0.CreateTable();
			tableKaPrefLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, true));
			DataSource0tableKaPref = tableKaPrefLink0.GetSource();
		}

		/// <summary>
		/// The body runs at most once, for the same reason as in KaPref: RowLoadData stops as soon
		/// as CurrentDataRow is set.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			int row = 0;
			while (RowLoadData(row))
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableKaPrefLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaPrefLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaPrefLink0.Update();
				}
				executionControl.ApplicationEvents();
				row += 1;
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.CloseForm();
			}
		}

		/// <summary>
		/// Identical to KaPref.RowLoadData: only the first call can load, and it reports true
		/// because DataInitialize always does.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool hasRow;
			hasRow = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (hasRow)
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
		/// The year comes from the same PAR_Rok_S parameter that KaPref uses for RokS, while KRST
		/// and NrInw come from the operation record rather than from program parameters.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableKaPrefLink0.ResetIdentity();
			if (DataSource0tableKaPref != null)
			{
				DataSource0tableKaPref.AddQuery("RokMin", tableKaPrefLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("RokMax", tableKaPrefLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("KRSTMin", tableKaPrefLink0.PrepareKRST(parent.parent.tableDokOper_KOPLink0.KRST));
				DataSource0tableKaPref.AddQuery("KRSTMax", tableKaPrefLink0.PrepareKRST(parent.parent.tableDokOper_KOPLink0.KRST));
				DataSource0tableKaPref.AddQuery("NrInwMin", tableKaPrefLink0.PrepareNrInw(parent.parent.tableDokOper_KOPLink0.NrInw));
				DataSource0tableKaPref.AddQuery("NrInwMax", tableKaPrefLink0.PrepareNrInw(parent.parent.tableDokOper_KOPLink0.NrInw));
				DataSource0tableKaPref.ReinitSource();
			}
			if (DataSource0tableKaPref != null)
			{
				// When several rows match, only the first is read.
				if (DataSource0tableKaPref.HasRow(0))
				{
					DataRowView row = DataSource0tableKaPref.ReadRow(0);
					tableKaPrefLink0.ReadIdentity(row);
					tableKaPrefLink0.ReadRok(row);
					tableKaPrefLink0.ReadKRST(row);
					tableKaPrefLink0.ReadNrInw(row);
					tableKaPrefLink0.ReadStopaBilPref(row);
					tableKaPrefLink0.ReadStopaPodPref(row);
					tableKaPrefLink0.ReadRokPref(row);
					tableKaPrefLink0.ReadMcPref(row);
				}
				else
				{
					// The zeroed rates make any computed write-off zero when no preference exists
					// for this item.
					tableKaPrefLink0.ResetIdentity();
					tableKaPrefLink0.Rok.Rok = 0;
					tableKaPrefLink0.KRST.KRST = 0;
					tableKaPrefLink0.NrInw.S_Indeks = "";
					tableKaPrefLink0.StopaBilPref.S_Procent = 0m;
					tableKaPrefLink0.StopaPodPref.S_Procent = 0m;
					tableKaPrefLink0.RokPref.Rok = 0;
					tableKaPrefLink0.McPref.Miesiac = 0;
				}
			}
			// Returned even when nothing matched, so the calculation still runs on the zeroed
			// defaults.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusIle_Czynny_STR_RET_PROC != null)
			{
				ProgPlusIle_Czynny_STR_RET_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
