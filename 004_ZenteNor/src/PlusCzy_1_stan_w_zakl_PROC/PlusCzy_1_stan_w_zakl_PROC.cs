/*
 * Works out whether one year has a single cost centre, and if so returns its plant and centre.
 * Both constructors register the parameters, the result and v0_Rok with a FieldStack. Run copies
 * PAR_Rok into v0_Rok and reads the year's rows twice through ReadEnd: ascending into
 * tableAMStanKoszLink1, then descending into tableAMStanKoszLink2. It compares the two rows it
 * got. While it works, an ExecutionControl sits on FormStack; the parameterised Run only preloads
 * backing fields before calling it.
 */
namespace ZenteNor.PlusCzy_1_stan_w_zakl_PROC
{
	using System;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	using RalsaDex;

	/// <summary>
	/// Says in RET_Czy_jedno_stan_ whether the year PAR_Rok has a single cost centre: the first and
	/// the last row of AMStanKosz for the year (by plant, then centre) are the same centre. Then
	/// RET_SyZak and RET_SyStan name it. A year with no centres gives false. Written from its callers
	/// (IPlusCzy_1_stan_w_zakl_PROC), like its neighbour PlusCzy_1_zaklad_PROC for plants.
	/// </summary>
	public class PlusCzy_1_stan_w_zakl_PROC : IPlusCzy_1_stan_w_zakl_PROC
	{
		/// <summary>
		/// Format string used by both directions of the string form of the result, Language.Str and
		/// Language.ValBool.
		/// </summary>
		private const string format_RET_Czy_jedno_stan_ = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		/// <summary>
		/// Backing value of the result; the dirty flag beside it is set only by the property
		/// setter, and only when the value changes.
		/// </summary>
		public bool field_RET_Czy_jedno_stan_;
		public bool isDirty_RET_Czy_jedno_stan_;
		private RalsaDex.DataSY_zakladu_Z data_RET_SyZak = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKonto_anal_ data_RET_SyStan = new RalsaDex.DataKonto_anal_();
		/// <summary>
		/// The year the query filters on; Run fills it from PAR_Rok before ReadEnd reads it.
		/// </summary>
		private RalsaDex.DataRok data_v0_Rok = new RalsaDex.DataRok();
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// Two separate table objects keep the first and the last row loaded at the same time, so
		/// Run can compare them field by field.
		/// </summary>
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink1 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink2 = new RalsaDex.TableAMStanKosz();

		public PlusCzy_1_stan_w_zakl_PROC()
		{
			RegisterFields();
		}

		public PlusCzy_1_stan_w_zakl_PROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual RalsaDex.DataSY_zakladu_Z RET_SyZak { get { return data_RET_SyZak; } }
		public virtual RalsaDex.DataKonto_anal_ RET_SyStan { get { return data_RET_SyStan; } }
		/// <summary>
		/// nr roku
		/// </summary>
		public virtual RalsaDex.DataRok v0_Rok { get { return data_v0_Rok; } }

		public virtual bool RET_Czy_jedno_stan_
		{
			get { return field_RET_Czy_jedno_stan_; }
			set
			{
				if (field_RET_Czy_jedno_stan_ != value)
				{
					field_RET_Czy_jedno_stan_ = value;
					isDirty_RET_Czy_jedno_stan_ = true;
				}
			}
		}

		public virtual string RET_Czy_jedno_stan__String
		{
			get { return KMPRuntime.Lang.Language.Str(RET_Czy_jedno_stan_, format_RET_Czy_jedno_stan_); }
			set { RET_Czy_jedno_stan_ = KMPRuntime.Lang.Language.ValBool(value, format_RET_Czy_jedno_stan_); }
		}

		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			PAR_Rok.Register(reflect, "PAR - Rok");
			// The delegates are, in order: read the value, write it through the property (marking
			// it dirty), write the field without marking, and report the dirty flag.
			reflect.Register("RET - Czy jedno stan.", null, typeof(bool), delegate() { return RET_Czy_jedno_stan_; }, delegate(object val) { RET_Czy_jedno_stan_ = (bool)val; }, delegate(object val) { field_RET_Czy_jedno_stan_ = (bool)val; }, delegate() { return isDirty_RET_Czy_jedno_stan_; });
			RET_SyZak.Register(reflect, "RET - SyZak");
			RET_SyStan.Register(reflect, "RET - SyStan");
			v0_Rok.Register(reflect, "v0_Rok");
		}

		public static PlusCzy_1_stan_w_zakl_PROC Provide(object parentControl)
		{
			return new PlusCzy_1_stan_w_zakl_PROC(parentControl);
		}

		/// <summary>
		/// Reads the year's first row by the key in the given order; false when the year has none.
		/// </summary>
		private bool ReadEnd(RalsaDex.TableAMStanKosz table, bool normalOrder)
		{
			table.SetFields("Rok,SyZak,SyStan");
			table.CreateTable();
			table.SetWhereFilter("(Rok = @RokMin)");
			// With normalOrder false the key order is reversed, so row 0 is the year's last row
			// rather than its first.
			table.SetOrder(table.GetKey(1, normalOrder));
			KMPRuntime.Database.DataEngine source = table.GetSource();
			// The parameter is bound from v0_Rok, so v0_Rok must be set before this is called.
			source.AddQuery("RokMin", table.PrepareRok(v0_Rok.Rok));
			source.InitSource();
			// A year with no rows returns here and leaves the table's fields as they were.
			if (!source.HasRow(0))
			{
				return false;
			}
			System.Data.DataRowView row = source.ReadRow(0);
			table.ReadIdentity(row);
			table.ReadSyZak(row);
			table.ReadSyStan(row);
			return true;
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			v0_Rok.Rok = PAR_Rok.Rok;
			// Because of &&, the descending read is skipped when the ascending one finds nothing.
			bool found = ReadEnd(tableAMStanKoszLink1, true) && ReadEnd(tableAMStanKoszLink2, false);
			// Example: first row plant 1 centre 10 and last row plant 1 centre 10 gives true;
			// first row 1/10 and last row 2/5 gives false.
			RET_Czy_jedno_stan_ = found && tableAMStanKoszLink1.SyZak == tableAMStanKoszLink2.SyZak && tableAMStanKoszLink1.SyStan == tableAMStanKoszLink2.SyStan;
			// RET_SyZak and RET_SyStan change only on true; otherwise they keep whatever they held
			// before, including values preloaded by the parameterised Run.
			if (RET_Czy_jedno_stan_)
			{
				RET_SyZak.SY_zakladu_Z = (int)tableAMStanKoszLink1.SyZak;
				RET_SyStan.Konto_anal_ = (int)tableAMStanKoszLink1.SyStan;
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(int? ParamPAR_Rok, bool? ParamRET_Czy_jedno_stan_, int? ParamRET_SyZak, int? ParamRET_SyStan)
		{
			// Parameters go into the backing fields directly, so nothing is marked dirty, and a
			// null argument leaves the current value untouched.
			if (ParamPAR_Rok.HasValue) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamRET_Czy_jedno_stan_.HasValue) field_RET_Czy_jedno_stan_ = ParamRET_Czy_jedno_stan_.Value;
			if (ParamRET_SyZak.HasValue) RET_SyZak.field_SY_zakladu_Z = ParamRET_SyZak.Value;
			if (ParamRET_SyStan.HasValue) RET_SyStan.field_Konto_anal_ = ParamRET_SyStan.Value;
			Run();
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Always reports that no key was handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
