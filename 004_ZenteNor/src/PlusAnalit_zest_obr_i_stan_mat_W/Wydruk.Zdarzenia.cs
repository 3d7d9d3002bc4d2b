using System;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    /// <summary>
    /// The update events that Wydruk's pieces subscribe to under hidden names: declared as they
    /// stand (not decoded); nothing raises them.
    /// </summary>
    public partial class Wydruk : System.Windows.Forms.Form
    {
        public event EventHandler knp;
        public event EventHandler knq;
        public event EventHandler knr;
        public event EventHandler kns;
        public event EventHandler knt;
        public event EventHandler knu;
        public event EventHandler knv;
    }
}
