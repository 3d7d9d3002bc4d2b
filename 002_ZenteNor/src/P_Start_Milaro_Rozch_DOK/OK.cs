/*
 * Runs a one-pass task for a parent program: it reserves a document number, prepares the document
 * for modification, records a step key, then runs the editing program and copies the results back
 * into the parent's fields. Run puts an execution control on the form stack, calls TaskInitialize,
 * drives the row loop through RowLoadData, then terminates the child programs and takes the
 * control off the stack. The child programs come from the class repository and are held in public
 * fields, so Terminate, CloseForm and ProcessKeys can reach them. Each of those methods skips any
 * child that is still null.
 */
namespace ZenteNor.P_Start_Milaro_Rozch_DOK {
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;

	public class OK
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		[ParentProgram(false, true)]
		public ZenteNor.P_Start_Milaro_Rozch_DOK.P_Start_Milaro_Rozch_DOK parent;

		public ZenteNor.AllPrograms.IP_Rezerwacja_numeru_DOK ProgP_Rezerwacja_numeru_DOK;

		public ZenteNor.AllPrograms.IP_Dokument_do_modyfikacji_DOK ProgP_Dokument_do_modyfikacji_DOK;

		public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK ProgP_Edycja_Milaro_Rozch_DOK;

		/// <summary>
		/// Backing store for REK_OK. Both constructors create it before RegisterFields, because
		/// registration uses it.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_REK_OK;

		public OK()
		{
			data_REK_OK = new RalsaDex.DataTak_Nie_P();
			RegisterFields();
		}

