using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// Copies the 22 fields after the key (year and month, asset, document type, name, quantity,
	/// price, values, supplier, the dates, production, serial number and descriptions) of the
	/// stored component line onto the line Import_CzSklaDok writes; the key stays the parent's.
	/// </summary>
	public class Przepisz_22
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_CzSklaDok parent;

		public Przepisz_22() { RegisterFields(); }
		public Przepisz_22(Import_CzSklaDok parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		public static Przepisz_22 Provide(Import_CzSklaDok parentControl)
		{
			return new Przepisz_22(parentControl);
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			RalsaDex.TableCzSklaDok_KOP z = parent.tableCzSklaDok_KOP;
			RalsaDex.TableCzSklaDok na = parent.tableCzSklaDokLink40;
			na.Rok.Rok = z.Rok.Rok;
			na.Miesiac.Miesiac = z.Miesiac.Miesiac;
			na.KRST.KRST = z.KRST.KRST;
			na.DSP.DSP = z.DSP.DSP;
			na.NrInw.S_Indeks = z.NrInw.S_Indeks;
			na.SyDok.SY_dokumentu_Z = z.SyDok.SY_dokumentu_Z;
			na.Nazwa.NZ_asortymentu = z.Nazwa.NZ_asortymentu;
			na.Ilo = z.Ilo;
			na.Cena.Cena = z.Cena.Cena;
			na.WPBrutto.wartosc = z.WPBrutto.wartosc;
			na.UmNarast.wartosc = z.UmNarast.wartosc;
			na.SDostaw.Konto_anal_ = z.SDostaw.Konto_anal_;
			na.WskRozchCalk.Tak_Nie_P = z.WskRozchCalk.Tak_Nie_P;
			na.DzZakup = z.DzZakup;
			na.DzPrzych = z.DzPrzych;
			na.DzRozch = z.DzRozch;
			na.DzEkspl = z.DzEkspl;
			na.RokProd.Rok = z.RokProd.Rok;
			na.McProd.Miesiac = z.McProd.Miesiac;
			na.NrFabr.NrFabr = z.NrFabr.NrFabr;
			na.Opis1.S_Opis = z.Opis1.S_Opis;
			na.Opis2.S_Opis = z.Opis2.S_Opis;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() { }
		public virtual void CloseForm() { }
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
	}
}
