using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DokumentyZrodlowe
{
	/// <summary>
	/// OK_SYGRP's check, as the kinds of assets' DokOper: a source document (AMDokOper) of the year under
	/// the edited symbol ends the step with Esc, which takes back the edit form's v_mod_SyGrp, so the
	/// group of a symbol in use stays as it is.
	/// </summary>
	public class DokumentyZrodlowe_DokOper
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public DokumentyZrodlowe_OK_SYGRP parent;

		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public DokumentyZrodlowe_DokOper()
		{
			reflect = new FieldStack(this, false);
		}

		public DokumentyZrodlowe_DokOper(DokumentyZrodlowe_OK_SYGRP parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static DokumentyZrodlowe_DokOper Provide(DokumentyZrodlowe_OK_SYGRP parentControl)
		{
			return new DokumentyZrodlowe_DokOper(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("Rok,SyDok");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal)parent.parent.parent.parent.v0_Rok));
			DataSourcetableAMDokOper.AddQuery("SyDokMin", tableAMDokOper.PrepareSyDok(parent.parent.v_SyDok));
			DataSourcetableAMDokOper.ReinitSource();
			if (DataSourcetableAMDokOper.HasRow(0))
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
				Keyboard.PoolEscKey();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
