namespace ZenteNor.iBrows_150_211 {
	using System.Windows.Forms;
}
