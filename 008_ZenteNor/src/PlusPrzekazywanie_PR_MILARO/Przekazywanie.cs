/*
 * Merges one document operation, read from the parent's tableAMDokOperLink16 row, into the
 * matching AMNKaSTra record, which is keyed by year, month, KRST and inventory number, and writes
 * that record. Run drives the sequence. TaskInitialize starts the copy and step-logging programs.
 * InitDatabase builds a keyed query. The row loop then loads or creates the record (RowLoadData,
 * DataInitialize), updates its values (RowInitialize) and writes it. TaskFinalize logs the final
 * step and deletes the copies, and Terminate shuts down every child program. How each value is
 * updated depends on four flags on the parent's tablePrzekazywanie: WskPrzychCa, WskPrzychCz,
 * WskRozchCa and WskRozchCz. The table buffer and three computed amounts are registered on the
 * reflect field stack, which tracks changes to them.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	/// <summary>
	/// Przenosi dane operacji dokumentu do tabeli AMNKaSTra
	/// </summary>
	public class Przekazywanie
	{
		/// <summary>
		/// Obiekt do kontroli pracy tabeli
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Stos do śledzenia zmiany pól
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Obiekt parent do którego program należy
		/// </summary>
		[ParentProgram(false, true)]
		public PlusPrzekazywanie_PR_MILARO parent;

		/// <summary>
		/// Tabela AMNKaSTra
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();

		/// <summary>
		/// Źródła danych dla tabeli AMNKaSTra
		/// </summary>
		DataEngine DataSource0tableAMNKaSTra;

		/// <summary>
		/// Holders for the three amounts RowInitialize computes for each record: v_AmBil, v_AmPod
		/// and their difference v_AmNKUP. They are created once with the object and registered on
		/// reflect, so the same instances are reused on every pass.
		/// </summary>
		DataS_Kwota data_v_AmBil = new DataS_Kwota();
		DataS_Kwota data_v_AmPod = new DataS_Kwota();
		DataS_Kwota data_v_AmNKUP = new DataS_Kwota();

		/// <summary>
		/// Domyślny konstruktor programu
		/// </summary>
		public Przekazywanie()
		{
			// This constructor leaves parent null. It must be assigned before Run, because every
			// later step reads the document and operation rows through it.
			RegisterFields();
		}

		/// <summary>
		/// Parametryzowany konstruktor programu
		/// </summary>
		/// <param name="parentControl">Obiekt parent do którego program należy</param>
		public Przekazywanie(PlusPrzekazywanie_PR_MILARO parentControl) {
			// Sets parent before RegisterFields. Nothing in RegisterFields reads parent, but Run
			// and everything it calls do.
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// S_Kwota v-AmBil
		/// </summary>
		public virtual DataS_Kwota v_AmBil
		{
			// Returns the same holder every time. Callers such as RowInitialize set S_Kwota on it
			// in place rather than replacing the object.
			get
			{
				return data_v_AmBil;
			}
		}

		/// <summary>
		/// S_Kwota v-AmPod
		/// </summary>
		public virtual DataS_Kwota v_AmPod
		{
			get
			{
				return data_v_AmPod;
			}
		}

		/// <summary>
		/// S_Kwota v-AmNKUP
		/// </summary>
		public virtual DataS_Kwota v_AmNKUP
		{
			get
			{
				return data_v_AmNKUP;
			}
		}

		/// <summary>
		/// Inicjalizuje stos do śledzenia stanu zmiennych w programie
		/// </summary>
		private void RegisterFields()
		{
			// Creates a fresh FieldStack bound to this instance. Each AMNKaSTra column is then
			// registered on it, followed by the three amounts, so they are all tracked together
			// and ResetDirty can clear their change flags.
			reflect = new FieldStack(this, false);
			tableAMNKaSTraLink0.RegisterRok(reflect);
			tableAMNKaSTraLink0.RegisterMiesiac(reflect);
			tableAMNKaSTraLink0.RegisterKRST(reflect);
			tableAMNKaSTraLink0.RegisterNrInw(reflect);
			tableAMNKaSTraLink0.RegisterKomentarz(reflect);
			tableAMNKaSTraLink0.RegisterDSP(reflect);
			tableAMNKaSTraLink0.RegisterSyRodzWNP(reflect);
			tableAMNKaSTraLink0.RegisterNazwa(reflect);
			tableAMNKaSTraLink0.RegisterSyZak(reflect);
			tableAMNKaSTraLink0.RegisterSyStan(reflect);
			tableAMNKaSTraLink0.RegisterSyMod(reflect);
			tableAMNKaSTraLink0.RegisterLiczUmAm(reflect);
			tableAMNKaSTraLink0.RegisterRachBilPod(reflect);
			tableAMNKaSTraLink0.RegisterMetodaBil(reflect);
			tableAMNKaSTraLink0.RegisterMetodaPod(reflect);
			tableAMNKaSTraLink0.RegisterStopaUstBil(reflect);
			tableAMNKaSTraLink0.RegisterStopaUstPod(reflect);
			tableAMNKaSTraLink0.RegisterStopaBil(reflect);
			tableAMNKaSTraLink0.RegisterStopaPod(reflect);
			tableAMNKaSTraLink0.RegisterWspPodwBil(reflect);
			tableAMNKaSTraLink0.RegisterWspPodwPod(reflect);
			tableAMNKaSTraLink0.RegisterWspSkupNskup(reflect);
			tableAMNKaSTraLink0.RegisterBlokadaBil(reflect);
			tableAMNKaSTraLink0.RegisterBlokadaPod(reflect);
			tableAMNKaSTraLink0.RegisterSezon(reflect);
			tableAMNKaSTraLink0.RegisterOdpisBil(reflect);
			tableAMNKaSTraLink0.RegisterOdpisPod(reflect);
			tableAMNKaSTraLink0.RegisterWPBORR(reflect);
			tableAMNKaSTraLink0.RegisterWPBOMM(reflect);
			tableAMNKaSTraLink0.RegisterWPPrzychRR(reflect);
			tableAMNKaSTraLink0.RegisterWPPrzychMM(reflect);
			tableAMNKaSTraLink0.RegisterWPRozOgRR(reflect);
			tableAMNKaSTraLink0.RegisterWPRozOgMM(reflect);
			tableAMNKaSTraLink0.RegisterWPRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterWPRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterWPBrutto(reflect);
			tableAMNKaSTraLink0.RegisterUmBORR(reflect);
			tableAMNKaSTraLink0.RegisterUmBOMM(reflect);
			tableAMNKaSTraLink0.RegisterUmPrzychRR(reflect);
			tableAMNKaSTraLink0.RegisterUmPrzychMM(reflect);
			tableAMNKaSTraLink0.RegisterUmRozOgRR(reflect);
			tableAMNKaSTraLink0.RegisterUmRozOgMM(reflect);
			tableAMNKaSTraLink0.RegisterUmRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterUmRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterUmBiezRR(reflect);
			tableAMNKaSTraLink0.RegisterUmBiezMM(reflect);
			tableAMNKaSTraLink0.RegisterUmKorRR(reflect);
			tableAMNKaSTraLink0.RegisterUmKorMM(reflect);
			tableAMNKaSTraLink0.RegisterUmNarast(reflect);
			tableAMNKaSTraLink0.RegisterAmBilBORR(reflect);
			tableAMNKaSTraLink0.RegisterAmBilBOMM(reflect);
			tableAMNKaSTraLink0.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTraLink0.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTraLink0.RegisterAmBilKorRR(reflect);
			tableAMNKaSTraLink0.RegisterAmBilKorMM(reflect);
			tableAMNKaSTraLink0.RegisterAmPodBORR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodBOMM(reflect);
			tableAMNKaSTraLink0.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTraLink0.RegisterAmPodKorRR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodKorMM(reflect);
			tableAMNKaSTraLink0.RegisterAmNKUPRR(reflect);
			tableAMNKaSTraLink0.RegisterAmNKUPMM(reflect);
			tableAMNKaSTraLink0.RegisterDotacNKUPNarast(reflect);
			tableAMNKaSTraLink0.RegisterDotacNKUPRR(reflect);
			tableAMNKaSTraLink0.RegisterDotacNKUPMM(reflect);
			tableAMNKaSTraLink0.RegisterDotacNRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterDotacNRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterUlgaInwNarast(reflect);
			tableAMNKaSTraLink0.RegisterUlgaInwRR(reflect);
			tableAMNKaSTraLink0.RegisterUlgaInwMM(reflect);
			tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterSyRoMaj(reflect);
			tableAMNKaSTraLink0.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTraLink0.RegisterSyGoWy(reflect);
			tableAMNKaSTraLink0.RegisterSyRodzDz(reflect);
			tableAMNKaSTraLink0.RegisterSyGrWNP(reflect);
			tableAMNKaSTraLink0.RegisterSyDost(reflect);
			tableAMNKaSTraLink0.RegisterSyDotacji(reflect);
			tableAMNKaSTraLink0.RegisterWskRozchCa(reflect);
			tableAMNKaSTraLink0.RegisterWskPrzerzutu(reflect);
			tableAMNKaSTraLink0.RegisterWskLaczenia(reflect);
			tableAMNKaSTraLink0.RegisterWskPodzialu(reflect);
			tableAMNKaSTraLink0.RegisterWskZmianKRST(reflect);
			tableAMNKaSTraLink0.RegisterWskModerniz(reflect);
			tableAMNKaSTraLink0.RegisterWskDokOper(reflect);
			tableAMNKaSTraLink0.RegisterWskWNP(reflect);
			tableAMNKaSTraLink0.RegisterWskModOpis(reflect);
			tableAMNKaSTraLink0.RegisterDzZakup(reflect);
			tableAMNKaSTraLink0.RegisterDzPrzych(reflect);
			tableAMNKaSTraLink0.RegisterDzRozch(reflect);
			tableAMNKaSTraLink0.RegisterDzEkspl(reflect);
			tableAMNKaSTraLink0.RegisterRokProd(reflect);
			tableAMNKaSTraLink0.RegisterMiesProd(reflect);
			tableAMNKaSTraLink0.RegisterNrFabr(reflect);
			tableAMNKaSTraLink0.RegisterIloCzSkl(reflect);
			tableAMNKaSTraLink0.RegisterSyTyp(reflect);
			tableAMNKaSTraLink0.RegisterSumaIloCzSkl(reflect);
			tableAMNKaSTraLink0.RegisterAmPodNarast(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozOgRR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozOgMM(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterAmBilNarast(reflect);
			tableAMNKaSTraLink0.RegisterAmBilRozCzRR(reflect);
			tableAMNKaSTraLink0.RegisterAmBilRozCzMM(reflect);
			tableAMNKaSTraLink0.RegisterWspPrzeceny(reflect);
			tableAMNKaSTraLink0.RegisterIloKontMPK(reflect);
			tableAMNKaSTraLink0.RegisterNrProgNapr(reflect);
			tableAMNKaSTraLink0.RegisterPuste111(reflect);
			tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(reflect);
			tableAMNKaSTraLink0.RegisterPuste113(reflect);
			tableAMNKaSTraLink0.RegisterPusste114(reflect);
			// The amounts are registered under hyphenated names, for example "v-AmBil", which
			// differ from the C# property names that use underscores.
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			data_v_AmNKUP.Register(reflect, "v-AmNKUP");
		}

		/// <summary>
		/// Reset flagi dirty pól
		/// </summary>
		private void ResetDirty()
		{
			// Clears the change flags on the three amounts and on the table buffer. RowLoadData
			// calls this after every load, so values that were just read or defaulted do not count
			// as edits.
			v_AmBil.isDirty_S_Kwota = false;
			v_AmPod.isDirty_S_Kwota = false;
			v_AmNKUP.isDirty_S_Kwota = false;
			tableAMNKaSTraLink0.ResetDirty();
		}

		/// <summary>
		/// Tworzy obiekt programu
		/// </summary>
		/// <param name="parentControl">Obiekt parent do którego program należy</param>
		public static Przekazywanie Provide(PlusPrzekazywanie_PR_MILARO parentControl)
		{
			// Factory used in place of the constructor. It always returns a new instance tied to
			// the given parent.
			Przekazywanie result = new Przekazywanie(parentControl);
			return result;
		}

		/// <summary>
		/// Child programs are obtained from ClassRepository only when a step needs them. Each field
		/// keeps the last instance obtained, so it can later be stopped by Terminate, closed by
		/// CloseForm and given keys by ProcessKeys. A field stays null if its step never ran.
		/// </summary>
		public IPlusKopia_rekordow_MILARO ProgPlusKopia_rekordow_MILARO;
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		public IPlusKasowanie_kopii_MILARO ProgPlusKasowanie_kopii_MILARO;
		public IP_DefKont_do_Rozkosz ProgP_DefKont_do_Rozkosz;
		public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;

		/// <summary>
		/// Cz_sklad_ TaskCz_sklad_
		/// </summary>
		public Cz_sklad_ TaskCz_sklad_;

		/// <summary>
		/// Sezon TaskSezon
		/// </summary>
		public Sezon TaskSezon;

		/// <summary>
		/// Licz_Cz_skl TaskLicz_Cz_skl
		/// </summary>
		public Licz_Cz_skl TaskLicz_Cz_skl;

		/// <summary>
		/// WykazUb TaskWykazUb
		/// </summary>
		public WykazUb TaskWykazUb;

		/// <summary>
		/// Runs once per Run, before the database source is built. It copies the document's records
		/// and logs a step that marks the start of the transfer.
		/// </summary>
		private void TaskInitialize()
		{
			ProgPlusKopia_rekordow_MILARO = ClassRepository.Repository.Provide<IPlusKopia_rekordow_MILARO>(this);
			// The copy program takes the document's year, GrNum and document number as parameters.
			ProgPlusKopia_rekordow_MILARO.Run(parent.tablePrzekazywanie.RokS.Rok, parent.tablePrzekazywanie.GrNum, parent.tablePrzekazywanie.NrDok.NR_dokumentu);
			// The parameters are read back from the copy program into the parent's document row
			// after the call. Any value the program changed is used by the step key below and by
			// later steps.
			parent.tablePrzekazywanie.RokS.Rok = ProgPlusKopia_rekordow_MILARO.PAR_Rok_S.Rok;
			parent.tablePrzekazywanie.GrNum = ProgPlusKopia_rekordow_MILARO.PAR_GrNum;
			parent.tablePrzekazywanie.NrDok.NR_dokumentu = ProgPlusKopia_rekordow_MILARO.PAR_NrDok.NR_dokumentu;
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// Builds the step key by concatenation. It starts with "KOP", then the document year
			// formatted with "#4", GrNum, the document number formatted with "#6" and the document
			// symbol. Next come the operation's year formatted with "#4" and month formatted with
			// "#2", and it ends with " P". The padding for each width is done by Language.Str.
			ProgP_Zapis_kroku_dokumentTRANS.Run("KOP" + Language.Str(parent.tablePrzekazywanie.RokS.Rok, "#4") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z + Language.Str(parent.tableAMDokOperLink16.Rok, "#4") + Language.Str(parent.tableAMDokOperLink16.Mies, "#2") + " P");
		}

		private void TaskFinalize()
		{
			// A new step-logging instance is obtained here, and it replaces the one from
			// TaskInitialize in the field.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// Logs the closing step "BL2". This happens after the row loop has written the record
			// and before the copies are deleted.
			ProgP_Zapis_kroku_dokumentTRANS.Run("BL2");
			// Deletes the copies that TaskInitialize made, using the same three key values.
			ProgPlusKasowanie_kopii_MILARO = ClassRepository.Repository.Provide<IPlusKasowanie_kopii_MILARO>(this);
			ProgPlusKasowanie_kopii_MILARO.Run(parent.tablePrzekazywanie.RokS.Rok, parent.tablePrzekazywanie.GrNum, parent.tablePrzekazywanie.NrDok.NR_dokumentu);
			// As in TaskInitialize, the parameters are read back after the call, so the parent's
			// document row ends up with whatever values the deletion program returned.
			parent.tablePrzekazywanie.RokS.Rok = ProgPlusKasowanie_kopii_MILARO.PAR_Rok_S.Rok;
			parent.tablePrzekazywanie.GrNum = ProgPlusKasowanie_kopii_MILARO.PAR_GrNum;
			parent.tablePrzekazywanie.NrDok.NR_dokumentu = ProgPlusKasowanie_kopii_MILARO.PAR_NrDok.NR_dokumentu;
		}

		private void RowInitialize()
		{
			// Descriptive and rate fields are overwritten from the operation only when WskPrzychCa
			// is set. For other flags they keep what DataInitialize loaded, or the blanks it set
			// on a new record.
			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.Rok = parent.tableAMDokOperLink16.Rok;
				tableAMNKaSTraLink0.Miesiac = parent.tableAMDokOperLink16.Mies;
				tableAMNKaSTraLink0.KRST = parent.tableAMDokOperLink16.KRST;
				tableAMNKaSTraLink0.NrInw = parent.tableAMDokOperLink16.NrInw;
				tableAMNKaSTraLink0.DSP = parent.tableAMDokOperLink16.DSP;
				tableAMNKaSTraLink0.SyRodzWNP = parent.tableAMDokOperLink16.SyRodzWNP;
				tableAMNKaSTraLink0.Nazwa = parent.tableAMDokOperLink16.Nazwa;
				tableAMNKaSTraLink0.SyZak = parent.tableAMDokOperLink16.SyZak;
				tableAMNKaSTraLink0.SyStan = parent.tableAMDokOperLink16.SyStan;
				tableAMNKaSTraLink0.SyMod = parent.tableAMDokOperLink16.SyMod;
				tableAMNKaSTraLink0.LiczUmAm = parent.tableAMDokOperLink16.LiczUmAm;
				tableAMNKaSTraLink0.RachBilPod = parent.tableAMDokOperLink16.RachBilPod;
				tableAMNKaSTraLink0.MetodaBil = parent.tableAMDokOperLink16.MetodaBil;
				tableAMNKaSTraLink0.MetodaPod = parent.tableAMDokOperLink16.MetodaPod;
				tableAMNKaSTraLink0.StopaUstBil = parent.tableAMDokOperLink16.StopaUstBil;
				tableAMNKaSTraLink0.StopaUstPod = parent.tableAMDokOperLink16.StopaUstPod;
				tableAMNKaSTraLink0.StopaBil = parent.tableAMDokOperLink16.StopaBil;
				tableAMNKaSTraLink0.StopaPod = parent.tableAMDokOperLink16.StopaPod;
				tableAMNKaSTraLink0.WspPodwBil = parent.tableAMDokOperLink16.WspPodwBil;
				tableAMNKaSTraLink0.WspPodwPod = parent.tableAMDokOperLink16.WspPodwPod;
				tableAMNKaSTraLink0.WspSkupNskup = parent.tableAMDokOperLink16.WspSkupNkup;
				tableAMNKaSTraLink0.BlokadaBil = parent.tableAMDokOperLink16.BlokadaBil;
				tableAMNKaSTraLink0.BlokadaPod = parent.tableAMDokOperLink16.BlokadaPod;
				tableAMNKaSTraLink0.Sezon = parent.tableAMDokOperLink16.Sezon;
			}

			// The OdpisBil and OdpisPod updates below follow one pattern. Under WskPrzychCa the
			// field is replaced by the operation value. Under WskPrzychCz the operation value is
			// added to the stored value. Under WskRozchCz it is subtracted from the stored value.
			// With WskRozchCa alone the field is not changed.
			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				// Worked case with a stored value of 100 and an operation OdpisBil of 30.
				// WskPrzychCa gives 0 + 30 = 30, WskPrzychCz gives 100 + 30 = 130, and WskRozchCz
				// gives 100 - 30 = 70. In the second ternary, the WskPrzychCa or WskPrzychCz test
				// is checked first, so it wins if WskRozchCz is also set.
				tableAMNKaSTraLink0.OdpisBil = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.OdpisBil : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.OdpisBil : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.OdpisBil : 0);
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.OdpisPod = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.OdpisPod : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.OdpisPod : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.OdpisPod : 0);
			}

			// Under WskPrzychCa the opening values are zeroed, here and for the later Um, AmBil
			// and AmPod opening pairs. Other flags leave them as loaded.
			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.WPBORR = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.WPBOMM = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				// WskPrzychCa replaces the field and WskPrzychCz adds to it, in both cases using
				// the operation's WPBrutto. For example, a stored 1000 and a WPBrutto of 250 give
				// 250 or 1250. The same rule is used for UmPrzych, UmBiez, AmBilBiez, AmPodBiez,
				// AmNKUP, DotacNKUP and UlgaInw below.
				tableAMNKaSTraLink0.WPPrzychRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.WPPrzychRR : 0) + parent.tableAMDokOperLink16.WPBrutto;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.WPPrzychMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.WPPrzychMM : 0) + parent.tableAMDokOperLink16.WPBrutto;
			}

			// Both disposal flags add WPBrutto to the running disposal totals and never replace
			// them. For example, a stored 400 and a WPBrutto of 250 give 650.
			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.WPRozOgRR += parent.tableAMDokOperLink16.WPBrutto;
			}

			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.WPRozOgMM += parent.tableAMDokOperLink16.WPBrutto;
			}

			// Only WskRozchCz adds to these totals, so they hold the part of the disposals that
			// came from WskRozchCz operations.
			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.WPRozCzRR += parent.tableAMDokOperLink16.WPBrutto;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.WPRozCzMM += parent.tableAMDokOperLink16.WPBrutto;
			}

			// Same pattern as OdpisBil. For a stored 1000 and a WPBrutto of 250: WskPrzychCa gives
			// 250, WskPrzychCz gives 1250 and WskRozchCz gives 750. With WskRozchCa alone WPBrutto
			// stays at 1000.
			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.WPBrutto = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.WPBrutto : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.WPBrutto : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.WPBrutto : 0);
			}

			// Zeroes the opening Um pair for WskPrzychCa, matching the WP pair above.
			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.UmBORR = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.UmBOMM = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.UmPrzychRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UmPrzychRR : 0) + parent.tableAMDokOperLink16.UmPrzych;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.UmPrzychMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UmPrzychMM : 0) + parent.tableAMDokOperLink16.UmPrzych;
			}

			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				// UmRozch goes into the disposal totals in the same way WPBrutto does above: both
				// disposal flags add to RozOg, and only WskRozchCz adds to RozCz.
				tableAMNKaSTraLink0.UmRozOgRR += parent.tableAMDokOperLink16.UmRozch;
			}

			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.UmRozOgMM += parent.tableAMDokOperLink16.UmRozch;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.UmRozCzRR += parent.tableAMDokOperLink16.UmRozch;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.UmRozCzMM += parent.tableAMDokOperLink16.UmRozch;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				// With UmBiez, both the yearly and monthly fields take the same operation value,
				// replaced under WskPrzychCa and added under WskPrzychCz.
				tableAMNKaSTraLink0.UmBiezRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UmBiezRR : 0) + parent.tableAMDokOperLink16.UmBiez;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.UmBiezMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UmBiezMM : 0) + parent.tableAMDokOperLink16.UmBiez;
			}

			// This runs on every pass regardless of flags. The operation's UmKor is added to the
			// stored value, except under WskPrzychCa, where it replaces it. For example, a stored
			// 20 and a UmKor of 5 give 25, or 5 under WskPrzychCa.
			tableAMNKaSTraLink0.UmKorRR = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.UmKorRR : 0) + parent.tableAMDokOperLink16.UmKor;

			tableAMNKaSTraLink0.UmKorMM = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.UmKorMM : 0) + parent.tableAMDokOperLink16.UmKor;

			// The stored value is kept under WskPrzychCz, WskRozchCa or WskRozchCz, and is
			// otherwise dropped. Example with a stored 500: WskPrzychCz with an operation UmNarast
			// of 40 gives 540. WskRozchCz with UmRozch 200 and UmKor 10 gives 500 - 200 + 10 =
			// 310. WskRozchCa with UmKor 10 gives 510. With no flag set, both parts are zero and
			// the result is 0.
			tableAMNKaSTraLink0.UmNarast = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.UmNarast : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.UmNarast : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.UmRozch + parent.tableAMDokOperLink16.UmKor : parent.tablePrzekazywanie.WskRozchCa ? parent.tableAMDokOperLink16.UmKor : 0);

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.AmBilBORR = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.AmBilBOMM = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				// Applies the WskPrzychCa-replace, WskPrzychCz-add rule to the AmBil
				// current-amortisation pair. Disposal flags leave it untouched.
				tableAMNKaSTraLink0.AmBilBiezRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmBilBiezRR : 0) + parent.tableAMDokOperLink16.AmBilBiez;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.AmBilBiezMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmBilBiezMM : 0) + parent.tableAMDokOperLink16.AmBilBiez;
			}

			// Unconditional, like UmKorRR: the operation's AmBilKor is added to the stored value,
			// or replaces it under WskPrzychCa. The AmPodKor pair below uses the same rule.
			tableAMNKaSTraLink0.AmBilKorRR = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.AmBilKorRR : 0) + parent.tableAMDokOperLink16.AmBilKor;

			tableAMNKaSTraLink0.AmBilKorMM = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.AmBilKorMM : 0) + parent.tableAMDokOperLink16.AmBilKor;

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.AmPodBORR = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.AmPodBOMM = 0;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.AmPodBiezRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmPodBiezRR : 0) + parent.tableAMDokOperLink16.AmPodBiez;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.AmPodBiezMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmPodBiezMM : 0) + parent.tableAMDokOperLink16.AmPodBiez;
			}

			tableAMNKaSTraLink0.AmPodKorRR = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.AmPodKorRR : 0) + parent.tableAMDokOperLink16.AmPodKor;

			tableAMNKaSTraLink0.AmPodKorMM = (!parent.tablePrzekazywanie.WskPrzychCa ? tableAMNKaSTraLink0.AmPodKorMM : 0) + parent.tableAMDokOperLink16.AmPodKor;

			// Under WskPrzychCa the field is replaced by the operation's AmPodNarast. Otherwise
			// the value added depends on the first set flag among WskPrzychCz, WskRozchCa and
			// WskRozchCz. Example with a stored 800: WskPrzychCz with AmPodNarast 50 gives 850,
			// WskRozchCa with AmPodKor 5 gives 805, and WskRozchCz with AmPodNarast 300 gives 500.
			// With no flag set it stays at 800.
			tableAMNKaSTraLink0.AmPodNarast = parent.tablePrzekazywanie.WskPrzychCa ? parent.tableAMDokOperLink16.AmPodNarast : tableAMNKaSTraLink0.AmPodNarast + (parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.AmPodNarast : parent.tablePrzekazywanie.WskRozchCa ? parent.tableAMDokOperLink16.AmPodKor : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.AmPodNarast : 0);

			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				// Inside this block the ternary's condition is always true, so the total always
				// grows by the operation's AmPodRozch. For example, a stored 100 and an AmPodRozch
				// of 40 give 140.
				tableAMNKaSTraLink0.AmPodRozOgRR = parent.tablePrzekazywanie.WskRozchCz || parent.tablePrzekazywanie.WskRozchCa ? tableAMNKaSTraLink0.AmPodRozOgRR + parent.tableAMDokOperLink16.AmPodRozch : 0;
			}

			if(parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.AmPodRozOgMM = parent.tablePrzekazywanie.WskRozchCz || parent.tablePrzekazywanie.WskRozchCa ? tableAMNKaSTraLink0.AmPodRozOgMM + parent.tableAMDokOperLink16.AmPodRozch : 0;
			}

			// Runs on every pass. WskPrzychCa resets the field to 0, WskRozchCz adds AmPodRozch,
			// and any other case keeps the stored value. WskPrzychCa is tested first, so it wins
			// if both flags are set.
			tableAMNKaSTraLink0.AmPodRozCzRR = parent.tablePrzekazywanie.WskPrzychCa ? 0 : parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.AmPodRozCzRR + parent.tableAMDokOperLink16.AmPodRozch : tableAMNKaSTraLink0.AmPodRozCzRR;

			tableAMNKaSTraLink0.AmPodRozCzMM = parent.tablePrzekazywanie.WskPrzychCa ? 0 : parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.AmPodRozCzMM + parent.tableAMDokOperLink16.AmPodRozch : tableAMNKaSTraLink0.AmPodRozCzMM;

			// The AmBilNarast updates apply only when the operation's LiczUmAm compares equal to
			// "UA" through Strings.StrEquals. Otherwise AmBilNarast keeps its loaded or zeroed
			// value.
			if(Strings.StrEquals(parent.tableAMDokOperLink16.LiczUmAm, "UA")) {
				if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
					// The three checks are separate ifs, so every matching flag contributes in
					// this order. Example with a stored 1000 and a receipt flag set: UmPrzych 200
					// + AmBilBiez 30 + AmBilKor 5 adds 235, giving 1235. Under WskRozchCz with a
					// UmNarast of 300 the result is 700.
					tableAMNKaSTraLink0.AmBilNarast = tableAMNKaSTraLink0.AmBilNarast + parent.tableAMDokOperLink16.UmPrzych + parent.tableAMDokOperLink16.AmBilBiez + parent.tableAMDokOperLink16.AmBilKor;
				}

				if(parent.tablePrzekazywanie.WskRozchCa) {
					tableAMNKaSTraLink0.AmBilNarast = tableAMNKaSTraLink0.AmBilNarast + parent.tableAMDokOperLink16.UmKor;
				}

				if(parent.tablePrzekazywanie.WskRozchCz) {
					tableAMNKaSTraLink0.AmBilNarast = tableAMNKaSTraLink0.AmBilNarast - parent.tableAMDokOperLink16.UmNarast;
				}
			}

			// The zeroing comes before the WskRozchCz addition below. If both flags are set, the
			// addition starts from 0.
			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.AmBilRozCzRR = 0;
				tableAMNKaSTraLink0.AmBilRozCzMM = 0;
			}

			// Adds UmRozch to both disposal fields, but only for WskRozchCz operations whose
			// LiczUmAm equals "UA". For example, a stored 60 and a UmRozch of 15 give 75.
			if(parent.tablePrzekazywanie.WskRozchCz && Strings.StrEquals(parent.tableAMDokOperLink16.LiczUmAm, "UA")) {
				tableAMNKaSTraLink0.AmBilRozCzRR = tableAMNKaSTraLink0.AmBilRozCzRR + parent.tableAMDokOperLink16.UmRozch;
				tableAMNKaSTraLink0.AmBilRozCzMM = tableAMNKaSTraLink0.AmBilRozCzMM + parent.tableAMDokOperLink16.UmRozch;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.AmNKUPRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmNKUPRR : 0) + parent.tableAMDokOperLink16.AmNKUP;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.AmNKUPMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.AmNKUPMM : 0) + parent.tableAMDokOperLink16.AmNKUP;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				// Same replace, add or subtract pattern as OdpisBil, using DotacjaNKUP. For
				// example, a stored 300 and a DotacjaNKUP of 50 give 50 under WskPrzychCa, 350
				// under WskPrzychCz and 250 under WskRozchCz.
				tableAMNKaSTraLink0.DotacNKUPNarast = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.DotacNKUPNarast : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.DotacjaNKUP : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.DotacjaNKUP : 0);
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.DotacNKUPRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.DotacNKUPRR : 0) + parent.tableAMDokOperLink16.DotacjaNKUP;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.DotacNKUPMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.DotacNKUPMM : 0) + parent.tableAMDokOperLink16.DotacjaNKUP;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				// Only WskRozchCz adds DotacjaNKUP to these totals, so they count only that part
				// of the disposals.
				tableAMNKaSTraLink0.DotacNRozCzRR += parent.tableAMDokOperLink16.DotacjaNKUP;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.DotacNRozCzMM += parent.tableAMDokOperLink16.DotacjaNKUP;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				// UlgaInwNarast follows the same replace, add or subtract pattern, using the
				// operation's UlgaInw.
				tableAMNKaSTraLink0.UlgaInwNarast = (parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz ? tableAMNKaSTraLink0.UlgaInwNarast : 0) + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.UlgaInw : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.UlgaInw : 0);
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.UlgaInwRR = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UlgaInwRR : 0) + parent.tableAMDokOperLink16.UlgaInw;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				tableAMNKaSTraLink0.UlgaInwMM = (parent.tablePrzekazywanie.WskPrzychCz ? tableAMNKaSTraLink0.UlgaInwMM : 0) + parent.tableAMDokOperLink16.UlgaInw;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				// Only WskRozchCz adds UlgaInw to these totals, mirroring DotacNRozCz above.
				tableAMNKaSTraLink0.UlgaInwRozCzRR += parent.tableAMDokOperLink16.UlgaInw;
			}

			if(parent.tablePrzekazywanie.WskRozchCz) {
				tableAMNKaSTraLink0.UlgaInwRozCzMM += parent.tableAMDokOperLink16.UlgaInw;
			}

			// Classification fields are copied only under WskPrzychCa. Note that the source column
			// names differ on two of them: SyDostaw goes to SyDost and SyDotac goes to SyDotacji.
			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.SyRoMaj = parent.tableAMDokOperLink16.SyRoMaj;
				tableAMNKaSTraLink0.SyGrRoMaj = parent.tableAMDokOperLink16.SyGrRoMaj;
				tableAMNKaSTraLink0.SyGoWy = parent.tableAMDokOperLink16.SyGoWy;
				tableAMNKaSTraLink0.SyRodzDz = parent.tableAMDokOperLink16.SyRodzDz;
				tableAMNKaSTraLink0.SyGrWNP = parent.tableAMDokOperLink16.SyGrWNP;
				tableAMNKaSTraLink0.SyDost = parent.tableAMDokOperLink16.SyDostaw;
				tableAMNKaSTraLink0.SyDotacji = parent.tableAMDokOperLink16.SyDotac;
			}

			// This is only ever set to true here, never cleared. Once a WskRozchCa operation is
			// merged, the stored record keeps the flag on later passes unless a new record is
			// created.
			if(parent.tablePrzekazywanie.WskRozchCa) {
				tableAMNKaSTraLink0.WskRozchCa = true;
			}

			// These four flags are forced to false on every pass, whatever was loaded.
			tableAMNKaSTraLink0.WskPrzerzutu = false;

			tableAMNKaSTraLink0.WskLaczenia = false;

			tableAMNKaSTraLink0.WskPodzialu = false;

			tableAMNKaSTraLink0.WskZmianKRST = false;

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz) {
				// The update is an OR with the stored value, so once true it stays true. SyOper is
				// uppercased and trimmed before the comparison, so " modern " also matches
				// "MODERN".
				tableAMNKaSTraLink0.WskModerniz = tableAMNKaSTraLink0.WskModerniz || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink16.SyOper.ToUpper()), "MODERN");
			}

			// WskDokOper, and WskModOpis below, are set to true on every pass. A record created by
			// DataInitialize starts with both set to false.
			tableAMNKaSTraLink0.WskDokOper = true;

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.WskWNP = parent.tableAMDokOperLink16.WskWNP;
			}

			tableAMNKaSTraLink0.WskModOpis = true;

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				// DzZakup is taken from the operation only when the trimmed, uppercased SyOper is
				// "ZAKUPK" or "ZAKUPI". Otherwise the stored date is kept.
				tableAMNKaSTraLink0.DzZakup = Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink16.SyOper.ToUpper()), "ZAKUPK") || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink16.SyOper.ToUpper()), "ZAKUPI") ? parent.tableAMDokOperLink16.DzZakup : tableAMNKaSTraLink0.DzZakup;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				// The operation's DzReal goes to DzPrzych under WskPrzychCa, or to DzRozch under
				// WskRozchCa in the next step.
				tableAMNKaSTraLink0.DzPrzych = parent.tableAMDokOperLink16.DzReal;
			}

			if(parent.tablePrzekazywanie.WskRozchCa) {
				tableAMNKaSTraLink0.DzRozch = parent.tableAMDokOperLink16.DzReal;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				// The source column is named DzEksl and the target DzEkspl, so the names do not
				// match exactly.
				tableAMNKaSTraLink0.DzEkspl = parent.tableAMDokOperLink16.DzEksl;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.RokProd = parent.tableAMDokOperLink16.RokProd;
				tableAMNKaSTraLink0.MiesProd = parent.tableAMDokOperLink16.MiesProd;
				tableAMNKaSTraLink0.NrFabr = parent.tableAMDokOperLink16.NrFabr;
			}

			if(parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz || parent.tablePrzekazywanie.WskRozchCz) {
				// This is never reset; each receipt flag adds IloCzSklad and WskRozchCz subtracts
				// it. For example, a stored 4 gives 4 + 2 = 6 after a receipt of 2, or 4 - 1 = 3
				// after a WskRozchCz operation of 1. WskRozchCa alone leaves it unchanged.
				tableAMNKaSTraLink0.IloCzSkl = tableAMNKaSTraLink0.IloCzSkl + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.IloCzSklad : parent.tablePrzekazywanie.WskRozchCz ? -parent.tableAMDokOperLink16.IloCzSklad : 0);
			}

			if(parent.tablePrzekazywanie.WskPrzychCa) {
				tableAMNKaSTraLink0.SyTyp = parent.tableAMDokOperLink16.SyTyp;
			}

			// For receipt flags the value is AmBilBiez + AmBilKor, for disposal flags only
			// AmBilKor, and with no flag it is 0. For example, AmBilBiez 120 and AmBilKor 5 give
			// 125 on a receipt and 5 on a disposal. v_AmPod below uses the same rule with the
			// AmPod columns.
			v_AmBil.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.AmBilBiez + parent.tableAMDokOperLink16.AmBilKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink16.AmBilKor : 0;

			v_AmPod.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink16.AmPodBiez + parent.tableAMDokOperLink16.AmPodKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink16.AmPodKor : 0;

			// Computed after both amounts are set. For example, 125 - 105 = 20. A negative result
			// is kept as it is.
			v_AmNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;

			// The account-definition program runs only when the parent's vs_obsluga_mpk flag is
			// set. It receives the operation's Rok, Rok again, Mies and KRST as ints, then NrInw.
			if(parent.vs_obsluga_mpk) {
				ProgP_DefKont_do_Rozkosz = ClassRepository.Repository.Provide<IP_DefKont_do_Rozkosz>(this);
				ProgP_DefKont_do_Rozkosz.Run((int)parent.tableAMDokOperLink16.Rok, (int)parent.tableAMDokOperLink16.Rok, (int)parent.tableAMDokOperLink16.Mies, (int)parent.tableAMDokOperLink16.KRST, parent.tableAMDokOperLink16.NrInw);
			}

			// The previous Cz_sklad_ instance from an earlier pass is terminated before it is
			// replaced, so only the new one stays live in the field.
			if(TaskCz_sklad_ != null) {
				TaskCz_sklad_.Terminate();
			}
			TaskCz_sklad_ = Cz_sklad_.Provide(this);
			TaskCz_sklad_.Run();

			// Licz_Cz_skl runs after Cz_sklad_ has finished its Run within the same pass.
			TaskLicz_Cz_skl = Licz_Cz_skl.Provide(this);
			TaskLicz_Cz_skl.Run();

			// The Sezon child runs only when the operation's own Sezon flag is true, not the
			// stored record's flag.
			if(parent.tableAMDokOperLink16.Sezon) {
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
			}

			// WykazUb runs only for WskPrzychCa operations, and only when the parent's v_wykazub
			// setting is on.
			if(parent.tablePrzekazywanie.WskPrzychCa && parent.v_wykazub) {
				TaskWykazUb = WykazUb.Provide(this);
				TaskWykazUb.Run();
			}

			// Both parent rows are marked with PrzeTran after the record values and child tasks
			// for this pass are done.
			parent.tableAMDokOperLink16.PrzeTran = true;
			parent.tablePrzekazywanie.PrzeTran = true;

			// A new info program is obtained on every pass. Besides the key described below, it
			// receives an empty string, the year, GrNum and document-number prefix on its own,
			// KRST formatted with "#3" followed by DSP and NrInw, and "C".
			ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(this);
			// Records yearly information under "AM-MILARO". The key is year (4 digits) + GrNum +
			// document number (6 digits), then "P" for a receipt or "R" for a disposal, then "A"
			// for a full or "E" for a partial operation, followed by the document symbol, plant
			// (3), account (7), KRST (3) and inventory number. Example: year 2023, document 15,
			// full receipt gives "2023" + GrNum + "    15" + "PA" + and so on, with the width
			// handling left to Language.Str.
			ProgPlusiInfo_roczne_PROC.Run("AM-MILARO", Language.Str(parent.tablePrzekazywanie.RokS.Rok, "#4") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? "P" : "R") + (parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskRozchCa ? "A" : "E") + parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z + Language.Str(parent.tablePrzekazywanie.SyZak.SY_zakladu_Z, "#3") + Language.Str(parent.tablePrzekazywanie.SyStan.Konto_anal_, "#7") + Language.Str(parent.tableAMDokOperLink16.KRST, "#3") + parent.tableAMDokOperLink16.NrInw, "", Language.Str(parent.tablePrzekazywanie.RokS.Rok, "#4") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6"), Language.Str(parent.tableAMDokOperLink16.KRST, "#3") + parent.tableAMDokOperLink16.DSP + parent.tableAMDokOperLink16.NrInw, "C");
		}

		/// <summary>
		/// Inicjalizuje dostęp do bazy danych
		/// </summary>
		private void InitDatabase()
		{
			// The column list given to SetFields matches the columns registered in RegisterFields
			// and read in DataInitialize.
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPBOMM,WPPrzychRR,WPPrzychMM,WPRozOgRR,WPRozOgMM,WPRozCzRR,WPRozCzMM,WPBrutto,UmBORR,UmBOMM,UmPrzychRR,UmPrzychMM,UmRozOgRR,UmRozOgMM,UmRozCzRR,UmRozCzMM,UmBiezRR,UmBiezMM,UmKorRR,UmKorMM,UmNarast,AmBilBORR,AmBilBOMM,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBORR,AmPodBOMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,SumaIloCzSkl,AmPodNarast,AmPodRozOgRR,AmPodRozOgMM,AmPodRozCzRR,AmPodRozCzMM,AmBilNarast,AmBilRozCzRR,AmBilRozCzMM,WspPrzeceny,IloKontMPK,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
			tableAMNKaSTraLink0.CreateTable();
			// Matching is by equality on the four key columns. The @…Min parameters are filled
			// from the current operation in DataInitialize before each query.
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			// The source is kept for DataInitialize. If GetSource returns null, DataInitialize
			// skips both the query and the read, and the buffer keeps only its reset identity.
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
		}

		/// <summary>
		/// Wydaje polecenie uruchomienia wszystkich bloków w ramach programu i zwolnienie pamięci
		/// </summary>
		public virtual void Run()
		{
			// A new ExecutionControl is created on each Run and pushed onto FormStack. It is
			// removed at the end of Run after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// The copy and start-step logging happen before the query source is built and before
			// any record is loaded.
			TaskInitialize();
			InitDatabase();
			// The loop passes i as the row number and continues while RowLoadData returns true.
			// RowLoadData's CurrentDataRow check decides when it stops.
			for(int i = 0; RowLoadData(i); i++) {
				RowInitialize();
				// The buffered record is written once for each mode flag that is set, after
				// RowInitialize has merged the operation into it.
				if(executionControl.IsCreateMode)
				{
					tableAMNKaSTraLink0.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMNKaSTraLink0.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableAMNKaSTraLink0.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMNKaSTraLink0.Write();
				}
				// Lets the application process pending events after each row is written.
				executionControl.ApplicationEvents();
			}

			// Order matters here. The closing step and the deletion of copies run before Terminate
			// shuts down the child programs, including those two.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Terminuje wszystkie zależne programy i zamyka formatki
		/// </summary>
		public virtual void Terminate()
		{
			// Every child is null-checked. Several are created only conditionally (Sezon, WykazUb
			// and the account-definition program) or only once RowInitialize runs, so any of them
			// may never exist.
			if(TaskCz_sklad_ != null) {
				TaskCz_sklad_.Terminate();
			}
			if(TaskSezon != null) {
				TaskSezon.Terminate();
			}
			if(TaskLicz_Cz_skl != null) {
				TaskLicz_Cz_skl.Terminate();
			}
			if(TaskWykazUb != null) {
				TaskWykazUb.Terminate();
			}
			if(ProgPlusKopia_rekordow_MILARO != null) {
				ProgPlusKopia_rekordow_MILARO.Terminate();
			}
			if(ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			if(ProgPlusKasowanie_kopii_MILARO != null) {
				ProgPlusKasowanie_kopii_MILARO.Terminate();
			}
			if(ProgP_DefKont_do_Rozkosz != null) {
				ProgP_DefKont_do_Rozkosz.Terminate();
			}
			if(ProgPlusiInfo_roczne_PROC != null) {
				ProgPlusiInfo_roczne_PROC.Terminate();
			}
		}

		/// <summary>
		/// Zamyka formatkę
		/// </summary>
		public virtual void CloseForm()
		{
			// Closes the form of each child that exists, checked in the same order and with the
			// same null checks as Terminate.
			if(TaskCz_sklad_ != null) {
				TaskCz_sklad_.CloseForm();
			}
			if(TaskSezon != null) {
				TaskSezon.CloseForm();
			}
			if(TaskLicz_Cz_skl != null) {
				TaskLicz_Cz_skl.CloseForm();
			}
			if(TaskWykazUb != null) {
				TaskWykazUb.CloseForm();
			}
			if(ProgPlusKopia_rekordow_MILARO != null) {
				ProgPlusKopia_rekordow_MILARO.CloseForm();
			}
			if(ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			if(ProgPlusKasowanie_kopii_MILARO != null) {
				ProgPlusKasowanie_kopii_MILARO.CloseForm();
			}
			if(ProgP_DefKont_do_Rozkosz != null) {
				ProgP_DefKont_do_Rozkosz.CloseForm();
			}
			if(ProgPlusiInfo_roczne_PROC != null) {
				ProgPlusiInfo_roczne_PROC.CloseForm();
			}
		}

		/// <summary>
		/// Checked by RowLoadData once a row has been loaded. Nothing in this class assigns it, so
		/// it keeps its default false unless set elsewhere.
		/// </summary>
		private bool DataInitialized;
		/// <summary>
		/// Wczytuje wiersz danych do bufora
		/// </summary>
		/// <param name="RowNumber">Numer wiersza w źródle danych dla bloku</param>
		/// <returns>Czy udało się wczytać wiersz</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads, and every return path below enables them
			// again.
			executionControl.DisableKeys = true;
			// If CurrentDataRow is already set, for example to 0 by a first load, and
			// DataInitialized is false, the load stops here and returns false. If CurrentDataRow
			// was -1 on the first call, Run therefore processes one row.
			if(executionControl.CurrentDataRow != -1)
			{
				if(!DataInitialized)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// The row number is recorded after DataInitialize whatever the result. A later call
			// can see it and stop.
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result)
			{
				// The dirty flags are cleared on both outcomes, so neither loaded nor defaulted
				// values appear as edits.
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

		private bool DataInitialize(int RowNumber)
		{
			// The identity is cleared first, and on a match it is read again from that row only. A
			// new record therefore never carries the identity of an earlier one.
			tableAMNKaSTraLink0.ResetIdentity();

			if(DataSource0tableAMNKaSTra != null)
			{
				// Each query parameter takes the current operation's key: Rok to Rok, Mies to
				// Miesiac, KRST and NrInw. The value is converted by the table's Prepare method,
				// and ReinitSource then reruns the query.
				DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink16.Rok));
				DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink16.Rok));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink16.Mies));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink16.Mies));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.tableAMDokOperLink16.KRST));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.tableAMDokOperLink16.KRST));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.tableAMDokOperLink16.NrInw));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.tableAMDokOperLink16.NrInw));
				DataSource0tableAMNKaSTra.ReinitSource();
			}

			if(DataSource0tableAMNKaSTra != null)
			{
				// Only the first matching row is read, and any further matches are ignored.
				if(DataSource0tableAMNKaSTra.HasRow(0))
				{
					// Every column of the matched row, along with its identity, is copied into the
					// buffer. RowInitialize then accumulates onto these stored values.
					DataRowView row = DataSource0tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink0.ReadIdentity(row);
					tableAMNKaSTraLink0.ReadRok(row);
					tableAMNKaSTraLink0.ReadMiesiac(row);
					tableAMNKaSTraLink0.ReadKRST(row);
					tableAMNKaSTraLink0.ReadNrInw(row);
					tableAMNKaSTraLink0.ReadKomentarz(row);
					tableAMNKaSTraLink0.ReadDSP(row);
					tableAMNKaSTraLink0.ReadSyRodzWNP(row);
					tableAMNKaSTraLink0.ReadNazwa(row);
					tableAMNKaSTraLink0.ReadSyZak(row);
					tableAMNKaSTraLink0.ReadSyStan(row);
					tableAMNKaSTraLink0.ReadSyMod(row);
					tableAMNKaSTraLink0.ReadLiczUmAm(row);
					tableAMNKaSTraLink0.ReadRachBilPod(row);
					tableAMNKaSTraLink0.ReadMetodaBil(row);
					tableAMNKaSTraLink0.ReadMetodaPod(row);
					tableAMNKaSTraLink0.ReadStopaUstBil(row);
					tableAMNKaSTraLink0.ReadStopaUstPod(row);
					tableAMNKaSTraLink0.ReadStopaBil(row);
					tableAMNKaSTraLink0.ReadStopaPod(row);
					tableAMNKaSTraLink0.ReadWspPodwBil(row);
					tableAMNKaSTraLink0.ReadWspPodwPod(row);
					tableAMNKaSTraLink0.ReadWspSkupNskup(row);
					tableAMNKaSTraLink0.ReadBlokadaBil(row);
					tableAMNKaSTraLink0.ReadBlokadaPod(row);
					tableAMNKaSTraLink0.ReadSezon(row);
					tableAMNKaSTraLink0.ReadOdpisBil(row);
					tableAMNKaSTraLink0.ReadOdpisPod(row);
					tableAMNKaSTraLink0.ReadWPBORR(row);
					tableAMNKaSTraLink0.ReadWPBOMM(row);
					tableAMNKaSTraLink0.ReadWPPrzychRR(row);
					tableAMNKaSTraLink0.ReadWPPrzychMM(row);
					tableAMNKaSTraLink0.ReadWPRozOgRR(row);
					tableAMNKaSTraLink0.ReadWPRozOgMM(row);
					tableAMNKaSTraLink0.ReadWPRozCzRR(row);
					tableAMNKaSTraLink0.ReadWPRozCzMM(row);
					tableAMNKaSTraLink0.ReadWPBrutto(row);
					tableAMNKaSTraLink0.ReadUmBORR(row);
					tableAMNKaSTraLink0.ReadUmBOMM(row);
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
					tableAMNKaSTraLink0.ReadAmBilBORR(row);
					tableAMNKaSTraLink0.ReadAmBilBOMM(row);
					tableAMNKaSTraLink0.ReadAmBilBiezRR(row);
					tableAMNKaSTraLink0.ReadAmBilBiezMM(row);
					tableAMNKaSTraLink0.ReadAmBilKorRR(row);
					tableAMNKaSTraLink0.ReadAmBilKorMM(row);
					tableAMNKaSTraLink0.ReadAmPodBORR(row);
					tableAMNKaSTraLink0.ReadAmPodBOMM(row);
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
					tableAMNKaSTraLink0.ReadSyRoMaj(row);
					tableAMNKaSTraLink0.ReadSyGrRoMaj(row);
					tableAMNKaSTraLink0.ReadSyGoWy(row);
					tableAMNKaSTraLink0.ReadSyRodzDz(row);
					tableAMNKaSTraLink0.ReadSyGrWNP(row);
					tableAMNKaSTraLink0.ReadSyDost(row);
					tableAMNKaSTraLink0.ReadSyDotacji(row);
					tableAMNKaSTraLink0.ReadWskRozchCa(row);
					tableAMNKaSTraLink0.ReadWskPrzerzutu(row);
					tableAMNKaSTraLink0.ReadWskLaczenia(row);
					tableAMNKaSTraLink0.ReadWskPodzialu(row);
					tableAMNKaSTraLink0.ReadWskZmianKRST(row);
					tableAMNKaSTraLink0.ReadWskModerniz(row);
					tableAMNKaSTraLink0.ReadWskDokOper(row);
					tableAMNKaSTraLink0.ReadWskWNP(row);
					tableAMNKaSTraLink0.ReadWskModOpis(row);
					tableAMNKaSTraLink0.ReadDzZakup(row);
					tableAMNKaSTraLink0.ReadDzPrzych(row);
					tableAMNKaSTraLink0.ReadDzRozch(row);
					tableAMNKaSTraLink0.ReadDzEkspl(row);
					tableAMNKaSTraLink0.ReadRokProd(row);
					tableAMNKaSTraLink0.ReadMiesProd(row);
					tableAMNKaSTraLink0.ReadNrFabr(row);
					tableAMNKaSTraLink0.ReadIloCzSkl(row);
					tableAMNKaSTraLink0.ReadSyTyp(row);
					tableAMNKaSTraLink0.ReadSumaIloCzSkl(row);
					tableAMNKaSTraLink0.ReadAmPodNarast(row);
					tableAMNKaSTraLink0.ReadAmPodRozOgRR(row);
					tableAMNKaSTraLink0.ReadAmPodRozOgMM(row);
					tableAMNKaSTraLink0.ReadAmPodRozCzRR(row);
					tableAMNKaSTraLink0.ReadAmPodRozCzMM(row);
					tableAMNKaSTraLink0.ReadAmBilNarast(row);
					tableAMNKaSTraLink0.ReadAmBilRozCzRR(row);
					tableAMNKaSTraLink0.ReadAmBilRozCzMM(row);
					tableAMNKaSTraLink0.ReadWspPrzeceny(row);
					tableAMNKaSTraLink0.ReadIloKontMPK(row);
					tableAMNKaSTraLink0.ReadNrProgNapr(row);
					tableAMNKaSTraLink0.ReadPuste111(row);
					tableAMNKaSTraLink0.ReadZmianaZLpNa_D(row);
					tableAMNKaSTraLink0.ReadPuste113(row);
					tableAMNKaSTraLink0.ReadPusste114(row);
				}
				else
				{
					// No stored record matches, so a new one is built. The key comes from the
					// operation and Komentarz is the current user's name in upper case. Every
					// other column gets an empty string, 0, false or Dates.InitialDate, so
					// RowInitialize's additions start from zero.
					tableAMNKaSTraLink0.ResetIdentity();
					tableAMNKaSTraLink0.Rok = parent.tableAMDokOperLink16.Rok;
					tableAMNKaSTraLink0.Miesiac = parent.tableAMDokOperLink16.Mies;
					tableAMNKaSTraLink0.KRST = parent.tableAMDokOperLink16.KRST;
					tableAMNKaSTraLink0.NrInw = parent.tableAMDokOperLink16.NrInw;
					tableAMNKaSTraLink0.Komentarz = Users.User(0).ToUpper();
					tableAMNKaSTraLink0.DSP = "";
					tableAMNKaSTraLink0.SyRodzWNP = "";
					tableAMNKaSTraLink0.Nazwa = "";
					tableAMNKaSTraLink0.SyZak = 0;
					tableAMNKaSTraLink0.SyStan = 0;
					tableAMNKaSTraLink0.SyMod = 0;
					tableAMNKaSTraLink0.LiczUmAm = "";
					tableAMNKaSTraLink0.RachBilPod = "";
					tableAMNKaSTraLink0.MetodaBil = "";
					tableAMNKaSTraLink0.MetodaPod = "";
					tableAMNKaSTraLink0.StopaUstBil = false;
					tableAMNKaSTraLink0.StopaUstPod = false;
					tableAMNKaSTraLink0.StopaBil = 0;
					tableAMNKaSTraLink0.StopaPod = 0;
					tableAMNKaSTraLink0.WspPodwBil = 0;
					tableAMNKaSTraLink0.WspPodwPod = 0;
					tableAMNKaSTraLink0.WspSkupNskup = 0;
					tableAMNKaSTraLink0.BlokadaBil = false;
					tableAMNKaSTraLink0.BlokadaPod = false;
					tableAMNKaSTraLink0.Sezon = false;
					tableAMNKaSTraLink0.OdpisBil = 0;
					tableAMNKaSTraLink0.OdpisPod = 0;
					tableAMNKaSTraLink0.WPBORR = 0;
					tableAMNKaSTraLink0.WPBOMM = 0;
					tableAMNKaSTraLink0.WPPrzychRR = 0;
					tableAMNKaSTraLink0.WPPrzychMM = 0;
					tableAMNKaSTraLink0.WPRozOgRR = 0;
					tableAMNKaSTraLink0.WPRozOgMM = 0;
					tableAMNKaSTraLink0.WPRozCzRR = 0;
					tableAMNKaSTraLink0.WPRozCzMM = 0;
					tableAMNKaSTraLink0.WPBrutto = 0;
					tableAMNKaSTraLink0.UmBORR = 0;
					tableAMNKaSTraLink0.UmBOMM = 0;
					tableAMNKaSTraLink0.UmPrzychRR = 0;
					tableAMNKaSTraLink0.UmPrzychMM = 0;
					tableAMNKaSTraLink0.UmRozOgRR = 0;
					tableAMNKaSTraLink0.UmRozOgMM = 0;
					tableAMNKaSTraLink0.UmRozCzRR = 0;
					tableAMNKaSTraLink0.UmRozCzMM = 0;
					tableAMNKaSTraLink0.UmBiezRR = 0;
					tableAMNKaSTraLink0.UmBiezMM = 0;
					tableAMNKaSTraLink0.UmKorRR = 0;
					tableAMNKaSTraLink0.UmKorMM = 0;
					tableAMNKaSTraLink0.UmNarast = 0;
					tableAMNKaSTraLink0.AmBilBORR = 0;
					tableAMNKaSTraLink0.AmBilBOMM = 0;
					tableAMNKaSTraLink0.AmBilBiezRR = 0;
					tableAMNKaSTraLink0.AmBilBiezMM = 0;
					tableAMNKaSTraLink0.AmBilKorRR = 0;
					tableAMNKaSTraLink0.AmBilKorMM = 0;
					tableAMNKaSTraLink0.AmPodBORR = 0;
					tableAMNKaSTraLink0.AmPodBOMM = 0;
					tableAMNKaSTraLink0.AmPodBiezRR = 0;
					tableAMNKaSTraLink0.AmPodBiezMM = 0;
					tableAMNKaSTraLink0.AmPodKorRR = 0;
					tableAMNKaSTraLink0.AmPodKorMM = 0;
					tableAMNKaSTraLink0.AmNKUPRR = 0;
					tableAMNKaSTraLink0.AmNKUPMM = 0;
					tableAMNKaSTraLink0.DotacNKUPNarast = 0;
					tableAMNKaSTraLink0.DotacNKUPRR = 0;
					tableAMNKaSTraLink0.DotacNKUPMM = 0;
					tableAMNKaSTraLink0.DotacNRozCzRR = 0;
					tableAMNKaSTraLink0.DotacNRozCzMM = 0;
					tableAMNKaSTraLink0.UlgaInwNarast = 0;
					tableAMNKaSTraLink0.UlgaInwRR = 0;
					tableAMNKaSTraLink0.UlgaInwMM = 0;
					tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
					tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
					tableAMNKaSTraLink0.SyRoMaj = "";
					tableAMNKaSTraLink0.SyGrRoMaj = "";
					tableAMNKaSTraLink0.SyGoWy = "";
					tableAMNKaSTraLink0.SyRodzDz = "";
					tableAMNKaSTraLink0.SyGrWNP = "";
					tableAMNKaSTraLink0.SyDost = 0;
					tableAMNKaSTraLink0.SyDotacji = "";
					tableAMNKaSTraLink0.WskRozchCa = false;
					tableAMNKaSTraLink0.WskPrzerzutu = false;
					tableAMNKaSTraLink0.WskLaczenia = false;
					tableAMNKaSTraLink0.WskPodzialu = false;
					tableAMNKaSTraLink0.WskZmianKRST = false;
					tableAMNKaSTraLink0.WskModerniz = false;
					tableAMNKaSTraLink0.WskDokOper = false;
					tableAMNKaSTraLink0.WskWNP = false;
					tableAMNKaSTraLink0.WskModOpis = false;
					tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
					tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
					tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
					tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
					tableAMNKaSTraLink0.RokProd = 0;
					tableAMNKaSTraLink0.MiesProd = 0;
					tableAMNKaSTraLink0.NrFabr = "";
					tableAMNKaSTraLink0.IloCzSkl = 0;
					tableAMNKaSTraLink0.SyTyp = "";
					tableAMNKaSTraLink0.SumaIloCzSkl = "";
					tableAMNKaSTraLink0.AmPodNarast = 0;
					tableAMNKaSTraLink0.AmPodRozOgRR = 0;
					tableAMNKaSTraLink0.AmPodRozOgMM = 0;
					tableAMNKaSTraLink0.AmPodRozCzRR = 0;
					tableAMNKaSTraLink0.AmPodRozCzMM = 0;
					tableAMNKaSTraLink0.AmBilNarast = 0;
					tableAMNKaSTraLink0.AmBilRozCzRR = 0;
					tableAMNKaSTraLink0.AmBilRozCzMM = 0;
					tableAMNKaSTraLink0.WspPrzeceny = false;
					tableAMNKaSTraLink0.IloKontMPK = 0;
					tableAMNKaSTraLink0.NrProgNapr = 0;
					tableAMNKaSTraLink0.Puste111 = 0;
					tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
					tableAMNKaSTraLink0.Puste113 = false;
					tableAMNKaSTraLink0.Pusste114 = "";
				}
			}
			
			// Returns true whether a row was read, a new one was built, or the source was null.
			return true;
		}

		/// <summary>
		/// Przetwarza zdarzenia wysłane z panelu
		/// </summary>
		/// <param name="sendKeyBack">Uruchamia ponownie obsługę zdarzeń w przypadku gdy panel pozostał otwarty</param>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Passes sendKeyBack to each existing child in turn and ignores their results.
			if(TaskCz_sklad_ != null) {
				TaskCz_sklad_.ProcessKeys(sendKeyBack);
			}
			if(TaskSezon != null) {
				TaskSezon.ProcessKeys(sendKeyBack);
			}
			if(TaskLicz_Cz_skl != null) {
				TaskLicz_Cz_skl.ProcessKeys(sendKeyBack);
			}
			if(TaskWykazUb != null) {
				TaskWykazUb.ProcessKeys(sendKeyBack);
			}
			if(ProgPlusKopia_rekordow_MILARO != null) {
				ProgPlusKopia_rekordow_MILARO.ProcessKeys(sendKeyBack);
			}
			if(ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			if(ProgPlusKasowanie_kopii_MILARO != null) {
				ProgPlusKasowanie_kopii_MILARO.ProcessKeys(sendKeyBack);
			}
			if(ProgP_DefKont_do_Rozkosz != null) {
				ProgP_DefKont_do_Rozkosz.ProcessKeys(sendKeyBack);
			}
			if(ProgPlusiInfo_roczne_PROC != null) {
				ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
			}
			// Always returns false, whatever the children returned.
			return false;
		}
	}
}
