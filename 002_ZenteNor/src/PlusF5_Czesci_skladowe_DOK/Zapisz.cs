/*
 * Run pushes an execution control, picks the row to write, fills it from Edycja's v_ fields and
 * writes it, then resets the link table's identity and pops the control. When P_Modyfikacja is
 * set, the target is the grandparent's tableCzSklaDok_KOP, whose current row already carries its
 * key. Otherwise the local link table gets a cleared identity and its key and header fields from
 * the PlusF5_Czesci_skladowe_DOK program three levels up. Both branches then share one block of
 * part fields, so a field added there reaches new and changed parts alike.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	/// <summary>
	/// Writes the part that Edycja holds into the document's parts (CzSklaDok_KOP): a changed part
	/// over the list's current row, a new part as a new row keyed by the document (PAR_Rok,
	/// PAR_GrNum, PAR_Nr_Dok), its entry period, KRST and inventory number.
	/// </summary>
	public class Zapisz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Edycja parent;
		public TableCzSklaDok_KOP tableCzSklaDok_KOPLink0 = new TableCzSklaDok_KOP();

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
			// Only the link's four key fields (RokS, GrNum, NrDok, NrCzSkl) go on the FieldStack;
			// the other columns are set directly in Run.
			reflect = new FieldStack(this, false);
			tableCzSklaDok_KOPLink0.RegisterRokS(reflect);
			tableCzSklaDok_KOPLink0.RegisterGrNum(reflect);
			tableCzSklaDok_KOPLink0.RegisterNrDok(reflect);
			tableCzSklaDok_KOPLink0.RegisterNrCzSkl(reflect);
		}

		public static Zapisz Provide(Edycja parentControl)
		{
			return new Zapisz(parentControl);
		}

		public virtual void Run()
		{
			// The control stays on FormStack.Stack until Write and Terminate have run, and the
			// mode letter follows the same P_Modyfikacja test as the table choice below.
			executionControl = new ExecutionControl(parent.P_Modyfikacja ? 'M' : 'C', true, true, false, true);
			FormStack.Stack.Add(executionControl);
			PlusF5_Czesci_skladowe_DOK dok = parent.parent.parent;
			// A new part is built in the separate link table, so the list's current row in
			// tableCzSklaDok_KOP is left as it is. A changed part is written over that current
			// row.
			TableCzSklaDok_KOP czesc = parent.P_Modyfikacja ? parent.parent.tableCzSklaDok_KOP : tableCzSklaDok_KOPLink0;
			czesc.CreateTable();
			if (!parent.P_Modyfikacja)
			{
				// Starting from a cleared identity means the new row carries only the key and
				// header values set in this block.
				czesc.ResetIdentity();
				czesc.Rok.Rok = dok.PAR_Rok_Wpr.Rok;
				czesc.Miesiac.Miesiac = dok.PAR_M_c_Wpr.Miesiac;
				czesc.KRST.KRST = dok.PAR_KRST;
				czesc.DSP.DSP = "";
				czesc.NrInw.S_Indeks = dok.PAR_NrInw.S_Indeks;
				czesc.SyDok.SY_dokumentu_Z = "";
				czesc.RokS.Rok = dok.PAR_Rok.Rok;
				czesc.GrNum = dok.PAR_GrNum;
				czesc.NrDok.NR_dokumentu = dok.PAR_Nr_Dok.NR_dokumentu;
				// The flag is true only for a document that is not a receipt and is total. For
				// example, PAR_Przychod false with PAR_Calkowity true gives true, while
				// PAR_Przychod true gives false whatever PAR_Calkowity holds.
				czesc.WskRozchCalk.Tak_Nie_P = !dok.PAR_Przychod && dok.PAR_Calkowity;
			}
			// From here on both branches get the same assignments; in modify mode these overwrite
			// the row's values and leave its key fields as they were.
			czesc.NrCzSkl.NrCzSkl = parent.v_NrKolCzSklad.NrCzSkl;
			czesc.Nazwa.NZ_asortymentu = parent.v_nazwa.NZ_asortymentu;
			czesc.Ilo = parent.v_ilosc;
			czesc.Cena.Cena = parent.v_cena.Cena;
			// Gross value and accumulated depreciation are both taken from the .Cena member of the
			// editor's value fields.
			czesc.WPBrutto.wartosc = parent.v_wartosc.Cena;
			czesc.UmNarast.wartosc = parent.v_umorzenie.Cena;
			czesc.SDostaw.Konto_anal_ = parent.v_dostawca.Konto_anal_;
			czesc.DzZakup = parent.v_DzZak.Data;
			czesc.DzPrzych = parent.v_DzPrzych.Data;
			czesc.DzRozch = parent.v_Dz_Rozch.Data;
			czesc.DzEkspl = parent.v_DzEkspl.Data;
			czesc.RokProd.Rok = parent.v_Rok.Rok;
			czesc.McProd.Miesiac = parent.v_M_c.Miesiac;
			czesc.NrFabr.NrFabr = parent.v_nr_fabr.NrFabr;
			czesc.Opis1.S_Opis = parent.v_opis_1.S_Opis;
			czesc.Opis2.S_Opis = parent.v_opis_2.S_Opis;
			czesc.Write();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Only the link table is reset, also after a modify run, which wrote through the
			// grandparent's table and never touched it.
			tableCzSklaDok_KOPLink0.ResetIdentity();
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
