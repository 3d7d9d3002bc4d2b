/*
 * Shuts down the Wydruk print form and everything it holds, and loads single rows into it.
 * Terminate returns at once if shutdown is already under way. Otherwise it finalizes row and task
 * state, terminates each non-null child task and called program, and marks the form inactive. It
 * then unregisters update handlers, closes the child forms and this one, and releases its data
 * sources and report objects. OnClosed sends a user close into the same Terminate path after
 * setting IsOnClosed, so the two ways of closing meet in one shutdown. RowLoadData loads one row
 * and binds controls only when loading succeeds and the ESC flag is clear.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Shared run state; this file reads and sets IsTerminating, IsActive, IsOnClosed,
		/// DisableKeys, BindControls and CurrentDataRow on it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// RowLoadData reads parent.parent, so this must be set before any row is loaded.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Selekcja parent;

        public DataEngine DataSourcetableROB_KASTRA;
		private DataEngine DataSource66tableAMSZakl;
		private DataEngine DataSource72tableAMStanKosz;
		private DataEngine DataSource80tableAMSezon;
		private DataEngine DataSource151tableDokPrzerz;

		private Report_Wydruk_Naglowek_STR_pelny_szeroki_4 textDataWydruk_Naglowek_STR_pelny_szeroki_4;
		private Report_Wydruk_Naglowek_STR_pelny_waski_4 textDataWydruk_Naglowek_STR_pelny_waski_4;
		private Report_Wydruk_Koniec_STR_4 textDataWydruk_Koniec_STR_4;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_4 textDataWydruk_Naglowek_STR_krot_szeroki_4;
		private Report_Wydruk_Naglowek_STR_krot_waski_4 textDataWydruk_Naglowek_STR_krot_waski_4;
		private Report_Wydruk_StanKosz_szeroki textDataWydruk_StanKosz_szeroki;
		private Report_Wydruk_StanKosz_waski textDataWydruk_StanKosz_waski;
		private Report_Wydruk_Rekordy_szeroki textDataWydruk_Rekordy_szeroki;
		private Report_Wydruk_Rekordy_waski textDataWydruk_Rekordy_waski;

		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Sumuj_Op TaskSumuj_Op;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		
		public RalsaDex.TableROB_KASTRA tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();
		public RalsaDex.TableAMSZakl tableAMSZaklLink66 = new RalsaDex.TableAMSZakl();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink72 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMSezon tableAMSezonLink80 = new RalsaDex.TableAMSezon();
		public RalsaDex.TableDokPrzerz tableDokPrzerzLink151 = new RalsaDex.TableDokPrzerz();


		public virtual void Terminate()
		{
			// Terminate can be re-entered: CloseForm may call Close(), which raises OnClosed,
			// which calls Terminate again; the flag set below makes that inner call return at
			// once.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// Row and task finalization run first, while child tasks, programs and data sources
			// are still assigned.
			RowFinalize();
			TaskFinalize();

			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.Terminate();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.Terminate();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.Terminate();
			}
			if (TaskSumuj_Op != null)
			{
				TaskSumuj_Op.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}

			// Cleared before CloseForm, so a click during closing no longer reaches FocusCurrent
			// in Wydruk_Click.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();

            // Data sources and report objects are dropped only after the forms are closed; the
            // table objects stay but each has its identity reset.
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
			DataSource66tableAMSZakl = null;
			tableAMSZaklLink66.ResetIdentity();
			DataSource72tableAMStanKosz = null;
			tableAMStanKoszLink72.ResetIdentity();
			DataSource80tableAMSezon = null;
			tableAMSezonLink80.ResetIdentity();
			DataSource151tableDokPrzerz = null;
			tableDokPrzerzLink151.ResetIdentity();
			textDataWydruk_Naglowek_STR_pelny_szeroki_4 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_4 = null;
			textDataWydruk_Koniec_STR_4 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_4 = null;
			textDataWydruk_Naglowek_STR_krot_waski_4 = null;
			textDataWydruk_StanKosz_szeroki = null;
			textDataWydruk_StanKosz_waski = null;
			textDataWydruk_Rekordy_szeroki = null;
			textDataWydruk_Rekordy_waski = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm skips Close() on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.CloseForm();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.CloseForm();
			}
			if (TaskSumuj_Op != null)
			{
				TaskSumuj_Op.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			// Close() is called only if the form is still visible and OnClosed has not started;
			// the resulting OnClosed re-enters Terminate and stops at the IsTerminating check.
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Wydruk_Click(Object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled and binding stays off while DataInitialize runs; CurrentDataRow
			// is set even if the load fails.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
            bool FlagLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The ESC flag comes from two levels up the parent chain.
			bool FlagESC = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			// Example: the load succeeds but ESC was pressed, so no binding happens, keys are
			// re-enabled below and false is returned. On success, controls are bound once with
			// keys disabled and once after enabling them.
			if (FlagLoadData == true && FlagESC == false)
			{
				this.BindControls();
				executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
	}
}
