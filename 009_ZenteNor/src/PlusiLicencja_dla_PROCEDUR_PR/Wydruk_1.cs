/*
 * Runs one print of activation codes into a text output file. Run opens a TextOutputEngine on the
 * trimmed path from the parent's Pelny_plik and pushes an ExecutionControl onto FormStack. It then
 * alternates RowLoadData and RowFinalize, and each pass appends one 41-value record laid out by
 * Report_Wydruk_Wydruk_KODOW. Afterwards it terminates, removes the control and calls
 * IOPlik.Generate to write out the appended records. Every printed value comes from the parent
 * Wydruk or from tableLicen_na_PROCEDURY two levels above it.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	public class Wydruk_1
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public TextOutputEngine IOPlik;
		/// <summary>
		/// Must be set, through the Wydruk constructor or Provide, before Run, because Run and
		/// RowFinalize read all their values through it.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		private Report_Wydruk_Wydruk_KODOW textDataWydruk_Wydruk_KODOW;
		private Report_Wydruk_Kody_czasowe textDataWydruk_Kody_czasowe;
		public Wydruk_1() : base()
		{
			RegisterFields();
		}
		public Wydruk_1(Wydruk parentControl) : base()
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		public static Wydruk_1 Provide(Wydruk parentControl)
		{
			return new Wydruk_1(parentControl);
		}
		/// <summary>
		/// Builds the record in the index order Generate reads: the header values at 0-5, the
		/// licence parts at 6-9, _1 to _16 at 10-25, _17 to _30 at 26-39, and
		/// Language.ToOldChar(12) at 40. Code _17+k is printed only when Dl_kl + 5 exceeds 16+k and
		/// is otherwise an empty string. For example, with Dl_kl = 14 the sum is 19, so _17 to _19
		/// print and _20 onward are blank, giving 19 codes.
		/// </summary>
		private void RowFinalize()
		{
			IOPlik.Append(typeof(Report_Wydruk_Wydruk_KODOW), new object[] {@Language.Str(this.parent.Kody_ster_drukarki.Kody_ster_drukarki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), @Language.Str((object) this.parent.v_Data_wyslania.Data, "DD/MM/YYYYZ"), @Language.Str(this.parent.v_DO, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), @Language.Str(this.parent.v_FAX, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), @Language.Str((object) this.parent.v_Od, "XXXXXXXXXXXXXXXXXXXX", this.parent.range_v_Od), @Language.Str(this.parent.parent.parent.tableLicen_na_PROCEDURY.OPIS_Klucza, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), @Language.Str(this.parent.v_L1, "##P0Z0"), @Language.Str(this.parent.v_L2, "##P0Z0"), @Language.Str(this.parent.v_L3, "###P0Z0"), @Language.Str(this.parent.v_L4, "#P0Z0"), @Language.Str(this.parent._1.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._2.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._3.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._4.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._5.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._6.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._7.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._8.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._9.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._10.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._11.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._12.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._13.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._14.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._15.Konto_synt_, "###P0Z0"), @Language.Str(this.parent._16.Konto_synt_, "###P0Z0"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 16 ? "" : @Language.Str(this.parent._17.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 17 ? "" : @Language.Str(this.parent._18.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 18 ? "" : @Language.Str(this.parent._19.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 19 ? "" : @Language.Str(this.parent._20.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 20 ? "" : @Language.Str(this.parent._21.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 21 ? "" : @Language.Str(this.parent._22.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 22 ? "" : @Language.Str(this.parent._23.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 23 ? "" : @Language.Str(this.parent._24.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 24 ? "" : @Language.Str(this.parent._25.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 25 ? "" : @Language.Str(this.parent._26.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 26 ? "" : @Language.Str(this.parent._27.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 27 ? "" : @Language.Str(this.parent._28.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 28 ? "" : @Language.Str(this.parent._29.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str((this.parent.parent.parent.tableLicen_na_PROCEDURY.Dl_kl + 5) <= 29 ? "" : @Language.Str(this.parent._30.Konto_synt_, "###P0Z0"), "XXX"), @Language.Str(Language.ToOldChar(12), "X")}, new object[] { }, new object[] { });
		}
		public virtual void Run()
		{
			// Created first because RowLoadData uses it and it stays on FormStack for the whole
			// run.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			IOPlik = new TextOutputEngine(this, Strings.STrim(this.parent.Pelny_plik.Pelny_plik), false, true);
			this.textDataWydruk_Wydruk_KODOW = new Report_Wydruk_Wydruk_KODOW(this);
			this.textDataWydruk_Kody_czasowe = new Report_Wydruk_Kody_czasowe(this);
			FormStack.Stack.Add(executionControl);
			// The loop ends when RowLoadData returns false. If CurrentDataRow starts at -1, it
			// makes exactly one pass.
			for (int RowNr = 0; RowLoadData(RowNr); RowNr++)
			{
				RowFinalize();
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control leaves FormStack. Generate runs only after the
			// loop, so every appended record is included, and the fields are then cleared.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOPlik != null)
			{
				IOPlik.Generate();
			}
			IOPlik = null;
			this.textDataWydruk_Wydruk_KODOW = null;
			this.textDataWydruk_Kody_czasowe = null;
		}
		/// <summary>
		/// Only delegates to CloseForm, an empty virtual hook.
		/// </summary>
		public virtual void Terminate()
		{
			CloseForm();
		}
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// Keys are disabled on entry and re-enabled on each return path. esc starts true, so once
		/// CurrentDataRow is no longer -1 the method returns false without loading anything.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool esc = true;
			esc = esc || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (esc)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so a first call stores RowNumber as
			// CurrentDataRow and returns true.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Returns false, so no key is handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
