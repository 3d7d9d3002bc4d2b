using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.SolraNix_rozdzielnika_FK
{
	/// <summary>
	/// The check of the month's cost distribution before it goes to the ledger (Przekazanie_MPK_Do_FK
	/// runs it): for the month PAR_Rok_AMOR/PAR_Mc_AMOR of the depreciation year PAR_Rok_S, Rozdzielnik
	/// checks the records of AMRozKosz or, when the year keeps several events per MPK (parameter
	/// A_DODZDMPK, read into vs_WieleKont), Rozdzielnik_DOD those of RozKoszDodZd. A finding goes into
	/// the user's report and sets RET_Sa_bledy; RET_Ile_Przekazan comes back with the most passes of a
	/// record to the ledger; PAR_OkresO is the ledger period the account look-ups use. v_kontrole is
	/// kept as the caller sets it. Written from its tasks and its contract (ISolraNix_rozdzielnika_FK).
	/// </summary>
	public class SolraNix_rozdzielnika_FK : ISolraNix_rozdzielnika_FK
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		private DataRok data_PAR_Rok_S = new DataRok();
		private DataRok data_PAR_Rok_AMOR = new DataRok();
		private DataMiesiac data_PAR_Mc_AMOR = new DataMiesiac();
		public bool field_RET_Sa_bledy;
		public int field_RET_Ile_Przekazan;
		public int field_PAR_OkresO;
		public bool field_vs_WieleKont;
		public bool field_v_kontrole;

		public Rozdzielnik TaskRozdzielnik;
		public Rozdzielnik_DOD TaskRozdzielnik_DOD;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public SolraNix_rozdzielnika_FK()
		{
			RegisterFields();
		}

		public SolraNix_rozdzielnika_FK(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		public virtual DataRok PAR_Rok_AMOR { get { return data_PAR_Rok_AMOR; } }
		public virtual DataMiesiac PAR_Mc_AMOR { get { return data_PAR_Mc_AMOR; } }

		public virtual bool RET_Sa_bledy
		{
			get { return field_RET_Sa_bledy; }
			set { field_RET_Sa_bledy = value; }
		}
		public virtual string RET_Sa_bledy_String
		{
			get { return Language.Str(RET_Sa_bledy, "X"); }
			set { RET_Sa_bledy = Language.ValBool(value, "X"); }
		}
		public virtual int RET_Ile_Przekazan
		{
			get { return field_RET_Ile_Przekazan; }
			set { field_RET_Ile_Przekazan = value; }
		}
		public virtual string RET_Ile_Przekazan_String
		{
			get { return Language.Str(RET_Ile_Przekazan, "##"); }
			set { RET_Ile_Przekazan = Language.ValInt(value, "##"); }
		}
		public virtual int PAR_OkresO
		{
			get { return field_PAR_OkresO; }
			set { field_PAR_OkresO = value; }
		}
		public virtual string PAR_OkresO_String
		{
			get { return Language.Str(PAR_OkresO, "####"); }
			set { PAR_OkresO = Language.ValInt(value, "####"); }
		}
		public virtual bool vs_WieleKont
		{
			get { return field_vs_WieleKont; }
			set { field_vs_WieleKont = value; }
		}
		public virtual string vs_WieleKont_String
		{
			get { return Language.Str(vs_WieleKont, "X"); }
			set { vs_WieleKont = Language.ValBool(value, "X"); }
		}
		public virtual bool v_kontrole
		{
			get { return field_v_kontrole; }
			set { field_v_kontrole = value; }
		}
		public virtual string v_kontrole_String
		{
			get { return Language.Str(v_kontrole, "X"); }
			set { v_kontrole = Language.ValBool(value, "X"); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok_AMOR.Register(reflect, "PAR Rok AMOR");
			data_PAR_Mc_AMOR.Register(reflect, "PAR Mc AMOR");
		}

		public static SolraNix_rozdzielnika_FK Provide(object parentControl)
		{
			return new SolraNix_rozdzielnika_FK(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_DODZDMPK", vs_WieleKont);
			vs_WieleKont = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			if (!vs_WieleKont)
			{
				TaskRozdzielnik = Rozdzielnik.Provide(this);
				TaskRozdzielnik.Run();
			}
			else
			{
				TaskRozdzielnik_DOD = Rozdzielnik_DOD.Provide(this);
				TaskRozdzielnik_DOD.Run();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// The arguments set the year, the month's year and month, the error flag, the count of
		/// passes and the period, in that order; a null one leaves its value.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, bool? ParamRET_Sa_bledy, int? ParamRET_Ile_Przekazan, int? ParamPAR_OkresO)
		{
			if (ParamPAR_Rok_S != null) data_PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			if (ParamPAR_Rok_AMOR != null) data_PAR_Rok_AMOR.field_Rok = (int)ParamPAR_Rok_AMOR;
			if (ParamPAR_Mc_AMOR != null) data_PAR_Mc_AMOR.field_Miesiac = (int)ParamPAR_Mc_AMOR;
			if (ParamRET_Sa_bledy != null) field_RET_Sa_bledy = (bool)ParamRET_Sa_bledy;
			if (ParamRET_Ile_Przekazan != null) field_RET_Ile_Przekazan = (int)ParamRET_Ile_Przekazan;
			if (ParamPAR_OkresO != null) field_PAR_OkresO = (int)ParamPAR_OkresO;
			Run();
		}

		public virtual void Terminate()
		{
			if (TaskRozdzielnik != null) TaskRozdzielnik.Terminate();
			if (TaskRozdzielnik_DOD != null) TaskRozdzielnik_DOD.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskRozdzielnik != null) TaskRozdzielnik.CloseForm();
			if (TaskRozdzielnik_DOD != null) TaskRozdzielnik_DOD.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskRozdzielnik_DOD != null) TaskRozdzielnik_DOD.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
