using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;

using KMPField;
using KMPLogic;
using KMPRuntime.Field;
using KMPRuntime.Lang;
using KMPRuntime.Logic;
using KMPRuntime.Logic.Parameters;
using KMPRuntime.Logic.Table;
using KMPRuntime.Report;
using KMPRuntime.Runtime;
using KMPRuntime.Runtime.Types;

using KMPForm;
using KMPLogic;
