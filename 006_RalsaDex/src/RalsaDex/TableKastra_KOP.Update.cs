/*
 * Writes the changed columns of one in-memory record back to its database row with a single
 * parameterized UPDATE statement. Update walks every column in a fixed order, and for each one
 * whose dirty flag is set it turns the value into the form it stores, some via Storage helpers,
 * binds it as a named parameter on a DataEngine, appends a "Column=@Column" clause, and copies the
 * same value into dataRowView when one is attached. The row is found through the four identity
 * fields, bound under Key-prefixed parameter names, so a record whose Rok, Miesiac, KRST or NrInw
 * has itself changed still matches the stored row. The statement runs, followed by UpdateIdentity,
 * only when at least one clause was built; otherwise nothing is sent.
 */
using System;
using System.Text;
using KMPRuntime;
using KMPRuntime.Database;

namespace RalsaDex
{
		public partial class TableKastra_KOP: KMPRuntime.Database.ISqlTable
		{
				/// <summary>
				/// Sends only the dirty columns, so a record with one edited field produces a
				/// one-clause UPDATE rather than rewriting every column. It returns without doing
				/// anything, and without raising an error, when any of the four identity fields is
				/// null. Being virtual, a subclass can replace the whole write path. This method
				/// reads the isDirty flags but does not reset any of them in its own body.
				/// </summary>
				public virtual void Update ()
				{
						// A fresh engine is made on every call for the database named by
						// databaseName. All parameters below, the column values and the Key values
						// alike, are registered on this one instance, so they all belong to the
						// single statement it later runs.
						KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine (databaseName);

						// All four identity values are needed to build the WHERE clause at the
						// end. If any is null there is no way to address the row, so the method
						// leaves before any parameter is bound, any clause is built or dataRowView
						// is touched.
						if (identityRok == null || identityMiesiac == null || identityKRST == null
								|| identityNrInw == null
								) {
								return;
						}
						// Collects the comma-separated SET clauses. Its length doubles as the
						// "anything changed?" test: it stays empty only when no dirty flag below
						// was set, and that empty case is what skips the UPDATE and UpdateIdentity
						// at the end.
						StringBuilder set = new StringBuilder ();
						// Some columns are backed by a wrapper object that carries its own dirty
						// flag and value, as Rok does here with Rok.isDirty_Rok and Rok.Rok;
						// others use a plain isDirty_ field on this class. Either way the block
						// that follows is the same four steps: read, bind, append, mirror.
						if (Rok.isDirty_Rok) {
								// The value is held as System.Object so the same local type serves
								// every column, whether it is passed through raw or converted by a
								// Storage helper.
								System.Object diff = Rok.Rok;
								// The parameter name given here must match the "@Rok" placeholder
								// appended two lines below; if the two ever differ the statement
								// would refer to a parameter that was never bound.
								engine.AddKnown ("Rok", diff);
								// The separator goes in only when a clause already exists, so the
								// first dirty column is written bare. For example, with only Rok
								// and DSP dirty the builder ends up as "Rok=@Rok, DSP=@DSP", with
								// exactly one comma and none leading or trailing.
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Rok=@Rok");
								// When the record is shown through a DataRowView, the same value
								// just bound is written into its column so the view matches what
								// is about to be stored. This happens before the statement
								// executes, so if Execute later throws, the view already holds the
								// new values.
								if (dataRowView != null) {
										dataRowView ["Rok"] = diff;
								}
						}
						// Miesiac is a key column like Rok. Changing it here only alters the SET
						// part; the WHERE clause still uses identityMiesiac, so the row is looked
						// up by its stored value and then given the new one.
						if (Miesiac.isDirty_Miesiac) {
								System.Object diff = Miesiac.Miesiac;
								engine.AddKnown ("Miesiac", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Miesiac=@Miesiac");
								if (dataRowView != null) {
										dataRowView ["Miesiac"] = diff;
								}
						}
						// KRST is bound as its raw value, while NrInw, the fourth key column, goes
						// through StringToDbString; the same split is kept when the Key parameters
						// are bound at the end.
						if (isDirty_KRST) {
								System.Object diff = KRST;
								engine.AddKnown ("KRST", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("KRST=@KRST");
								if (dataRowView != null) {
										dataRowView ["KRST"] = diff;
								}
						}
						// String columns such as DSP pass through Storage.StringToDbString before
						// binding. The converted result, not the raw string, is what both the
						// parameter and dataRowView receive, so the two always carry the same
						// object.
						if (isDirty_DSP) {
								System.Object diff = Storage.StringToDbString (DSP);
								engine.AddKnown ("DSP", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DSP=@DSP");
								if (dataRowView != null) {
										dataRowView ["DSP"] = diff;
								}
						}
						if (isDirty_SyRodzWNP) {
								System.Object diff = Storage.StringToDbString (SyRodzWNP);
								engine.AddKnown ("SyRodzWNP", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyRodzWNP=@SyRodzWNP");
								if (dataRowView != null) {
										dataRowView ["SyRodzWNP"] = diff;
								}
						}
						// NrInw is the one string-typed key column. Its new value goes through the
						// same conversion here as identityNrInw does for the WHERE clause, so an
						// unchanged NrInw binds the same value in both places.
						if (isDirty_NrInw) {
								System.Object diff = Storage.StringToDbString (NrInw);
								engine.AddKnown ("NrInw", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("NrInw=@NrInw");
								if (dataRowView != null) {
										dataRowView ["NrInw"] = diff;
								}
						}
						// The column is named Nazwa, but its value and dirty flag come from the
						// NZ_asortymentu members of the Nazwa wrapper. The SQL and dataRowView
						// names follow the column, not the inner member.
						if (Nazwa.isDirty_NZ_asortymentu) {
								System.Object diff = Storage.StringToDbString (Nazwa.NZ_asortymentu);
								engine.AddKnown ("Nazwa", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Nazwa=@Nazwa");
								if (dataRowView != null) {
										dataRowView ["Nazwa"] = diff;
								}
						}
						// SyZak takes its value from the wrapper's SY_zakladu_Z member and binds
						// it without any Storage conversion.
						if (SyZak.isDirty_SY_zakladu_Z) {
								System.Object diff = SyZak.SY_zakladu_Z;
								engine.AddKnown ("SyZak", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyZak=@SyZak");
								if (dataRowView != null) {
										dataRowView ["SyZak"] = diff;
								}
						}
						// SyStan, SyMod and further down SyDost all use wrappers whose value and
						// flag are named Konto_anal_; each is still bound under its own column
						// name, so the three never share a parameter.
						if (SyStan.isDirty_Konto_anal_) {
								System.Object diff = SyStan.Konto_anal_;
								engine.AddKnown ("SyStan", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyStan=@SyStan");
								if (dataRowView != null) {
										dataRowView ["SyStan"] = diff;
								}
						}
						if (SyMod.isDirty_Konto_anal_) {
								System.Object diff = SyMod.Konto_anal_;
								engine.AddKnown ("SyMod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyMod=@SyMod");
								if (dataRowView != null) {
										dataRowView ["SyMod"] = diff;
								}
						}
						// LiczUmAm is converted as a string, unlike the numeric-looking neighbours
						// that follow, which pass straight through; the type of the backing
						// member, not the column's position, decides which path is used.
						if (isDirty_LiczUmAm) {
								System.Object diff = Storage.StringToDbString (LiczUmAm);
								engine.AddKnown ("LiczUmAm", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("LiczUmAm=@LiczUmAm");
								if (dataRowView != null) {
										dataRowView ["LiczUmAm"] = diff;
								}
						}
						if (isDirty_RachBilPod) {
								System.Object diff = Storage.StringToDbString (RachBilPod);
								engine.AddKnown ("RachBilPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("RachBilPod=@RachBilPod");
								if (dataRowView != null) {
										dataRowView ["RachBilPod"] = diff;
								}
						}
						if (isDirty_MetodaBil) {
								System.Object diff = Storage.StringToDbString (MetodaBil);
								engine.AddKnown ("MetodaBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("MetodaBil=@MetodaBil");
								if (dataRowView != null) {
										dataRowView ["MetodaBil"] = diff;
								}
						}
						if (isDirty_MetodaPod) {
								System.Object diff = Storage.StringToDbString (MetodaPod);
								engine.AddKnown ("MetodaPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("MetodaPod=@MetodaPod");
								if (dataRowView != null) {
										dataRowView ["MetodaPod"] = diff;
								}
						}
						// Columns backed by a Tak_Nie_P wrapper hold a boolean, and
						// Storage.BooleanToDbBit turns it into the value that is bound and
						// mirrored. StopaUstPod, BlokadaBil, BlokadaPod, Sezon and the Wsk flags
						// further down follow the same pattern.
						if (StopaUstBil.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (StopaUstBil.Tak_Nie_P);
								engine.AddKnown ("StopaUstBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("StopaUstBil=@StopaUstBil");
								if (dataRowView != null) {
										dataRowView ["StopaUstBil"] = diff;
								}
						}
						if (StopaUstPod.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (StopaUstPod.Tak_Nie_P);
								engine.AddKnown ("StopaUstPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("StopaUstPod=@StopaUstPod");
								if (dataRowView != null) {
										dataRowView ["StopaUstPod"] = diff;
								}
						}
						// From here the rate, coefficient and amount columns are bound as their
						// raw member values with no Storage helper, so whatever type the member
						// has is what reaches both the parameter and dataRowView.
						if (isDirty_StopaBil) {
								System.Object diff = StopaBil;
								engine.AddKnown ("StopaBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("StopaBil=@StopaBil");
								if (dataRowView != null) {
										dataRowView ["StopaBil"] = diff;
								}
						}
						if (isDirty_StopaPod) {
								System.Object diff = StopaPod;
								engine.AddKnown ("StopaPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("StopaPod=@StopaPod");
								if (dataRowView != null) {
										dataRowView ["StopaPod"] = diff;
								}
						}
						if (isDirty_WspPodwBil) {
								System.Object diff = WspPodwBil;
								engine.AddKnown ("WspPodwBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WspPodwBil=@WspPodwBil");
								if (dataRowView != null) {
										dataRowView ["WspPodwBil"] = diff;
								}
						}
						if (isDirty_WspPodwPod) {
								System.Object diff = WspPodwPod;
								engine.AddKnown ("WspPodwPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WspPodwPod=@WspPodwPod");
								if (dataRowView != null) {
										dataRowView ["WspPodwPod"] = diff;
								}
						}
						if (isDirty_WspSkupNskup) {
								System.Object diff = WspSkupNskup;
								engine.AddKnown ("WspSkupNskup", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WspSkupNskup=@WspSkupNskup");
								if (dataRowView != null) {
										dataRowView ["WspSkupNskup"] = diff;
								}
						}
						if (BlokadaBil.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (BlokadaBil.Tak_Nie_P);
								engine.AddKnown ("BlokadaBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("BlokadaBil=@BlokadaBil");
								if (dataRowView != null) {
										dataRowView ["BlokadaBil"] = diff;
								}
						}
						if (BlokadaPod.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (BlokadaPod.Tak_Nie_P);
								engine.AddKnown ("BlokadaPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("BlokadaPod=@BlokadaPod");
								if (dataRowView != null) {
										dataRowView ["BlokadaPod"] = diff;
								}
						}
						if (Sezon.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (Sezon.Tak_Nie_P);
								engine.AddKnown ("Sezon", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Sezon=@Sezon");
								if (dataRowView != null) {
										dataRowView ["Sezon"] = diff;
								}
						}
						if (isDirty_OdpisBil) {
								System.Object diff = OdpisBil;
								engine.AddKnown ("OdpisBil", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("OdpisBil=@OdpisBil");
								if (dataRowView != null) {
										dataRowView ["OdpisBil"] = diff;
								}
						}
						if (isDirty_OdpisPod) {
								System.Object diff = OdpisPod;
								engine.AddKnown ("OdpisPod", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("OdpisPod=@OdpisPod");
								if (dataRowView != null) {
										dataRowView ["OdpisPod"] = diff;
								}
						}
						// The WP, Um, Am, DotacN and UlgaInw groups that follow are one block per
						// column in the same shape. Each is independent: any subset can be dirty,
						// and the comma rule above keeps the SET list well formed whatever that
						// subset is.
						if (isDirty_WPBORR) {
								System.Object diff = WPBORR;
								engine.AddKnown ("WPBORR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPBORR=@WPBORR");
								if (dataRowView != null) {
										dataRowView ["WPBORR"] = diff;
								}
						}
						if (isDirty_WPPrzychRR) {
								System.Object diff = WPPrzychRR;
								engine.AddKnown ("WPPrzychRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPPrzychRR=@WPPrzychRR");
								if (dataRowView != null) {
										dataRowView ["WPPrzychRR"] = diff;
								}
						}
						if (isDirty_WPRozOgRR) {
								System.Object diff = WPRozOgRR;
								engine.AddKnown ("WPRozOgRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPRozOgRR=@WPRozOgRR");
								if (dataRowView != null) {
										dataRowView ["WPRozOgRR"] = diff;
								}
						}
						if (isDirty_WPRozCzRR) {
								System.Object diff = WPRozCzRR;
								engine.AddKnown ("WPRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPRozCzRR=@WPRozCzRR");
								if (dataRowView != null) {
										dataRowView ["WPRozCzRR"] = diff;
								}
						}
						if (isDirty_WPBrutto) {
								System.Object diff = WPBrutto;
								engine.AddKnown ("WPBrutto", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPBrutto=@WPBrutto");
								if (dataRowView != null) {
										dataRowView ["WPBrutto"] = diff;
								}
						}
						if (isDirty_UmBORR) {
								System.Object diff = UmBORR;
								engine.AddKnown ("UmBORR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmBORR=@UmBORR");
								if (dataRowView != null) {
										dataRowView ["UmBORR"] = diff;
								}
						}
						if (isDirty_UmPrzychRR) {
								System.Object diff = UmPrzychRR;
								engine.AddKnown ("UmPrzychRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmPrzychRR=@UmPrzychRR");
								if (dataRowView != null) {
										dataRowView ["UmPrzychRR"] = diff;
								}
						}
						if (isDirty_UmRozOgRR) {
								System.Object diff = UmRozOgRR;
								engine.AddKnown ("UmRozOgRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmRozOgRR=@UmRozOgRR");
								if (dataRowView != null) {
										dataRowView ["UmRozOgRR"] = diff;
								}
						}
						if (isDirty_UmRozCzRR) {
								System.Object diff = UmRozCzRR;
								engine.AddKnown ("UmRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmRozCzRR=@UmRozCzRR");
								if (dataRowView != null) {
										dataRowView ["UmRozCzRR"] = diff;
								}
						}
						if (isDirty_UmBiezRR) {
								System.Object diff = UmBiezRR;
								engine.AddKnown ("UmBiezRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmBiezRR=@UmBiezRR");
								if (dataRowView != null) {
										dataRowView ["UmBiezRR"] = diff;
								}
						}
						if (isDirty_UmKorRR) {
								System.Object diff = UmKorRR;
								engine.AddKnown ("UmKorRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmKorRR=@UmKorRR");
								if (dataRowView != null) {
										dataRowView ["UmKorRR"] = diff;
								}
						}
						if (isDirty_UmNarast) {
								System.Object diff = UmNarast;
								engine.AddKnown ("UmNarast", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmNarast=@UmNarast");
								if (dataRowView != null) {
										dataRowView ["UmNarast"] = diff;
								}
						}
						// Each RR column in these groups has an MM counterpart with its own flag,
						// so updating one leaves the other untouched unless it was also marked
						// dirty.
						if (isDirty_WPBOMM) {
								System.Object diff = WPBOMM;
								engine.AddKnown ("WPBOMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPBOMM=@WPBOMM");
								if (dataRowView != null) {
										dataRowView ["WPBOMM"] = diff;
								}
						}
						if (isDirty_WPPrzychMM) {
								System.Object diff = WPPrzychMM;
								engine.AddKnown ("WPPrzychMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPPrzychMM=@WPPrzychMM");
								if (dataRowView != null) {
										dataRowView ["WPPrzychMM"] = diff;
								}
						}
						if (isDirty_WPRozOgMM) {
								System.Object diff = WPRozOgMM;
								engine.AddKnown ("WPRozOgMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPRozOgMM=@WPRozOgMM");
								if (dataRowView != null) {
										dataRowView ["WPRozOgMM"] = diff;
								}
						}
						if (isDirty_WPRozCzMM) {
								System.Object diff = WPRozCzMM;
								engine.AddKnown ("WPRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WPRozCzMM=@WPRozCzMM");
								if (dataRowView != null) {
										dataRowView ["WPRozCzMM"] = diff;
								}
						}
						if (isDirty_UmBOMM) {
								System.Object diff = UmBOMM;
								engine.AddKnown ("UmBOMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmBOMM=@UmBOMM");
								if (dataRowView != null) {
										dataRowView ["UmBOMM"] = diff;
								}
						}
						if (isDirty_UmPrzychMM) {
								System.Object diff = UmPrzychMM;
								engine.AddKnown ("UmPrzychMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmPrzychMM=@UmPrzychMM");
								if (dataRowView != null) {
										dataRowView ["UmPrzychMM"] = diff;
								}
						}
						if (isDirty_UmRozOgMM) {
								System.Object diff = UmRozOgMM;
								engine.AddKnown ("UmRozOgMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmRozOgMM=@UmRozOgMM");
								if (dataRowView != null) {
										dataRowView ["UmRozOgMM"] = diff;
								}
						}
						if (isDirty_UmRozCzMM) {
								System.Object diff = UmRozCzMM;
								engine.AddKnown ("UmRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmRozCzMM=@UmRozCzMM");
								if (dataRowView != null) {
										dataRowView ["UmRozCzMM"] = diff;
								}
						}
						if (isDirty_UmBiezMM) {
								System.Object diff = UmBiezMM;
								engine.AddKnown ("UmBiezMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmBiezMM=@UmBiezMM");
								if (dataRowView != null) {
										dataRowView ["UmBiezMM"] = diff;
								}
						}
						if (isDirty_UmKorMM) {
								System.Object diff = UmKorMM;
								engine.AddKnown ("UmKorMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UmKorMM=@UmKorMM");
								if (dataRowView != null) {
										dataRowView ["UmKorMM"] = diff;
								}
						}
						if (isDirty_AmBilBORR) {
								System.Object diff = AmBilBORR;
								engine.AddKnown ("AmBilBORR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilBORR=@AmBilBORR");
								if (dataRowView != null) {
										dataRowView ["AmBilBORR"] = diff;
								}
						}
						if (isDirty_AmBilBiezRR) {
								System.Object diff = AmBilBiezRR;
								engine.AddKnown ("AmBilBiezRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilBiezRR=@AmBilBiezRR");
								if (dataRowView != null) {
										dataRowView ["AmBilBiezRR"] = diff;
								}
						}
						if (isDirty_AmBilKorRR) {
								System.Object diff = AmBilKorRR;
								engine.AddKnown ("AmBilKorRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilKorRR=@AmBilKorRR");
								if (dataRowView != null) {
										dataRowView ["AmBilKorRR"] = diff;
								}
						}
						if (isDirty_AmBilRozCzRR) {
								System.Object diff = AmBilRozCzRR;
								engine.AddKnown ("AmBilRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilRozCzRR=@AmBilRozCzRR");
								if (dataRowView != null) {
										dataRowView ["AmBilRozCzRR"] = diff;
								}
						}
						if (isDirty_AmPodBORR) {
								System.Object diff = AmPodBORR;
								engine.AddKnown ("AmPodBORR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodBORR=@AmPodBORR");
								if (dataRowView != null) {
										dataRowView ["AmPodBORR"] = diff;
								}
						}
						if (isDirty_AmPodBiezRR) {
								System.Object diff = AmPodBiezRR;
								engine.AddKnown ("AmPodBiezRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodBiezRR=@AmPodBiezRR");
								if (dataRowView != null) {
										dataRowView ["AmPodBiezRR"] = diff;
								}
						}
						if (isDirty_AmPodKorRR) {
								System.Object diff = AmPodKorRR;
								engine.AddKnown ("AmPodKorRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodKorRR=@AmPodKorRR");
								if (dataRowView != null) {
										dataRowView ["AmPodKorRR"] = diff;
								}
						}
						if (isDirty_AmPodRozCzRR) {
								System.Object diff = AmPodRozCzRR;
								engine.AddKnown ("AmPodRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodRozCzRR=@AmPodRozCzRR");
								if (dataRowView != null) {
										dataRowView ["AmPodRozCzRR"] = diff;
								}
						}
						if (isDirty_AmBilBOMM) {
								System.Object diff = AmBilBOMM;
								engine.AddKnown ("AmBilBOMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilBOMM=@AmBilBOMM");
								if (dataRowView != null) {
										dataRowView ["AmBilBOMM"] = diff;
								}
						}
						if (isDirty_AmBilBiezMM) {
								System.Object diff = AmBilBiezMM;
								engine.AddKnown ("AmBilBiezMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilBiezMM=@AmBilBiezMM");
								if (dataRowView != null) {
										dataRowView ["AmBilBiezMM"] = diff;
								}
						}
						if (isDirty_AmBilKorMM) {
								System.Object diff = AmBilKorMM;
								engine.AddKnown ("AmBilKorMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilKorMM=@AmBilKorMM");
								if (dataRowView != null) {
										dataRowView ["AmBilKorMM"] = diff;
								}
						}
						if (isDirty_AmBilRozCzMM) {
								System.Object diff = AmBilRozCzMM;
								engine.AddKnown ("AmBilRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilRozCzMM=@AmBilRozCzMM");
								if (dataRowView != null) {
										dataRowView ["AmBilRozCzMM"] = diff;
								}
						}
						if (isDirty_AmPodBOMM) {
								System.Object diff = AmPodBOMM;
								engine.AddKnown ("AmPodBOMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodBOMM=@AmPodBOMM");
								if (dataRowView != null) {
										dataRowView ["AmPodBOMM"] = diff;
								}
						}
						if (isDirty_AmPodBiezMM) {
								System.Object diff = AmPodBiezMM;
								engine.AddKnown ("AmPodBiezMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodBiezMM=@AmPodBiezMM");
								if (dataRowView != null) {
										dataRowView ["AmPodBiezMM"] = diff;
								}
						}
						if (isDirty_AmPodKorMM) {
								System.Object diff = AmPodKorMM;
								engine.AddKnown ("AmPodKorMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodKorMM=@AmPodKorMM");
								if (dataRowView != null) {
										dataRowView ["AmPodKorMM"] = diff;
								}
						}
						if (isDirty_AmPodRozCzMM) {
								System.Object diff = AmPodRozCzMM;
								engine.AddKnown ("AmPodRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodRozCzMM=@AmPodRozCzMM");
								if (dataRowView != null) {
										dataRowView ["AmPodRozCzMM"] = diff;
								}
						}
						// Adding a column means adding one more block of this shape; the clause
						// text, the AddKnown name and the dataRowView column must all spell the
						// same column name, since nothing here checks them against each other.
						if (isDirty_AmNKUPRR) {
								System.Object diff = AmNKUPRR;
								engine.AddKnown ("AmNKUPRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmNKUPRR=@AmNKUPRR");
								if (dataRowView != null) {
										dataRowView ["AmNKUPRR"] = diff;
								}
						}
						if (isDirty_AmNKUPMM) {
								System.Object diff = AmNKUPMM;
								engine.AddKnown ("AmNKUPMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmNKUPMM=@AmNKUPMM");
								if (dataRowView != null) {
										dataRowView ["AmNKUPMM"] = diff;
								}
						}
						if (isDirty_AmBilNarast) {
								System.Object diff = AmBilNarast;
								engine.AddKnown ("AmBilNarast", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmBilNarast=@AmBilNarast");
								if (dataRowView != null) {
										dataRowView ["AmBilNarast"] = diff;
								}
						}
						if (isDirty_AmPodNarast) {
								System.Object diff = AmPodNarast;
								engine.AddKnown ("AmPodNarast", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodNarast=@AmPodNarast");
								if (dataRowView != null) {
										dataRowView ["AmPodNarast"] = diff;
								}
						}
						if (isDirty_DotacNKUPNarast) {
								System.Object diff = DotacNKUPNarast;
								engine.AddKnown ("DotacNKUPNarast", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DotacNKUPNarast=@DotacNKUPNarast");
								if (dataRowView != null) {
										dataRowView ["DotacNKUPNarast"] = diff;
								}
						}
						if (isDirty_DotacNKUPRR) {
								System.Object diff = DotacNKUPRR;
								engine.AddKnown ("DotacNKUPRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DotacNKUPRR=@DotacNKUPRR");
								if (dataRowView != null) {
										dataRowView ["DotacNKUPRR"] = diff;
								}
						}
						if (isDirty_DotacNKUPMM) {
								System.Object diff = DotacNKUPMM;
								engine.AddKnown ("DotacNKUPMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DotacNKUPMM=@DotacNKUPMM");
								if (dataRowView != null) {
										dataRowView ["DotacNKUPMM"] = diff;
								}
						}
						if (isDirty_DotacNRozCzRR) {
								System.Object diff = DotacNRozCzRR;
								engine.AddKnown ("DotacNRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DotacNRozCzRR=@DotacNRozCzRR");
								if (dataRowView != null) {
										dataRowView ["DotacNRozCzRR"] = diff;
								}
						}
						if (isDirty_DotacNRozCzMM) {
								System.Object diff = DotacNRozCzMM;
								engine.AddKnown ("DotacNRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DotacNRozCzMM=@DotacNRozCzMM");
								if (dataRowView != null) {
										dataRowView ["DotacNRozCzMM"] = diff;
								}
						}
						if (isDirty_UlgaInwNarast) {
								System.Object diff = UlgaInwNarast;
								engine.AddKnown ("UlgaInwNarast", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UlgaInwNarast=@UlgaInwNarast");
								if (dataRowView != null) {
										dataRowView ["UlgaInwNarast"] = diff;
								}
						}
						if (isDirty_UlgaInwRR) {
								System.Object diff = UlgaInwRR;
								engine.AddKnown ("UlgaInwRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UlgaInwRR=@UlgaInwRR");
								if (dataRowView != null) {
										dataRowView ["UlgaInwRR"] = diff;
								}
						}
						if (isDirty_UlgaInwMM) {
								System.Object diff = UlgaInwMM;
								engine.AddKnown ("UlgaInwMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UlgaInwMM=@UlgaInwMM");
								if (dataRowView != null) {
										dataRowView ["UlgaInwMM"] = diff;
								}
						}
						if (isDirty_UlgaInwRozCzRR) {
								System.Object diff = UlgaInwRozCzRR;
								engine.AddKnown ("UlgaInwRozCzRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UlgaInwRozCzRR=@UlgaInwRozCzRR");
								if (dataRowView != null) {
										dataRowView ["UlgaInwRozCzRR"] = diff;
								}
						}
						if (isDirty_UlgaInwRozCzMM) {
								System.Object diff = UlgaInwRozCzMM;
								engine.AddKnown ("UlgaInwRozCzMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("UlgaInwRozCzMM=@UlgaInwRozCzMM");
								if (dataRowView != null) {
										dataRowView ["UlgaInwRozCzMM"] = diff;
								}
						}
						// These Sy columns return to the string path and are bound through
						// StringToDbString.
						if (isDirty_SyRoMaj) {
								System.Object diff = Storage.StringToDbString (SyRoMaj);
								engine.AddKnown ("SyRoMaj", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyRoMaj=@SyRoMaj");
								if (dataRowView != null) {
										dataRowView ["SyRoMaj"] = diff;
								}
						}
						if (isDirty_SyGrRoMaj) {
								System.Object diff = Storage.StringToDbString (SyGrRoMaj);
								engine.AddKnown ("SyGrRoMaj", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyGrRoMaj=@SyGrRoMaj");
								if (dataRowView != null) {
										dataRowView ["SyGrRoMaj"] = diff;
								}
						}
						if (isDirty_SyGoWy) {
								System.Object diff = Storage.StringToDbString (SyGoWy);
								engine.AddKnown ("SyGoWy", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyGoWy=@SyGoWy");
								if (dataRowView != null) {
										dataRowView ["SyGoWy"] = diff;
								}
						}
						if (isDirty_SyRodzDz) {
								System.Object diff = Storage.StringToDbString (SyRodzDz);
								engine.AddKnown ("SyRodzDz", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyRodzDz=@SyRodzDz");
								if (dataRowView != null) {
										dataRowView ["SyRodzDz"] = diff;
								}
						}
						// SumaIloCzSkl is converted as a string, while IloCzSkl further down is
						// bound raw, so the two related columns travel in different forms.
						if (isDirty_SumaIloCzSkl) {
								System.Object diff = Storage.StringToDbString (SumaIloCzSkl);
								engine.AddKnown ("SumaIloCzSkl", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SumaIloCzSkl=@SumaIloCzSkl");
								if (dataRowView != null) {
										dataRowView ["SumaIloCzSkl"] = diff;
								}
						}
						if (isDirty_SyGrWNP) {
								System.Object diff = Storage.StringToDbString (SyGrWNP);
								engine.AddKnown ("SyGrWNP", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyGrWNP=@SyGrWNP");
								if (dataRowView != null) {
										dataRowView ["SyGrWNP"] = diff;
								}
						}
						// SyDost follows the Konto_anal_ wrapper pattern used for SyStan and
						// SyMod.
						if (SyDost.isDirty_Konto_anal_) {
								System.Object diff = SyDost.Konto_anal_;
								engine.AddKnown ("SyDost", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyDost=@SyDost");
								if (dataRowView != null) {
										dataRowView ["SyDost"] = diff;
								}
						}
						if (isDirty_SyDotacji) {
								System.Object diff = Storage.StringToDbString (SyDotacji);
								engine.AddKnown ("SyDotacji", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyDotacji=@SyDotacji");
								if (dataRowView != null) {
										dataRowView ["SyDotacji"] = diff;
								}
						}
						// The Wsk flag columns, and WspPrzeceny among them, are all Tak_Nie_P
						// wrappers converted by BooleanToDbBit.
						if (WskRozchCa.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskRozchCa.Tak_Nie_P);
								engine.AddKnown ("WskRozchCa", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskRozchCa=@WskRozchCa");
								if (dataRowView != null) {
										dataRowView ["WskRozchCa"] = diff;
								}
						}
						if (WskPrzerzutu.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskPrzerzutu.Tak_Nie_P);
								engine.AddKnown ("WskPrzerzutu", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskPrzerzutu=@WskPrzerzutu");
								if (dataRowView != null) {
										dataRowView ["WskPrzerzutu"] = diff;
								}
						}
						if (WskLaczenia.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskLaczenia.Tak_Nie_P);
								engine.AddKnown ("WskLaczenia", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskLaczenia=@WskLaczenia");
								if (dataRowView != null) {
										dataRowView ["WskLaczenia"] = diff;
								}
						}
						if (WskPodzialu.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskPodzialu.Tak_Nie_P);
								engine.AddKnown ("WskPodzialu", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskPodzialu=@WskPodzialu");
								if (dataRowView != null) {
										dataRowView ["WskPodzialu"] = diff;
								}
						}
						if (WspPrzeceny.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WspPrzeceny.Tak_Nie_P);
								engine.AddKnown ("WspPrzeceny", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WspPrzeceny=@WspPrzeceny");
								if (dataRowView != null) {
										dataRowView ["WspPrzeceny"] = diff;
								}
						}
						if (WskZmianKRST.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskZmianKRST.Tak_Nie_P);
								engine.AddKnown ("WskZmianKRST", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskZmianKRST=@WskZmianKRST");
								if (dataRowView != null) {
										dataRowView ["WskZmianKRST"] = diff;
								}
						}
						if (WskModerniz.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskModerniz.Tak_Nie_P);
								engine.AddKnown ("WskModerniz", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskModerniz=@WskModerniz");
								if (dataRowView != null) {
										dataRowView ["WskModerniz"] = diff;
								}
						}
						if (WskDokOper.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskDokOper.Tak_Nie_P);
								engine.AddKnown ("WskDokOper", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskDokOper=@WskDokOper");
								if (dataRowView != null) {
										dataRowView ["WskDokOper"] = diff;
								}
						}
						if (WskWNP.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskWNP.Tak_Nie_P);
								engine.AddKnown ("WskWNP", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskWNP=@WskWNP");
								if (dataRowView != null) {
										dataRowView ["WskWNP"] = diff;
								}
						}
						if (WskModOpis.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (WskModOpis.Tak_Nie_P);
								engine.AddKnown ("WskModOpis", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("WskModOpis=@WskModOpis");
								if (dataRowView != null) {
										dataRowView ["WskModOpis"] = diff;
								}
						}
						// Date columns go through Storage.DateToDbString with a format string. All
						// four date columns, DzZakup, DzPrzych, DzRozch and DzEkspl, pass the
						// identical format literal, so a change to it has to be made in all four
						// places to keep them consistent.
						if (isDirty_DzZakup) {
								System.Object diff = Storage.DateToDbString (DzZakup, "YYYY/MM/DDZ");
								engine.AddKnown ("DzZakup", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DzZakup=@DzZakup");
								if (dataRowView != null) {
										dataRowView ["DzZakup"] = diff;
								}
						}
						if (isDirty_DzPrzych) {
								System.Object diff = Storage.DateToDbString (DzPrzych, "YYYY/MM/DDZ");
								engine.AddKnown ("DzPrzych", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DzPrzych=@DzPrzych");
								if (dataRowView != null) {
										dataRowView ["DzPrzych"] = diff;
								}
						}
						if (isDirty_DzRozch) {
								System.Object diff = Storage.DateToDbString (DzRozch, "YYYY/MM/DDZ");
								engine.AddKnown ("DzRozch", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DzRozch=@DzRozch");
								if (dataRowView != null) {
										dataRowView ["DzRozch"] = diff;
								}
						}
						if (isDirty_DzEkspl) {
								System.Object diff = Storage.DateToDbString (DzEkspl, "YYYY/MM/DDZ");
								engine.AddKnown ("DzEkspl", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("DzEkspl=@DzEkspl");
								if (dataRowView != null) {
										dataRowView ["DzEkspl"] = diff;
								}
						}
						// RokProd and MiesProd reuse the same wrapper shapes as the key columns
						// Rok and Miesiac, reading their Rok and Miesiac members, but they are
						// ordinary SET columns and take no part in the WHERE clause.
						if (RokProd.isDirty_Rok) {
								System.Object diff = RokProd.Rok;
								engine.AddKnown ("RokProd", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("RokProd=@RokProd");
								if (dataRowView != null) {
										dataRowView ["RokProd"] = diff;
								}
						}
						if (MiesProd.isDirty_Miesiac) {
								System.Object diff = MiesProd.Miesiac;
								engine.AddKnown ("MiesProd", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("MiesProd=@MiesProd");
								if (dataRowView != null) {
										dataRowView ["MiesProd"] = diff;
								}
						}
						if (isDirty_NrFabr) {
								System.Object diff = Storage.StringToDbString (NrFabr);
								engine.AddKnown ("NrFabr", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("NrFabr=@NrFabr");
								if (dataRowView != null) {
										dataRowView ["NrFabr"] = diff;
								}
						}
						// IloCzSkl and IloKontMPK are bound raw, while SyTyp between them is
						// converted as a string.
						if (isDirty_IloCzSkl) {
								System.Object diff = IloCzSkl;
								engine.AddKnown ("IloCzSkl", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("IloCzSkl=@IloCzSkl");
								if (dataRowView != null) {
										dataRowView ["IloCzSkl"] = diff;
								}
						}
						if (isDirty_SyTyp) {
								System.Object diff = Storage.StringToDbString (SyTyp);
								engine.AddKnown ("SyTyp", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("SyTyp=@SyTyp");
								if (dataRowView != null) {
										dataRowView ["SyTyp"] = diff;
								}
						}
						if (isDirty_IloKontMPK) {
								System.Object diff = IloKontMPK;
								engine.AddKnown ("IloKontMPK", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("IloKontMPK=@IloKontMPK");
								if (dataRowView != null) {
										dataRowView ["IloKontMPK"] = diff;
								}
						}
						// The Komentarz column is read from the Komentarz member of a wrapper of
						// the same name and converted as a string.
						if (Komentarz.isDirty_Komentarz) {
								System.Object diff = Storage.StringToDbString (Komentarz.Komentarz);
								engine.AddKnown ("Komentarz", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Komentarz=@Komentarz");
								if (dataRowView != null) {
										dataRowView ["Komentarz"] = diff;
								}
						}
						// AmPodRozOgRR and AmPodRozOgMM sit after Komentarz rather than with the
						// other Am columns. Clause order only changes the order of the SET list,
						// not which columns are written.
						if (isDirty_AmPodRozOgRR) {
								System.Object diff = AmPodRozOgRR;
								engine.AddKnown ("AmPodRozOgRR", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodRozOgRR=@AmPodRozOgRR");
								if (dataRowView != null) {
										dataRowView ["AmPodRozOgRR"] = diff;
								}
						}
						if (isDirty_AmPodRozOgMM) {
								System.Object diff = AmPodRozOgMM;
								engine.AddKnown ("AmPodRozOgMM", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("AmPodRozOgMM=@AmPodRozOgMM");
								if (dataRowView != null) {
										dataRowView ["AmPodRozOgMM"] = diff;
								}
						}
						// The Puste columns follow the same rules by their member types: Puste110
						// and Puste111 raw, Puste112 and Puste113 through BooleanToDbBit, Puste114
						// through StringToDbString.
						if (isDirty_Puste110) {
								System.Object diff = Puste110;
								engine.AddKnown ("Puste110", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Puste110=@Puste110");
								if (dataRowView != null) {
										dataRowView ["Puste110"] = diff;
								}
						}
						if (isDirty_Puste111) {
								System.Object diff = Puste111;
								engine.AddKnown ("Puste111", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Puste111=@Puste111");
								if (dataRowView != null) {
										dataRowView ["Puste111"] = diff;
								}
						}
						if (Puste112.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (Puste112.Tak_Nie_P);
								engine.AddKnown ("Puste112", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Puste112=@Puste112");
								if (dataRowView != null) {
										dataRowView ["Puste112"] = diff;
								}
						}
						if (Puste113.isDirty_Tak_Nie_P) {
								System.Object diff = Storage.BooleanToDbBit (Puste113.Tak_Nie_P);
								engine.AddKnown ("Puste113", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Puste113=@Puste113");
								if (dataRowView != null) {
										dataRowView ["Puste113"] = diff;
								}
						}
						if (isDirty_Puste114) {
								System.Object diff = Storage.StringToDbString (Puste114);
								engine.AddKnown ("Puste114", diff);
								if (set.Length > 0)
										set.Append (", ");
								set.Append ("Puste114=@Puste114");
								if (dataRowView != null) {
										dataRowView ["Puste114"] = diff;
								}
						}
						// An empty builder means no column was dirty. Then no Key parameters are
						// bound, no SQL is set, nothing executes and UpdateIdentity is not called,
						// so a clean record costs no database round trip.
						if (set.Length > 0) {
								// The key values are bound under Key-prefixed names so they cannot
								// collide with the SET parameters of the same columns. For
								// example, if Rok was changed, @Rok carries the new year for the
								// SET clause while @KeyRok still carries identityRok.Value, which
								// locates the stored row.
								engine.AddKnown ("KeyRok", identityRok.Value);
								engine.AddKnown ("KeyMiesiac", identityMiesiac.Value);
								engine.AddKnown ("KeyKRST", identityKRST.Value);
								// identityNrInw is converted with StringToDbString like the NrInw
								// column value, while the other three keys are bound from their
								// Value directly.
								engine.AddKnown ("KeyNrInw", Storage.StringToDbString (identityNrInw));
								// The table name comes from SQLSafeSourceName and the SET text is
								// built only from fixed column names, so every data value reaches
								// the database as a bound parameter rather than as part of the SQL
								// text. The WHERE clause matches on all four key columns together.
								engine.SetSQL ("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
								// Runs the single statement with every parameter registered above
								// on this engine.
								engine.Execute ();
								// Called only after Execute returns, so it is reached only when a
								// statement was actually sent and did not throw.
								UpdateIdentity();
						}
				}

		}
}
