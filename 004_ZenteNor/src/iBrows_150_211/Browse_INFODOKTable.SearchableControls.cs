/*
 * Registers the fields of tableINFODOK with the parent task's execution control so that its search
 * can read them. RegisterSearchableControls does this in one pass. It returns at once when there
 * is no parent task. Otherwise it clears the control's searchable values and then adds one
 * SearchValue per field, in a fixed order. Each SearchValue holds a lambda rather than a value, so
 * the text is read from tableINFODOK only when the execution control calls it. The shared state is
 * the parentTask field and the tableINFODOK field of this partial class.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.UI;


using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_INFODOKTable : UserControl
	{
		/// <summary>
		/// Builds the searchable list from scratch on each call. It takes no arguments and returns
		/// nothing, so its only effect is on parentTask.executionControl. Calling it again repeats
		/// the clear-then-add sequence rather than appending a second copy of the fields, provided
		/// the clear call below empties the list as its name says.
		/// </summary>
		private void RegisterSearchableControls()
		{
			// Without a parent task there is no execution control to register with, so the method
			// leaves everything untouched, including any list registered earlier. Only parentTask
			// is checked here; executionControl and tableINFODOK are dereferenced further down
			// without a check.
			if (parentTask == null)
			{
				return;
			}
			// The clear has to come before the adds. Nothing below removes entries, so skipping
			// this step would leave entries from an earlier call in front of the new ones, and the
			// same field would then appear more than once.
			parentTask.executionControl.ClearSearchableValues();
			// Each entry wraps a lambda that captures this control, not the current value, so
			// tableINFODOK and its nested member Rok are looked up again every time the lambda
			// runs. For example, if tableINFODOK is later assigned a different object, this same
			// entry returns that object's Rok.Rok_String without any new registration. If Rok is
			// null at that moment, the exception is raised when the value is read, not during this
			// method.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.Mies.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.SyDok.SY_dokumentu_Z; }));
			// Unlike most entries, GrDok is returned as it stands instead of through a _String
			// member, so what the execution control receives here depends on that member's own
			// type. The same applies to SyOper, GrpNum, DSP, NrInw and the other plain members
			// further down.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.GrDok; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.SyOper; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.NrDokumentu.NR_dokumentu_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.GrpNum; }));
			// RokS is read through the same Rok_String member as Rok above, so the two entries
			// produce two separate texts of the same kind, one per member.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.RokS.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DzSyst_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DzWyst_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DzReal_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DzEksl_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DzZakup_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DSP; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.NrInw; }));
			// The lambda goes one level into Nazwa and returns its NZ_asortymentu member; as with
			// every nested entry, Nazwa is resolved again on each read.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.Nazwa.NZ_asortymentu; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.SyZak.SY_zakladu_Z_String; }));
			// SyStan and SyMod, registered here and on the next line, are both read through
			// Konto_anal__String, so the two entries differ only in which member of tableINFODOK
			// they start from.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.SyStan.Konto_anal__String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.SyMod.Konto_anal__String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.LiczUmAm; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.RachBilPod; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.MetodaBil; }));

			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.MetodaPod; }));
			// From here StopaUstBil, StopaUstPod, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod
			// and Sezon are each read through a member named Tak_Nie_P_String on the nested object
			// rather than through a _String member of tableINFODOK itself.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.StopaUstBil.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.StopaUstPod.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.StopaBil_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.StopaPod_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WspPodwBil_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WspPodwPod_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WspSkupNkup_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.OdpisBmcBil.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.OdpisBpcPod.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.BlokadaBil.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.BlokadaPod.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.Sezon.Tak_Nie_P_String; }));
			// MiesSezon is passed through directly, between the Sezon entry and the run of _String
			// members that follows.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.MiesSezon; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.OdpisBil_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.OdpisPod_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilKor_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodKor_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBrutto_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmNarast_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilNarast_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodNarast_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmNkup_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.Dotacja_NKUP_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UlgaInw_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WarUlepsz_String; }));
			// Members ending in 1 and 2 are registered as adjacent pairs, 1 before 2, for each
			// base name: WPBORR, then WPBrutto1 with WpBrutto2, then UmBORR, UmBiezRR, UmKorRR and
			// UmNarast. Keeping each pair together makes the order of this list easy to check
			// against the table's members.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBORR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBORR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBrutto1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WpBrutto2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBORR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBORR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBiezRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBiezRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmKorRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmKorRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmNarast1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmNarast2_String; }));
			// The MM block mirrors the RR block just above, with WPBOMM, UmBOMM, UmBiezMM and
			// UmKorMM each registered as a 1/2 pair in the same order.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBOMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.WPBOMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBOMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBOMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBiezMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmBiezMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmKorMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.UmKorMM2_String; }));
			// The AmBil and AmPod members follow as four groups of six entries: AmBil RR, AmPod
			// RR, AmBil MM, then AmPod MM. Each group runs BO, Biez, Kor, and each of those is
			// split into 1 and 2. A member added to one group therefore has a matching place in
			// the other three.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBORR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBORR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBiezRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBiezRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilKorRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilKorRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBORR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBORR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBiezRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBiezRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodKorRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodKorRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBOMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBOMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBiezMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilBiezMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilKorMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmBilKorMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBOMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBOMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBiezMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodBiezMM2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodKorMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmPodKorMM2_String; }));
			// AmNKUP closes the amortisation members with an RR pair and an MM pair only, with no
			// BO, Biez or Kor split.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmNKUPRR1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmNKUPRR2_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmNKUPMM1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.AmNKUPMM2_String; }));
			// The subsidy members come last: DotacjaNKUPNar as a 1/2 pair, then DotacjaNKUPRR1 on
			// its own.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DotacjaNKUPNar1_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DotacjaNKUPNar2_String; }));
			// This is the final entry and no step follows it, so the list held by the execution
			// control ends with DotacjaNKUPRR1 until the next call clears it again.
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableINFODOK.DotacjaNKUPRR1_String; }));
		}
	}
}
