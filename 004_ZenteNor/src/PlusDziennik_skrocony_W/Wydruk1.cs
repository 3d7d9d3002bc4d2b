/*
 * Rebuilds the text fields of the Wydruk form whenever a value in the current
 * tableROB_DokOper_Dzienik row changes. The first group of handlers builds hierarchical code
 * strings (ZAKLAD, STANOWISKO_KOSZTOW, GRUPA, PODGRUPA, KRST, NR_INWENTARZOWY). The key P_Klucz,
 * read two parent levels up, sets how deep the prefix goes: D puts the SyZak and SyStan values in
 * front, C only SyZak, and B neither. The second group is nine handlers with identical bodies that
 * compose the single summary line v_Linia from the income, expense and transfer flags. Every
 * handler ends with BindControls, after any LoadTableRow call, so binding sees the values just
 * written.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using System.Resources;
using System.Windows.Forms;
using RalsaDex;
namespace ZenteNor.PlusDziennik_skrocony_W
{
	public partial class Wydruk: Form
	{
		/// <summary>
		/// Recomputes every code field that contains the SyZak value, then reloads related rows.
		/// Each field is set by its own if/else chain on parent.parent.P_Klucz. Under D a field
		/// starts with SyZak followed by SyStan, under C with SyZak alone, and under B with no
		/// prefix. ZAKLAD is filled only under D or C, and STANOWISKO_KOSZTOW only under D;
		/// otherwise each is set to the empty string. The handler ignores sender and e and reads
		/// everything from tableROB_DokOper_Dzienik.
		/// </summary>
		private void Update_SyZakTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (Strings.StrEquals(parent . parent . P_Klucz,"D") || Strings.StrEquals(parent . parent . P_Klucz,"C"))
			{
				ZAKLAD . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0");
			}
			else
			{
				ZAKLAD . Tresc = "";
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				// The SyZak and SyStan texts are joined with no separator, so the two formatted
				// parts sit directly next to each other.
				STANOWISKO_KOSZTOW . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0");
			}
			else
			{
				STANOWISKO_KOSZTOW . Tresc = "";
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				// The group value drops the last two KRST digits. For KRST 487: 487 % 100 is 87,
				// 487 - 87 is 400, and div(400, 100) gives 4. Subtracting the remainder first
				// makes the dividend an exact multiple of 100, so the quotient is whole whatever
				// Numbers.div does with fractions.
				GRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#1P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					// The C branch formats the group value with "#3P0Z0", not the "#1P0Z0" used by
					// the D and B branches, so an edit to one branch's pattern does not carry over
					// to the others.
					GRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#3P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						GRUPA . Tresc = Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#1P0Z0");
					}
					else
					{
						// Any key other than D, C or B leaves GRUPA empty.
						GRUPA . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				// The subgroup keeps all but the last KRST digit. For 487: 487 % 10 is 7, 487 - 7
				// is 480, and div(480, 10) gives 48, which is formatted with "#2P0Z0".
				PODGRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					PODGRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						PODGRUPA . Tresc = Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
					}
					else
					{
						PODGRUPA . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				// Here the undivided KRST is appended. For 487 the tail is 487, where GRUPA had 4
				// and PODGRUPA had 48.
				KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
					}
					else
					{
						KRST . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				// S_Indeks is appended as is, with no Language.Str pattern, after the same prefix
				// the KRST field uses for this key.
				NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
					}
					else
					{
						// For an unmatched key this field falls back to the bare S_Indeks rather
						// than the empty string that the other fields get.
						NR_INWENTARZOWY . Tresc = tableROB_DokOper_Dzienik . NrInw . S_Indeks;
					}
				}
			}
			// The loads run after the text assignments and before BindControls, so binding sees
			// the reloaded rows. The texts above read only tableROB_DokOper_Dzienik and do not
			// depend on these loads.
			LoadTableRow40tableAMSZakl ();
			LoadTableRow46tableAMStanKosz ();
			BindControls ();
		}
		/// <summary>
		/// Runs the same field chains as the SyZak handler, minus ZAKLAD, which reads only SyZak
		/// and so has no input here. Only one reload is done instead of two. The chain bodies are
		/// copies, so an edit to one chain needs the matching edit in the other handler to keep
		/// them in step.
		/// </summary>
		private void Update_SyStanTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			// STANOWISKO_KOSZTOW is the first field that reads SyStan, which is why this handler
			// starts with it rather than with ZAKLAD.
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				STANOWISKO_KOSZTOW . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0");
			}
			else
			{
				STANOWISKO_KOSZTOW . Tresc = "";
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				GRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#1P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					GRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#3P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						GRUPA . Tresc = Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 100),100),"#1P0Z0");
					}
					else
					{
						GRUPA . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				PODGRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					PODGRUPA . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						PODGRUPA . Tresc = Language . Str(Numbers . div(tableROB_DokOper_Dzienik . KRST . KRST - (tableROB_DokOper_Dzienik . KRST . KRST % 10),10),"#2P0Z0");
					}
					else
					{
						PODGRUPA . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						KRST . Tresc = Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0");
					}
					else
					{
						KRST . Tresc = "";
					}
				}
			}
			if (Strings.StrEquals(parent . parent . P_Klucz,"D"))
			{
				NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . SyStan . Konto_anal_,"#7P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
			}
			else
			{
				if (Strings.StrEquals(parent . parent . P_Klucz,"C"))
				{
					NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . SyZak . SY_zakladu_Z,"#3P0Z0") + Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
				}
				else
				{
					if (Strings.StrEquals(parent . parent . P_Klucz,"B"))
					{
						NR_INWENTARZOWY . Tresc = Language . Str(tableROB_DokOper_Dzienik . KRST . KRST,"#3P0Z0") + tableROB_DokOper_Dzienik . NrInw . S_Indeks;
					}
					else
					{
						NR_INWENTARZOWY . Tresc = tableROB_DokOper_Dzienik . NrInw . S_Indeks;
					}
				}
			}
			// Only LoadTableRow46tableAMStanKosz is rerun, the second of the two loads in the
			// SyZak handler, before binding.
			LoadTableRow46tableAMStanKosz ();
			BindControls ();
		}
		/// <summary>
		/// Changes no text field. It only reloads the row from LoadTableRow54tableAMSlDok and then
		/// rebinds.
		/// </summary>
		private void Update_SyDokTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			LoadTableRow54tableAMSlDok ();
			BindControls ();
		}
		/// <summary>
		/// Rebuilds the summary line v_Linia from the current row. The eight handlers below have
		/// exactly this body, so all nine give the same v_Linia for the same row, and any change to
		/// the line's layout must be made in all nine.
		/// </summary>
		private void Update_WPBruttoTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			// Income flags are tested first. When an income flag and an expense flag are both
			// true, the line shows the income pair and UmRozch is not printed.
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					// WskPrzerzutu matters only when all four income and expense flags are false.
					// If it is false too, v_Linia is the empty string.
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						// The transfer form is a fixed label followed by the partner SyZak, SyStan
						// and SyMod values joined with "/". No amounts appear in this form.
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					// Expense form: 30 spaces, then WPBrutto and UmRozch with no separator. The
					// income branch, by contrast, puts one space between its two amounts.
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				// Income form, chosen when WskPrzychCa or WskPrzychCz is true: WPBrutto, one
				// space, then UmPrzych, each formatted with "N#9.2C".
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			// BindControls runs after v_Linia is assigned, so whatever it binds sees the new line
			// rather than the previous one.
			BindControls ();
		}
		/// <summary>
		/// Same body as the WPBrutto handler. Flipping WskPrzychCa can move the line between the
		/// income, expense, transfer and empty forms.
		/// </summary>
		private void Update_WskPrzychCaTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. WskPrzychCz counts exactly like WskPrzychCa, because the income test is true
		/// when either flag is true.
		/// </summary>
		private void Update_WskPrzychCzTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. WskRozchCa, like WskRozchCz, decides the line only when both income flags are
		/// false.
		/// </summary>
		private void Update_WskRozchCaTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. Either expense flag alone is enough to select the expense form once the
		/// income flags are false.
		/// </summary>
		private void Update_WskRozchCzTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. WskPrzerzutu is consulted last, only after all four income and expense flags
		/// have tested false.
		/// </summary>
		private void Update_WskPrzerzutuTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. UmPrzych is printed only in the income form, so a change to it shows in
		/// v_Linia only while an income flag is true.
		/// </summary>
		private void Update_UmPrzychTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. UmRozch is printed only in the expense form, so its value shows only when
		/// both income flags are false and an expense flag is true.
		/// </summary>
		private void Update_UmRozchTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			BindControls ();
		}
		/// <summary>
		/// Same body. PartSyZak feeds only the transfer form, whose other two parts come from
		/// PartSyStan and PartSyMod.
		/// </summary>
		private void Update_PartSyZakTableROB_DokOper_Dzienik_1(object sender,EventArgs e)
		{
			if (!tableROB_DokOper_Dzienik . WskPrzychCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskPrzychCz . Tak_Nie_P)
			{
				if (!tableROB_DokOper_Dzienik . WskRozchCa . Tak_Nie_P && !tableROB_DokOper_Dzienik . WskRozchCz . Tak_Nie_P)
				{
					if (!tableROB_DokOper_Dzienik . WskPrzerzutu . Tak_Nie_P)
					{
						v_Linia = "";
					}
					else
					{
						// The partner values are formatted with the same patterns as SyZak and
						// SyStan in the code fields: "#3P0Z0" for the first part and "#7P0Z0" for
						// the other two.
						v_Linia = " Przerzucony do: " + Language . Str(tableROB_DokOper_Dzienik . PartSyZak . SY_zakladu_Z,"#3P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyStan . Konto_anal_,"#7P0Z0") + "/" + Language . Str(tableROB_DokOper_Dzienik . PartSyMod . Konto_anal_,"#7P0Z0");
					}
				}
				else
				{
					v_Linia = Strings . Repeat(" ",30) + Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + Language . Str(tableROB_DokOper_Dzienik . UmRozch . S_Kwota,"N#9.2C");
				}
			}
			else
			{
				v_Linia = Language . Str(tableROB_DokOper_Dzienik . WPBrutto . S_Kwota,"N#9.2C") + " " + Language . Str(tableROB_DokOper_Dzienik . UmPrzych . S_Kwota,"N#9.2C");
			}
			// As in every handler in this class, BindControls is the last call, made after all of
			// the handler's assignments.
			BindControls ();
		}
	}
}
