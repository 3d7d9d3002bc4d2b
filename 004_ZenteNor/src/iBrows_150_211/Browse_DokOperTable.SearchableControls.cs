/*
 * Registers a fixed list of read callbacks, one for each listed property of the tableAMDokOper
 * record, with the parent task's execution control. RegisterSearchableControls returns at once
 * when there is no parent task. Otherwise it clears the control's earlier search values and then
 * adds one ExecutionControl.SearchValue per property. Each SearchValue wraps a lambda instead of a
 * copied value, so a property is read only when its lambda runs, from whatever object the
 * tableAMDokOper field holds at that moment. The method depends on two fields of the partial
 * class, parentTask and tableAMDokOper, and parentTask must be set before the call or nothing is
 * registered.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_DokOperTable : UserControl
	{
		/// <summary>
		/// Rebuilds the execution control's search list for this browse control. It takes no
		/// parameters and returns nothing, and its only effect goes through
		/// parentTask.executionControl. It reads no row data itself, because every property read is
		/// deferred into a lambda.
		/// </summary>
		void RegisterSearchableControls()
		{
			// Without a parent task there is no execution control to register with, so the method
			// leaves before touching anything and builds no partial list. A later call made after
			// parentTask has been assigned performs the whole registration.
			if (parentTask == null) return;
			// Clearing comes before the first AddSearchableValue call. If it were moved after the
			// additions or dropped, the entries added here would sit alongside whatever the
			// control already held.
			parentTask.executionControl.ClearSearchableValues();
			// The lambda closes over this control rather than over the current property value, so
			// every invocation reads tableAMDokOper afresh. If the field is later pointed at
			// another record object, or the record's values change, the next evaluation sees the
			// new value without any re-registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Mies_String));
			// Some entries pass a property directly and others pass its _String counterpart. The
			// lambda's return type is whatever that property's type is, and the
			// ExecutionControl.SearchValue constructor accepts each of them. Keep each member
			// exactly as written when editing, since switching between the two forms changes the
			// value the delegate returns.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyDok));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.GrDok));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyOper));
			// Entries are added one per call, in the order they appear here, so a column's
			// position in the registered sequence follows its line in this method. Adding a column
			// means writing one more AddSearchableValue call at the chosen spot.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.NR_dokumentu_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.GrpNum));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.RokS_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DzSyst_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DzWyst_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DzReal_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DzEksl_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DzZakup_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.KRST_String));
			// The chain parentTask.executionControl is evaluated again on every call instead of
			// being cached in a local. Each addition therefore goes to whatever executionControl
			// the task holds at that moment, while parentTask itself is checked against null only
			// once at the top.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DSP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.NrInw));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Nazwa));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyZak_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyStan_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyMod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.LiczUmAm));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.RachBilPod));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.MetodaBil));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.MetodaPod));
			// Writing a lambda does not call the property getter. The getter runs only when the
			// delegate is invoked, so the state of the current record at registration time has no
			// effect on which entries are added here.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.StopaUstBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.StopaUstPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.StopaBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.StopaPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WspPodwBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WspPodwPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WspSkupNkup_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.OdpisBmcBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.OdpisBpcPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.BlokadaBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.BlokadaPod_String));
			// No duplicate filtering happens in this method. If the same property were listed
			// twice, each call would build its own lambda and its own SearchValue, and both would
			// be passed to AddSearchableValue.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Sezon_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.MiesSezon));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.OdpisBil_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.OdpisPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WPBrutto_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UmPrzych_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UmRozch_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UmBiez_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UmKor_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UmNarast_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmBilBiez_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmBilKor_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmPodBiez_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmPodKor_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmNKUP_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.DotacjaNKUP_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.UlgaInw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WarUlepsz_String));
			// A run of members without the _String suffix starts here. They are registered exactly
			// like the others, each through its own lambda.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyRoMaj));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyGrRoMaj));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyGoWy));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyDotac));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyRodzDz));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyRodzWNP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyGrWNP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyTyp));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.SyDostaw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskPrzychCa_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskPrzychCz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskRozchCa_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskRozchCz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskPrzerzutu_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskLaczenia_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskPodzialu_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskZmianKRST_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskUzywania_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskUlepszania_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskWNP_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.WskModOdpisu_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.RokProd_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.MiesProd_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.NrFabr));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Tresc1));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Tresc2));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.LpDz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartKRST_String));
			// Members prefixed Part are registered in addition to their unprefixed counterparts
			// earlier in the list, not in place of them. For example, KRST_String and
			// PartKRST_String become separate entries.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartDSP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartNrInw));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartSyZak_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartSyStan_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PartSyMod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.IloCzSklad_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.PrzeTran_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Koment));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.P1Ok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.P2Ok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.RokDot_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.McDot_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmPodRozch_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.AmPodNarast_String));
			// These entries and the final one follow the same pattern as every line above.
			// Removing one of them only means deleting its line, because no other statement refers
			// to an entry's position.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Puste96_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Puste97_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Puste98_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Puste99_String));
			// This is the last registration. Together with the lines above, the method makes
			// exactly one hundred AddSearchableValue calls per run when parentTask is set, all
			// following a single ClearSearchableValues call.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMDokOper.Puste100));
		}
	}
}
