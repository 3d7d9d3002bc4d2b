/*
 * Loads the one table row that matches the current year and the chosen WNP group into
 * tableAMSGrpWNPLink19, and sets v_jest_grupa_WNP to show whether such a row was found.
 */
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    public partial class Online
    {
        private void LoadTableRow19tableAMSGrpWNP()
        {
			if (DataSource19tableAMSGrpWNP != null)
			{
				// Min and Max get the same value, so the filter set in InitDatabase matches one
				// exact year and group.
				DataSource19tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource19tableAMSGrpWNP != null)
			{
				if (DataSource19tableAMSGrpWNP.HasRow(0))
				{
					var _curr_row = DataSource19tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink19.ReadIdentity(_curr_row);
					tableAMSGrpWNPLink19.ReadRok(_curr_row);
					tableAMSGrpWNPLink19.ReadSyGrWNP(_curr_row);
					tableAMSGrpWNPLink19.ReadNaGrWNP(_curr_row);
					v_jest_grupa_WNP = true;
				}
				else
				{
					// When no row matches, the fields are reset to 0 and empty strings, so values
					// from an earlier lookup do not stay.
					tableAMSGrpWNPLink19.ResetIdentity();
					tableAMSGrpWNPLink19.Rok = 0;
					tableAMSGrpWNPLink19.SyGrWNP = "";
					tableAMSGrpWNPLink19.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
        }
    }
}
