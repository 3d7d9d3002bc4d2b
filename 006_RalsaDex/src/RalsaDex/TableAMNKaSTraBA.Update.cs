/*
 * Writes the edited columns of one record back to its row with a single parameterized UPDATE, and
 * mirrors them into a bound grid row. Update first checks the four stored key parts, then visits
 * every column in a fixed order. For each column whose isDirty_ flag is set, it converts the
 * property through a Storage helper where that column needs one, registers the value on a
 * DataEngine, appends a SET pair and writes the dataRowView cell. Only after the last column are
 * the key parameters added, the statement built and executed, and UpdateIdentity called. The
 * flags, identity values and dataRowView are state shared with the class's other parts.
 */
using System.Text;

using KMPRuntime.Database;

#pragma warning disable 1591 // brak komentarzy XML dla widocznego publicznie typu lub składowej

namespace RalsaDex
{
	public partial class TableAMNKaSTraBA: ISqlTable
	{
		/// <summary>
		/// Aktualizacja rekordu
		/// </summary>
		// w przypadku wystąpienia błędu zgłaszany jest wyjątek
		public virtual void Update()
		{
			// The engine is created before the key check, so it also exists when the method
			// returns early. Nothing is sent to the database until Execute at the end.
			DataEngine operation = new DataEngine(databaseName);
			// The WHERE clause needs all four stored key parts. If any of them is missing, the
			// method returns without writing anything and without throwing. A record whose keys
			// were never set is therefore skipped silently.
			if (!identityRok.HasValue ||
				!identityMiesiac.HasValue ||
				!identityKRST.HasValue ||
				identityNrInw == null)
				return;
			// This collects the SET list as "Col=@Col" pairs. Its length doubles as a "something
			// changed" flag: every block adds a comma only when a pair is already present, and the
			// final UPDATE runs only when the length is above zero.
			StringBuilder fields = new StringBuilder();
			// Key columns can be written too. The WHERE clause always uses the stored identity
			// values, never these new ones, so changing Rok moves the row away from its old key.
			// Every later block follows the same pattern: only dirty fields produce a parameter, a
			// SET pair and a row-view write.
			if (isDirty_Rok)
			{
				// The value is read once into a local so the parameter and the on-screen row get
				// exactly the same object.
				object Rok = this.Rok;
				// The name given to AddKnown must match the placeholder after the "@" in the SET
				// pair below, character for character. A mismatch would leave the statement
				// referring to a parameter that was never registered. The same holds for every
				// later block, so renaming a column means changing both strings together.
				operation.AddKnown("Rok", Rok);
				// The comma depends on what is already in the builder, not on which block this is.
				// Rok comes first, so when it is dirty Length is 0 and "Rok=@Rok" (8 characters)
				// goes in bare. A dirty Miesiac then sees Length 8 and prepends ", ".
				if (fields.Length > 0)
					fields.Append(", ");
				// Each pair has the shape column, "=", "@", parameter name. A column added to this
				// method must keep that shape and the separator check before it, or the SET list
				// stops being a comma-separated series of assignments.
				fields.Append("Rok=@Rok");
				// dataRowView is null when the record is not bound to a displayed row. In that
				// case only the database is updated.
				if (dataRowView != null)
					dataRowView["Rok"] = Rok;
			}
			// Miesiac is the second key part. A dirty value here changes the stored month but not
			// the month used to find the row.
			if (isDirty_Miesiac)
			{
				// Miesiac, like Rok and KRST, is boxed straight from the property with no Storage
				// conversion, so the parameter carries the property's own type.
				object Miesiac = this.Miesiac;
				// Parameters are registered in block order. The four key parameters are added only
				// at the end, after every SET parameter.
				operation.AddKnown("Miesiac", Miesiac);
				// When Rok is not dirty, this is the first pair that can reach the builder, so
				// Length is 0 and no comma is written. The same block can therefore yield either
				// "Miesiac=@Miesiac" or ", Miesiac=@Miesiac", depending on the earlier flags.
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Miesiac=@Miesiac");
				// The cell is set as soon as the pair is appended, well before the statement runs.
				// A bound row therefore shows the new month even if the later Execute fails.
				if (dataRowView != null)
					dataRowView["Miesiac"] = Miesiac;
			}
			// KRST is the third key part, with the same rule as Rok and Miesiac.
			if (isDirty_KRST)
			{
				// KRST is also read once into a local, so the parameter and the grid cell share
				// one boxed object.
				object KRST = this.KRST;
				operation.AddKnown("KRST", KRST);
				if (fields.Length > 0)
					fields.Append(", ");
				// With Rok, Miesiac and KRST all dirty, the builder now holds "Rok=@Rok,
				// Miesiac=@Miesiac, KRST=@KRST". With only KRST dirty, it holds just "KRST=@KRST".
				fields.Append("KRST=@KRST");
				if (dataRowView != null)
					dataRowView["KRST"] = KRST;
			}
			// A field that is not dirty never produces a parameter or a SET pair, so its database
			// column keeps its value whatever the property currently holds.
			if (isDirty_DSP)
			{
				// String columns go through StringToDbString before use. The row view receives the
				// converted database value, not the raw property, so the grid shows what was
				// stored.
				object DSP = Storage.StringToDbString(this.DSP);
				// AddKnown receives the result of StringToDbString, so whatever form that helper
				// returns for a string is exactly what reaches the database. The raw DSP property
				// is never sent.
				operation.AddKnown("DSP", DSP);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DSP=@DSP");
				if (dataRowView != null)
					dataRowView["DSP"] = DSP;
			}
			// SyRodzWNP follows the DSP pattern: the converted value goes to both the parameter
			// and the grid cell.
			if (isDirty_SyRodzWNP)
			{
				object SyRodzWNP = Storage.StringToDbString(this.SyRodzWNP);
				operation.AddKnown("SyRodzWNP", SyRodzWNP);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyRodzWNP=@SyRodzWNP");
				if (dataRowView != null)
					dataRowView["SyRodzWNP"] = SyRodzWNP;
			}
			// NrInw is the fourth key part. Its new value is converted like any other string,
			// while the lookup below uses identityNrInw.
			if (isDirty_NrInw)
			{
				// If NrInw was edited, the SET pair writes the new converted number while WHERE
				// still matches the stored identity. For example, a record loaded with number A
				// and edited to B is found by A and left holding B.
				object NrInw = Storage.StringToDbString(this.NrInw);
				operation.AddKnown("NrInw", NrInw);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("NrInw=@NrInw");
				if (dataRowView != null)
					dataRowView["NrInw"] = NrInw;
			}
			// Nazwa is a converted string column like DSP, so a null or empty property is handled
			// by StringToDbString before it reaches the parameter.
			if (isDirty_Nazwa)
			{
				object Nazwa = Storage.StringToDbString(this.Nazwa);
				operation.AddKnown("Nazwa", Nazwa);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Nazwa=@Nazwa");
				if (dataRowView != null)
					dataRowView["Nazwa"] = Nazwa;
			}
			// SyZak, SyStan and SyMod are passed with no Storage helper. The choice of helper, or
			// none, is hard-coded in each block and is not derived from the property type at run
			// time.
			if (isDirty_SyZak)
			{
				object SyZak = this.SyZak;
				operation.AddKnown("SyZak", SyZak);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyZak=@SyZak");
				if (dataRowView != null)
					dataRowView["SyZak"] = SyZak;
			}
			if (isDirty_SyStan)
			{
				object SyStan = this.SyStan;
				operation.AddKnown("SyStan", SyStan);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyStan=@SyStan");
				if (dataRowView != null)
					dataRowView["SyStan"] = SyStan;
			}
			if (isDirty_SyMod)
			{
				object SyMod = this.SyMod;
				operation.AddKnown("SyMod", SyMod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyMod=@SyMod");
				if (dataRowView != null)
					dataRowView["SyMod"] = SyMod;
			}
			// LiczUmAm, RachBilPod, MetodaBil and MetodaPod are again converted with
			// StringToDbString before being used for both the parameter and the cell.
			if (isDirty_LiczUmAm)
			{
				object LiczUmAm = Storage.StringToDbString(this.LiczUmAm);
				operation.AddKnown("LiczUmAm", LiczUmAm);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("LiczUmAm=@LiczUmAm");
				if (dataRowView != null)
					dataRowView["LiczUmAm"] = LiczUmAm;
			}
			if (isDirty_RachBilPod)
			{
				object RachBilPod = Storage.StringToDbString(this.RachBilPod);
				operation.AddKnown("RachBilPod", RachBilPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("RachBilPod=@RachBilPod");
				if (dataRowView != null)
					dataRowView["RachBilPod"] = RachBilPod;
			}
			if (isDirty_MetodaBil)
			{
				object MetodaBil = Storage.StringToDbString(this.MetodaBil);
				operation.AddKnown("MetodaBil", MetodaBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("MetodaBil=@MetodaBil");
				if (dataRowView != null)
					dataRowView["MetodaBil"] = MetodaBil;
			}
			if (isDirty_MetodaPod)
			{
				object MetodaPod = Storage.StringToDbString(this.MetodaPod);
				operation.AddKnown("MetodaPod", MetodaPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("MetodaPod=@MetodaPod");
				if (dataRowView != null)
					dataRowView["MetodaPod"] = MetodaPod;
			}
			if (isDirty_StopaUstBil)
			{
				// Boolean columns are converted with BooleanToDbBit. The grid cell gets the
				// database form of the flag rather than the .NET bool.
				object StopaUstBil = Storage.BooleanToDbBit(this.StopaUstBil);
				operation.AddKnown("StopaUstBil", StopaUstBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("StopaUstBil=@StopaUstBil");
				if (dataRowView != null)
					dataRowView["StopaUstBil"] = StopaUstBil;
			}
			// StopaUstPod mirrors StopaUstBil: the BooleanToDbBit output goes to the parameter and
			// the cell alike.
			if (isDirty_StopaUstPod)
			{
				object StopaUstPod = Storage.BooleanToDbBit(this.StopaUstPod);
				operation.AddKnown("StopaUstPod", StopaUstPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("StopaUstPod=@StopaUstPod");
				if (dataRowView != null)
					dataRowView["StopaUstPod"] = StopaUstPod;
			}
			// StopaBil through WspSkupNskup are passed raw, while their neighbours StopaUstBil and
			// StopaUstPod are converted. Which conversion applies cannot be inferred from a shared
			// name prefix.
			if (isDirty_StopaBil)
			{
				object StopaBil = this.StopaBil;
				operation.AddKnown("StopaBil", StopaBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("StopaBil=@StopaBil");
				if (dataRowView != null)
					dataRowView["StopaBil"] = StopaBil;
			}
			if (isDirty_StopaPod)
			{
				object StopaPod = this.StopaPod;
				operation.AddKnown("StopaPod", StopaPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("StopaPod=@StopaPod");
				if (dataRowView != null)
					dataRowView["StopaPod"] = StopaPod;
			}
			if (isDirty_WspPodwBil)
			{
				object WspPodwBil = this.WspPodwBil;
				operation.AddKnown("WspPodwBil", WspPodwBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WspPodwBil=@WspPodwBil");
				if (dataRowView != null)
					dataRowView["WspPodwBil"] = WspPodwBil;
			}
			if (isDirty_WspPodwPod)
			{
				object WspPodwPod = this.WspPodwPod;
				operation.AddKnown("WspPodwPod", WspPodwPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WspPodwPod=@WspPodwPod");
				if (dataRowView != null)
					dataRowView["WspPodwPod"] = WspPodwPod;
			}
			if (isDirty_WspSkupNskup)
			{
				object WspSkupNskup = this.WspSkupNskup;
				operation.AddKnown("WspSkupNskup", WspSkupNskup);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WspSkupNskup=@WspSkupNskup");
				if (dataRowView != null)
					dataRowView["WspSkupNskup"] = WspSkupNskup;
			}
			// BlokadaBil, BlokadaPod and Sezon all go through BooleanToDbBit, so the database and
			// the grid receive that helper's form rather than a .NET bool.
			if (isDirty_BlokadaBil)
			{
				object BlokadaBil = Storage.BooleanToDbBit(this.BlokadaBil);
				operation.AddKnown("BlokadaBil", BlokadaBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("BlokadaBil=@BlokadaBil");
				if (dataRowView != null)
					dataRowView["BlokadaBil"] = BlokadaBil;
			}
			if (isDirty_BlokadaPod)
			{
				object BlokadaPod = Storage.BooleanToDbBit(this.BlokadaPod);
				operation.AddKnown("BlokadaPod", BlokadaPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("BlokadaPod=@BlokadaPod");
				if (dataRowView != null)
					dataRowView["BlokadaPod"] = BlokadaPod;
			}
			if (isDirty_Sezon)
			{
				object Sezon = Storage.BooleanToDbBit(this.Sezon);
				operation.AddKnown("Sezon", Sezon);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Sezon=@Sezon");
				if (dataRowView != null)
					dataRowView["Sezon"] = Sezon;
			}
			// From OdpisBil onward, a long run of columns is passed raw. Each one is guarded only
			// by its own isDirty_ flag and is independent of its neighbours.
			if (isDirty_OdpisBil)
			{
				object OdpisBil = this.OdpisBil;
				operation.AddKnown("OdpisBil", OdpisBil);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("OdpisBil=@OdpisBil");
				if (dataRowView != null)
					dataRowView["OdpisBil"] = OdpisBil;
			}
			if (isDirty_OdpisPod)
			{
				object OdpisPod = this.OdpisPod;
				operation.AddKnown("OdpisPod", OdpisPod);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("OdpisPod=@OdpisPod");
				if (dataRowView != null)
					dataRowView["OdpisPod"] = OdpisPod;
			}
			// The RR and MM columns are separate fields with separate flags. Marking one of a pair
			// dirty writes only that one, and the other keeps its stored value.
			if (isDirty_WPBORR)
			{
				object WPBORR = this.WPBORR;
				operation.AddKnown("WPBORR", WPBORR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPBORR=@WPBORR");
				if (dataRowView != null)
					dataRowView["WPBORR"] = WPBORR;
			}
			if (isDirty_WPPrzychRR)
			{
				object WPPrzychRR = this.WPPrzychRR;
				operation.AddKnown("WPPrzychRR", WPPrzychRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPPrzychRR=@WPPrzychRR");
				if (dataRowView != null)
					dataRowView["WPPrzychRR"] = WPPrzychRR;
			}
			if (isDirty_WPRozOgRR)
			{
				object WPRozOgRR = this.WPRozOgRR;
				operation.AddKnown("WPRozOgRR", WPRozOgRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPRozOgRR=@WPRozOgRR");
				if (dataRowView != null)
					dataRowView["WPRozOgRR"] = WPRozOgRR;
			}
			if (isDirty_WPRozCzRR)
			{
				object WPRozCzRR = this.WPRozCzRR;
				operation.AddKnown("WPRozCzRR", WPRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPRozCzRR=@WPRozCzRR");
				if (dataRowView != null)
					dataRowView["WPRozCzRR"] = WPRozCzRR;
			}
			// WPBrutto sits between the WP and Um groups and is handled like them, with no
			// conversion.
			if (isDirty_WPBrutto)
			{
				object WPBrutto = this.WPBrutto;
				operation.AddKnown("WPBrutto", WPBrutto);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null)
					dataRowView["WPBrutto"] = WPBrutto;
			}
			if (isDirty_UmBORR)
			{
				object UmBORR = this.UmBORR;
				operation.AddKnown("UmBORR", UmBORR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmBORR=@UmBORR");
				if (dataRowView != null)
					dataRowView["UmBORR"] = UmBORR;
			}
			if (isDirty_UmPrzychRR)
			{
				object UmPrzychRR = this.UmPrzychRR;
				operation.AddKnown("UmPrzychRR", UmPrzychRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmPrzychRR=@UmPrzychRR");
				if (dataRowView != null)
					dataRowView["UmPrzychRR"] = UmPrzychRR;
			}
			if (isDirty_UmRozOgRR)
			{
				object UmRozOgRR = this.UmRozOgRR;
				operation.AddKnown("UmRozOgRR", UmRozOgRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmRozOgRR=@UmRozOgRR");
				if (dataRowView != null)
					dataRowView["UmRozOgRR"] = UmRozOgRR;
			}
			if (isDirty_UmRozCzRR)
			{
				object UmRozCzRR = this.UmRozCzRR;
				operation.AddKnown("UmRozCzRR", UmRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmRozCzRR=@UmRozCzRR");
				if (dataRowView != null)
					dataRowView["UmRozCzRR"] = UmRozCzRR;
			}
			if (isDirty_UmBiezRR)
			{
				object UmBiezRR = this.UmBiezRR;
				operation.AddKnown("UmBiezRR", UmBiezRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmBiezRR=@UmBiezRR");
				if (dataRowView != null)
					dataRowView["UmBiezRR"] = UmBiezRR;
			}
			if (isDirty_UmKorRR)
			{
				object UmKorRR = this.UmKorRR;
				operation.AddKnown("UmKorRR", UmKorRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmKorRR=@UmKorRR");
				if (dataRowView != null)
					dataRowView["UmKorRR"] = UmKorRR;
			}
			if (isDirty_UmNarast)
			{
				object UmNarast = this.UmNarast;
				operation.AddKnown("UmNarast", UmNarast);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmNarast=@UmNarast");
				if (dataRowView != null)
					dataRowView["UmNarast"] = UmNarast;
			}
			if (isDirty_WPBOMM)
			{
				object WPBOMM = this.WPBOMM;
				operation.AddKnown("WPBOMM", WPBOMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPBOMM=@WPBOMM");
				if (dataRowView != null)
					dataRowView["WPBOMM"] = WPBOMM;
			}
			if (isDirty_WPPrzychMM)
			{
				object WPPrzychMM = this.WPPrzychMM;
				operation.AddKnown("WPPrzychMM", WPPrzychMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPPrzychMM=@WPPrzychMM");
				if (dataRowView != null)
					dataRowView["WPPrzychMM"] = WPPrzychMM;
			}
			if (isDirty_WPRozOgMM)
			{
				object WPRozOgMM = this.WPRozOgMM;
				operation.AddKnown("WPRozOgMM", WPRozOgMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPRozOgMM=@WPRozOgMM");
				if (dataRowView != null)
					dataRowView["WPRozOgMM"] = WPRozOgMM;
			}
			if (isDirty_WPRozCzMM)
			{
				object WPRozCzMM = this.WPRozCzMM;
				operation.AddKnown("WPRozCzMM", WPRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WPRozCzMM=@WPRozCzMM");
				if (dataRowView != null)
					dataRowView["WPRozCzMM"] = WPRozCzMM;
			}
			if (isDirty_UmBOMM)
			{
				object UmBOMM = this.UmBOMM;
				operation.AddKnown("UmBOMM", UmBOMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmBOMM=@UmBOMM");
				if (dataRowView != null)
					dataRowView["UmBOMM"] = UmBOMM;
			}
			if (isDirty_UmPrzychMM)
			{
				object UmPrzychMM = this.UmPrzychMM;
				operation.AddKnown("UmPrzychMM", UmPrzychMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmPrzychMM=@UmPrzychMM");
				if (dataRowView != null)
					dataRowView["UmPrzychMM"] = UmPrzychMM;
			}
			if (isDirty_UmRozOgMM)
			{
				object UmRozOgMM = this.UmRozOgMM;
				operation.AddKnown("UmRozOgMM", UmRozOgMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmRozOgMM=@UmRozOgMM");
				if (dataRowView != null)
					dataRowView["UmRozOgMM"] = UmRozOgMM;
			}
			if (isDirty_UmRozCzMM)
			{
				object UmRozCzMM = this.UmRozCzMM;
				operation.AddKnown("UmRozCzMM", UmRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmRozCzMM=@UmRozCzMM");
				if (dataRowView != null)
					dataRowView["UmRozCzMM"] = UmRozCzMM;
			}
			if (isDirty_UmBiezMM)
			{
				object UmBiezMM = this.UmBiezMM;
				operation.AddKnown("UmBiezMM", UmBiezMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmBiezMM=@UmBiezMM");
				if (dataRowView != null)
					dataRowView["UmBiezMM"] = UmBiezMM;
			}
			if (isDirty_UmKorMM)
			{
				object UmKorMM = this.UmKorMM;
				operation.AddKnown("UmKorMM", UmKorMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UmKorMM=@UmKorMM");
				if (dataRowView != null)
					dataRowView["UmKorMM"] = UmKorMM;
			}
			// The AmBil and AmPod columns below each have their own flag and are written raw, in
			// the order they appear here.
			if (isDirty_AmBilBORR)
			{
				object AmBilBORR = this.AmBilBORR;
				operation.AddKnown("AmBilBORR", AmBilBORR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilBORR=@AmBilBORR");
				if (dataRowView != null)
					dataRowView["AmBilBORR"] = AmBilBORR;
			}
			if (isDirty_AmBilBiezRR)
			{
				object AmBilBiezRR = this.AmBilBiezRR;
				operation.AddKnown("AmBilBiezRR", AmBilBiezRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilBiezRR=@AmBilBiezRR");
				if (dataRowView != null)
					dataRowView["AmBilBiezRR"] = AmBilBiezRR;
			}
			if (isDirty_AmBilKorRR)
			{
				object AmBilKorRR = this.AmBilKorRR;
				operation.AddKnown("AmBilKorRR", AmBilKorRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilKorRR=@AmBilKorRR");
				if (dataRowView != null)
					dataRowView["AmBilKorRR"] = AmBilKorRR;
			}
			if (isDirty_AmBilRozCzRR)
			{
				object AmBilRozCzRR = this.AmBilRozCzRR;
				operation.AddKnown("AmBilRozCzRR", AmBilRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilRozCzRR=@AmBilRozCzRR");
				if (dataRowView != null)
					dataRowView["AmBilRozCzRR"] = AmBilRozCzRR;
			}
			if (isDirty_AmPodBORR)
			{
				object AmPodBORR = this.AmPodBORR;
				operation.AddKnown("AmPodBORR", AmPodBORR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodBORR=@AmPodBORR");
				if (dataRowView != null)
					dataRowView["AmPodBORR"] = AmPodBORR;
			}
			if (isDirty_AmPodBiezRR)
			{
				object AmPodBiezRR = this.AmPodBiezRR;
				operation.AddKnown("AmPodBiezRR", AmPodBiezRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodBiezRR=@AmPodBiezRR");
				if (dataRowView != null)
					dataRowView["AmPodBiezRR"] = AmPodBiezRR;
			}
			if (isDirty_AmPodKorRR)
			{
				object AmPodKorRR = this.AmPodKorRR;
				operation.AddKnown("AmPodKorRR", AmPodKorRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodKorRR=@AmPodKorRR");
				if (dataRowView != null)
					dataRowView["AmPodKorRR"] = AmPodKorRR;
			}
			if (isDirty_AmPodRozCzRR)
			{
				object AmPodRozCzRR = this.AmPodRozCzRR;
				operation.AddKnown("AmPodRozCzRR", AmPodRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodRozCzRR=@AmPodRozCzRR");
				if (dataRowView != null)
					dataRowView["AmPodRozCzRR"] = AmPodRozCzRR;
			}
			if (isDirty_AmBilBOMM)
			{
				object AmBilBOMM = this.AmBilBOMM;
				operation.AddKnown("AmBilBOMM", AmBilBOMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilBOMM=@AmBilBOMM");
				if (dataRowView != null)
					dataRowView["AmBilBOMM"] = AmBilBOMM;
			}
			if (isDirty_AmBilBiezMM)
			{
				object AmBilBiezMM = this.AmBilBiezMM;
				operation.AddKnown("AmBilBiezMM", AmBilBiezMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilBiezMM=@AmBilBiezMM");
				if (dataRowView != null)
					dataRowView["AmBilBiezMM"] = AmBilBiezMM;
			}
			if (isDirty_AmBilKorMM)
			{
				object AmBilKorMM = this.AmBilKorMM;
				operation.AddKnown("AmBilKorMM", AmBilKorMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilKorMM=@AmBilKorMM");
				if (dataRowView != null)
					dataRowView["AmBilKorMM"] = AmBilKorMM;
			}
			if (isDirty_AmBilRozCzMM)
			{
				object AmBilRozCzMM = this.AmBilRozCzMM;
				operation.AddKnown("AmBilRozCzMM", AmBilRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilRozCzMM=@AmBilRozCzMM");
				if (dataRowView != null)
					dataRowView["AmBilRozCzMM"] = AmBilRozCzMM;
			}
			if (isDirty_AmPodBOMM)
			{
				object AmPodBOMM = this.AmPodBOMM;
				operation.AddKnown("AmPodBOMM", AmPodBOMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodBOMM=@AmPodBOMM");
				if (dataRowView != null)
					dataRowView["AmPodBOMM"] = AmPodBOMM;
			}
			if (isDirty_AmPodBiezMM)
			{
				object AmPodBiezMM = this.AmPodBiezMM;
				operation.AddKnown("AmPodBiezMM", AmPodBiezMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodBiezMM=@AmPodBiezMM");
				if (dataRowView != null)
					dataRowView["AmPodBiezMM"] = AmPodBiezMM;
			}
			if (isDirty_AmPodKorMM)
			{
				object AmPodKorMM = this.AmPodKorMM;
				operation.AddKnown("AmPodKorMM", AmPodKorMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodKorMM=@AmPodKorMM");
				if (dataRowView != null)
					dataRowView["AmPodKorMM"] = AmPodKorMM;
			}
			if (isDirty_AmPodRozCzMM)
			{
				object AmPodRozCzMM = this.AmPodRozCzMM;
				operation.AddKnown("AmPodRozCzMM", AmPodRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodRozCzMM=@AmPodRozCzMM");
				if (dataRowView != null)
					dataRowView["AmPodRozCzMM"] = AmPodRozCzMM;
			}
			// AmNKUPRR and AmNKUPMM follow the same raw pattern, one flag each.
			if (isDirty_AmNKUPRR)
			{
				object AmNKUPRR = this.AmNKUPRR;
				operation.AddKnown("AmNKUPRR", AmNKUPRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmNKUPRR=@AmNKUPRR");
				if (dataRowView != null)
					dataRowView["AmNKUPRR"] = AmNKUPRR;
			}
			if (isDirty_AmNKUPMM)
			{
				object AmNKUPMM = this.AmNKUPMM;
				operation.AddKnown("AmNKUPMM", AmNKUPMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmNKUPMM=@AmNKUPMM");
				if (dataRowView != null)
					dataRowView["AmNKUPMM"] = AmNKUPMM;
			}
			if (isDirty_AmBilNarast)
			{
				object AmBilNarast = this.AmBilNarast;
				operation.AddKnown("AmBilNarast", AmBilNarast);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmBilNarast=@AmBilNarast");
				if (dataRowView != null)
					dataRowView["AmBilNarast"] = AmBilNarast;
			}
			if (isDirty_AmPodNarast)
			{
				object AmPodNarast = this.AmPodNarast;
				operation.AddKnown("AmPodNarast", AmPodNarast);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodNarast=@AmPodNarast");
				if (dataRowView != null)
					dataRowView["AmPodNarast"] = AmPodNarast;
			}
			// The Dotac and UlgaInw columns that follow are also written raw. Only flagged ones
			// appear in the SET list, so the statement's length varies with how many fields were
			// touched.
			if (isDirty_DotacNKUPNarast)
			{
				object DotacNKUPNarast = this.DotacNKUPNarast;
				operation.AddKnown("DotacNKUPNarast", DotacNKUPNarast);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DotacNKUPNarast=@DotacNKUPNarast");
				if (dataRowView != null)
					dataRowView["DotacNKUPNarast"] = DotacNKUPNarast;
			}
			if (isDirty_DotacNKUPRR)
			{
				object DotacNKUPRR = this.DotacNKUPRR;
				operation.AddKnown("DotacNKUPRR", DotacNKUPRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DotacNKUPRR=@DotacNKUPRR");
				if (dataRowView != null)
					dataRowView["DotacNKUPRR"] = DotacNKUPRR;
			}
			if (isDirty_DotacNKUPMM)
			{
				object DotacNKUPMM = this.DotacNKUPMM;
				operation.AddKnown("DotacNKUPMM", DotacNKUPMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DotacNKUPMM=@DotacNKUPMM");
				if (dataRowView != null)
					dataRowView["DotacNKUPMM"] = DotacNKUPMM;
			}
			if (isDirty_DotacNRozCzRR)
			{
				object DotacNRozCzRR = this.DotacNRozCzRR;
				operation.AddKnown("DotacNRozCzRR", DotacNRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DotacNRozCzRR=@DotacNRozCzRR");
				if (dataRowView != null)
					dataRowView["DotacNRozCzRR"] = DotacNRozCzRR;
			}
			if (isDirty_DotacNRozCzMM)
			{
				object DotacNRozCzMM = this.DotacNRozCzMM;
				operation.AddKnown("DotacNRozCzMM", DotacNRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DotacNRozCzMM=@DotacNRozCzMM");
				if (dataRowView != null)
					dataRowView["DotacNRozCzMM"] = DotacNRozCzMM;
			}
			if (isDirty_UlgaInwNarast)
			{
				object UlgaInwNarast = this.UlgaInwNarast;
				operation.AddKnown("UlgaInwNarast", UlgaInwNarast);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UlgaInwNarast=@UlgaInwNarast");
				if (dataRowView != null)
					dataRowView["UlgaInwNarast"] = UlgaInwNarast;
			}
			if (isDirty_UlgaInwRR)
			{
				object UlgaInwRR = this.UlgaInwRR;
				operation.AddKnown("UlgaInwRR", UlgaInwRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UlgaInwRR=@UlgaInwRR");
				if (dataRowView != null)
					dataRowView["UlgaInwRR"] = UlgaInwRR;
			}
			if (isDirty_UlgaInwMM)
			{
				object UlgaInwMM = this.UlgaInwMM;
				operation.AddKnown("UlgaInwMM", UlgaInwMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UlgaInwMM=@UlgaInwMM");
				if (dataRowView != null)
					dataRowView["UlgaInwMM"] = UlgaInwMM;
			}
			if (isDirty_UlgaInwRozCzRR)
			{
				object UlgaInwRozCzRR = this.UlgaInwRozCzRR;
				operation.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UlgaInwRozCzRR=@UlgaInwRozCzRR");
				if (dataRowView != null)
					dataRowView["UlgaInwRozCzRR"] = UlgaInwRozCzRR;
			}
			if (isDirty_UlgaInwRozCzMM)
			{
				object UlgaInwRozCzMM = this.UlgaInwRozCzMM;
				operation.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("UlgaInwRozCzMM=@UlgaInwRozCzMM");
				if (dataRowView != null)
					dataRowView["UlgaInwRozCzMM"] = UlgaInwRozCzMM;
			}
			// Converted string columns resume here with SyRoMaj and run through SyGrWNP, with
			// SyDost as the raw exception among them.
			if (isDirty_SyRoMaj)
			{
				object SyRoMaj = Storage.StringToDbString(this.SyRoMaj);
				operation.AddKnown("SyRoMaj", SyRoMaj);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyRoMaj=@SyRoMaj");
				if (dataRowView != null)
					dataRowView["SyRoMaj"] = SyRoMaj;
			}
			if (isDirty_SyGrRoMaj)
			{
				object SyGrRoMaj = Storage.StringToDbString(this.SyGrRoMaj);
				operation.AddKnown("SyGrRoMaj", SyGrRoMaj);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null)
					dataRowView["SyGrRoMaj"] = SyGrRoMaj;
			}
			if (isDirty_SyGoWy)
			{
				object SyGoWy = Storage.StringToDbString(this.SyGoWy);
				operation.AddKnown("SyGoWy", SyGoWy);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null)
					dataRowView["SyGoWy"] = SyGoWy;
			}
			if (isDirty_SyRodzDz)
			{
				object SyRodzDz = Storage.StringToDbString(this.SyRodzDz);
				operation.AddKnown("SyRodzDz", SyRodzDz);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyRodzDz=@SyRodzDz");
				if (dataRowView != null)
					dataRowView["SyRodzDz"] = SyRodzDz;
			}
			// SumaIloCzSkl goes through StringToDbString while IloCzSkl further down is passed
			// raw, so the two are written in different forms.
			if (isDirty_SumaIloCzSkl)
			{
				object SumaIloCzSkl = Storage.StringToDbString(this.SumaIloCzSkl);
				operation.AddKnown("SumaIloCzSkl", SumaIloCzSkl);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SumaIloCzSkl=@SumaIloCzSkl");
				if (dataRowView != null)
					dataRowView["SumaIloCzSkl"] = SumaIloCzSkl;
			}
			if (isDirty_SyGrWNP)
			{
				object SyGrWNP = Storage.StringToDbString(this.SyGrWNP);
				operation.AddKnown("SyGrWNP", SyGrWNP);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyGrWNP=@SyGrWNP");
				if (dataRowView != null)
					dataRowView["SyGrWNP"] = SyGrWNP;
			}
			// SyDost is passed raw even though the columns around it are converted, another case
			// where the helper is chosen per column.
			if (isDirty_SyDost)
			{
				object SyDost = this.SyDost;
				operation.AddKnown("SyDost", SyDost);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyDost=@SyDost");
				if (dataRowView != null)
					dataRowView["SyDost"] = SyDost;
			}
			if (isDirty_SyDotacji)
			{
				object SyDotacji = Storage.StringToDbString(this.SyDotacji);
				operation.AddKnown("SyDotacji", SyDotacji);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyDotacji=@SyDotacji");
				if (dataRowView != null)
					dataRowView["SyDotacji"] = SyDotacji;
			}
			// The flag columns from WskRozchCa to WskModOpis are all converted with BooleanToDbBit
			// before use.
			if (isDirty_WskRozchCa)
			{
				object WskRozchCa = Storage.BooleanToDbBit(this.WskRozchCa);
				operation.AddKnown("WskRozchCa", WskRozchCa);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskRozchCa=@WskRozchCa");
				if (dataRowView != null)
					dataRowView["WskRozchCa"] = WskRozchCa;
			}
			if (isDirty_WskPrzerzutu)
			{
				object WskPrzerzutu = Storage.BooleanToDbBit(this.WskPrzerzutu);
				operation.AddKnown("WskPrzerzutu", WskPrzerzutu);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskPrzerzutu=@WskPrzerzutu");
				if (dataRowView != null)
					dataRowView["WskPrzerzutu"] = WskPrzerzutu;
			}
			if (isDirty_WskLaczenia)
			{
				object WskLaczenia = Storage.BooleanToDbBit(this.WskLaczenia);
				operation.AddKnown("WskLaczenia", WskLaczenia);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskLaczenia=@WskLaczenia");
				if (dataRowView != null)
					dataRowView["WskLaczenia"] = WskLaczenia;
			}
			if (isDirty_WskPodzialu)
			{
				object WskPodzialu = Storage.BooleanToDbBit(this.WskPodzialu);
				operation.AddKnown("WskPodzialu", WskPodzialu);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskPodzialu=@WskPodzialu");
				if (dataRowView != null)
					dataRowView["WskPodzialu"] = WskPodzialu;
			}
			// WspPrzeceny is converted with BooleanToDbBit, unlike the raw WspPodwBil, WspPodwPod
			// and WspSkupNskup above it.
			if (isDirty_WspPrzeceny)
			{
				object WspPrzeceny = Storage.BooleanToDbBit(this.WspPrzeceny);
				operation.AddKnown("WspPrzeceny", WspPrzeceny);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WspPrzeceny=@WspPrzeceny");
				if (dataRowView != null)
					dataRowView["WspPrzeceny"] = WspPrzeceny;
			}
			if (isDirty_WskZmianKRST)
			{
				object WskZmianKRST = Storage.BooleanToDbBit(this.WskZmianKRST);
				operation.AddKnown("WskZmianKRST", WskZmianKRST);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskZmianKRST=@WskZmianKRST");
				if (dataRowView != null)
					dataRowView["WskZmianKRST"] = WskZmianKRST;
			}
			if (isDirty_WskModerniz)
			{
				object WskModerniz = Storage.BooleanToDbBit(this.WskModerniz);
				operation.AddKnown("WskModerniz", WskModerniz);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskModerniz=@WskModerniz");
				if (dataRowView != null)
					dataRowView["WskModerniz"] = WskModerniz;
			}
			if (isDirty_WskDokOper)
			{
				object WskDokOper = Storage.BooleanToDbBit(this.WskDokOper);
				operation.AddKnown("WskDokOper", WskDokOper);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskDokOper=@WskDokOper");
				if (dataRowView != null)
					dataRowView["WskDokOper"] = WskDokOper;
			}
			if (isDirty_WskWNP)
			{
				object WskWNP = Storage.BooleanToDbBit(this.WskWNP);
				operation.AddKnown("WskWNP", WskWNP);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskWNP=@WskWNP");
				if (dataRowView != null)
					dataRowView["WskWNP"] = WskWNP;
			}
			if (isDirty_WskModOpis)
			{
				object WskModOpis = Storage.BooleanToDbBit(this.WskModOpis);
				operation.AddKnown("WskModOpis", WskModOpis);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("WskModOpis=@WskModOpis");
				if (dataRowView != null)
					dataRowView["WskModOpis"] = WskModOpis;
			}
			// DzZakup through DzEkspl are converted strings, handled the same way as DSP.
			if (isDirty_DzZakup)
			{
				object DzZakup = Storage.StringToDbString(this.DzZakup);
				operation.AddKnown("DzZakup", DzZakup);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DzZakup=@DzZakup");
				if (dataRowView != null)
					dataRowView["DzZakup"] = DzZakup;
			}
			if (isDirty_DzPrzych)
			{
				object DzPrzych = Storage.StringToDbString(this.DzPrzych);
				operation.AddKnown("DzPrzych", DzPrzych);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DzPrzych=@DzPrzych");
				if (dataRowView != null)
					dataRowView["DzPrzych"] = DzPrzych;
			}
			if (isDirty_DzRozch)
			{
				object DzRozch = Storage.StringToDbString(this.DzRozch);
				operation.AddKnown("DzRozch", DzRozch);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DzRozch=@DzRozch");
				if (dataRowView != null)
					dataRowView["DzRozch"] = DzRozch;
			}
			if (isDirty_DzEkspl)
			{
				object DzEkspl = Storage.StringToDbString(this.DzEkspl);
				operation.AddKnown("DzEkspl", DzEkspl);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("DzEkspl=@DzEkspl");
				if (dataRowView != null)
					dataRowView["DzEkspl"] = DzEkspl;
			}
			// RokProd and MiesProd are passed raw and are separate from the key columns Rok and
			// Miesiac, so editing them never affects the WHERE clause.
			if (isDirty_RokProd)
			{
				object RokProd = this.RokProd;
				operation.AddKnown("RokProd", RokProd);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("RokProd=@RokProd");
				if (dataRowView != null)
					dataRowView["RokProd"] = RokProd;
			}
			if (isDirty_MiesProd)
			{
				object MiesProd = this.MiesProd;
				operation.AddKnown("MiesProd", MiesProd);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("MiesProd=@MiesProd");
				if (dataRowView != null)
					dataRowView["MiesProd"] = MiesProd;
			}
			// NrFabr is a converted string column.
			if (isDirty_NrFabr)
			{
				object NrFabr = Storage.StringToDbString(this.NrFabr);
				operation.AddKnown("NrFabr", NrFabr);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("NrFabr=@NrFabr");
				if (dataRowView != null)
					dataRowView["NrFabr"] = NrFabr;
			}
			if (isDirty_IloCzSkl)
			{
				object IloCzSkl = this.IloCzSkl;
				operation.AddKnown("IloCzSkl", IloCzSkl);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("IloCzSkl=@IloCzSkl");
				if (dataRowView != null)
					dataRowView["IloCzSkl"] = IloCzSkl;
			}
			if (isDirty_SyTyp)
			{
				object SyTyp = Storage.StringToDbString(this.SyTyp);
				operation.AddKnown("SyTyp", SyTyp);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("SyTyp=@SyTyp");
				if (dataRowView != null)
					dataRowView["SyTyp"] = SyTyp;
			}
			// IloKontMPK is passed raw, with no Storage helper.
			if (isDirty_IloKontMPK)
			{
				object IloKontMPK = this.IloKontMPK;
				operation.AddKnown("IloKontMPK", IloKontMPK);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("IloKontMPK=@IloKontMPK");
				if (dataRowView != null)
					dataRowView["IloKontMPK"] = IloKontMPK;
			}
			// Komentarz goes through StringToDbString, like the other string columns.
			if (isDirty_Komentarz)
			{
				object Komentarz = Storage.StringToDbString(this.Komentarz);
				operation.AddKnown("Komentarz", Komentarz);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Komentarz=@Komentarz");
				if (dataRowView != null)
					dataRowView["Komentarz"] = Komentarz;
			}
			// AmPodRozOgRR and AmPodRozOgMM are handled here, after Komentarz, rather than next to
			// the other AmPod columns. In the SET list they therefore follow Komentarz.
			if (isDirty_AmPodRozOgRR)
			{
				object AmPodRozOgRR = this.AmPodRozOgRR;
				operation.AddKnown("AmPodRozOgRR", AmPodRozOgRR);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodRozOgRR=@AmPodRozOgRR");
				if (dataRowView != null)
					dataRowView["AmPodRozOgRR"] = AmPodRozOgRR;
			}
			if (isDirty_AmPodRozOgMM)
			{
				object AmPodRozOgMM = this.AmPodRozOgMM;
				operation.AddKnown("AmPodRozOgMM", AmPodRozOgMM);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("AmPodRozOgMM=@AmPodRozOgMM");
				if (dataRowView != null)
					dataRowView["AmPodRozOgMM"] = AmPodRozOgMM;
			}
			// NrProgNapr is passed raw.
			if (isDirty_NrProgNapr)
			{
				object NrProgNapr = this.NrProgNapr;
				operation.AddKnown("NrProgNapr", NrProgNapr);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("NrProgNapr=@NrProgNapr");
				if (dataRowView != null)
					dataRowView["NrProgNapr"] = NrProgNapr;
			}
			// Puste111 is raw, Puste113 is converted as a Boolean and Pusste114 as a string. Each
			// name is used exactly as written for the column, the parameter and the cell key.
			if (isDirty_Puste111)
			{
				object Puste111 = this.Puste111;
				operation.AddKnown("Puste111", Puste111);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Puste111=@Puste111");
				if (dataRowView != null)
					dataRowView["Puste111"] = Puste111;
			}
			if (isDirty_ZmianaZLpNa_D)
			{
				// ZmianaZLpNa_D is converted with BooleanToDbBit. Its column, parameter and cell
				// key all use the same name, including the underscore.
				object ZmianaZLpNa_D = Storage.BooleanToDbBit(this.ZmianaZLpNa_D);
				operation.AddKnown("ZmianaZLpNa_D", ZmianaZLpNa_D);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("ZmianaZLpNa_D=@ZmianaZLpNa_D");
				if (dataRowView != null)
					dataRowView["ZmianaZLpNa_D"] = ZmianaZLpNa_D;
			}
			if (isDirty_Puste113)
			{
				object Puste113 = Storage.BooleanToDbBit(this.Puste113);
				operation.AddKnown("Puste113", Puste113);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Puste113=@Puste113");
				if (dataRowView != null)
					dataRowView["Puste113"] = Puste113;
			}
			if (isDirty_Pusste114)
			{
				object Pusste114 = Storage.StringToDbString(this.Pusste114);
				operation.AddKnown("Pusste114", Pusste114);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Pusste114=@Pusste114");
				if (dataRowView != null)
					dataRowView["Pusste114"] = Pusste114;
			}
			// Oper is a converted string column.
			if (isDirty_Oper)
			{
				object Oper = Storage.StringToDbString(this.Oper);
				operation.AddKnown("Oper", Oper);
				if (fields.Length > 0)
					fields.Append(", ");
				fields.Append("Oper=@Oper");
				if (dataRowView != null)
					dataRowView["Oper"] = Oper;
			}
			if (isDirty_DataCzas)
			{
				// The date goes through DateToDbDate, so the parameter and the grid both hold the
				// database representation.
				object DataCzas = Storage.DateToDbDate(this.DataCzas);
				operation.AddKnown("DataCzas", DataCzas);
				if (fields.Length > 0)
					fields.Append(", ");
				// DataCzas is the last block, so its pair always closes the SET list. If it is the
				// only dirty field, the builder holds "DataCzas=@DataCzas" with no comma.
				fields.Append("DataCzas=@DataCzas");
				if (dataRowView != null)
					dataRowView["DataCzas"] = DataCzas;
			}
			// When no field is dirty, no SQL is built or executed, and the row view has also not
			// been touched. The dirty flags are not cleared here, so a second call writes the same
			// fields again.
			if (fields.Length > 0)
			{
				// Key parameters carry a "Key" prefix so they cannot clash with SET parameters of
				// the same column. For example, Rok=@Rok and WHERE Rok=@KeyRok can hold different
				// values in one statement.
				operation.AddKnown("KeyRok", identityRok.Value);
				// These .Value reads cannot throw InvalidOperationException, because the guard at
				// the top returned whenever identityRok, identityMiesiac or identityKRST had no
				// value.
				operation.AddKnown("KeyMiesiac", identityMiesiac.Value);
				operation.AddKnown("KeyKRST", identityKRST.Value);
				// The inventory-number key is converted with StringToDbString, the same way the
				// NrInw column is written, so the comparison sees the same form as the stored
				// data.
				operation.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				// Column names come only from fixed literals above, and every value travels as a
				// parameter. Only SQLSafeSourceName is concatenated into the text. The SET order
				// follows the block order, Rok first and DataCzas last.
				operation.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields.ToString() + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				// Errors raised by Execute propagate to the caller. The row-view cells were
				// already assigned before this call, so on a failure the screen holds the new
				// values while the database keeps the old ones.
				operation.Execute();
				// UpdateIdentity is reached only when at least one field was dirty and Execute
				// returned without throwing. This method never assigns the identity fields itself,
				// so after a failed Execute they still hold the old key and a repeated call
				// targets the same row.
				UpdateIdentity();
			}
		}
	}
}
#pragma warning restore 1591
