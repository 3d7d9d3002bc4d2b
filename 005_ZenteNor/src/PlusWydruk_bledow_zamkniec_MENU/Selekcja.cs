/*
 * Runs the print job for the error listing. Run opens a TextOutputEngine on the file named by
 * parent.v_plik_LOS, registers an ExecutionControl on FormStack and shows a wait message through
 * IPlusiCentr. It then loops RowLoadData and RowInitialize, each pass running a Wydruk task.
 * Finally TaskFinalize writes either an interruption notice or the footer and closing block. Child
 * tasks and programs are kept in fields so that Terminate, CloseForm and ProcessKeys reach
 * whichever ones were created. The engine's Generate runs only after all of them are terminated.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU
{
	public class Selekcja
	{
		#region Fields

		public ExecutionControl executionControl;

		public FieldStack reflect;

		public TextOutputEngine IODrukarkaEkranPlik;

		[ParentProgram(false, true)]
		public PlusWydruk_bledow_zamkniec_MENU parent;

		public Wydruk TaskWydruk;

		public Pocz_STRONY TaskPocz_STRONY;

		public IPlusiCentr ProgPlusiCentr;

		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

		#endregion

		public Selekcja()
		{
			RegisterFields();
		}

		public Selekcja(PlusWydruk_bledow_zamkniec_MENU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static Selekcja Provide(PlusWydruk_bledow_zamkniec_MENU parentControl)
		{
			return new Selekcja(parentControl);
		}

		private void TaskInitialize()
		{
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			// Any earlier IPlusiCentr instance is terminated before being replaced, so only one
			// wait-message program is held at a time.
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać DRUKUJĘ !!!");
		}

		private void TaskFinalize()
		{
			// v_Czy_nacis_ESC selects exactly one ending: the interruption block when it is set,
			// otherwise the footer and the KONIEC block.
			if (parent.v_Czy_nacis_ESC)
			{
				parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
				parent.L2.Linia_wydruku = "Przerwano drukowanie";
				// Row 1 centres the trimmed message. With a width of 96 and the 20-character
				// "Przerwano drukowanie", (96 - 20) / 2 = 38 spaces come before it. Rows 0 and 2
				// are the width-long line of '!'.
				IODrukarkaEkranPlik.Append(
					typeof(Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku), new object[]
					{
						Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					}, new object[0], new object[0]
				);
			}
			if (!parent.v_Czy_nacis_ESC)
			{
				ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
				// The footer program receives the current width and line and returns both. They
				// replace the parent's values before the closing block uses the line.
				ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				if (parent.v_NR_Lini + 2L > parent.v_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
				}
				IODrukarkaEkranPlik.Append(
					typeof(Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC), new object[]
					{
						Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						Language.Str(Language.ToOldChar(12), "X")
					}, new object[0], new object[0]
				);
			}
		}

		private void RowInitialize()
		{
			TaskWydruk = Wydruk.Provide(this);
			TaskWydruk.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The engine is created before TaskInitialize so that every later Append writes into
			// it.
			IODrukarkaEkranPlik = new TextOutputEngine(
				this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true
			);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// Each pass runs one Wydruk task. ApplicationEvents then lets pending events be
			// handled before the next row.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Children are terminated and the control is removed from FormStack before the engine
			// generates its output. The engine reference is cleared afterwards.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IODrukarkaEkranPlik != null)
			{
				IODrukarkaEkranPlik.Generate();
			}
			IODrukarkaEkranPlik = null;
		}

		public virtual void Terminate()
		{
			// Each child that was created is terminated, and CloseForm then closes the same set;
			// fields that are still null are skipped.
			if (TaskWydruk != null)
			{
				TaskWydruk.Terminate();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskWydruk != null)
			{
				TaskWydruk.CloseForm();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			// Keys are disabled while a row loads and re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool condition = true;
			// Because condition starts as true, the || short-circuits and condition stays true. So
			// once an earlier call has set CurrentDataRow to a value other than -1, the next call
			// returns false and Run's loop ends.
			condition = condition || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (condition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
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
			// Every row number is accepted, so the loop's length depends only on the check in
			// RowLoadData.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are forwarded to the Wydruk and Pocz_STRONY tasks and to the footer program,
			// but not to IPlusiCentr. The result is always false.
			if (TaskWydruk != null)
			{
				TaskWydruk.ProcessKeys(sendKeyBack);
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
