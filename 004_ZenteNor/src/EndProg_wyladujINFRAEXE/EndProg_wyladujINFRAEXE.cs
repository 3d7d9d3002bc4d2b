/*
 * Closes an INFRAEXE program for the AMOR area. Run pushes an execution context onto the form
 * stack, asks a parameter program taken from the class repository for the full file path, and
 * passes that path to an external user function. The row loop that follows ends at once, after
 * which the child program is terminated and the context is removed. Terminate, CloseForm and
 * ProcessKeys forward to the child only after TaskInitialize has created it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.EndProg_wyladujINFRAEXE
{
	public class EndProg_wyladujINFRAEXE : IEndProg_wyladujINFRAEXE
	{

		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		private DataPelny_plik data_vInfraEXE = new DataPelny_plik();
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public EndProg_wyladujINFRAEXE()
		{
			RegisterFields();
		}

		public EndProg_wyladujINFRAEXE(Object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataPelny_plik vInfraEXE
		{
			get
			{
				return data_vInfraEXE;
			}
		}

		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			data_vInfraEXE.Register(reflect, "vInfraEXE");
		}

		private void ResetDirty()
		{
			vInfraEXE.isDirty_Pelny_plik = false;
		}

		public static EndProg_wyladujINFRAEXE Provide(Object parentControl)
		{
			return new EndProg_wyladujINFRAEXE(parentControl);
		}

		private void TaskInitialize()
		{
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// The current Pelny_plik goes in, and the result is read back from RET_ALFA on the
			// next line, so the child has to run before the path is overwritten.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAEXE", false, 0, vInfraEXE.Pelny_plik, "AMOR", "AMOR");
			vInfraEXE.Pelny_plik = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
			// The argument is "AMOR|" followed by the trimmed path, so the external function gets
			// the area code and the file path in one pipe-separated string.
			External.ExecuteUserFunction("MELVONIAMagic.ZamknijInfraExe", "AMOR|" + Strings.STrim(vInfraEXE.Pelny_plik));
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool recordFounded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// forceBreak starts true, so the || short-circuits without polling Esc and this method
			// returns false for row 0, which means the body of Run's loop never executes.
			bool forceBreak = true;
			forceBreak = forceBreak || Keyboard.PoolEscKey();
			if (recordFounded && !forceBreak)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// The dirty flag is cleared and keys are re-enabled on both exits, so the context is
			// never left with keys disabled.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Key handling goes to the child when it exists; its result is ignored and false is always
		/// returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}
}
