/*
 * Forwards each key press on the form to Keyboard.KeyPut and then ProcessKeys, and wraps
 * BindControls in an event-handler signature.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using System.Data.SqlClient;
using ZenteNor;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        private void P_Edycja_Zmiany_odpisu_DOK_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Both arguments are ignored; the call goes straight to the parameterless BindControls
        /// overload.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
    }
}
