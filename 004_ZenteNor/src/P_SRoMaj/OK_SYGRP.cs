/*
 * Runs a check in up to two phases under a parent Edycja. Each phase shows a progress message
 * through an IPlusiCentr and then runs a helper: Kastra always, and DokOper only while the
 * parent's v_mod_SyGrp flag is set. Run pushes an ExecutionControl onto FormStack, drives the row
 * loop through RowLoadData and RowInitialize, then shuts the helpers down and pops the control.
 */
namespace ZenteNor.P_SRoMaj
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	public class OK_SYGRP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Edycja parent;
		public Kastra TaskKastra;
		public DokOper TaskDokOper;
		public IPlusiCentr ProgPlusiCentr;
		public OK_SYGRP()
		{
			this.RegisterFields();
		}
		public OK_SYGRP(Edycja parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
		}
		public static OK_SYGRP Provide(Edycja parentControl)
		{
			return new OK_SYGRP(parentControl);
		}
		/// <summary>
		/// Each helper slot is terminated before it is replaced, so at most one instance per field
		/// stays live. ProgPlusiCentr is swapped for a new one before the second phase.
		/// </summary>
		private void RowInitialize()
		{
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.Terminate();
			}
			this.ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			this.ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę WNP");
			if (this.TaskKastra != null)
			{
				this.TaskKastra.Terminate();
			}
			this.TaskKastra = Kastra.Provide(this);
			this.TaskKastra.Run();
			if (this.parent.v_mod_SyGrp)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty");
				if (this.TaskDokOper != null)
				{
					this.TaskDokOper.Terminate();
				}
				this.TaskDokOper = DokOper.Provide(this);
				this.TaskDokOper.Run();
			}
			// If Esc was the last key, v_mod_SyGrp is cleared on the parent, so a later
			// RowInitialize skips the DokOper phase.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				this.parent.v_mod_SyGrp = false;
			}
		}
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			// Terminate runs before the pop, so the helpers close while this control is still on
			// FormStack.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		/// <summary>
		/// Each helper is stopped first, and then CloseForm asks the same non-null helpers to close
		/// their forms.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.TaskKastra != null)
			{
				this.TaskKastra.Terminate();
			}
			if (this.TaskDokOper != null)
			{
				this.TaskDokOper.Terminate();
			}
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.Terminate();
			}
			this.CloseForm();
		}
		public virtual void CloseForm()
		{
			if (this.TaskKastra != null)
			{
				this.TaskKastra.CloseForm();
			}
			if (this.TaskDokOper != null)
			{
				this.TaskDokOper.CloseForm();
			}
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool retValue;
			bool dontDisplay = true;
			// dontDisplay is already true, so the || short-circuits and PoolEscKey is not called.
			dontDisplay = dontDisplay || Keyboard.PoolEscKey();
			// Once an earlier call has set CurrentDataRow, the next call returns false, which ends
			// the Run loop.
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (dontDisplay)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			retValue = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (retValue)
			{
				this.executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Always succeeds, so whether a row loads depends only on the CurrentDataRow check.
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