		/// <summary>
		/// TaskInitialize reads many fields through parent, so Run needs an instance built with a
		/// parent, as Provide does.
		/// </summary>
		public OK(ZenteNor.P_Start_Milaro_Rozch_DOK.P_Start_Milaro_Rozch_DOK parentControl)
		{
			data_REK_OK = new RalsaDex.DataTak_Nie_P();
			parent=parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataTak_Nie_P REK_OK
		{
			get
			{
				return this.data_REK_OK;
			}
		}

		private void RegisterFields()
		{
			// Registers REK_OK in the field stack under the name "REK OK".
			this.reflect=new KMPRuntime.Lang.FieldStack(this, false);
			this.data_REK_OK.Register(this.reflect, "REK OK");
		}

		/// <summary>
		/// RowLoadData calls this on both of its outcomes, so the flag is false after every load.
		/// </summary>
		private void ResetDirty()
		{
			REK_OK.isDirty_Tak_Nie_P=false;
		}

		public static ZenteNor.P_Start_Milaro_Rozch_DOK.OK Provide(ZenteNor.P_Start_Milaro_Rozch_DOK.P_Start_Milaro_Rozch_DOK parentControl)
		{
			return new ZenteNor.P_Start_Milaro_Rozch_DOK.OK(parentControl);
		}

		private void TaskInitialize()
		{
			REK_OK.Tak_Nie_P=true;
			ProgP_Rezerwacja_numeru_DOK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rezerwacja_numeru_DOK>(this);
			// Passes the parent's current values in. The lines after copy each result back.
			// ve_RokWprow.Rok is written twice, and the later RET_Rok_Wpr value is the one kept.
			ProgP_Rezerwacja_numeru_DOK.Run(this.parent.ve_RokWprow.Rok, this.parent.tableAMSlDokLink40.GrNr, this.parent.v0_SyDok.SY_dokumentu_Z, this.parent.ve_RokWprow.Rok, this.parent.ve_MiesWprow.Miesiac, this.parent.ve_RokDot.Rok, this.parent.ve_MiesDot.Miesiac, this.parent.PAR_Przychod, this.parent.PAR_Calkowity, this.parent.v0_numer.NR_dokumentu, this.parent.v_ok_numer, this.parent.v_mod_dok, "");
			this.parent.ve_RokWprow.Rok=this.ProgP_Rezerwacja_numeru_DOK.PAR_ROK_S.Rok;
			this.parent.tableAMSlDokLink40.GrNr=this.ProgP_Rezerwacja_numeru_DOK.PAR_GrNr;
			this.parent.v0_SyDok.SY_dokumentu_Z=this.ProgP_Rezerwacja_numeru_DOK.RET_SyDok.SY_dokumentu_Z;
			this.parent.ve_RokWprow.Rok=this.ProgP_Rezerwacja_numeru_DOK.RET_Rok_Wpr.Rok;
			this.parent.ve_MiesWprow.Miesiac=this.ProgP_Rezerwacja_numeru_DOK.RET_Mc_Wpr.Miesiac;
			this.parent.ve_RokDot.Rok=this.ProgP_Rezerwacja_numeru_DOK.RET_Rok_Dot_.Rok;
			this.parent.ve_MiesDot.Miesiac=this.ProgP_Rezerwacja_numeru_DOK.RET_Mc_Dot.Miesiac;
			this.parent.PAR_Przychod=this.ProgP_Rezerwacja_numeru_DOK.PAR_Przychod;
			this.parent.PAR_Calkowity=this.ProgP_Rezerwacja_numeru_DOK.PAR_Calkowity;
			this.parent.v0_numer.NR_dokumentu=this.ProgP_Rezerwacja_numeru_DOK.PAR_Nr.NR_dokumentu;
			this.parent.v_ok_numer=this.ProgP_Rezerwacja_numeru_DOK.RET_ok;
			this.parent.v_mod_dok=this.ProgP_Rezerwacja_numeru_DOK.RET_mod;
			ProgP_Dokument_do_modyfikacji_DOK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Dokument_do_modyfikacji_DOK>(this);
			// Nothing is read back from this program. It only gets the values that the reservation
			// step just set.
			ProgP_Dokument_do_modyfikacji_DOK.Run(this.parent.ve_RokWprow.Rok, this.parent.ve_MiesWprow.Miesiac, this.parent.ve_RokWprow.Rok, this.parent.tableAMSlDokLink40.GrNr, this.parent.v0_numer.NR_dokumentu, this.parent.v0_SyDok.SY_dokumentu_Z, this.parent.PAR_Przychod, this.parent.PAR_Calkowity, "");
			ProgP_Zapis_kroku_dokumentTRANS=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			// Builds one step key: "MOD", the year, GrNr, the number, the document symbol, the
			// entry and target year and month, then three flag letters. For example, v_mod_dok
			// true, PAR_Calkowity false and PAR_Przychod true end the key with "MEP".
			this.ProgP_Zapis_kroku_dokumentTRANS.Run(@"MOD" + KMPRuntime.Lang.Language.Str(this.parent.ve_RokWprow.Rok, "####") + this.parent.tableAMSlDokLink40.GrNr + KMPRuntime.Lang.Language.Str(this.parent.v0_numer.NR_dokumentu, "#6") + this.parent.v0_SyDok.SY_dokumentu_Z + KMPRuntime.Lang.Language.Str(this.parent.ve_RokWprow.Rok, "#4") + KMPRuntime.Lang.Language.Str(this.parent.ve_MiesWprow.Miesiac, "##") + KMPRuntime.Lang.Language.Str(this.parent.ve_RokDot.Rok, "#4") + KMPRuntime.Lang.Language.Str(this.parent.ve_MiesDot.Miesiac, "##") + (this.parent.v_mod_dok ? "M" : "N") + (this.parent.PAR_Calkowity ? "A" : "E") + (this.parent.PAR_Przychod ? "P" : "R"));
			// Ends any earlier edit program before a new one takes the field.
			if (this.ProgP_Edycja_Milaro_Rozch_DOK != null)
			{
				this.ProgP_Edycja_Milaro_Rozch_DOK.Terminate();
			}
			ProgP_Edycja_Milaro_Rozch_DOK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK>(this);
			ProgP_Edycja_Milaro_Rozch_DOK.Run(this.parent.ve_RokWprow.Rok, this.parent.tableAMSlDokLink40.GrNr, this.parent.v0_numer.NR_dokumentu, this.parent.v0_SyDok.SY_dokumentu_Z, this.parent.v_mod_dok, this.parent.PAR_Calkowity, this.parent.ve_RokWprow.Rok, this.parent.ve_MiesWprow.Miesiac, this.parent.ve_RokDot.Rok, this.parent.ve_MiesDot.Miesiac, this.parent.PAR_Przychod);
			// The edit program can change the document number, so the parent takes its value back.
			this.parent.v0_numer.NR_dokumentu=this.ProgP_Edycja_Milaro_Rozch_DOK.PAR_Nr.NR_dokumentu;
			this.ProgP_Zapis_kroku_dokumentTRANS=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			this.ProgP_Zapis_kroku_dokumentTRANS.Run("");
			// Queues a Tab key once all the steps are done.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyTab);
		}

		public virtual void Run()
		{
			// The control must be on the stack before TaskInitialize runs the child programs, and
			// it comes off only after Terminate.
			executionControl=new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// Each row that RowLoadData accepts gets one pass of event handling.
			for (int row=0; RowLoadData(row); row++ )
			{
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// A null argument leaves REK_OK as it is; a value is written before the task starts.
		/// </summary>
		public virtual void Run(bool? ParamREK_OK)
		{
			if (ParamREK_OK.HasValue)
			{
				REK_OK.field_Tak_Nie_P=ParamREK_OK.Value;
			}
			Run();
		}

		/// <summary>
		/// Ends the children in the same order that TaskInitialize created them.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.ProgP_Rezerwacja_numeru_DOK!=null)
			{
				ProgP_Rezerwacja_numeru_DOK.Terminate();
			}
			if (this.ProgP_Dokument_do_modyfikacji_DOK!=null)
			{
				ProgP_Dokument_do_modyfikacji_DOK.Terminate();
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS!=null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			if (this.ProgP_Edycja_Milaro_Rozch_DOK!=null)
			{
				ProgP_Edycja_Milaro_Rozch_DOK.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (this.ProgP_Rezerwacja_numeru_DOK!=null)
			{
				ProgP_Rezerwacja_numeru_DOK.CloseForm();
			}
			if (this.ProgP_Dokument_do_modyfikacji_DOK!=null)
			{
				ProgP_Dokument_do_modyfikacji_DOK.CloseForm();
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS!=null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			if (this.ProgP_Edycja_Milaro_Rozch_DOK!=null)
			{
				ProgP_Edycja_Milaro_Rozch_DOK.CloseForm();
			}
		}

		/// <summary>
		/// A row loads only while CurrentDataRow is -1. Starting from -1, row 0 loads and returns
		/// true, then row 1 finds CurrentDataRow 0 and returns false, so the loop body runs once.
		/// Keys are disabled while loading and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool dataInitializeRetVal;
			bool repeatInitialize = true;
			repeatInitialize= repeatInitialize || KMPRuntime.Lang.Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow!=-1)
			{
				if (repeatInitialize)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}
			dataInitializeRetVal=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			if (dataInitializeRetVal)
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}

		/// <summary>
		/// Holds no row data, so every row it is asked for succeeds.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards to three of the children but not to the edit program, and returns false
		/// whatever they do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.ProgP_Rezerwacja_numeru_DOK!=null)
			{
				this.ProgP_Rezerwacja_numeru_DOK.ProcessKeys(sendKeyBack);
			}
			if (this.ProgP_Dokument_do_modyfikacji_DOK!=null)
			{
				this.ProgP_Dokument_do_modyfikacji_DOK.ProcessKeys(sendKeyBack);
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS!=null)
			{
				this.ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}

}
