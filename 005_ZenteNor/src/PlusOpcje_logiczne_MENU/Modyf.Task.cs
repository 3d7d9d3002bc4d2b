/*
 * Runs a modal form that looks up and edits one report-options record, keyed by an operator and an
 * option name. At startup it picks the operator (from the parent's current table row when
 * PAR_Modyfikacja is set, otherwise from Users.User(0)) and runs either the Odczyt or the Nowy_60
 * subtask. It then queries the table for an exact match and records in v_jest whether a row was
 * found. Keys drive the flow through ProcessKeys, which feeds child tasks first. On termination it
 * writes any dirty row, asks whether to save, and on yes runs Zapis and hands the operator and
 * name up to the parent's parent.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using KMPRuntime.Auth;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    public partial class Modyf : Form
    {
		/// <summary>
		/// Builds the field stack reflect and registers each form variable with it by display name.
		/// For plain fields the delegates are, in order: a getter, a setter through the property, a
		/// setter that writes the backing field directly, and a reader of that field's dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);

			this.reflect.Register("PAR Modyfikacja", null, typeof(Boolean),
				delegate() { return this.PAR_Modyfikacja; },
				delegate(object val) { this.PAR_Modyfikacja = (Boolean) val; },
				delegate(object val) { this.field_PAR_Modyfikacja = (Boolean) val; },
				delegate() { return this.isDirty_PAR_Modyfikacja; });

			// Composite values such as the operator register their own parts under the given name
			// rather than through four delegates here.
			this.data_v_operator.Register(this.reflect, "v-operator");

			this.reflect.Register("v-nazwa", null, typeof(String),
				delegate() { return this.v_nazwa; },
				delegate(object val) { this.v_nazwa = (String) val; },
				delegate(object val) { this.field_v_nazwa = (String) val; },
				delegate() { return this.isDirty_v_nazwa; });

			this.reflect.Register("v-jest", null, typeof(Boolean),
				delegate() { return this.v_jest; },
				delegate(object val) { this.v_jest = (Boolean) val; },
				delegate(object val) { this.field_v_jest = (Boolean) val; },
				delegate() { return this.isDirty_v_jest; });

			// The table link registers its Operator and NaOpcji columns, the same two columns
			// InitDatabase selects and filters on.
			this.tableOpcje_raportowLink8.RegisterOperator(this.reflect);
			this.tableOpcje_raportowLink8.RegisterNaOpcji(this.reflect);

			// Each flag object below is registered under a display name that differs from its
			// field name, using spaces and symbols instead of underscores and suffixes; for
			// example data_v_MetBilPod becomes "v MetBil<>Pod" and data_v_MetBilPod_1 becomes "v
			// MetBil=Pod".
			this.data_v_LiczUmAm_UA.Register(this.reflect, "v LiczUmAm UA");
			this.data_v_LiczUmAm_U.Register(this.reflect, "v LiczUmAm U");
			this.data_v_LiczUmAm_NN.Register(this.reflect, "v LiczUmAm NN");
			this.data_v_MetBil_L.Register(this.reflect, "v MetBil L");
			this.data_v_MetBil_D.Register(this.reflect, "v MetBil D");
			this.data_v_MetBil_LD.Register(this.reflect, "v MetBil LD");
			this.data_v_MetBil_S.Register(this.reflect, "v MetBil S");
			this.data_v_MetBil_K.Register(this.reflect, "v MetBil K");
			this.data_v_MetPod_L.Register(this.reflect, "v MetPod L");
			this.data_v_MetPod_D.Register(this.reflect, "v MetPod D");
			this.data_v_MetPod_LD.Register(this.reflect, "v MetPod LD");
			this.data_v_MetPod_S.Register(this.reflect, "v MetPod S");
			this.data_v_MetPod_K.Register(this.reflect, "v MetPod K");
			this.data_v_MetBilPod.Register(this.reflect, "v MetBil<>Pod");
			this.data_v_MetBilPod_1.Register(this.reflect, "v MetBil=Pod");
			this.data_v_Rach_B.Register(this.reflect, "v Rach B");
			this.data_v_Rach_P.Register(this.reflect, "v Rach P");
			this.data_v_Rach_O.Register(this.reflect, "v Rach O");
			this.data_v_StopaBilUst_Tak.Register(this.reflect, "v StopaBilUst Tak");
			this.data_v_StopaBilust_Nie.Register(this.reflect, "v StopaBilust Nie");
			this.data_v_StopaPodUst_Tak.Register(this.reflect, "v StopaPodUst Tak");
			this.data_v_StopaPodUst_Nie.Register(this.reflect, "v StopaPodUst Nie");
			this.data_v_StopaUstBilPod.Register(this.reflect, "v StopaUstBil<>Pod");
			this.data_v_StopaUstBilPod_1.Register(this.reflect, "v StopaUstBil=Pod");
			this.data_v_StopaBilPod.Register(this.reflect, "v StopaBil<>Pod");
			this.data_v_StopaBilPod_1.Register(this.reflect, "v StopaBil=Pod");
			this.data_v_Blokada_Bil_Tak.Register(this.reflect, "v Blokada Bil Tak");
			this.data_v_Blokada_Bil_Nie.Register(this.reflect, "v Blokada Bil Nie");
			this.data_v_Blokada_Pod_Tak.Register(this.reflect, "v Blokada Pod Tak");
			this.data_v_Blokada_Pod_Nie.Register(this.reflect, "v Blokada Pod Nie");
			this.data_v_BlokadaOdpBilPod.Register(this.reflect, "v BlokadaOdpBil<>Pod");
			this.data_v_BlokadaOpdBilPod.Register(this.reflect, "v BlokadaOpdBil=Pod");
			this.data_v_WspPodBil1.Register(this.reflect, "v WspPodBil=1");
			this.data_v_WspPodBil1_1.Register(this.reflect, "v WspPodBil<>1");
			this.data_v_WspPodPod1.Register(this.reflect, "v WspPodPod=1");
			this.data_v_WspPodPod1_1.Register(this.reflect, "v WspPodPod<>1");
			this.data_v_WspPodwBilPod.Register(this.reflect, "v WspPodwBil<>Pod");
			this.data_v_WspPodwBilPod_1.Register(this.reflect, "v WspPodwBil=Pod");
			this.data_v_WspSKUPNKUP1.Register(this.reflect, "v WspSKUP/NKUP=1");
			this.data_v_WspSKUPNKUP1_1.Register(this.reflect, "v WspSKUP/NKUP<>1");
			this.data_v_SezCzynne_Tak.Register(this.reflect, "v SezCzynne Tak");
			this.data_v_SezCzynne_Nie.Register(this.reflect, "v SezCzynne Nie");
			this.data_v_Rozchodow_Tak.Register(this.reflect, "v Rozchodow Tak");
			this.data_v_Rozchodow_Nie.Register(this.reflect, "v Rozchodow Nie");
			this.data_v_Wartosc_NKUP0.Register(this.reflect, "v Wartosc NKUP=0");
			this.data_v_Wartosc_NKUP0_1.Register(this.reflect, "v Wartosc NKUP<>0");
			this.data_v_Rozch_poprz_Tak.Register(this.reflect, "v Rozch poprz Tak");
			this.data_v_Rozch_poprz_Nie.Register(this.reflect, "v Rozch poprz Nie");
			this.data_v_Rozch_biez_Tak.Register(this.reflect, "v Rozch biez Tak");
			this.data_v_Rozch_biez_Nie.Register(this.reflect, "v Rozch biez Nie");
			this.data_v_Dotowane_Tak.Register(this.reflect, "v Dotowane Tak");
			this.data_v_Dotowane_Nie.Register(this.reflect, "v Dotowane Nie");
			this.data_v_Ulgi_Tak.Register(this.reflect, "v Ulgi Tak");
			this.data_v_Ulgi_Nie.Register(this.reflect, "v Ulgi Nie");
			this.data_v_Odpis_UmorzAmort.Register(this.reflect, "v Odpis Umorz=Amort");
			this.data_v_Odpis_UmorzAmort_1.Register(this.reflect, "v Odpis Umorz<>Amort");
			this.data_v_CzSklad_Tak.Register(this.reflect, "v CzSklad Tak");
			this.data_v_CzSklad_Nie.Register(this.reflect, "v CzSklad Nie");
			this.data_v_WieleKont_Tak.Register(this.reflect, "v WieleKont Tak");
			this.data_v_WieleKont_Nie.Register(this.reflect, "v WieleKont Nie");

			this.reflect.Register("v-zapis", null, typeof(Boolean),
				delegate() { return this.v_zapis; },
				delegate(object val) { this.v_zapis = (Boolean) val; },
				delegate(object val) { this.field_v_zapis = (Boolean) val; },
				delegate() { return this.isDirty_v_zapis; });

			this.reflect.Register("vOK", null, typeof(String),
				delegate() { return this.vOK; },
				delegate(object val) { this.vOK = (String) val; },
				delegate(object val) { this.field_vOK = (String) val; },
				delegate() { return this.isDirty_vOK; });
		}

		/// <summary>
		/// Clears every dirty flag that IsDirty reads: plain fields, each composite's own flag and
		/// the table link. RowLoadData calls it right after a successful load, so the values just
		/// read become the unchanged baseline.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_PAR_Modyfikacja = false;
			this.v_operator.isDirty_Operator = false;
			this.isDirty_v_nazwa = false;
			this.isDirty_v_jest = false;
			this.v_LiczUmAm_UA.isDirty_Tak_Nie_P = false;
			this.v_LiczUmAm_U.isDirty_Tak_Nie_P = false;
			this.v_LiczUmAm_NN.isDirty_Tak_Nie_P = false;
			this.v_MetBil_L.isDirty_Tak_Nie_P = false;
			this.v_MetBil_D.isDirty_Tak_Nie_P = false;
			this.v_MetBil_LD.isDirty_Tak_Nie_P = false;
			this.v_MetBil_S.isDirty_Tak_Nie_P = false;
			this.v_MetBil_K.isDirty_Tak_Nie_P = false;
			this.v_MetPod_L.isDirty_Tak_Nie_P = false;
			this.v_MetPod_D.isDirty_Tak_Nie_P = false;
			this.v_MetPod_LD.isDirty_Tak_Nie_P = false;
			this.v_MetPod_S.isDirty_Tak_Nie_P = false;
			this.v_MetPod_K.isDirty_Tak_Nie_P = false;
			this.v_MetBilPod.isDirty_Tak_Nie_P = false;
			this.v_MetBilPod_1.isDirty_Tak_Nie_P = false;
			this.v_Rach_B.isDirty_Tak_Nie_P = false;
			this.v_Rach_P.isDirty_Tak_Nie_P = false;
			this.v_Rach_O.isDirty_Tak_Nie_P = false;
			this.v_StopaBilUst_Tak.isDirty_Tak_Nie_P = false;
			this.v_StopaBilust_Nie.isDirty_Tak_Nie_P = false;
			this.v_StopaPodUst_Tak.isDirty_Tak_Nie_P = false;
			this.v_StopaPodUst_Nie.isDirty_Tak_Nie_P = false;
			this.v_StopaUstBilPod.isDirty_Tak_Nie_P = false;
			this.v_StopaUstBilPod_1.isDirty_Tak_Nie_P = false;
			this.v_StopaBilPod.isDirty_Tak_Nie_P = false;
			this.v_StopaBilPod_1.isDirty_Tak_Nie_P = false;
			this.v_Blokada_Bil_Tak.isDirty_Tak_Nie_P = false;
			this.v_Blokada_Bil_Nie.isDirty_Tak_Nie_P = false;
			this.v_Blokada_Pod_Tak.isDirty_Tak_Nie_P = false;
			this.v_Blokada_Pod_Nie.isDirty_Tak_Nie_P = false;
			this.v_BlokadaOdpBilPod.isDirty_Tak_Nie_P = false;
			this.v_BlokadaOpdBilPod.isDirty_Tak_Nie_P = false;
			this.v_WspPodBil1.isDirty_Tak_Nie_P = false;
			this.v_WspPodBil1_1.isDirty_Tak_Nie_P = false;
			this.v_WspPodPod1.isDirty_Tak_Nie_P = false;
			this.v_WspPodPod1_1.isDirty_Tak_Nie_P = false;
			this.v_WspPodwBilPod.isDirty_Tak_Nie_P = false;
			this.v_WspPodwBilPod_1.isDirty_Tak_Nie_P = false;
			this.v_WspSKUPNKUP1.isDirty_Tak_Nie_P = false;
			this.v_WspSKUPNKUP1_1.isDirty_Tak_Nie_P = false;
			this.v_SezCzynne_Tak.isDirty_Tak_Nie_P = false;
			this.v_SezCzynne_Nie.isDirty_Tak_Nie_P = false;
			this.v_Rozchodow_Tak.isDirty_Tak_Nie_P = false;
			this.v_Rozchodow_Nie.isDirty_Tak_Nie_P = false;
			this.v_Wartosc_NKUP0.isDirty_Tak_Nie_P = false;
			this.v_Wartosc_NKUP0_1.isDirty_Tak_Nie_P = false;
			this.v_Rozch_poprz_Tak.isDirty_Tak_Nie_P = false;
			this.v_Rozch_poprz_Nie.isDirty_Tak_Nie_P = false;
			this.v_Rozch_biez_Tak.isDirty_Tak_Nie_P = false;
			this.v_Rozch_biez_Nie.isDirty_Tak_Nie_P = false;
			this.v_Dotowane_Tak.isDirty_Tak_Nie_P = false;
			this.v_Dotowane_Nie.isDirty_Tak_Nie_P = false;
			this.v_Ulgi_Tak.isDirty_Tak_Nie_P = false;
			this.v_Ulgi_Nie.isDirty_Tak_Nie_P = false;
			this.v_Odpis_UmorzAmort.isDirty_Tak_Nie_P = false;
			this.v_Odpis_UmorzAmort_1.isDirty_Tak_Nie_P = false;
			this.v_CzSklad_Tak.isDirty_Tak_Nie_P = false;
			this.v_CzSklad_Nie.isDirty_Tak_Nie_P = false;
			this.v_WieleKont_Tak.isDirty_Tak_Nie_P = false;
			this.v_WieleKont_Nie.isDirty_Tak_Nie_P = false;
			this.isDirty_v_zapis = false;
			this.isDirty_vOK = false;
			// The table link keeps its own dirty state, which is reset through its method rather
			// than through a flag.
			this.tableOpcje_raportowLink8.ResetDirty();
		}

		/// <summary>
		/// Returns true when any flag cleared by ResetDirty is set. Each step uses the
		/// short-circuit ||, so once one flag is true the later ones are not read, and
		/// tableOpcje_raportowLink8.IsDirty() at the end is only called when every earlier flag is
		/// false.
		/// </summary>
		private Boolean IsDirty()
		{
			Boolean equals = false;

			equals = equals || this.isDirty_PAR_Modyfikacja;
			equals = equals || this.v_operator.isDirty_Operator;
			equals = equals || this.isDirty_v_nazwa;
			equals = equals || this.isDirty_v_jest;
			equals = equals || this.v_LiczUmAm_UA.isDirty_Tak_Nie_P;
			equals = equals || this.v_LiczUmAm_U.isDirty_Tak_Nie_P;
			equals = equals || this.v_LiczUmAm_NN.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBil_L.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBil_D.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBil_LD.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBil_S.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBil_K.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetPod_L.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetPod_D.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetPod_LD.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetPod_S.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetPod_K.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_MetBilPod_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rach_B.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rach_P.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rach_O.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaBilUst_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaBilust_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaPodUst_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaPodUst_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaUstBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaUstBilPod_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_StopaBilPod_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_Blokada_Bil_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Blokada_Bil_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Blokada_Pod_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Blokada_Pod_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_BlokadaOdpBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_BlokadaOpdBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodBil1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodBil1_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodPod1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodPod1_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodwBilPod.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspPodwBilPod_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspSKUPNKUP1.isDirty_Tak_Nie_P;
			equals = equals || this.v_WspSKUPNKUP1_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_SezCzynne_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_SezCzynne_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozchodow_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozchodow_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Wartosc_NKUP0.isDirty_Tak_Nie_P;
			equals = equals || this.v_Wartosc_NKUP0_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozch_poprz_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozch_poprz_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozch_biez_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Rozch_biez_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Dotowane_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Dotowane_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Ulgi_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_Ulgi_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_Odpis_UmorzAmort.isDirty_Tak_Nie_P;
			equals = equals || this.v_Odpis_UmorzAmort_1.isDirty_Tak_Nie_P;
			equals = equals || this.v_CzSklad_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_CzSklad_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.v_WieleKont_Tak.isDirty_Tak_Nie_P;
			equals = equals || this.v_WieleKont_Nie.isDirty_Tak_Nie_P;
			equals = equals || this.isDirty_v_zapis;
			equals = equals || this.isDirty_vOK;
			equals = equals || this.tableOpcje_raportowLink8.IsDirty();

			return equals;
		}

        /// <summary>
        /// Only constructs the form for the given browse; nothing runs until Run is called on the
        /// result.
        /// </summary>
        public static Modyf Provide(Browse parentControl)
        {
            return new Modyf(parentControl);
        }

		/// <summary>
		/// Chooses the operator and runs one of two subtasks. InitializeForm calls this before
		/// building the query, because DataInitialize filters on v_operator.Operator.
		/// </summary>
		private void TaskInitialize()
		{
            // Control binding stays off while the subtasks run and is switched back on at the end.
            this.executionControl.BindControls = false;

			// In modification mode the operator comes from the parent's current table row;
			// otherwise it is Users.User(0) upper-cased, so "abc" becomes "ABC".
			this.v_operator.Operator = (this.PAR_Modyfikacja ? this.parent.tableOpcje_raportow.Operator.Operator : Users.User(0).ToUpper());

			// The two conditions are exact opposites, so Odczyt runs only in modification mode and
			// Nowy_60 only otherwise; ProcessKeys after each one handles keys the subtask left in
			// the buffer.
			if (this.PAR_Modyfikacja)
			{
                this.TaskOdczyt = Odczyt.Provide(this);
                this.TaskOdczyt.Run();
                this.ProcessKeys(true);
			}

			if (!(this.PAR_Modyfikacja))
			{
                this.TaskNowy_60 = Nowy_60.Provide(this);
                this.TaskNowy_60.Run();
                this.ProcessKeys(true);
			}

            this.executionControl.BindControls = true;
		}

		/// <summary>
		/// Runs once per activation: the IsActive guard returns at once if finalization already
		/// happened, and the last line clears IsActive, so a second call does nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
				return;

			this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
			// Passes the current v_zapis along with the question, then replaces v_zapis with the
			// answer, which alone decides whether anything is saved.
			this.ProgiTN_decyzja.Run("Zapisać zmiany?", v_zapis);
			this.v_zapis = this.ProgiTN_decyzja.Odpowiedz;
            this.ProcessKeys(true);

			if (this.v_zapis)
			{
                this.TaskZapis = Zapis.Provide(this);
                this.TaskZapis.Run();
                this.ProcessKeys(true);

				// After Zapis runs, the operator, the name and a modification flag are copied to
				// the parent's parent.
				this.parent.parent.v_loc_oper.Operator = this.v_operator.Operator;
				this.parent.parent.v_loc_Nazwa = this.v_nazwa;
				this.parent.parent.v_modyfikacja = true;

				// The default-setting program receives the operator and hands one back through
				// PAR_Operator, which then replaces v_operator.Operator.
				this.ProgPlusUstaw_domyslna_PROC_1 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusUstaw_domyslna_PROC_1>(this);
				this.ProgPlusUstaw_domyslna_PROC_1.Run(this.v_operator.Operator);
				this.v_operator.Operator = this.ProgPlusUstaw_domyslna_PROC_1.PAR_Operator.Operator;
                this.ProcessKeys(true);

				// When the parent reports records, an Esc key is queued; it is handled by later
				// key processing, not by this method.
				if (this.parent.v_sa_rekordy)
					Keyboard.KeyPut(EventDefs.KeyEsc);
			}

            this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides recordInitControl and clears FinalizeRecord, which re-arms RowFinalize for the
		/// newly loaded row.
		/// </summary>
		public virtual void RowInitialize()
		{
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord acts as a once-per-row guard. It is set here before ProcessKeys, so
		/// nested calls return early, and it is cleared only in RowInitialize. Update and create
		/// modes both write through Update; in any other mode nothing is written.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
				return;

            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);

			if (this.executionControl.IsUpdateMode)
			{
                this.tableOpcje_raportowLink8.Update();
			}

			if (this.executionControl.IsCreateMode)
			{
                this.tableOpcje_raportowLink8.Update();
			}
		}

		/// <summary>
		/// Prepares the table link for a single-record lookup: only Operator and NaOpcji are
		/// selected, the filter requires both to equal the Min parameters that DataInitialize
		/// fills, and rows are ordered by key 1. Cancel and refresh call it again, which rebuilds
		/// the data source.
		/// </summary>
		private void InitDatabase()
		{
            this.tableOpcje_raportowLink8.SetFields("Operator,NaOpcji");

            this.tableOpcje_raportowLink8.CreateTable();

            this.tableOpcje_raportowLink8.SetWhereFilter("(Operator = @OperatorMin) AND (NaOpcji = @NaOpcjiMin)");
            this.tableOpcje_raportowLink8.SetOrder(this.tableOpcje_raportowLink8.GetKey(1, true));

            // DataInitialize queries this data source, and Terminate sets it to null.
            this.DataSource8tableOpcje_raportow = this.tableOpcje_raportowLink8.GetSource();
		}

		/// <summary>
		/// Sets up the execution control with the flow, form-init and terminate callbacks, then
		/// shows the form as a dialog. InitializeForm is reached through FormInitMethod, not called
		/// here.
		/// </summary>
		public virtual void Run()
		{
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = PerformGUI;
            this.executionControl.FormInitMethod = InitializeForm;
            this.executionControl.TerminateMethod = Terminate;

			this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// A null argument leaves PAR_Modyfikacja unchanged. A value is written straight to the
		/// backing field before Run, so TaskInitialize reads it.
		/// </summary>
		public virtual void Run(Boolean? ParamPAR_Modyfikacja)
		{
			if (ParamPAR_Modyfikacja.HasValue)
				this.field_PAR_Modyfikacja = ParamPAR_Modyfikacja.Value;
			this.Run();
		}

		/// <summary>
		/// IsTerminating makes any nested call return at once. For example, CloseForm calls Close,
		/// Close raises OnClosed, and OnClosed calls Terminate again, which then stops at this
		/// guard. A pending row is finalized before the save question, and child tasks are
		/// terminated after it.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
				return;

            this.executionControl.IsTerminating = true;

			// A dirty row in edit mode is written before TaskFinalize asks about saving.
			if (this.executionControl.IsEditing && IsDirty())
				this.RowFinalize();

            this.TaskFinalize();

			if (this.TaskZapis != null)
                this.TaskZapis.Terminate();

			if (this.TaskOdczyt != null)
                this.TaskOdczyt.Terminate();

			if (this.TaskNowy_60 != null)
                this.TaskNowy_60.Terminate();

			if (this.ProgiTN_decyzja != null)
				this.ProgiTN_decyzja.Terminate();

			if (this.ProgPlusUstaw_domyslna_PROC_1 != null)
				this.ProgPlusUstaw_domyslna_PROC_1.Terminate();

            this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();

            // The data source is dropped and the link identity reset only after the form has been
            // closed.
            this.DataSource8tableOpcje_raportow = null;

            this.tableOpcje_raportowLink8.ResetIdentity();
		}

		/// <summary>
		/// Sets IsOnClosed before Terminate, so CloseForm does not call Close a second time, and
		/// then returns focus to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child subtasks and programs first. The form itself is closed only while it is
		/// still visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.TaskZapis != null)
                this.TaskZapis.CloseForm();

			if (this.TaskOdczyt != null)
                this.TaskOdczyt.CloseForm();

			if (this.TaskNowy_60 != null)
                this.TaskNowy_60.CloseForm();

			if (this.ProgiTN_decyzja != null)
				this.ProgiTN_decyzja.CloseForm();

			if (this.ProgPlusUstaw_domyslna_PROC_1 != null)
				this.ProgPlusUstaw_domyslna_PROC_1.CloseForm();

			if (this.Visible && !this.executionControl.IsOnClosed)
				this.Close();
		}

        /// <summary>
        /// Clicking the form while it is active moves focus back to the current control.
        /// </summary>
        private void Modyf_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
                this.executionControl.FocusCurrent();
        }

		/// <summary>
		/// Keys are disabled for the whole call and re-enabled on every return path. Because
		/// isSameRecord is fixed at true, when CurrentDataRow is not -1 the call returns false
		/// without reading data; only with CurrentDataRow at -1 does it reach DataInitialize.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber)
		{
            this.executionControl.DisableKeys = true;

			// A dirty row being edited is finalized before anything else, but only when a row is
			// already current.
			if (this.executionControl.IsEditing && IsDirty() && this.executionControl.CurrentDataRow != -1)
				this.RowFinalize();

			Boolean result;

			Boolean isSameRecord = true;

			if (this.executionControl.CurrentDataRow != -1)
			{
				if (isSameRecord)
				{
                    this.executionControl.DisableKeys = false;
					return false;
				}
			}

            this.executionControl.BindControls = false;

			// DataInitialize runs with binding off, and CurrentDataRow is set afterwards whatever
			// DataInitialize returns.
			result = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;

            this.executionControl.BindControls = true;

			// On success the controls are bound, the loaded values become the clean baseline, and
			// keys are re-enabled; then RowInitialize runs and the controls are bound a second
			// time.
			if (result)
			{
				this.BindControls();
				this.ResetDirty();
                this.executionControl.DisableKeys = false;
				this.RowInitialize();
				this.BindControls();
				return true;
			}

			this.ResetDirty();
            this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Runs the lookup for the current operator and option name and loads at most the first
		/// matching row into the table link. It sets v_jest to whether a row was found, detaches
		/// update handlers during the read and reattaches them afterwards, and returns true on
		/// every path.
		/// </summary>
		private Boolean DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();

            this.tableOpcje_raportowLink8.ResetIdentity();

			if (this.DataSource8tableOpcje_raportow != null)
			{
                // Min and Max receive the same value, so the range is a single key. For example,
                // operator ABC and name X give Operator = ABC and NaOpcji = X; the filter set in
                // InitDatabase uses only the Min parameters.
                this.DataSource8tableOpcje_raportow.AddQuery("OperatorMin", tableOpcje_raportowLink8.PrepareOperator(this.v_operator.Operator));
                this.DataSource8tableOpcje_raportow.AddQuery("OperatorMax", tableOpcje_raportowLink8.PrepareOperator(this.v_operator.Operator));
                this.DataSource8tableOpcje_raportow.AddQuery("NaOpcjiMin", tableOpcje_raportowLink8.PrepareNaOpcji(this.v_nazwa));
                this.DataSource8tableOpcje_raportow.AddQuery("NaOpcjiMax", tableOpcje_raportowLink8.PrepareNaOpcji(this.v_nazwa));

                this.DataSource8tableOpcje_raportow.ReinitSource();
			}

			if (this.DataSource8tableOpcje_raportow != null)
			{
				if (this.DataSource8tableOpcje_raportow.HasRow(0))
				{
                    DataRowView row = this.DataSource8tableOpcje_raportow.ReadRow(0);
                    this.tableOpcje_raportowLink8.ReadIdentity(row);
                    this.tableOpcje_raportowLink8.ReadOperator(row);
                    this.tableOpcje_raportowLink8.ReadNaOpcji(row);
					this.v_jest = true;
				}
				else
				{
                    // With no match, the link's identity and both key columns are cleared, so no
                    // values from an earlier lookup remain.
                    this.tableOpcje_raportowLink8.ResetIdentity();
					this.tableOpcje_raportowLink8.Operator.Operator = "";
                    this.tableOpcje_raportowLink8.NaOpcji = "";
					this.v_jest = false;
				}
			}

			RegisterUpdateHandlers();

			return true;
		}

		/// <summary>
		/// Handles one buffered key per call and then calls itself, so the buffer is used up key by
		/// key until it is empty or keys are refused. Each pending key adds one level of recursion.
		/// Child tasks get the chance to process keys before this form.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			try
			{
                if (this.TaskZapis != null)
                    this.TaskZapis.ProcessKeys(sendKeyBack);

                if (this.TaskOdczyt != null)
                    this.TaskOdczyt.ProcessKeys(sendKeyBack);

                if (this.TaskNowy_60 != null)
                    this.TaskNowy_60.ProcessKeys(sendKeyBack);

                if (this.ProgiTN_decyzja != null)
                    this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);

                if (this.ProgPlusUstaw_domyslna_PROC_1 != null)
                    this.ProgPlusUstaw_domyslna_PROC_1.ProcessKeys(sendKeyBack);


                // If the execution control refuses keys, the whole buffer is cleared and
                // processing stops.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

                // DisableKeys stays set while one key is handled; the finally block clears it on
                // every exit, including the early returns.
                this.executionControl.DisableKeys = true;

				String key = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				else
				{
					// The key was only peeked, so an empty buffer is left alone; here it is
					// actually removed from the buffer.
					key = Keyboard.PoolKeyBuffer();

					// The main program handles the key first. Once any handler consumes a key it
					// is set to null, so it is not sent back at the end.
					if (Main_Program.Main_Program.This.ProcessKeys(key, this))
						key = null;

					if (Keyboard.IsEventKey(key, EventDefs.EventClose))
					{
						this.Terminate();
						key = null;
					}

					// Cancel and view refresh both rebuild the query and reload row 0; if the
					// reload returns false, the form terminates.
					if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
					{
						this.InitDatabase();

						if (RowLoadData(0))
							BindControls();
						else
							Terminate();

						key = null;
					}

					if (Keyboard.IsEventKey(key, EventDefs.EventExit))
					{
						this.Terminate();
						key = null;
					}

					if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
					{
						this.InitDatabase();
						if (RowLoadData(0))
							BindControls();
						else
							Terminate();
						key = null;
					}

					// Previous-field sends Shift+Tab only when the active control does not take
					// the key itself.
					if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
					{
						if (!Keyboard.AcceptsKey(key, this.ActiveControl))
							Keyboard.SendShiftTabKey();
						key = null;
					}

					if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
					{
						// Next-field returns true, skipping the recursive call, only when the
						// control does not take the key, focus actually moved and sendKeyBack is
						// false.
						if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
						key = null;
					}

                    key = GlobalEventHandler.HandleGlobalEvents(key);

					// A key no handler consumed is sent back to the input only when sendKeyBack is
					// true; otherwise it is dropped.
					if (sendKeyBack && key != null)
						Keyboard.SendKeys(key);
				}
			}
			finally
			{
                this.executionControl.DisableKeys = false;
			}

			// Recurses for the next buffered key. The result of the recursive call is ignored, and
			// false is returned.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Called through FormInitMethod. TaskInitialize first sets the operator the query depends
		/// on, then InitDatabase and RowLoadData load row 0, the flow is executed and the controls
		/// are bound. If loading returned false, the form terminates after ExecuteFlow returns.
		/// </summary>
		private void InitializeForm()
		{
            this.TaskInitialize();

			Boolean finish = true;
			InitDatabase();
			finish = RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();

			if (!finish)
				this.Terminate();
		}

        private void Modyf_Shown(object sender, EventArgs e)
        {

        }
    }
}
