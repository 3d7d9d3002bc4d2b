using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// "Zmień rok" of the operations browse: the year of the list (v_Rok_S) is asked again from
	/// Daj_Rok, as the procedure asks it when no year is passed in; a changed year sets
	/// v_modyfikacja and closes the browse, which the procedure opens again for that year.
	/// </summary>
	public class Rok
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Browse parent;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public Rok()
		{
			reflect = new FieldStack(this, false);
		}

		public Rok(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Rok Provide(Browse parentControl)
		{
			return new Rok(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			P_DokOper_PRZEG procedura = parent.parent;
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(procedura.v_Rok_S.Rok);
			if (ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok != 0 && ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok != procedura.v_Rok_S.Rok)
			{
				procedura.v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
				procedura.v_modyfikacja = true;
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
