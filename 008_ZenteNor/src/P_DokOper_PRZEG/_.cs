using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// Left and Right of the operations browse: the defined columns shown move by one, to the
	/// previous (Run()) or to the next (Run(true)); the procedure reads the six definitions from its
	/// first column again (v_kol_od). It does not move before the first column, nor to the next
	/// while the last shown slot holds none.
	/// </summary>
	public class @_
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Browse parent;

		public @_()
		{
			reflect = new FieldStack(this, false);
		}

		public @_(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static @_ Provide(Browse parentControl)
		{
			return new @_(parentControl);
		}

		public virtual void Run()
		{
			Run(false);
		}

		public virtual void Run(bool? ParamP_w_prawo)
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			P_DokOper_PRZEG procedura = parent.parent;
			if (ParamP_w_prawo == true)
			{
				if (procedura.v_6_)
					procedura.v_kol_od.Nr_kolejny = procedura.v_kol_od.Nr_kolejny + 1;
			}
			else if (procedura.v_kol_od.Nr_kolejny > 1)
			{
				procedura.v_kol_od.Nr_kolejny = procedura.v_kol_od.Nr_kolejny - 1;
			}
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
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
