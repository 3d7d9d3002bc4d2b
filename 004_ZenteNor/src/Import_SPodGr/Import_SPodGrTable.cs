using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.Import_SPodGr
{
	public partial class Import_SPodGrTable
	{
	}
}
