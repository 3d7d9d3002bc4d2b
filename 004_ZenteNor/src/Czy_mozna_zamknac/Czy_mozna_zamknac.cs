/*
 * Drives the month-close check as a chain of sub-tasks, each of which gets this object as parent
 * and reads PAR_Rok, PAR_M_c and the flags from it. Run first loads the parameters row, then
 * removes empty documents, then checks documents, and checks the cost distribution only when
 * v_obluga_mpk is set. The sub-tasks report through RET_bledy and RET_Ile_rek on this object.
 * Every typed value has a _String twin that converts through Language with the field's format, so
 * callers working with text and with numbers share one backing field.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Czy_mozna_zamknac
{
	/// <summary>
	/// Whether the month PAR_Rok/PAR_M_c of the depreciation year PAR_Rok_S can be closed: removes
	/// the month's empty asset documents (UsunPusteDokOper), then checks the month's transfer
	/// documents (DokOper) and, where cost centres are kept (v_obluga_mpk), the month's cost
	/// distribution records not passed to the ledger (RozKosz). A finding goes into the user's report and sets RET_bledy; RET_Ile_rek
	/// counts the documents checked. The year's parameters row (AMParAmor) tells whether inventory
	/// numbers are unique on their own (NrInwUniq). v_KASTRA_ok, v_kontrole and v_wiele_zdarzen
	/// are kept as the caller sets them. Written from its tasks and its callers (ICzy_mozna_zamknac).
	/// </summary>
	public class Czy_mozna_zamknac : ICzy_mozna_zamknac
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;

		private const string format_PAR_Rok = "####";
		/// <summary>
		/// Public backing fields can be set without the virtual setter; the parameterised Run
		/// writes them this way.
		/// </summary>
		public int field_PAR_Rok;
		public virtual int PAR_Rok
		{
			get { return field_PAR_Rok; }
			set { field_PAR_Rok = value; }
		}
		public virtual string PAR_Rok_String
		{
			get { return Language.Str(PAR_Rok, format_PAR_Rok); }
			set { PAR_Rok = Language.ValInt(value, format_PAR_Rok); }
		}

		private const string format_PAR_M_c = "##";
		public int field_PAR_M_c;
		public virtual int PAR_M_c
		{
			get { return field_PAR_M_c; }
			set { field_PAR_M_c = value; }
		}
		public virtual string PAR_M_c_String
		{
			get { return Language.Str(PAR_M_c, format_PAR_M_c); }
			set { PAR_M_c = Language.ValInt(value, format_PAR_M_c); }
		}

		private const string format_PAR_Rok_S = "####";
		public int field_PAR_Rok_S;
		public virtual int PAR_Rok_S
		{
			get { return field_PAR_Rok_S; }
			set { field_PAR_Rok_S = value; }
		}
		public virtual string PAR_Rok_S_String
		{
			get { return Language.Str(PAR_Rok_S, format_PAR_Rok_S); }
			set { PAR_Rok_S = Language.ValInt(value, format_PAR_Rok_S); }
		}

		private const string format_RET_bledy = "X";
		/// <summary>
		/// Neither Run overload resets it, so the caller's value is what the checks start from.
		/// </summary>
		public bool field_RET_bledy;
		public virtual bool RET_bledy
		{
			get { return field_RET_bledy; }
			set { field_RET_bledy = value; }
		}
		public virtual string RET_bledy_String
		{
			get { return Language.Str(RET_bledy, format_RET_bledy); }
			set { RET_bledy = Language.ValBool(value, format_RET_bledy); }
		}

		private const string format_RET_Ile_rek = "##########";
		/// <summary>
		/// Starts from the caller's value as well, since neither Run sets it to zero.
		/// </summary>
		public long field_RET_Ile_rek;
		public virtual long RET_Ile_rek
		{
			get { return field_RET_Ile_rek; }
			set { field_RET_Ile_rek = value; }
		}
		public virtual string RET_Ile_rek_String
		{
			get { return Language.Str(RET_Ile_rek, format_RET_Ile_rek); }
			set { RET_Ile_rek = Language.ValLong(value, format_RET_Ile_rek); }
		}

		private const string format_v_KASTRA_ok = "X";
		public bool field_v_KASTRA_ok;
		public virtual bool v_KASTRA_ok
		{
			get { return field_v_KASTRA_ok; }
			set { field_v_KASTRA_ok = value; }
		}
		public virtual string v_KASTRA_ok_String
		{
			get { return Language.Str(v_KASTRA_ok, format_v_KASTRA_ok); }
			set { v_KASTRA_ok = Language.ValBool(value, format_v_KASTRA_ok); }
		}

		private const string format_v_obluga_mpk = "X";
		public bool field_v_obluga_mpk;
		public virtual bool v_obluga_mpk
		{
			get { return field_v_obluga_mpk; }
			set { field_v_obluga_mpk = value; }
		}
		public virtual string v_obluga_mpk_String
		{
			get { return Language.Str(v_obluga_mpk, format_v_obluga_mpk); }
			set { v_obluga_mpk = Language.ValBool(value, format_v_obluga_mpk); }
		}

		private const string format_v_kontrole = "X";
		public bool field_v_kontrole;
		public virtual bool v_kontrole
		{
			get { return field_v_kontrole; }
			set { field_v_kontrole = value; }
		}
		public virtual string v_kontrole_String
		{
			get { return Language.Str(v_kontrole, format_v_kontrole); }
			set { v_kontrole = Language.ValBool(value, format_v_kontrole); }
		}
		private const string format_v_wiele_zdarzen = "X";
		public bool field_v_wiele_zdarzen;
		public virtual bool v_wiele_zdarzen
		{
			get { return field_v_wiele_zdarzen; }
			set { field_v_wiele_zdarzen = value; }
		}
		public virtual string v_wiele_zdarzen_String
		{
			get { return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen); }
			set { v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen); }
		}

		/// <summary>
		/// Filled by InitDatabase before any sub-task runs, so NrInwUniq is in place for the
		/// sub-tasks from the start.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink6 = new TableAMParAmor();

		public UsunPusteDokOper TaskUsunPusteDokOper;
		public DokOper TaskDokOper;
		public RozKosz TaskRozKosz;

		public Czy_mozna_zamknac()
		{
			reflect = new FieldStack(this, true);
		}

		public Czy_mozna_zamknac(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static Czy_mozna_zamknac Provide(object parentControl)
		{
			return new Czy_mozna_zamknac(parentControl);
		}

		/// <summary>
		/// Reads NrInwUniq of the year's parameters row; without a row it stays false.
		/// </summary>
		private void InitDatabase()
		{
			tableAMParAmorLink6.SetFields("[Okres_obrot.],NrInwUniq");
			tableAMParAmorLink6.CreateTable();
			tableAMParAmorLink6.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink6.SetOrder(tableAMParAmorLink6.GetKey(1, true));
			DataEngine source = tableAMParAmorLink6.GetSource();
			// PAR_Rok_S, the depreciation year, selects the row, not the calendar year PAR_Rok of
			// the month being closed.
			source.AddQuery("Okres_obrotMin", tableAMParAmorLink6.PrepareOkres_obrot(PAR_Rok_S));
			source.InitSource();
			if (source.HasRow(0))
			{
				System.Data.DataRowView row = source.ReadRow(0);
				tableAMParAmorLink6.ReadIdentity(row);
				tableAMParAmorLink6.ReadNrInwUniq(row);
			}
		}

		public virtual void Run()
		{
			// This ExecutionControl stays on FormStack for the whole chain, so each sub-task
			// pushes its own on top of it and pops it first.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Order matters: the parameters row is read first, and the empty documents go before
			// DokOper so that DokOper sees the month after they are gone.
			InitDatabase();
			TaskUsunPusteDokOper = UsunPusteDokOper.Provide(this);
			TaskUsunPusteDokOper.Run();
			TaskDokOper = DokOper.Provide(this);
			TaskDokOper.Run();
			// Without cost centres the distribution check is skipped, and TaskRozKosz stays as
			// before, null on a fresh object.
			if (v_obluga_mpk)
			{
				TaskRozKosz = RozKosz.Provide(this);
				TaskRozKosz.Run();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Null arguments leave the matching field as it is. The other values go straight to the
		/// backing fields, past the virtual setters, before the plain Run does the work.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, bool? ParamRET_bledy, long? ParamRET_Ile_rek)
		{
			if (ParamPAR_Rok.HasValue) field_PAR_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_M_c.HasValue) field_PAR_M_c = ParamPAR_M_c.Value;
			if (ParamPAR_Rok_S.HasValue) field_PAR_Rok_S = ParamPAR_Rok_S.Value;
			if (ParamRET_bledy.HasValue) field_RET_bledy = ParamRET_bledy.Value;
			if (ParamRET_Ile_rek.HasValue) field_RET_Ile_rek = ParamRET_Ile_rek.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// Only the DokOper task is terminated here; RozKosz already calls its own Terminate at
			// the end of its Run.
			if (TaskDokOper != null) TaskDokOper.Terminate();
		}

		public virtual void CloseForm()
		{
			// Form closing is likewise passed to DokOper only, and does nothing before the first
			// Run.
			if (TaskDokOper != null) TaskDokOper.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// With no DokOper task yet, keys are not handled and false comes back.
			return TaskDokOper != null && TaskDokOper.ProcessKeys(sendKeyBack);
		}
	}
}
