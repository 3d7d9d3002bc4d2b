using KMPRuntime.Attribute;
using KMPRuntime.Exchange;
using KMPRuntime.Lang;
using KMPRuntime.WinIO;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.Import_SPodGr
{
	public partial class Import_SPodGrTable
	{
	}
}
