using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_CzSklaDokTable : System.Windows.Forms.UserControl
    {
    }
}
