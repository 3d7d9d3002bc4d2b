using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
	/// <summary>
	/// Wycofuje jedną przekazaną operację dokumentu (bieżący wiersz PlusWycofywanie_PR_MILARO):
	/// the counterpart of the transfer's Przekazywanie (PlusPrzekazywanie_PR_MILARO). It takes the
	/// operation's amounts as the transfer took them, takes a partial receipt's or a disposal's
	/// amounts back out of the month's card row (RowInitialize, the transfer's own terms turned
	/// round), backs their shares out of the cost-centre split when that is kept
	/// (defkontrozkoszDefKont_MPK), takes back the components (Cz_sklad_),
	/// sets the season months again (Sezon) and, for a full receipt, removes the month's card row
	/// and the yearly register entry the receipt brought in (Skasuj_KASTRA, Wykazub). vUstawOK tells
	/// the procedure that the operation was withdrawn.
	/// </summary>
	public class Wycofywanie
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusWycofywanie_PR_MILARO parent;

		public defkontrozkoszDefKont_MPK TaskdefkontrozkoszDefKont_MPK;
		public Cz_sklad_ TaskCz_sklad_;
		public Sezon TaskSezon;
		public Skasuj_KASTRA TaskSkasuj_KASTRA;
		public Wykazub TaskWykazub;

		/// <summary>
		/// Tabela AMNKaSTra: the month's card row of the operation's asset
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();
		DataEngine DataSource0tableAMNKaSTra;

		private DataS_Kwota data_v_AmBil = new DataS_Kwota();
		private DataS_Kwota data_v_AmPod = new DataS_Kwota();
		private DataS_Kwota data_v_AmNKUP = new DataS_Kwota();
		private DataTak_Nie_P data_vUstawOK = new DataTak_Nie_P();

		public Wycofywanie()
		{
			RegisterFields();
		}

		public Wycofywanie(PlusWycofywanie_PR_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// S_Kwota v-AmBil
		/// </summary>
		public virtual DataS_Kwota v_AmBil
		{
			get { return data_v_AmBil; }
		}

		/// <summary>
		/// S_Kwota v-AmPod
		/// </summary>
		public virtual DataS_Kwota v_AmPod
		{
			get { return data_v_AmPod; }
		}

		/// <summary>
		/// S_Kwota v-AmNKUP
		/// </summary>
		public virtual DataS_Kwota v_AmNKUP
		{
			get { return data_v_AmNKUP; }
		}

		/// <summary>
		/// Tak_Nie_P vUstawOK: parametr, czy operacja została wycofana
		/// </summary>
		public virtual DataTak_Nie_P vUstawOK
		{
			get { return data_vUstawOK; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			data_v_AmNKUP.Register(reflect, "v-AmNKUP");
			data_vUstawOK.Register(reflect, "vUstawOK");
		}

		public static Wycofywanie Provide(PlusWycofywanie_PR_MILARO parentControl)
		{
			return new Wycofywanie(parentControl);
		}

		private void TaskInitialize()
		{
			// The amounts the transfer took from the operation: receipts bring the current and the
			// correction depreciation, disposals the correction only.
			v_AmBil.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink14.AmBilBiez + parent.tableAMDokOperLink14.AmBilKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink14.AmBilKor : 0;
			v_AmPod.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink14.AmPodBiez + parent.tableAMDokOperLink14.AmPodKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink14.AmPodKor : 0;
			v_AmNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;

			// A full receipt's card row goes away whole (Skasuj_KASTRA); any other operation's
			// amounts come back out of the row the transfer put them on.
			if (!parent.tablePrzekazywanie.WskPrzychCa)
			{
				InitDatabase();
				if (DataInitialize())
				{
					RowInitialize();
					tableAMNKaSTraLink0.Update();
				}
			}

			if (parent.v_obsluga_mpk)
			{
				TaskdefkontrozkoszDefKont_MPK = defkontrozkoszDefKont_MPK.Provide(this);
				TaskdefkontrozkoszDefKont_MPK.Run();
			}

			if (TaskCz_sklad_ != null)
			{
				TaskCz_sklad_.Terminate();
			}
			TaskCz_sklad_ = Cz_sklad_.Provide(this);
			TaskCz_sklad_.Run();

			if (parent.tableAMDokOperLink14.Sezon)
			{
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
			}

			if (parent.tablePrzekazywanie.WskPrzychCa)
			{
				TaskSkasuj_KASTRA = Skasuj_KASTRA.Provide(this);
				TaskSkasuj_KASTRA.Run();
			}

			if (parent.tablePrzekazywanie.WskPrzychCa && parent.v_wykazub)
			{
				TaskWykazub = Wykazub.Provide(this);
				TaskWykazub.Run();
			}

			vUstawOK.Tak_Nie_P = true;
		}

		/// <summary>
		/// Inicjalizuje dostęp do bazy danych: the card row of the operation's year, month, KRST
		/// and inventory number, as the transfer finds it.
		/// </summary>
		private void InitDatabase()
		{
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,OdpisBil,OdpisPod,WPPrzychRR,WPPrzychMM,WPRozOgRR,WPRozOgMM,WPRozCzRR,WPRozCzMM,WPBrutto,UmPrzychRR,UmPrzychMM,UmRozOgRR,UmRozOgMM,UmRozCzRR,UmRozCzMM,UmBiezRR,UmBiezMM,UmKorRR,UmKorMM,UmNarast,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,WskRozchCa,DzRozch,IloCzSkl,AmPodNarast,AmPodRozOgRR,AmPodRozOgMM,AmPodRozCzRR,AmPodRozCzMM,AmBilNarast,AmBilRozCzRR,AmBilRozCzMM");
			tableAMNKaSTraLink0.CreateTable();
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
			DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink14.Rok));
			DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink14.Mies));
			DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.tableAMDokOperLink14.KRST));
			DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.tableAMDokOperLink14.NrInw));
			DataSource0tableAMNKaSTra.InitSource();
		}

		/// <summary>
		/// Wczytuje wiersz kartoteki do bufora; false when the asset has no card row that month.
		/// </summary>
		private bool DataInitialize()
		{
			tableAMNKaSTraLink0.ResetIdentity();
			if (!DataSource0tableAMNKaSTra.HasRow(0))
			{
				return false;
			}
			System.Data.DataRowView row = DataSource0tableAMNKaSTra.ReadRow(0);
			tableAMNKaSTraLink0.ReadIdentity(row);
			tableAMNKaSTraLink0.ReadRok(row);
			tableAMNKaSTraLink0.ReadMiesiac(row);
			tableAMNKaSTraLink0.ReadKRST(row);
			tableAMNKaSTraLink0.ReadNrInw(row);
			tableAMNKaSTraLink0.ReadOdpisBil(row);
			tableAMNKaSTraLink0.ReadOdpisPod(row);
			tableAMNKaSTraLink0.ReadWPPrzychRR(row);
			tableAMNKaSTraLink0.ReadWPPrzychMM(row);
			tableAMNKaSTraLink0.ReadWPRozOgRR(row);
			tableAMNKaSTraLink0.ReadWPRozOgMM(row);
			tableAMNKaSTraLink0.ReadWPRozCzRR(row);
			tableAMNKaSTraLink0.ReadWPRozCzMM(row);
			tableAMNKaSTraLink0.ReadWPBrutto(row);
			tableAMNKaSTraLink0.ReadUmPrzychRR(row);
			tableAMNKaSTraLink0.ReadUmPrzychMM(row);
			tableAMNKaSTraLink0.ReadUmRozOgRR(row);
			tableAMNKaSTraLink0.ReadUmRozOgMM(row);
			tableAMNKaSTraLink0.ReadUmRozCzRR(row);
			tableAMNKaSTraLink0.ReadUmRozCzMM(row);
			tableAMNKaSTraLink0.ReadUmBiezRR(row);
			tableAMNKaSTraLink0.ReadUmBiezMM(row);
			tableAMNKaSTraLink0.ReadUmKorRR(row);
			tableAMNKaSTraLink0.ReadUmKorMM(row);
			tableAMNKaSTraLink0.ReadUmNarast(row);
			tableAMNKaSTraLink0.ReadAmBilBiezRR(row);
			tableAMNKaSTraLink0.ReadAmBilBiezMM(row);
			tableAMNKaSTraLink0.ReadAmBilKorRR(row);
			tableAMNKaSTraLink0.ReadAmBilKorMM(row);
			tableAMNKaSTraLink0.ReadAmPodBiezRR(row);
			tableAMNKaSTraLink0.ReadAmPodBiezMM(row);
			tableAMNKaSTraLink0.ReadAmPodKorRR(row);
			tableAMNKaSTraLink0.ReadAmPodKorMM(row);
			tableAMNKaSTraLink0.ReadAmNKUPRR(row);
			tableAMNKaSTraLink0.ReadAmNKUPMM(row);
			tableAMNKaSTraLink0.ReadDotacNKUPNarast(row);
			tableAMNKaSTraLink0.ReadDotacNKUPRR(row);
			tableAMNKaSTraLink0.ReadDotacNKUPMM(row);
			tableAMNKaSTraLink0.ReadDotacNRozCzRR(row);
			tableAMNKaSTraLink0.ReadDotacNRozCzMM(row);
			tableAMNKaSTraLink0.ReadUlgaInwNarast(row);
			tableAMNKaSTraLink0.ReadUlgaInwRR(row);
			tableAMNKaSTraLink0.ReadUlgaInwMM(row);
			tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(row);
			tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(row);
			tableAMNKaSTraLink0.ReadWskRozchCa(row);
			tableAMNKaSTraLink0.ReadDzRozch(row);
			tableAMNKaSTraLink0.ReadIloCzSkl(row);
			tableAMNKaSTraLink0.ReadAmPodNarast(row);
			tableAMNKaSTraLink0.ReadAmPodRozOgRR(row);
			tableAMNKaSTraLink0.ReadAmPodRozOgMM(row);
			tableAMNKaSTraLink0.ReadAmPodRozCzRR(row);
			tableAMNKaSTraLink0.ReadAmPodRozCzMM(row);
			tableAMNKaSTraLink0.ReadAmBilNarast(row);
			tableAMNKaSTraLink0.ReadAmBilRozCzRR(row);
			tableAMNKaSTraLink0.ReadAmBilRozCzMM(row);
			tableAMNKaSTraLink0.ResetDirty();
			return true;
		}

		/// <summary>
		/// Takes back what Przekazywanie's RowInitialize put on the card for a partial receipt
		/// (WskPrzychCz), a partial disposal (WskRozchCz) or a full disposal (WskRozchCa), term for
		/// term with the sign turned: e.g. a partial disposal of 3000 from a card of 20000 made it
		/// 17000 and WPRozCzRR 3000; withdrawn, the card is 20000 again and WPRozCzRR 0.
		/// </summary>
		private void RowInitialize()
		{
			bool przychCz = parent.tablePrzekazywanie.WskPrzychCz;
			bool rozchCz = parent.tablePrzekazywanie.WskRozchCz;
			bool rozchCa = parent.tablePrzekazywanie.WskRozchCa;
			TableAMDokOper oper = parent.tableAMDokOperLink14;

			tableAMNKaSTraLink0.OdpisBil -= przychCz ? oper.OdpisBil : rozchCz ? -oper.OdpisBil : 0;
			tableAMNKaSTraLink0.OdpisPod -= przychCz ? oper.OdpisPod : rozchCz ? -oper.OdpisPod : 0;
			tableAMNKaSTraLink0.WPPrzychRR -= przychCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPPrzychMM -= przychCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPRozOgRR -= rozchCa || rozchCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPRozOgMM -= rozchCa || rozchCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPRozCzRR -= rozchCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPRozCzMM -= rozchCz ? oper.WPBrutto : 0;
			tableAMNKaSTraLink0.WPBrutto -= przychCz ? oper.WPBrutto : rozchCz ? -oper.WPBrutto : 0;
			tableAMNKaSTraLink0.UmPrzychRR -= przychCz ? oper.UmPrzych : 0;
			tableAMNKaSTraLink0.UmPrzychMM -= przychCz ? oper.UmPrzych : 0;
			tableAMNKaSTraLink0.UmRozOgRR -= rozchCa || rozchCz ? oper.UmRozch : 0;
			tableAMNKaSTraLink0.UmRozOgMM -= rozchCa || rozchCz ? oper.UmRozch : 0;
			tableAMNKaSTraLink0.UmRozCzRR -= rozchCz ? oper.UmRozch : 0;
			tableAMNKaSTraLink0.UmRozCzMM -= rozchCz ? oper.UmRozch : 0;
			tableAMNKaSTraLink0.UmBiezRR -= przychCz ? oper.UmBiez : 0;
			tableAMNKaSTraLink0.UmBiezMM -= przychCz ? oper.UmBiez : 0;
			tableAMNKaSTraLink0.UmKorRR -= oper.UmKor;
			tableAMNKaSTraLink0.UmKorMM -= oper.UmKor;
			tableAMNKaSTraLink0.UmNarast -= przychCz ? oper.UmNarast : rozchCz ? -oper.UmRozch + oper.UmKor : rozchCa ? oper.UmKor : 0;
			tableAMNKaSTraLink0.AmBilBiezRR -= przychCz ? oper.AmBilBiez : 0;
			tableAMNKaSTraLink0.AmBilBiezMM -= przychCz ? oper.AmBilBiez : 0;
			tableAMNKaSTraLink0.AmBilKorRR -= oper.AmBilKor;
			tableAMNKaSTraLink0.AmBilKorMM -= oper.AmBilKor;
			tableAMNKaSTraLink0.AmPodBiezRR -= przychCz ? oper.AmPodBiez : 0;
			tableAMNKaSTraLink0.AmPodBiezMM -= przychCz ? oper.AmPodBiez : 0;
			tableAMNKaSTraLink0.AmPodKorRR -= oper.AmPodKor;
			tableAMNKaSTraLink0.AmPodKorMM -= oper.AmPodKor;
			tableAMNKaSTraLink0.AmPodNarast -= przychCz ? oper.AmPodNarast : rozchCa ? oper.AmPodKor : rozchCz ? -oper.AmPodNarast : 0;
			tableAMNKaSTraLink0.AmPodRozOgRR -= rozchCa || rozchCz ? oper.AmPodRozch : 0;
			tableAMNKaSTraLink0.AmPodRozOgMM -= rozchCa || rozchCz ? oper.AmPodRozch : 0;
			tableAMNKaSTraLink0.AmPodRozCzRR -= rozchCz ? oper.AmPodRozch : 0;
			tableAMNKaSTraLink0.AmPodRozCzMM -= rozchCz ? oper.AmPodRozch : 0;
			if (Strings.StrEquals(oper.LiczUmAm, "UA"))
			{
				tableAMNKaSTraLink0.AmBilNarast -= przychCz ? oper.UmPrzych + oper.AmBilBiez + oper.AmBilKor : rozchCa ? oper.UmKor : rozchCz ? -oper.UmNarast : 0;
				tableAMNKaSTraLink0.AmBilRozCzRR -= rozchCz ? oper.UmRozch : 0;
				tableAMNKaSTraLink0.AmBilRozCzMM -= rozchCz ? oper.UmRozch : 0;
			}
			tableAMNKaSTraLink0.AmNKUPRR -= przychCz ? oper.AmNKUP : 0;
			tableAMNKaSTraLink0.AmNKUPMM -= przychCz ? oper.AmNKUP : 0;
			tableAMNKaSTraLink0.DotacNKUPNarast -= przychCz ? oper.DotacjaNKUP : rozchCz ? -oper.DotacjaNKUP : 0;
			tableAMNKaSTraLink0.DotacNKUPRR -= przychCz ? oper.DotacjaNKUP : 0;
			tableAMNKaSTraLink0.DotacNKUPMM -= przychCz ? oper.DotacjaNKUP : 0;
			tableAMNKaSTraLink0.DotacNRozCzRR -= rozchCz ? oper.DotacjaNKUP : 0;
			tableAMNKaSTraLink0.DotacNRozCzMM -= rozchCz ? oper.DotacjaNKUP : 0;
			tableAMNKaSTraLink0.UlgaInwNarast -= przychCz ? oper.UlgaInw : rozchCz ? -oper.UlgaInw : 0;
			tableAMNKaSTraLink0.UlgaInwRR -= przychCz ? oper.UlgaInw : 0;
			tableAMNKaSTraLink0.UlgaInwMM -= przychCz ? oper.UlgaInw : 0;
			tableAMNKaSTraLink0.UlgaInwRozCzRR -= rozchCz ? oper.UlgaInw : 0;
			tableAMNKaSTraLink0.UlgaInwRozCzMM -= rozchCz ? oper.UlgaInw : 0;
			tableAMNKaSTraLink0.IloCzSkl -= przychCz ? oper.IloCzSklad : rozchCz ? -oper.IloCzSklad : 0;

			// A full disposal marked the card disposed on its date; withdrawn, the card stands again.
			if (rozchCa)
			{
				tableAMNKaSTraLink0.WskRozchCa = false;
				tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
			}
		}

		/// <summary>
		/// Wycofuje operację; P_UstawOK is the procedure's flag, handed back in vUstawOK.
		/// </summary>
		public virtual void Run(bool? P_UstawOK)
		{
			if (P_UstawOK.HasValue)
			{
				vUstawOK.Tak_Nie_P = P_UstawOK.Value;
			}
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.Terminate();
			if (TaskCz_sklad_ != null) TaskCz_sklad_.Terminate();
			if (TaskSezon != null) TaskSezon.Terminate();
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.Terminate();
			if (TaskWykazub != null) TaskWykazub.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.CloseForm();
			if (TaskCz_sklad_ != null) TaskCz_sklad_.CloseForm();
			if (TaskSezon != null) TaskSezon.CloseForm();
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.CloseForm();
			if (TaskWykazub != null) TaskWykazub.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.ProcessKeys(sendKeyBack);
			if (TaskCz_sklad_ != null) TaskCz_sklad_.ProcessKeys(sendKeyBack);
			if (TaskSezon != null) TaskSezon.ProcessKeys(sendKeyBack);
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.ProcessKeys(sendKeyBack);
			if (TaskWykazub != null) TaskWykazub.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
