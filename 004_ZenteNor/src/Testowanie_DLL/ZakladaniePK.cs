/*
 * Runs one task for a Testowanie_DLL parent: Run registers an ExecutionControl on FormStack, then
 * TaskInitialize shows a message through a repository-provided program before and after an
 * external user function, stores that function's string result in parent.WynikPK, and finally
 * terminates and unregisters. Terminate, CloseForm and ProcessKeys forward to the message program
 * once it exists.
 */
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
namespace ZenteNor.Testowanie_DLL
{
	public class ZakladaniePK
	{
		#region VariableDeclarations
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Must be set, through the parameterized constructor or Provide, before Run, because
		/// TaskInitialize writes WynikPK on it.
		/// </summary>
		[ParentProgram(false, true)] public Testowanie_DLL parent;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		#endregion //VariableDeclarations
		public ZakladaniePK()
		{
			RegisterFields();
		}

		public ZakladaniePK(Testowanie_DLL parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/*Register object fields*/
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static ZakladaniePK Provide(Testowanie_DLL parentControl)
		{
			return new ZakladaniePK(parentControl);
		}

		private void TaskInitialize()
		{
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("PrzedUDF");
			parent.WynikPK = (string)((External.ExecuteUserFunction("infra.Zentenor", "ZentenorCS.Dziedzinowe.SprawdzPK", "Sprawdz")));
			// Provide is called again, so the field keeps this second result, which is the one
			// Terminate and CloseForm later reach.
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("PO="+parent.WynikPK);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			// The same executionControl object that was added is removed, after Terminate has run.
			FormStack.Stack.Remove(this.executionControl);
		}

		public virtual void Terminate()
		{
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}

		public virtual void CloseForm()
		{
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool t = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool retVal = true;
			// retVal is already true, so the OR short-circuits and Keyboard.PoolEscKey is not
			// called; with !retVal false the method returns false, ending Run's loop at row 0.
			retVal = retVal || Keyboard.PoolEscKey();
			if(t && !retVal)
			{
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
