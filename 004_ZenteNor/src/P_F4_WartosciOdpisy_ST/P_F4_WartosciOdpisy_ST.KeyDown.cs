/*
 * Passes the form's key presses to the runtime keyboard and lets BindControls be called as an
 * event handler.
 */
using System;
using System.Windows.Forms;

using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime;

namespace ZenteNor.P_F4_WartosciOdpisy_ST {
   public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST {

      private void P_F4_WartosciOdpisy_ST_KeyDown(object sender, KeyEventArgs e) {
          // The key is put first so that the ProcessKeys call after it runs with this key queued.
          KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
          ProcessKeys(false);
      }

      public virtual void BindControls(object sender, EventArgs e) {
          BindControls();
      }

   }
}
