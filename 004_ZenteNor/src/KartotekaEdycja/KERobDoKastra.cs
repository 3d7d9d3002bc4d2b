/*
 * Copies one record's values from the grandparent program's Kastra_KOP link row into the parent
 * program's AMNKaSTra link row, as a short task run under the KMPRuntime flow engine. A caller
 * builds the task through Provide or the constructor with its KEPrzepisz_BO parent, then calls
 * Run. Run pushes a fresh ExecutionControl onto the shared FormStack, does the copy in
 * TaskInitialize, asks RowLoadData for rows, calls Terminate and then pops the control. All the
 * data the task touches lives on parent and parent.parent; the task itself holds only its control,
 * its FieldStack and the parent reference.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using ZenteNor.KartotekaEdycja;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	public class KERobDoKastra
	{
		/// <summary>
		/// Created anew by each Run call and on FormStack.Stack only while Run executes;
		/// RowLoadData dereferences it, so calling RowLoadData before Run throws a
		/// NullReferenceException.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		/// <summary>
		/// Built by RegisterFields from both constructors, so every instance has one whether or not
		/// it has a parent.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// TaskInitialize reads parent.tableAMNKaSTraLink0 and parent.parent.tableKastra_KOPLink0
		/// through this reference, so both it and parent.parent must be non-null before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public KEPrzepisz_BO parent;

		/// <summary>
		/// Leaves parent null; the public field must be assigned before Run, or the first line of
		/// TaskInitialize throws a NullReferenceException.
		/// </summary>
		public KERobDoKastra()
		{
			this.RegisterFields();
		}

		public KERobDoKastra(KEPrzepisz_BO parentControl)
		{
			parent = parentControl;
			this.RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}

		/// <summary>
		/// Only forwards to the parent constructor; each call returns a separate instance with its
		/// own control and FieldStack.
		/// </summary>
		public static KERobDoKastra Provide(KEPrzepisz_BO parentControl)
		{
			return new KERobDoKastra(parentControl);
		}

		private void TaskInitialize()
		{

			{
				// Each assignment takes one column from the grandparent's Kastra_KOP link and
				// writes it to the parent's AMNKaSTra link, reading the links as they stand when
				// Run starts, so the source link must already hold the wanted record.
				parent.tableAMNKaSTraLink0.DSP = parent.parent.tableKastra_KOPLink0.DSP;
				parent.tableAMNKaSTraLink0.SyRodzWNP = parent.parent.tableKastra_KOPLink0.SyRodzWNP;
				// Where a source column is a structured value, only one member is taken, here the
				// NZ_asortymentu part of Nazwa; the Tak_Nie_P, Konto_anal_, Rok, Miesiac and
				// Komentarz members below are taken the same way.
				parent.tableAMNKaSTraLink0.Nazwa = parent.parent.tableKastra_KOPLink0.Nazwa.NZ_asortymentu;
				// The (long) casts turn the unwrapped source values into long values for the
				// target; the eight columns converted this way are SyZak, SyStan, SyMod, SyDost,
				// RokProd, MiesProd, IloCzSkl and IloKontMPK.
				parent.tableAMNKaSTraLink0.SyZak = (long)parent.parent.tableKastra_KOPLink0.SyZak.SY_zakladu_Z;
				parent.tableAMNKaSTraLink0.SyStan = (long)parent.parent.tableKastra_KOPLink0.SyStan.Konto_anal_;
				parent.tableAMNKaSTraLink0.SyMod = (long)parent.parent.tableKastra_KOPLink0.SyMod.Konto_anal_;
				parent.tableAMNKaSTraLink0.LiczUmAm = parent.parent.tableKastra_KOPLink0.LiczUmAm;
				parent.tableAMNKaSTraLink0.RachBilPod = parent.parent.tableKastra_KOPLink0.RachBilPod;
				parent.tableAMNKaSTraLink0.MetodaBil = parent.parent.tableKastra_KOPLink0.MetodaBil;
				parent.tableAMNKaSTraLink0.MetodaPod = parent.parent.tableKastra_KOPLink0.MetodaPod;
				parent.tableAMNKaSTraLink0.StopaUstBil = parent.parent.tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.StopaUstPod = parent.parent.tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.StopaBil = parent.parent.tableKastra_KOPLink0.StopaBil;
				parent.tableAMNKaSTraLink0.StopaPod = parent.parent.tableKastra_KOPLink0.StopaPod;
				parent.tableAMNKaSTraLink0.WspPodwBil = parent.parent.tableKastra_KOPLink0.WspPodwBil;
				parent.tableAMNKaSTraLink0.WspPodwPod = parent.parent.tableKastra_KOPLink0.WspPodwPod;
				parent.tableAMNKaSTraLink0.WspSkupNskup = parent.parent.tableKastra_KOPLink0.WspSkupNskup;
				parent.tableAMNKaSTraLink0.BlokadaBil = parent.parent.tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.BlokadaPod = parent.parent.tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.Sezon = parent.parent.tableKastra_KOPLink0.Sezon.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.OdpisBil = parent.parent.tableKastra_KOPLink0.OdpisBil;
				parent.tableAMNKaSTraLink0.OdpisPod = parent.parent.tableKastra_KOPLink0.OdpisPod;
				// The RR and MM groups of amount columns map one to one by name, and no arithmetic
				// is done on any of them.
				parent.tableAMNKaSTraLink0.WPBORR = parent.parent.tableKastra_KOPLink0.WPBORR;
				parent.tableAMNKaSTraLink0.WPPrzychRR = parent.parent.tableKastra_KOPLink0.WPPrzychRR;
				parent.tableAMNKaSTraLink0.WPRozOgRR = parent.parent.tableKastra_KOPLink0.WPRozOgRR;
				parent.tableAMNKaSTraLink0.WPRozCzRR = parent.parent.tableKastra_KOPLink0.WPRozCzRR;
				parent.tableAMNKaSTraLink0.WPBrutto = parent.parent.tableKastra_KOPLink0.WPBrutto;
				parent.tableAMNKaSTraLink0.UmBORR = parent.parent.tableKastra_KOPLink0.UmBORR;
				parent.tableAMNKaSTraLink0.UmPrzychRR = parent.parent.tableKastra_KOPLink0.UmPrzychRR;
				parent.tableAMNKaSTraLink0.UmRozOgRR = parent.parent.tableKastra_KOPLink0.UmRozOgRR;
				parent.tableAMNKaSTraLink0.UmRozCzRR = parent.parent.tableKastra_KOPLink0.UmRozCzRR;
				parent.tableAMNKaSTraLink0.UmBiezRR = parent.parent.tableKastra_KOPLink0.UmBiezRR;
				parent.tableAMNKaSTraLink0.UmKorRR = parent.parent.tableKastra_KOPLink0.UmKorRR;
				parent.tableAMNKaSTraLink0.UmNarast = parent.parent.tableKastra_KOPLink0.UmNarast;
				parent.tableAMNKaSTraLink0.WPBOMM = parent.parent.tableKastra_KOPLink0.WPBOMM;
				parent.tableAMNKaSTraLink0.WPPrzychMM = parent.parent.tableKastra_KOPLink0.WPPrzychMM;
				parent.tableAMNKaSTraLink0.WPRozOgMM = parent.parent.tableKastra_KOPLink0.WPRozOgMM;
				parent.tableAMNKaSTraLink0.WPRozCzMM = parent.parent.tableKastra_KOPLink0.WPRozCzMM;
				parent.tableAMNKaSTraLink0.UmBOMM = parent.parent.tableKastra_KOPLink0.UmBOMM;
				parent.tableAMNKaSTraLink0.UmPrzychMM = parent.parent.tableKastra_KOPLink0.UmPrzychMM;
				parent.tableAMNKaSTraLink0.UmRozOgMM = parent.parent.tableKastra_KOPLink0.UmRozOgMM;
				parent.tableAMNKaSTraLink0.UmRozCzMM = parent.parent.tableKastra_KOPLink0.UmRozCzMM;
				parent.tableAMNKaSTraLink0.UmBiezMM = parent.parent.tableKastra_KOPLink0.UmBiezMM;
				parent.tableAMNKaSTraLink0.UmKorMM = parent.parent.tableKastra_KOPLink0.UmKorMM;
				parent.tableAMNKaSTraLink0.AmBilBORR = parent.parent.tableKastra_KOPLink0.AmBilBORR;
				parent.tableAMNKaSTraLink0.AmBilBiezRR = parent.parent.tableKastra_KOPLink0.AmBilBiezRR;
				parent.tableAMNKaSTraLink0.AmBilKorRR = parent.parent.tableKastra_KOPLink0.AmBilKorRR;
				parent.tableAMNKaSTraLink0.AmBilRozCzRR = parent.parent.tableKastra_KOPLink0.AmBilRozCzRR;
				parent.tableAMNKaSTraLink0.AmPodBORR = parent.parent.tableKastra_KOPLink0.AmPodBORR;
				parent.tableAMNKaSTraLink0.AmPodBiezRR = parent.parent.tableKastra_KOPLink0.AmPodBiezRR;
				parent.tableAMNKaSTraLink0.AmPodKorRR = parent.parent.tableKastra_KOPLink0.AmPodKorRR;
				parent.tableAMNKaSTraLink0.AmPodRozCzRR = parent.parent.tableKastra_KOPLink0.AmPodRozCzRR;
				parent.tableAMNKaSTraLink0.AmBilBOMM = parent.parent.tableKastra_KOPLink0.AmBilBOMM;
				parent.tableAMNKaSTraLink0.AmBilBiezMM = parent.parent.tableKastra_KOPLink0.AmBilBiezMM;
				parent.tableAMNKaSTraLink0.AmBilKorMM = parent.parent.tableKastra_KOPLink0.AmBilKorMM;
				parent.tableAMNKaSTraLink0.AmBilRozCzMM = parent.parent.tableKastra_KOPLink0.AmBilRozCzMM;
				parent.tableAMNKaSTraLink0.AmPodBOMM = parent.parent.tableKastra_KOPLink0.AmPodBOMM;
				parent.tableAMNKaSTraLink0.AmPodBiezMM = parent.parent.tableKastra_KOPLink0.AmPodBiezMM;
				parent.tableAMNKaSTraLink0.AmPodKorMM = parent.parent.tableKastra_KOPLink0.AmPodKorMM;
				parent.tableAMNKaSTraLink0.AmPodRozCzMM = parent.parent.tableKastra_KOPLink0.AmPodRozCzMM;
				parent.tableAMNKaSTraLink0.AmNKUPRR = parent.parent.tableKastra_KOPLink0.AmNKUPRR;
				parent.tableAMNKaSTraLink0.AmNKUPMM = parent.parent.tableKastra_KOPLink0.AmNKUPMM;
				parent.tableAMNKaSTraLink0.AmBilNarast = parent.parent.tableKastra_KOPLink0.AmBilNarast;
				parent.tableAMNKaSTraLink0.AmPodNarast = parent.parent.tableKastra_KOPLink0.AmPodNarast;
				parent.tableAMNKaSTraLink0.DotacNKUPNarast = parent.parent.tableKastra_KOPLink0.DotacNKUPNarast;
				parent.tableAMNKaSTraLink0.DotacNKUPRR = parent.parent.tableKastra_KOPLink0.DotacNKUPRR;
				parent.tableAMNKaSTraLink0.DotacNKUPMM = parent.parent.tableKastra_KOPLink0.DotacNKUPMM;
				parent.tableAMNKaSTraLink0.DotacNRozCzRR = parent.parent.tableKastra_KOPLink0.DotacNRozCzRR;
				parent.tableAMNKaSTraLink0.DotacNRozCzMM = parent.parent.tableKastra_KOPLink0.DotacNRozCzMM;
				parent.tableAMNKaSTraLink0.UlgaInwNarast = parent.parent.tableKastra_KOPLink0.UlgaInwNarast;
				parent.tableAMNKaSTraLink0.UlgaInwRR = parent.parent.tableKastra_KOPLink0.UlgaInwRR;
				parent.tableAMNKaSTraLink0.UlgaInwMM = parent.parent.tableKastra_KOPLink0.UlgaInwMM;
				parent.tableAMNKaSTraLink0.UlgaInwRozCzRR = parent.parent.tableKastra_KOPLink0.UlgaInwRozCzRR;
				parent.tableAMNKaSTraLink0.UlgaInwRozCzMM = parent.parent.tableKastra_KOPLink0.UlgaInwRozCzMM;
				parent.tableAMNKaSTraLink0.SyRoMaj = parent.parent.tableKastra_KOPLink0.SyRoMaj;
				parent.tableAMNKaSTraLink0.SyGrRoMaj = parent.parent.tableKastra_KOPLink0.SyGrRoMaj;
				parent.tableAMNKaSTraLink0.SyGoWy = parent.parent.tableKastra_KOPLink0.SyGoWy;
				parent.tableAMNKaSTraLink0.SyRodzDz = parent.parent.tableKastra_KOPLink0.SyRodzDz;
				parent.tableAMNKaSTraLink0.SumaIloCzSkl = parent.parent.tableKastra_KOPLink0.SumaIloCzSkl;
				parent.tableAMNKaSTraLink0.SyGrWNP = parent.parent.tableKastra_KOPLink0.SyGrWNP;
				parent.tableAMNKaSTraLink0.SyDost = (long)parent.parent.tableKastra_KOPLink0.SyDost.Konto_anal_;
				parent.tableAMNKaSTraLink0.SyDotacji = parent.parent.tableKastra_KOPLink0.SyDotacji;
				parent.tableAMNKaSTraLink0.WskRozchCa = parent.parent.tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskPrzerzutu = parent.parent.tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskLaczenia = parent.parent.tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskPodzialu = parent.parent.tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WspPrzeceny = parent.parent.tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskZmianKRST = parent.parent.tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskModerniz = parent.parent.tableKastra_KOPLink0.WskModerniz.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskDokOper = parent.parent.tableKastra_KOPLink0.WskDokOper.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskWNP = parent.parent.tableKastra_KOPLink0.WskWNP.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.WskModOpis = parent.parent.tableKastra_KOPLink0.WskModOpis.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.DzZakup = parent.parent.tableKastra_KOPLink0.DzZakup;
				parent.tableAMNKaSTraLink0.DzPrzych = parent.parent.tableKastra_KOPLink0.DzPrzych;
				parent.tableAMNKaSTraLink0.DzRozch = parent.parent.tableKastra_KOPLink0.DzRozch;
				parent.tableAMNKaSTraLink0.DzEkspl = parent.parent.tableKastra_KOPLink0.DzEkspl;
				parent.tableAMNKaSTraLink0.RokProd = (long)parent.parent.tableKastra_KOPLink0.RokProd.Rok;
				parent.tableAMNKaSTraLink0.MiesProd = (long)parent.parent.tableKastra_KOPLink0.MiesProd.Miesiac;
				parent.tableAMNKaSTraLink0.NrFabr = parent.parent.tableKastra_KOPLink0.NrFabr;
				parent.tableAMNKaSTraLink0.IloCzSkl = (long)parent.parent.tableKastra_KOPLink0.IloCzSkl;
				parent.tableAMNKaSTraLink0.SyTyp = parent.parent.tableKastra_KOPLink0.SyTyp;
				parent.tableAMNKaSTraLink0.IloKontMPK = (long)parent.parent.tableKastra_KOPLink0.IloKontMPK;
				parent.tableAMNKaSTraLink0.Komentarz = parent.parent.tableKastra_KOPLink0.Komentarz.Komentarz;
				parent.tableAMNKaSTraLink0.AmPodRozOgRR = parent.parent.tableKastra_KOPLink0.AmPodRozOgRR;
				parent.tableAMNKaSTraLink0.AmPodRozOgMM = parent.parent.tableKastra_KOPLink0.AmPodRozOgMM;
				// From here the mapping does not follow names: source Puste110 feeds NrProgNapr,
				// the Tak_Nie_P member of Puste112 feeds ZmianaZLpNa_D, and Puste114 feeds
				// Pusste114. Renaming a column on either side means checking its partner on the
				// other side.
				parent.tableAMNKaSTraLink0.NrProgNapr = parent.parent.tableKastra_KOPLink0.Puste110;
				parent.tableAMNKaSTraLink0.Puste111 = parent.parent.tableKastra_KOPLink0.Puste111;
				parent.tableAMNKaSTraLink0.ZmianaZLpNa_D = parent.parent.tableKastra_KOPLink0.Puste112.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.Puste113 = parent.parent.tableKastra_KOPLink0.Puste113.Tak_Nie_P;
				parent.tableAMNKaSTraLink0.Pusste114 = parent.parent.tableKastra_KOPLink0.Puste114;
			}
		}

		/// <summary>
		/// The order is fixed: the control is created and pushed first because RowLoadData writes
		/// to it, then TaskInitialize copies the record, rows are loaded, and Terminate runs while
		/// the control is still on the stack. No try/finally surrounds these steps, so an exception
		/// from TaskInitialize or from a row load leaves the control on FormStack.Stack and skips
		/// Terminate.
		/// </summary>
		public virtual void Run()
		{
			// A new control is made on each call, so repeated Run calls each push and later remove
			// their own instance.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			// Loops while RowLoadData reports another row. With the RowLoadData shown, the first
			// call with row 0 returns false, so the body never runs and ApplicationEvents is not
			// called.
			for (int rowNumber = 0; this.RowLoadData(rowNumber); rowNumber++)
			{
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}

		/// <summary>
		/// Empty hook that Run calls after row loading. An override runs while the control is still
		/// on FormStack.Stack.
		/// </summary>
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Empty virtual hook that nothing in this class calls.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// Keys are disabled for the duration of the row load and re-enabled on both return paths.
		/// The result is true only when DataInitialize succeeds and _progExecEnd is false. Because
		/// _progExecEnd is fixed at true, a call with row 0 traces as: DataInitialize returns true,
		/// CurrentDataRow becomes 0, the condition is false, and the method returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool _internalProgRes = this.DataInitialize(RowNumber);
			// Set even when the method goes on to return false, so after Run it holds 0.
			this.executionControl.CurrentDataRow = RowNumber;
			bool _progExecEnd = true;
			if (_internalProgRes && ! _progExecEnd)
			{
				this.executionControl.DisableKeys = false;
				return true;
			}

			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Accepts any row number and returns true without loading anything.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Returns false whatever sendKeyBack is; nothing in this class calls it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
