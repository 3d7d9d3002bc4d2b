/*
 * Works out the tax depreciation being written off for a document row, stores it in the parent's
 * tableDokOper_KOP.AmPodRozch, and checks it against limits. Run registers an ExecutionControl on
 * FormStack, clears the parent's error flag v_POM_ZLE_2b, then calls RowInitialize for each row
 * RowLoadData accepts. Any failed check shows a message through the messaging program and sets
 * that flag, which the parent can read afterwards. Terminate and CloseForm are passed on to the
 * messaging program only if one was ever provided.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
	public class _2b_c
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_F4_WartosciOdpisy_ST parent;
#pragma warning disable 649
		/// <summary>
		/// Stays null until a check fails. Each failure provides a new instance and replaces the
		/// old one, so Terminate, CloseForm and ProcessKeys reach only the latest.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
#pragma warning restore 649
		public _2b_c()
		{
			RegisterFields();
		}
		public _2b_c(P_F4_WartosciOdpisy_ST parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		public static _2b_c Provide(P_F4_WartosciOdpisy_ST parentControl)
		{
			return new _2b_c(parentControl);
		}
		/// <summary>
		/// Clears the flag before any row is checked, so an error from an earlier run does not
		/// carry over.
		/// </summary>
		private void TaskInitialize()
		{
			parent.v_POM_ZLE_2b = false;
		}
		/// <summary>
		/// The two outer branches cannot both run, because one needs v_PnB false and the other
		/// needs it true. If neither applies, AmPodRozch keeps its current value.
		/// </summary>
		private void RowInitialize()
		{
			if (!parent.v_PnB && Strings.StrEquals(parent.tableDokOper_KOP.LiczUmAm, "UA"))
			{
				parent.tableDokOper_KOP.AmPodRozch = parent.tableDokOper_KOP.UmRozch;
			}
			if (parent.v_PnB && !parent.PAR_Przychod)
			{
				if (parent.PAR_Calkowity)
				{
					// Whole-object case: all accumulated depreciation is written off, so it is
					// checked for being negative and for exceeding WPBrutto.
					parent.tableDokOper_KOP.AmPodRozch = parent.tableAMNKaSTraLink422.AmPodNarast;
					if (parent.tableDokOper_KOP.AmPodRozch < 0)
					{
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
						ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa dotychczasowa rochodowana < 0", true);
						parent.v_POM_ZLE_2b = true;
					}
					if (parent.tableDokOper_KOP.AmPodRozch > parent.tableAMNKaSTraLink442.WPBrutto)
					{
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
						ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa dotychczasowa rozchodo&wana > Wartości początkowej rozchodowanej", true);
						parent.v_POM_ZLE_2b = true;
					}
				}
				if (!parent.PAR_Calkowity)
				{
					// Partial case: the accumulated amount is scaled by quantity, so UmRozch 30,
					// AmPodNarast 500 and UmNarast 100 give 150.
					parent.tableDokOper_KOP.AmPodRozch = Numbers.div(parent.tableDokOper_KOP.UmRozch * parent.tableAMNKaSTraLink422.AmPodNarast, parent.tableAMNKaSTraLink422.UmNarast);
					if (parent.tableDokOper_KOP.AmPodRozch > parent.tableAMNKaSTraLink442.WPBrutto)
					{
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
						ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa dotychczasowa rozchodo&wana > Wartości początkowej rozchodowanej", true);
						parent.v_POM_ZLE_2b = true;
					}
					// Each failed check shows its own message and sets the same flag. One row can
					// therefore show several messages.
					if (parent.tableDokOper_KOP.AmPodRozch > parent.tableAMNKaSTraLink422.AmPodNarast)
					{
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
						ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa rozchodowana z dokumentu&jest > Amortyzacji podatkowej dotychczasowej całego obiektu", true);
						parent.v_POM_ZLE_2b = true;
					}
					if (parent.tableDokOper_KOP.AmPodRozch < 0)
					{
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
						ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa dotychczasowa rochodowana < 0", true);
						parent.v_POM_ZLE_2b = true;
					}
				}
			}
		}
		/// <summary>
		/// TaskInitialize must run before the loop, and the control is removed from FormStack only
		/// after Terminate.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			CloseForm();
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnValue;
			bool _tmp0 = true;
			// Because || stops at a true left side, _tmp0 is always true and PoolEscKey is not
			// called. As a result, once CurrentDataRow holds a row number, the next call returns
			// false, so at most one row is processed.
			_tmp0 = _tmp0 || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (_tmp0)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnValue)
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
		/// Forwards keys to the messaging program if it exists. It always returns false, whatever
		/// that program does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
