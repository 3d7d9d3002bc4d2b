using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;

using KMPRuntime.Lang;
using KMPRuntime.Report;

