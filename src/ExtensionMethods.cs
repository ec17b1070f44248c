/*
 * Adds a DataGridView extension that sets the control's non-public DoubleBuffered property by
 * reflection, turning double buffering on or off.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OptikDe
{
    public static class ExtensionMethods
    {

        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }
    }
}
