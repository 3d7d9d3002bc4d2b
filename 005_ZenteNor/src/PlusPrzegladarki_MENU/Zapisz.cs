using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	/// <summary>
	/// Saves the browser Edycja shows: base, symbol and description into Edycja's
	/// tablePrzegladarkiLink9, a new browser (one the lookup did not find) inserted for the
	/// operator at work, a found one changed in place.
	/// </summary>
	public class Zapisz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Edycja parent;

		public Zapisz()
		{
			RegisterFields();
		}

		public Zapisz(Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static Zapisz Provide(Edycja parentControl)
		{
			return new Zapisz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			RalsaDex.TablePrzegladarki przegladarka = parent.tablePrzegladarkiLink9;
			przegladarka.Baza.SySlownik = parent.v_Baza.SySlownik;
			przegladarka.Symbol.Operator = parent.v_Ident.Operator;
			przegladarka.Opis.S_Opis = parent.v_Opis.S_Opis;
			if (przegladarka.HasIdentity())
			{
				przegladarka.Operator.Operator = Users.User(0).ToUpper();
			}
			przegladarka.Write();
			przegladarka.ResetDirty();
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
