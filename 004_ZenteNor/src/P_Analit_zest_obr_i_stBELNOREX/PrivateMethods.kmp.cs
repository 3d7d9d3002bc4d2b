/*
 * Sets up tableAMSGrpWNPLink19 with three fields and a filter on exact year and group through the
 * RokMin and SyGrWNPMin parameters. It orders rows by key 1 and keeps the data source that
 * LoadTableRow19tableAMSGrpWNP queries.
 */
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    public partial class Online
    {
        private void InitDatabase()
        {
			tableAMSGrpWNPLink19.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink19.CreateTable();
			tableAMSGrpWNPLink19.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink19.SetOrder(tableAMSGrpWNPLink19.GetKey(1, true));
			DataSource19tableAMSGrpWNP = tableAMSGrpWNPLink19.GetSource();
        }
    }
}
