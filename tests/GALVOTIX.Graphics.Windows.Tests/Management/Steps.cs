using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Windows.Tests.Management
{
    /// <summary>What the user does on a form, posted to its message loop (a handler may open a dialog of its own).</summary>
    internal static class Steps
    {
        public static void Click(Control form, string handler)
        {
            MethodInfo method = null;
            for (Type t = form.GetType(); method == null && t != null; t = t.BaseType)
                method = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            form.BeginInvoke((Action)(() => method.Invoke(form, new object[] { form, EventArgs.Empty })));
        }
    }
}
