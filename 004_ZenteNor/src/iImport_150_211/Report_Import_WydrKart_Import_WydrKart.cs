/*
 * Lays out a one-line, 132-column fixed-width text record that matches fields of the parent
 * import's tableWydrKart. Generate writes the values of an OutputRecord into fixed column
 * positions. Read takes the same positions back out of the text and assigns them to the parent's
 * table fields. The column offsets in Generate and Read must stay in step, or imported values land
 * in the wrong fields. Read uses the parent reference, which only the one-argument constructor
 * sets.
 */
using System;

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211 {
	public class Report_Import_WydrKart_Import_WydrKart : TextOutputForm {
		/// <summary>
		/// Import object whose tableWydrKart receives the values parsed by Read; Generate does not
		/// use it.
		/// </summary>
		private Import_WydrKart parent;
		
		/// <summary>
		/// Leaves parent null, so calling Read on an instance built this way fails on the first
		/// dereference.
		/// </summary>
		public Report_Import_WydrKart_Import_WydrKart() {
		}
		
		public Report_Import_WydrKart_Import_WydrKart(Import_WydrKart parent) {
			this.parent = parent;
		}
		
		/// <summary>
		/// Returns 132 and 1; the last field in Generate starts at 131 and spans 1, so 132 columns
		/// cover the whole line.
		/// </summary>
		override protected int[] GetSize() {
			int[] sizes = new int[2];
			sizes[0] = 132;
			sizes[1] = 1;
			return sizes;
		}
		
		/// <summary>
		/// Needs record.Data to hold at least 43 entries, each castable to string; a non-string,
		/// non-null entry throws InvalidCastException. Entries 0–2 go to spans of 10, 10 and 30
		/// starting at 0, 11 and 22, each followed by one blank column. Entries 3–42 are
		/// single-character fields at odd columns from 53, so entry k sits at 53 + 2·(k−3); for
		/// example, entry 42 lands at 53 + 78 = 131.
		/// </summary>
		override protected void Generate(OutputRecord record) {
			TextField(0, 0, 10, 1, (System.String)(record.Data[0]));
			TextField(11, 0, 10, 1, (System.String)(record.Data[1]));
			TextField(22, 0, 30, 1, (System.String)(record.Data[2]));
			// From here on, each single-character field takes one column and skips the next, which
			// keeps a one-column gap between values.
			TextField(53, 0, 1, 1, (System.String)(record.Data[3]));
			TextField(55, 0, 1, 1, (System.String)(record.Data[4]));
			TextField(57, 0, 1, 1, (System.String)(record.Data[5]));
			TextField(59, 0, 1, 1, (System.String)(record.Data[6]));
			TextField(61, 0, 1, 1, (System.String)(record.Data[7]));
			TextField(63, 0, 1, 1, (System.String)(record.Data[8]));
			TextField(65, 0, 1, 1, (System.String)(record.Data[9]));
			TextField(67, 0, 1, 1, (System.String)(record.Data[10]));
			TextField(69, 0, 1, 1, (System.String)(record.Data[11]));
			TextField(71, 0, 1, 1, (System.String)(record.Data[12]));
			TextField(73, 0, 1, 1, (System.String)(record.Data[13]));
			TextField(75, 0, 1, 1, (System.String)(record.Data[14]));
			TextField(77, 0, 1, 1, (System.String)(record.Data[15]));
			TextField(79, 0, 1, 1, (System.String)(record.Data[16]));
			TextField(81, 0, 1, 1, (System.String)(record.Data[17]));
			TextField(83, 0, 1, 1, (System.String)(record.Data[18]));
			TextField(85, 0, 1, 1, (System.String)(record.Data[19]));
			TextField(87, 0, 1, 1, (System.String)(record.Data[20]));
			TextField(89, 0, 1, 1, (System.String)(record.Data[21]));
			TextField(91, 0, 1, 1, (System.String)(record.Data[22]));
			TextField(93, 0, 1, 1, (System.String)(record.Data[23]));
			TextField(95, 0, 1, 1, (System.String)(record.Data[24]));
			TextField(97, 0, 1, 1, (System.String)(record.Data[25]));
			TextField(99, 0, 1, 1, (System.String)(record.Data[26]));
			TextField(101, 0, 1, 1, (System.String)(record.Data[27]));
			TextField(103, 0, 1, 1, (System.String)(record.Data[28]));
			TextField(105, 0, 1, 1, (System.String)(record.Data[29]));
			TextField(107, 0, 1, 1, (System.String)(record.Data[30]));
			TextField(109, 0, 1, 1, (System.String)(record.Data[31]));
			TextField(111, 0, 1, 1, (System.String)(record.Data[32]));
			TextField(113, 0, 1, 1, (System.String)(record.Data[33]));
			TextField(115, 0, 1, 1, (System.String)(record.Data[34]));
			TextField(117, 0, 1, 1, (System.String)(record.Data[35]));
			TextField(119, 0, 1, 1, (System.String)(record.Data[36]));
			TextField(121, 0, 1, 1, (System.String)(record.Data[37]));
			TextField(123, 0, 1, 1, (System.String)(record.Data[38]));
			TextField(125, 0, 1, 1, (System.String)(record.Data[39]));
			TextField(127, 0, 1, 1, (System.String)(record.Data[40]));
			TextField(129, 0, 1, 1, (System.String)(record.Data[41]));
			TextField(131, 0, 1, 1, (System.String)(record.Data[42]));
		}
		
		/// <summary>
		/// Mirrors Generate with the same offsets and spans, writing each piece of text into
		/// parent.tableWydrKart.
		/// </summary>
		override public void Read() {
			// The first three fields are converted with Language.ValStr using each field's own
			// format value rather than being stored as raw text.
			parent.tableWydrKart.Operator.Operator = Language.ValStr(TextRead(0, 0, 10, 1), parent.tableWydrKart.Operator.FormatOperator);
			parent.tableWydrKart.SymbolWydr.Operator = Language.ValStr(TextRead(11, 0, 10, 1), parent.tableWydrKart.SymbolWydr.FormatOperator);
			parent.tableWydrKart.Nazwa.Nazwa = Language.ValStr(TextRead(22, 0, 30, 1), parent.tableWydrKart.Nazwa.FormatNazwa);
			// Each single-column field from here on is passed through unchanged as a string to the
			// field's Tak_Nie_P_String property, with any interpretation left to that property.
			parent.tableWydrKart.CzyDomyslny.Tak_Nie_P_String = TextRead(53, 0, 1, 1);
			parent.tableWydrKart.OpisKart.Tak_Nie_P_String = TextRead(55, 0, 1, 1);
			parent.tableWydrKart.Wymiar.Tak_Nie_P_String = TextRead(57, 0, 1, 1);
			parent.tableWydrKart.Konstr_.Tak_Nie_P_String = TextRead(59, 0, 1, 1);
			parent.tableWydrKart.Wyposaz.Tak_Nie_P_String = TextRead(61, 0, 1, 1);
			parent.tableWydrKart.Inwentaryzacja.Tak_Nie_P_String = TextRead(63, 0, 1, 1);
			parent.tableWydrKart.Powierzchnia.Tak_Nie_P_String = TextRead(65, 0, 1, 1);
			parent.tableWydrKart.Kubatura.Tak_Nie_P_String = TextRead(67, 0, 1, 1);
			parent.tableWydrKart.Pojemnosc.Tak_Nie_P_String = TextRead(69, 0, 1, 1);
			parent.tableWydrKart.NazwaZakladu.Tak_Nie_P_String = TextRead(71, 0, 1, 1);
			parent.tableWydrKart.NazwaStankosz.Tak_Nie_P_String = TextRead(73, 0, 1, 1);
			parent.tableWydrKart.NazwaMatOdp.Tak_Nie_P_String = TextRead(75, 0, 1, 1);
			parent.tableWydrKart.Dostawca.Tak_Nie_P_String = TextRead(77, 0, 1, 1);
			parent.tableWydrKart.RodzMaj.Tak_Nie_P_String = TextRead(79, 0, 1, 1);
			parent.tableWydrKart.GospWyk.Tak_Nie_P_String = TextRead(81, 0, 1, 1);
			parent.tableWydrKart.Typ.Tak_Nie_P_String = TextRead(83, 0, 1, 1);
			parent.tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String = TextRead(85, 0, 1, 1);
			parent.tableWydrKart.Sezonowosc.Tak_Nie_P_String = TextRead(87, 0, 1, 1);
			parent.tableWydrKart.IloscKontMPK.Tak_Nie_P_String = TextRead(89, 0, 1, 1);
			parent.tableWydrKart.DataZakupu.Tak_Nie_P_String = TextRead(91, 0, 1, 1);
			parent.tableWydrKart.DataPrzychodu.Tak_Nie_P_String = TextRead(93, 0, 1, 1);
			parent.tableWydrKart.DataRozchodu.Tak_Nie_P_String = TextRead(95, 0, 1, 1);
			parent.tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String = TextRead(97, 0, 1, 1);
			parent.tableWydrKart.DataInwent.Tak_Nie_P_String = TextRead(99, 0, 1, 1);
			parent.tableWydrKart.DataPrzeceny.Tak_Nie_P_String = TextRead(101, 0, 1, 1);
			parent.tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String = TextRead(103, 0, 1, 1);
			parent.tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String = TextRead(105, 0, 1, 1);
			parent.tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String = TextRead(107, 0, 1, 1);
			parent.tableWydrKart.ParametryOdp.Tak_Nie_P_String = TextRead(109, 0, 1, 1);
			parent.tableWydrKart.PotencStawki.Tak_Nie_P_String = TextRead(111, 0, 1, 1);
			parent.tableWydrKart.DekretKontMPK.Tak_Nie_P_String = TextRead(113, 0, 1, 1);
			parent.tableWydrKart.CzSklad.Tak_Nie_P_String = TextRead(115, 0, 1, 1);
			parent.tableWydrKart.OpisCzSklad.Tak_Nie_P_String = TextRead(117, 0, 1, 1);
			parent.tableWydrKart.DatyCzSklad.Tak_Nie_P_String = TextRead(119, 0, 1, 1);
			parent.tableWydrKart.DokumentyArch.Tak_Nie_P_String = TextRead(121, 0, 1, 1);
			parent.tableWydrKart.DokumRokuUb.Tak_Nie_P_String = TextRead(123, 0, 1, 1);
			parent.tableWydrKart.DokumRokuBiez.Tak_Nie_P_String = TextRead(125, 0, 1, 1);
			parent.tableWydrKart.Notatnik.Tak_Nie_P_String = TextRead(127, 0, 1, 1);
			parent.tableWydrKart.OpisPojazdu.Tak_Nie_P_String = TextRead(129, 0, 1, 1);
			// Column 131 is the last position on the 132-column line declared by GetSize.
			parent.tableWydrKart.OpisUbezp.Tak_Nie_P_String = TextRead(131, 0, 1, 1);
		}
	}
}
