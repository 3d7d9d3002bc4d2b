/*
 * Walks the cost-split rows of tableAMRozKosz that belong to the asset record currently held in
 * parent.tableAMNKaSTra. For each row it prints one report line and adds the row's AmPod and
 * AmNKUP amounts to the parent's running totals. Run drives the work: InitDatabase builds the
 * filtered source, then RowLoadData and DataInitialize load each row by index. Each loaded row is
 * paired with at most one tableDefKontMPK row matched on the same year, month, KRST, NrInw and the
 * row's NrKol, and RowInitialize then prints and accumulates. State is shared through parent and
 * its ancestors (line counter, page length, wide/narrow flag, error flag and twelve totals), and
 * the on-demand Pocz_STRONY_1 task receives Terminate, CloseForm and ProcessKeys forwarded from
 * here.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using RalsaDex;
#pragma warning disable 0219
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	/// <summary>
	/// Obtained through Provide with the Wydruk whose current tableAMNKaSTra record supplies every
	/// filter value; nothing is read or printed until Run is called.
	/// </summary>
	public class Rekordy
	{
		//{{REKORDY_TASK_DECL
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Filtered source over tableAMRozKosz, set in InitDatabase; when it is null,
		/// DataInitialize returns false at once and Run processes no rows.
		/// </summary>
		public DataEngine DataSourcetableAMRozKosz;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		/// <summary>
		/// Source for the split-percentage lookup; it is requeried for every row rather than loaded
		/// once, and while it is null the lookup steps are skipped.
		/// </summary>
		private DataEngine DataSource11tableDefKontMPK;
		public TableDefKontMPK tableDefKontMPKLink11 = new TableDefKontMPK();
		/// <summary>
		/// The four report layouts are wide or narrow, each in a variant with the asset columns and
		/// one with only the split columns; Run creates them and drops them when it ends.
		/// </summary>
		private Report_Rekordy_Szeroki_z_STWNP textDataRekordy_Szeroki_z_STWNP;
		private Report_Rekordy_Szeroki_bez_STWNP textDataRekordy_Szeroki_bez_STWNP;
		private Report_Rekordy_Waski_z_STWNP textDataRekordy_Waski_z_STWNP;
		private Report_Rekordy_Waski_bez_STWNP textDataRekordy_Waski_bez_STWNP;
		/// <summary>
		/// Page-header task, null until RowInitialize first finds the page full; each later page
		/// break assigns the result of Provide to it again.
		/// </summary>
		public Pocz_STRONY_1 TaskPocz_STRONY_1;//{{REKORDY_TASK_DECL_END}}


		/// <summary>
		/// Fires when tableAMRozKosz.NrKol.Numer changes while handlers are registered, so the
		/// split percentage follows a new column number.
		/// </summary>
		private void Update_NrKolTableAMRozKosz(object sender, EventArgs e)
		{
			LoadTableRow11tableDefKontMPK();
		}


		/// <summary>
		/// Requeries tableDefKontMPK for the row matching the parent asset record and the current
		/// NrKol, and copies it into tableDefKontMPKLink11; DataInitialize repeats the same steps
		/// inline while handlers are off.
		/// </summary>
		private void LoadTableRow11tableDefKontMPK()
		{

			// The where filter set in InitDatabase compares only against the Min parameters, so
			// each lookup is an exact match on all five keys.
			if (DataSource11tableDefKontMPK != null)
			{
				DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
				DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
				DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
				DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
				DataSource11tableDefKontMPK.ReinitSource();
			}



			// Only row 0 is read; if several definitions matched, the others are ignored.
			if (DataSource11tableDefKontMPK != null)
			{
				if (DataSource11tableDefKontMPK.HasRow(0))
				{
					DataRowView row = DataSource11tableDefKontMPK.ReadRow(0);
					tableDefKontMPKLink11.ReadIdentity(row);
					tableDefKontMPKLink11.ReadRok(row);
					tableDefKontMPKLink11.ReadMies(row);
					tableDefKontMPKLink11.ReadKRST(row);
					tableDefKontMPKLink11.ReadNrInw(row);
					tableDefKontMPKLink11.ReadNrKol(row);
					tableDefKontMPKLink11.ReadUdzialProcent(row);
				}
				else
				{
					// With no matching definition, every field falls back to zero or empty, so the
					// printed Udzial shows 0 rather than a value left from the previous row.
					tableDefKontMPKLink11.ResetIdentity();
					tableDefKontMPKLink11.Rok.Rok = (0);
					tableDefKontMPKLink11.Mies.Miesiac = (0);
					tableDefKontMPKLink11.KRST.KRST = (0);
					tableDefKontMPKLink11.NrInw.S_Indeks = ("");
					tableDefKontMPKLink11.NrKol.Numer = (0);
					tableDefKontMPKLink11.UdzialProcent = (0);
				}
			}

		}


		/// <summary>
		/// Only NrKol is watched; changes to other tableAMRozKosz fields do not refresh the lookup.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMRozKosz.NrKol.eventUpdate_Numer += Update_NrKolTableAMRozKosz;
		}

		private void UnregisterUpdateHandlers()
		{
			tableAMRozKosz.NrKol.eventUpdate_Numer -= Update_NrKolTableAMRozKosz;
		}

		/// <summary>
		/// Both constructors call this, so the FieldStack lists the nine tableAMRozKosz fields and
		/// six tableDefKontMPKLink11 fields before Run starts.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterNrKol(reflect);
			tableAMRozKosz.RegisterMPKSKUP(reflect);
			tableAMRozKosz.RegisterMPKNSKUP(reflect);
			tableAMRozKosz.RegisterAmPod(reflect);
			tableAMRozKosz.RegisterAmNKUP(reflect);
			tableDefKontMPKLink11.RegisterRok(reflect);
			tableDefKontMPKLink11.RegisterMies(reflect);
			tableDefKontMPKLink11.RegisterKRST(reflect);
			tableDefKontMPKLink11.RegisterNrInw(reflect);
			tableDefKontMPKLink11.RegisterNrKol(reflect);
			tableDefKontMPKLink11.RegisterUdzialProcent(reflect);
		}

		/// <summary>
		/// Called after every load attempt, so each row starts with no fields marked as changed.
		/// </summary>
		private void ResetDirty()
		{
			tableAMRozKosz.ResetDirty();
			tableDefKontMPKLink11.ResetDirty();
		}
		//{{REKORDY_REGISTER_FIELDS_END}}

		public Rekordy()
		{
			//{{REKORDY_REFLECT_INIT}}
			RegisterFields();

		}

		public Rekordy(Wydruk parentControl)
		{
			//{{REKORDY_REFLECT_INIT}}
			parent = parentControl;
			RegisterFields();

		}





		//{{REKORDY_PROVIDE}}
		public static Rekordy Provide(Wydruk parentControl)
		{
			return new Rekordy(parentControl);
		}//{{REKORDY_PROVIDE_END}}

		/// <summary>
		/// Prints the current row, flags inconsistencies and updates totals; it runs once per row
		/// loaded by RowLoadData, before any insert, update or delete.
		/// </summary>
		private void RowInitialize()
		{

			// Tells the parent that at least one line has been produced for this asset.
			parent.vs_wydrukowano = true;

			// A wide line needs 2 lines of room and a narrow one 3. Example: with page length 60,
			// wide output and v_NR_Lini at 58, the sum is 60 >= 60, so the header task runs; at 57
			// the sum is 59 and printing continues.
			if (parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run();
			}

			// The wide and narrow branches are mutually exclusive, so exactly one of them runs for
			// a row.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true)
			{

				// When Runtime.IterCount(this, 0) reports 1, the full layout with the asset's
				// identifying and amount columns is used; every other pass prints only the split
				// columns beneath it.
				if (Runtime.IterCount(this, 0) == 1)
				{

					// BladyD is "D" when DotacNKUPNarast is positive, plus "*" when v_AMNKUP
					// differs from AmNKUPRR (P_narast set) or from AmNKUPMM otherwise; a positive
					// value with a mismatch gives "D*". DSPWNP shows SyRodzWNP when KRST is 0,
					// else DSP, and Sezon shows IloMies only when Sezon is set.
					parent.parent.IODrukarkaEkranPlik.Append
					(
					typeof(Report_Rekordy_Szeroki_z_STWNP),
					new object[]
					{
						(Language.Str(parent.parent.parent.v_LP, "#####")), //@v_LP
						(Language.Str(parent.tableAMNKaSTra.KRST, "###Z0")), //@KRST
						(Language.Str((parent.tableAMNKaSTra.KRST == 0) ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX")), //@DSPWNP
						(Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink76.WzorNrInw))), //@NrInw
						(Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")), //@Nazwa
						(Language.Str(parent.tableAMNKaSTra.StopaBil, "###.##")), //@StopaBil
						(Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#")), //@WspPodwBil
						(Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX")), //@LiczUmAm
						(Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX")), //@MetodaBil
						(Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "X")), //@BlokadaBil
						(Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink72.IloMies, "##") : "", "XX")), //@Sezon
						(Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##")), //@WspSkupNskup
						(Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#########.##C")), //@WPBrutto
						(Language.Str(parent.tableAMNKaSTra.UmNarast, "N#########.##C")), //@UmNarast
						(Language.Str(parent.v_AmBil.S_Kwota, "N########.##C")), //@v_Amort
						(Language.Str(parent.v_AmPod.S_Kwota, "N########.##C")), //@v_AmPod
						(Language.Str(parent.v_AMNKUP.S_Kwota, "N########.##C")), //@v_AmNKUP
						(Language.Str(parent.v_Ulga.S_Kwota, "N########.##C")), //@v_Ulga
						(Language.Str(tableAMRozKosz.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKSKUP
						(Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##")), //@Udzial
						(Language.Str(tableAMRozKosz.AmPod.S_Kwota, "N########.##C")), //@RozAmPod
						(Language.Str(tableAMRozKosz.AmNKUP.S_Kwota, "N########.##C")), //@RozAmNKUP
						(Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##")), //@StopaPod
						(Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.#")), //@WspPodwPod
						(Language.Str(parent.tableAMNKaSTra.MetodaPod, "XX")), //@MetodaPod
						(Language.Str(parent.tableAMNKaSTra.BlokadaPod ? "T" : "", "X")), //@BlokadaPod
						(Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX")), //@BladyD
					}
					,
					new object[]
					{
					}
					,
					new object[]
					{
					}
					);

				}


				// The wide continuation line carries only MPKSKUP, Udzial and the two split
				// amounts, without BladyD.
				if (Runtime.IterCount(this, 0) != 1)
				{

					parent.parent.IODrukarkaEkranPlik.Append
					(
					typeof(Report_Rekordy_Szeroki_bez_STWNP),
					new object[]
					{
						(Language.Str(tableAMRozKosz.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKSKUP
						(Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##")), //@Udzial
						(Language.Str(tableAMRozKosz.AmPod.S_Kwota, "N########.##C")), //@RozAmPod
						(Language.Str(tableAMRozKosz.AmNKUP.S_Kwota, "N########.##C")), //@RozAmNKUP
					}
					,
					new object[]
					{
					}
					,
					new object[]
					{
					}
					);

				}

				// Inside the wide branch the ternary always yields 1, so a wide row advances the
				// line counter by one.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
			}

			// The narrow layouts use 30-character MPK columns and also print MPKNSKUP, which the
			// wide ones leave out.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
			{

				if (Runtime.IterCount(this, 0) == 1)
				{

					// Holds the wide full layout's values in a different order, plus MPKNSKUP; the
					// positional order is the one the //@ markers list.
					parent.parent.IODrukarkaEkranPlik.Append
					(
					typeof(Report_Rekordy_Waski_z_STWNP),
					new object[]
					{
						(Language.Str(parent.parent.parent.v_LP, "#####")), //@v_LP
						(Language.Str(parent.tableAMNKaSTra.KRST, "###Z0")), //@KRST
						(Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink76.WzorNrInw))), //@NrInw
						(Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")), //@Nazwa
						(Language.Str(parent.tableAMNKaSTra.StopaBil, "###.##")), //@StopaBil
						(Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#")), //@WspPodwBil
						(Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX")), //@LiczUmAm
						(Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX")), //@MetodaBil
						(Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "X")), //@BlokadaBil
						(Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink72.IloMies, "##") : "", "XX")), //@Sezon
						(Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##")), //@WspSkupNskup
						(Language.Str(parent.tableAMNKaSTra.WPBrutto, "N########.##C")), //@WPBrutto
						(Language.Str(parent.v_AmBil.S_Kwota, "N########.##C")), //@v_Amort
						(Language.Str(parent.v_AMNKUP.S_Kwota, "N########.##C")), //@v_AmNKUP
						(Language.Str(tableAMRozKosz.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKSKUP
						(Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##")), //@Udzial
						(Language.Str(tableAMRozKosz.AmPod.S_Kwota, "N########.##C")), //@RozAmPod
						(Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX")), //@BladyD
						(Language.Str((parent.tableAMNKaSTra.KRST == 0) ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX")), //@DSPWNP
						(Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##")), //@StopaPod
						(Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.#")), //@WspPodwPod
						(Language.Str(parent.tableAMNKaSTra.UmNarast, "N########.##C")), //@UmNarast
						(Language.Str(parent.v_AmPod.S_Kwota, "N########.##C")), //@v_AmPod
						(Language.Str(parent.v_Ulga.S_Kwota, "N########.##C")), //@v_Ulga
						(Language.Str(tableAMRozKosz.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKNSKUP
						(Language.Str(tableAMRozKosz.AmNKUP.S_Kwota, "N########.##C")), //@RozAmNKUP
					}
					,
					new object[]
					{
					}
					,
					new object[]
					{
					}
					);

				}


				if (Runtime.IterCount(this, 0) != 1)
				{

					// Unlike its wide counterpart, the narrow continuation line repeats BladyD.
					parent.parent.IODrukarkaEkranPlik.Append
					(
					typeof(Report_Rekordy_Waski_bez_STWNP),
					new object[]
					{
						(Language.Str(tableAMRozKosz.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKSKUP
						(Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##")), //@Udzial
						(Language.Str(tableAMRozKosz.AmPod.S_Kwota, "N########.##C")), //@RozAmPod
						(Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX")), //@BladyD
						(Language.Str(tableAMRozKosz.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), //@MPKNSKUP
						(Language.Str(tableAMRozKosz.AmNKUP.S_Kwota, "N########.##C")), //@RozAmNKUP
					}
					,
					new object[]
					{
					}
					,
					new object[]
					{
					}
					);

				}

				// Here the ternary always yields 2, so a narrow row advances the line counter by
				// two.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
			}//{{REKORDY_CMD_158}}


			// Uses the same two tests as BladyD, combined by OR with the old value, so once any
			// row has a positive DotacNKUPNarast or an AMNKUP mismatch, v_sa_bledy stays true
			// whatever later rows hold.
			parent.parent.v_sa_bledy = parent.parent.v_sa_bledy || parent.tableAMNKaSTra.DotacNKUPNarast > 0 || parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM);//{{REKORDY_CMD_215}}
			// Each row's AmPod goes into all six SKUP totals at once (Grp, PodGrp, KRST, Stan,
			// Zak, Przed); nothing in this class resets them.
			parent.v_S_SKUP_Grp.S_Kwota = parent.v_S_SKUP_Grp.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			parent.v_S_SKUP_PodGrp.S_Kwota = parent.v_S_SKUP_PodGrp.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			parent.v_S_SKUP_KRST.S_Kwota = parent.v_S_SKUP_KRST.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			parent.v_S_SKUP_Stan.S_Kwota = parent.v_S_SKUP_Stan.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			parent.v_S_SKUP_Zak.S_Kwota = parent.v_S_SKUP_Zak.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			parent.v_S_SKUP_Przed.S_Kwota = parent.v_S_SKUP_Przed.S_Kwota + tableAMRozKosz.AmPod.S_Kwota;
			// Likewise, AmNKUP goes into the six NKUP totals, so skipping a row would leave both
			// sets short by that row's amounts.
			parent.v_S_NKUP_Grp.S_Kwota = parent.v_S_NKUP_Grp.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;
			parent.v_S_NKUP_PodGrp.S_Kwota = parent.v_S_NKUP_PodGrp.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;
			parent.v_S_NKUP_KRST.S_Kwota = parent.v_S_NKUP_KRST.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;
			parent.v_S_NKUP_Stan.S_Kwota = parent.v_S_NKUP_Stan.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;
			parent.v_S_NKUP_Zak.S_Kwota = parent.v_S_NKUP_Zak.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;
			parent.v_S_NKUP_Przed.S_Kwota = parent.v_S_NKUP_Przed.S_Kwota + tableAMRozKosz.AmNKUP.S_Kwota;//{{REKORDY_CMD_220}}

		}



		/// <summary>
		/// Must run before the row loop, because it fixes the columns, filter and order of both
		/// tables and binds tableAMRozKosz's source to the parent's current asset keys.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,AmPod,AmNKUP,SyZak,SyStan");
			tableAMRozKosz.CreateTable();
			// Rows must match the parent's year, month and KRST exactly; the NrInw test is skipped
			// when @NrInwMinOption is 1.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control takes precedence over the table's key 1.
			tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();

			if (DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.tableAMNKaSTra.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.tableAMNKaSTra.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.tableAMNKaSTra.KRST));

				// NrInw goes through AddOption rather than AddQuery, which ties it to the
				// @NrInwMinOption switch in the filter.
				DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				// Only this source is initialised here; the tableDefKontMPK source is created
				// below but filled per row through ReinitSource.
				DataSourcetableAMRozKosz.InitSource();

			}

			// No parameters are added yet, because NrKol is known only after a tableAMRozKosz row
			// has been read.
			tableDefKontMPKLink11.SetFields("Rok,Mies,KRST,NrInw,NrKol,UdzialProcent");
			tableDefKontMPKLink11.CreateTable();
			tableDefKontMPKLink11.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableDefKontMPKLink11.SetOrder(tableDefKontMPKLink11.GetKey(1, true));
			DataSource11tableDefKontMPK = tableDefKontMPKLink11.GetSource();

		}




		//{{REKORDY_CONSTRUCTOR}}
		public virtual void Run()
		{

			// A fresh control is created per Run, and its current mode later decides whether rows
			// are inserted, updated or deleted.
			executionControl = new ExecutionControl('M', true, true, true, true);

			// Registered before the loop; DataInitialize switches the handlers off and back on
			// around each load.
			RegisterUpdateHandlers();

			textDataRekordy_Szeroki_z_STWNP = new Report_Rekordy_Szeroki_z_STWNP(this);
			textDataRekordy_Szeroki_bez_STWNP = new Report_Rekordy_Szeroki_bez_STWNP(this);
			textDataRekordy_Waski_z_STWNP = new Report_Rekordy_Waski_z_STWNP(this);
			textDataRekordy_Waski_bez_STWNP = new Report_Rekordy_Waski_bez_STWNP(this);

			// Stays on the form stack for the length of the loop and is removed after Terminate.
			FormStack.Stack.Add(executionControl);


			InitDatabase();

			// Rows are fetched by index from 0 upward, and the loop stops at the first index for
			// which RowLoadData returns false.
			for (int k_RowNumber = 0; RowLoadData(k_RowNumber); k_RowNumber++)
			{

				RowInitialize();

				// In every mode the definition table is written through Update; only
				// tableAMRozKosz switches between Insert, Update and Delete.
				if (executionControl.IsCreateMode)
				{
					tableAMRozKosz.Insert();
					tableDefKontMPKLink11.Update();
				}

				if (executionControl.IsUpdateMode)
				{
					tableAMRozKosz.Update();
					tableDefKontMPKLink11.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableAMRozKosz.Delete();
					tableDefKontMPKLink11.Update();
				}

				// Lets the runtime handle pending events between rows.
				executionControl.ApplicationEvents();
			}


			// Terminate runs before the control leaves the form stack and before the report
			// objects are dropped.
			Terminate();

			FormStack.Stack.Remove(executionControl);

			textDataRekordy_Szeroki_z_STWNP = null;
			textDataRekordy_Szeroki_bez_STWNP = null;
			textDataRekordy_Waski_z_STWNP = null;
			textDataRekordy_Waski_bez_STWNP = null;
		}

		/// <summary>
		/// Terminates the page-header task if one was created, then detaches the NrKol handler.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskPocz_STRONY_1 != null)
			{
				TaskPocz_STRONY_1.Terminate();
			}

			UnregisterUpdateHandlers();

		}

		/// <summary>
		/// Forwards only to the page-header task, when one exists.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskPocz_STRONY_1 != null)
			{
				TaskPocz_STRONY_1.CloseForm();
			}

		}

		/// <summary>
		/// Returns true when row RowNumber was loaded; keys are disabled during the load and
		/// re-enabled on both paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool noError = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			// eventFired is never set, so the result always equals DataInitialize's result.
			bool eventFired = false;


			if (noError && !eventFired)
			{
				ResetDirty();

				executionControl.DisableKeys = false;

				return true;
			}

			ResetDirty();

			executionControl.DisableKeys = false;

			return false;
		}

		/// <summary>
		/// Fills both tables for row RowNumber, or in create mode zeroes tableAMRozKosz instead of
		/// reading it; every return path re-registers the update handlers.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{

			// During DataInitialize exit by returning false
			UnregisterUpdateHandlers();

			// Handlers were detached just above, so changes to NrKol during loading do not start a
			// lookup; the lookup runs once below, after all fields are read.
			if (!executionControl.IsCreateMode)
			{
				tableAMRozKosz.ResetIdentity();
				tableDefKontMPKLink11.ResetIdentity();

				// Load Row From DataSource tableAMRozKosz
				if (DataSourcetableAMRozKosz == null)
				{
					// Handlers are restored before every early return, so a failed load leaves
					// them attached.
					RegisterUpdateHandlers();
					return false;
				}

				// Running past the last filtered row ends Run's loop here.
				if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(row);
				tableAMRozKosz.ReadRok(row);
				tableAMRozKosz.ReadMiesiac(row);
				tableAMRozKosz.ReadKRST(row);
				tableAMRozKosz.ReadNrInw(row);
				tableAMRozKosz.ReadNrKol(row);
				tableAMRozKosz.ReadMPKSKUP(row);
				tableAMRozKosz.ReadMPKNSKUP(row);
				tableAMRozKosz.ReadAmPod(row);
				tableAMRozKosz.ReadAmNKUP(row);


				// The same lookup as LoadTableRow11tableDefKontMPK, keyed by the NrKol just read.
				if (DataSource11tableDefKontMPK != null)
				{
					DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
					DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
					DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
					DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
					DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
					DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
					DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
					DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
					DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
					DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
					DataSource11tableDefKontMPK.ReinitSource();
				}

				if (DataSource11tableDefKontMPK != null)
				{
					if (DataSource11tableDefKontMPK.HasRow(0))
					{
						DataRowView _1row = DataSource11tableDefKontMPK.ReadRow(0);
						tableDefKontMPKLink11.ReadIdentity(_1row);
						tableDefKontMPKLink11.ReadRok(_1row);
						tableDefKontMPKLink11.ReadMies(_1row);
						tableDefKontMPKLink11.ReadKRST(_1row);
						tableDefKontMPKLink11.ReadNrInw(_1row);
						tableDefKontMPKLink11.ReadNrKol(_1row);
						tableDefKontMPKLink11.ReadUdzialProcent(_1row);
					}
					else
					{
						tableDefKontMPKLink11.ResetIdentity();
						tableDefKontMPKLink11.Rok.Rok = (0);
						tableDefKontMPKLink11.Mies.Miesiac = (0);
						tableDefKontMPKLink11.KRST.KRST = (0);
						tableDefKontMPKLink11.NrInw.S_Indeks = ("");
						tableDefKontMPKLink11.NrKol.Numer = (0);
						tableDefKontMPKLink11.UdzialProcent = (0);
					}
				}

			}
			else
			{
				// Create mode builds an empty row in which all key and amount fields are zero or
				// empty.
				tableAMRozKosz.ResetIdentity();
				tableDefKontMPKLink11.ResetIdentity();
				tableAMRozKosz.Rok.Rok = (0);
				tableAMRozKosz.Miesiac.Miesiac = (0);
				tableAMRozKosz.KRST.KRST = (0);
				tableAMRozKosz.NrInw.S_Indeks = ("");
				tableAMRozKosz.NrKol.Numer = (0);
				tableAMRozKosz.MPKSKUP = ("");
				tableAMRozKosz.MPKNSKUP = ("");
				tableAMRozKosz.AmPod.S_Kwota = (0);
				tableAMRozKosz.AmNKUP.S_Kwota = (0);

				// Year, month, KRST and NrInw come from the parent record, but NrKol is the 0 set
				// above, so the search is for column 0.
				if (DataSource11tableDefKontMPK != null)
				{
					DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
					DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok(parent.tableAMNKaSTra.Rok));
					DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
					DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies(parent.tableAMNKaSTra.Miesiac));
					DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
					DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
					DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
					DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
					DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
					DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
					DataSource11tableDefKontMPK.ReinitSource();
				}

				if (DataSource11tableDefKontMPK != null)
				{
					if (DataSource11tableDefKontMPK.HasRow(0))
					{
						DataRowView _1row = DataSource11tableDefKontMPK.ReadRow(0);
						tableDefKontMPKLink11.ReadIdentity(_1row);
						tableDefKontMPKLink11.ReadRok(_1row);
						tableDefKontMPKLink11.ReadMies(_1row);
						tableDefKontMPKLink11.ReadKRST(_1row);
						tableDefKontMPKLink11.ReadNrInw(_1row);
						tableDefKontMPKLink11.ReadNrKol(_1row);
						tableDefKontMPKLink11.ReadUdzialProcent(_1row);
					}
					else
					{
						tableDefKontMPKLink11.ResetIdentity();
						tableDefKontMPKLink11.Rok.Rok = (0);
						tableDefKontMPKLink11.Mies.Miesiac = (0);
						tableDefKontMPKLink11.KRST.KRST = (0);
						tableDefKontMPKLink11.NrInw.S_Indeks = ("");
						tableDefKontMPKLink11.NrKol.Numer = (0);
						tableDefKontMPKLink11.UdzialProcent = (0);
					}
				}

			}




			// Reached on both load paths; from here on, NrKol changes refresh the lookup again.
			RegisterUpdateHandlers();

			return true;
		}

		/// <summary>
		/// Passes keys to the page-header task when one exists, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{

			if (TaskPocz_STRONY_1 != null)
			{
				TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
			}

			return false;
		}
	}//{{REKORDY_BODY_END}}
}
