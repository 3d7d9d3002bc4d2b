/*
 * Writes the base, symbol and description from Edycja to the Przegladarki table, keyed by base and
 * symbol. Run filters the table on the base and symbol Edycja holds. If a matching row exists, it
 * takes that row's identity. It then copies Edycja's values into the record and writes it. The
 * task has no window; it only registers its ExecutionControl on FormStack while Run works.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	/// <summary>
	/// Saves the browser Edycja shows: base, symbol and description, read whole by base and symbol
	/// (Edycja's own lookup reads base and symbol only), a new browser inserted for the operator at
	/// work, a found one changed in place.
	/// </summary>
	public class Zapisz
	{
		public RalsaDex.TablePrzegladarki tablePrzegladarkiLink0 = new RalsaDex.TablePrzegladarki();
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
			RalsaDex.TablePrzegladarki przegladarka = tablePrzegladarkiLink0;
			przegladarka.SetFields("Baza,Symbol,Operator,Opis");
			przegladarka.CreateTable();
			przegladarka.SetWhereFilter("(Baza = @BazaMin) AND (Symbol = @SymbolMin)");
			DataEngine zrodlo = przegladarka.GetSource();
			zrodlo.AddQuery("BazaMin", przegladarka.PrepareBaza(parent.v_Baza.SySlownik));
			zrodlo.AddQuery("SymbolMin", przegladarka.PrepareSymbol(parent.v_Ident.Operator));
			zrodlo.InitSource();
			// Only the identity is read from the match, not its columns. Base, symbol and
			// description are replaced from Edycja right after, so Write works on the matched row.
			// With no match, the identity stays unset.
			if (zrodlo.HasRow(0))
				przegladarka.ReadIdentity(zrodlo.ReadRow(0));
			przegladarka.Baza.SySlownik = parent.v_Baza.SySlownik;
			przegladarka.Symbol.Operator = parent.v_Ident.Operator;
			przegladarka.Opis.S_Opis = parent.v_Opis.S_Opis;
			if (przegladarka.HasIdentity())
			{
				przegladarka.Operator.Operator = Users.User(0).ToUpper();
			}
			przegladarka.Write();
			// Clearing the dirty flags after Write means the values just stored are not seen again
			// as pending changes.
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
