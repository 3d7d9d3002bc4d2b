using System;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// What the procedure's fragments use and none declares: the stores of the update events
	/// P_DokOper_PRZEG.Properties.cs declares and raises (under the names its accessors use).
	/// </summary>
	public partial class P_DokOper_PRZEG
	{
		private EventHandler ze, zf, zg, zh, zi, zj, zk, zl, zm, zn, zo, zp, zq, zr, zs, zt, zu, zv, zw, zx, zy, zz, aaa, aab, aac, aad, aae, aaf;
	}
}
