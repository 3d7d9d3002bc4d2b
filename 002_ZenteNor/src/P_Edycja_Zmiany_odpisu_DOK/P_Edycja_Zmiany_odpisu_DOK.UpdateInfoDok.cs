/*
 * Event handlers here react to field changes on the tableINFODOKLink116 and tableAMSlDokLink568
 * records, and each ends by calling BindControls so the form shows the new state. The handlers for
 * Bil-named fields set vs_zm_odp_Bil_, the ones for Pod-named fields set vs_zm_odp_Pod_, and the
 * two season handlers set both flags. The two operation-field handlers reload the tableSOperacji
 * row instead of setting a flag. Two loaders filter a data source by the year in PAR_Rok_S, and by
 * KRST for the second one, then copy the first row found into a link record, or reset that record
 * to defaults when no row comes back.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
using System;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
	#region KDKView_P_Edycja_Zmiany_odpisu_DOK
	namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK {
		public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, IP_Edycja_Zmiany_odpisu_DOK {
			/// <summary>
			/// Each single-field handler sets only the flag for its side, Bil or Pod, before
			/// rebinding, so a change on one side never raises the other side's flag.
			/// </summary>
			private void Update_MetodaPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			private void Update_StopaUstBilTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				BindControls();
			}
			private void Update_StopaUstPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			private void Update_StopaBilTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				BindControls();
			}
			private void Update_StopaPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			private void Update_WspPodwBilTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				BindControls();
			}
			private void Update_WspPodwPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			/// <summary>
			/// A season change sets both flags because it is not tied to either side alone.
			/// </summary>
			private void Update_SezonTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			/// <summary>
			/// Each of the twelve v_ fields takes one character of MiesSezon, at positions 1
			/// through 12: "Czy" when that character is "C", otherwise "Nie". For example, a
			/// MiesSezon starting "CNNC" gives v_01 "Czy", v_02 "Nie", v_03 "Nie" and v_04 "Czy".
			/// Any other letter, including lowercase "c", yields "Nie". The v_ fields are refreshed
			/// before BindControls runs, so the rebind sees the new values.
			/// </summary>
			private void Update_MiesSezonTableINFODOKLink116(object sender, System.EventArgs e)
			{
				v_01 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 1, 1), "C") ? ("Czy") : ("Nie");
				v_02 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 2, 1), "C") ? ("Czy") : ("Nie");
				v_03 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 3, 1), "C") ? ("Czy") : ("Nie");
				v_04 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 4, 1), "C") ? ("Czy") : ("Nie");
				v_05 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 5, 1), "C") ? ("Czy") : ("Nie");
				v_06 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 6, 1), "C") ? ("Czy") : ("Nie");
				v_07 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 7, 1), "C") ? ("Czy") : ("Nie");
				v_08 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 8, 1), "C") ? ("Czy") : ("Nie");
				v_09 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 9, 1), "C") ? ("Czy") : ("Nie");
				v_10 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 10, 1), "C") ? ("Czy") : ("Nie");
				v_11 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 11, 1), "C") ? ("Czy") : ("Nie");
				v_12 = Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? ("Czy") : ("Nie");
				this.vs_zm_odp_Bil_ = true;
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			private void Update_OdpisBilTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				BindControls();
			}
			private void Update_OdpisPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			private void Update_BlokadaBilTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Bil_ = true;
				BindControls();
			}
			private void Update_BlokadaPodTableINFODOKLink116(object sender, System.EventArgs e)
			{
				this.vs_zm_odp_Pod_ = true;
				BindControls();
			}
			/// <summary>
			/// A change to the operation fields reloads the dependent tableSOperacji row first, so
			/// BindControls shows data for the new operation.
			/// </summary>
			private void Update_RoOperTableAMSlDokLink568(object sender, System.EventArgs e)
			{
				LoadTableRow576tableSOperacji();
				BindControls();
			}
			private void Update_SyOperTableAMSlDokLink568(object sender, System.EventArgs e)
			{
				LoadTableRow576tableSOperacji();
				BindControls();
			}
			/// <summary>
			/// Both the Min and the Max parameter receive the same prepared PAR_Rok_S.Rok value.
			/// ReinitSource must run after the AddQuery calls so that the next read uses these
			/// parameters.
			/// </summary>
			private void LoadTableRow12tableAMParAmor() {
				if ((object)(DataSource12tableAMParAmor) != (object)(null)) {
					DataSource12tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink12.PrepareOkres_obrot((decimal)(PAR_Rok_S.Rok)));
					DataSource12tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink12.PrepareOkres_obrot((decimal)(PAR_Rok_S.Rok)));
					DataSource12tableAMParAmor.ReinitSource();
				}
				// If the data source is null, no step runs and tableAMParAmorLink12 keeps whatever
				// values it already held.
				if ((object)(DataSource12tableAMParAmor) != (object)(null)) {
					// Only row 0 is read, so any further rows from the query are ignored.
					if (DataSource12tableAMParAmor.HasRow(0)) {
						System.Data.DataRowView LBufor = DataSource12tableAMParAmor.ReadRow(0);
						tableAMParAmorLink12.ReadIdentity(LBufor);
						tableAMParAmorLink12.ReadOkres_obrot(LBufor);
						tableAMParAmorLink12.ReadROK(LBufor);
						tableAMParAmorLink12.ReadMIES(LBufor);
						tableAMParAmorLink12.ReadWzorNrInw(LBufor);
						tableAMParAmorLink12.ReadKRSTwNrInw(LBufor);
						tableAMParAmorLink12.ReadSezon(LBufor);
						tableAMParAmorLink12.ReadNrInwUniq(LBufor);
						tableAMParAmorLink12.ReadWprowBO(LBufor);
						tableAMParAmorLink12.ReadMetodaDeg(LBufor);
						tableAMParAmorLink12.ReadMetodaInd(LBufor);
						tableAMParAmorLink12.ReadWspPodwSpec(LBufor);
						tableAMParAmorLink12.ReadData_BO(LBufor);
					} else {
						tableAMParAmorLink12.ResetIdentity();
						tableAMParAmorLink12.Okres_obrot = (long)0.0;
						tableAMParAmorLink12.ROK = (long)0.0;
						tableAMParAmorLink12.MIES = (long)0.0;
						tableAMParAmorLink12.WzorNrInw = @"";
						tableAMParAmorLink12.KRSTwNrInw = false;
						tableAMParAmorLink12.Sezon = false;
						tableAMParAmorLink12.NrInwUniq = false;
						tableAMParAmorLink12.WprowBO = false;
						tableAMParAmorLink12.MetodaDeg = false;
						tableAMParAmorLink12.MetodaInd = false;
						tableAMParAmorLink12.WspPodwSpec = (decimal)0.0;
						tableAMParAmorLink12.Data_BO = Dates.InitialDate;
					}
				}
			}
			/// <summary>
			/// This loader follows the same query, reinit and read pattern as the AMParAmor loader.
			/// Here the filter is PAR_Rok_S.Rok plus tableDokOper_KOP.KRST, so that KRST must be
			/// set before the call.
			/// </summary>
			private void LoadTableRow45tableAMSKRST() {
				if ((object)(DataSource45tableAMSKRST) != (object)(null)) {
					DataSource45tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink45.PrepareRok((decimal)(PAR_Rok_S.Rok)));
					DataSource45tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink45.PrepareRok((decimal)(PAR_Rok_S.Rok)));
					DataSource45tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink45.PrepareKRST((decimal)(tableDokOper_KOP.KRST)));
					DataSource45tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink45.PrepareKRST((decimal)(tableDokOper_KOP.KRST)));
					DataSource45tableAMSKRST.ReinitSource();
				}
				if ((object)(DataSource45tableAMSKRST) != (object)(null)) {
					if (DataSource45tableAMSKRST.HasRow(0)) {
						System.Data.DataRowView LBufor = DataSource45tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink45.ReadIdentity(LBufor);
						tableAMSKRSTLink45.ReadRok(LBufor);
						tableAMSKRSTLink45.ReadKRST(LBufor);
						tableAMSKRSTLink45.ReadWDSP(LBufor);
						// v_jest_KRST_old records whether a matching row was found. It is updated
						// only when the data source exists.
						v_jest_KRST_old = true;
					} else {
						tableAMSKRSTLink45.ResetIdentity();
						tableAMSKRSTLink45.Rok = (long)0.0;
						tableAMSKRSTLink45.KRST = (long)0.0;
						tableAMSKRSTLink45.WDSP = false;
						// Without a match, the link record is cleared to zero and false, so the
						// caller can check v_jest_KRST_old rather than the record's fields to tell
						// a real row from a reset one.
						v_jest_KRST_old = false;
					}
				}
			}
		}
	}
	#endregion
