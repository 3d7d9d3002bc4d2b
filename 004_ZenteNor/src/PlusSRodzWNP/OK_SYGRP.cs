/*
 * Runs a check pass on behalf of a parent Edycja. Run pushes an ExecutionControl onto FormStack
 * and loops while RowLoadData allows. Each pass runs RowInitialize, which starts a status-message
 * program and a Kastra task, plus a DokOper task when the parent's v_mod_SyGrp and v_mod_Ilomies
 * flags are both set. Terminate ends every child held in a field before closing their forms.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
// SPRAWDZENIE POPRAWNOSCI ZAPISU SYGNALOW GRUPOWYCH


namespace ZenteNor.PlusSRodzWNP
{
	public class OK_SYGRP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// RowInitialize reads and clears flags through parent, so Run needs an instance built by
		/// Provide or the Edycja constructor.
		/// </summary>
		[ParentProgram(false, true)]
		public Edycja parent;

		public Kastra TaskKastra;
		public DokOper TaskDokOper;

		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

		public OK_SYGRP()
		{

			RegisterFields();

		}

		///<summary>
		///Create constructor parameter for parent program variables
		///</summary>
		public OK_SYGRP(Edycja parentControl)
		{

			parent = parentControl;

			RegisterFields();

		}

		private void RegisterFields()
		{

			this.reflect = new FieldStack(this, false);

		}

		public static OK_SYGRP Provide(Edycja parentControl)
		{

			return new OK_SYGRP(parentControl);

		}

		private void RowInitialize()
		{
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
			// The old instance is terminated before the field is replaced, so only one status
			// program is live at a time.
			ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę WNP");

			if (TaskKastra != null) TaskKastra.Terminate();
			TaskKastra = Kastra.Provide(this);
			TaskKastra.Run();

			// DokOper runs only when both parent flags are true; if either is false, the document
			// check is skipped.
			if (parent.v_mod_SyGrp && parent.v_mod_Ilomies)
			{
				if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
				ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty");

				if (TaskDokOper != null) TaskDokOper.Terminate();
				TaskDokOper = DokOper.Provide(this);
				TaskDokOper.Run();
			}

			// An Esc as the last key clears both flags, so later passes with this parent skip
			// DokOper.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				parent.v_mod_SyGrp = false;
				parent.v_mod_Ilomies = false;
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			FormStack.Stack.Add(executionControl);

			for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
			{
				RowInitialize();

				executionControl.ApplicationEvents();
			}

			// Child tasks are ended and their forms closed while the control is still on
			// FormStack.
			Terminate();

			FormStack.Stack.Remove(executionControl);

		}

		public virtual void Terminate()
		{
			if (TaskKastra != null) TaskKastra.Terminate();
			if (TaskDokOper != null) TaskDokOper.Terminate();
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();


			CloseForm();


		}


		public virtual void CloseForm()
		{
			if (TaskKastra != null) TaskKastra.CloseForm();
			if (TaskDokOper != null) TaskDokOper.CloseForm();
			if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool returnValue;
			executionControl.DisableKeys = true;
			bool escPressed = true;

			escPressed = escPressed || Keyboard.PoolEscKey();

			// A CurrentDataRow of -1 bypasses the Esc exit and lets the row load.
			if (executionControl.CurrentDataRow != -1)
			{
				if (escPressed)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			returnValue = DataInitialize(RowNumber);

			// Recording the row here makes the Esc exit apply on the next call.
			executionControl.CurrentDataRow = RowNumber;

			if (returnValue == true)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}


		}

		/// <summary>
		/// This always returns true, so RowLoadData's result depends only on the Esc check.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

	}
}
