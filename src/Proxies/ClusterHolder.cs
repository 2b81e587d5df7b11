using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace App
{
    // Form.Dispose(bool) called as base.Dispose(disposing) (protected, so made as a non-virtual call)
    internal static class ClusterHolder
    {
        private static readonly Action<Form, bool> BaseDispose = CreateBaseDispose();

        public static void c6c7ea85c54df8debaa8c1a12b508a1d0(Form target, bool disposing) => BaseDispose(target, disposing);

        private static Action<Form, bool> CreateBaseDispose()
        {
            MethodInfo dispose = typeof(Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            DynamicMethod method = new DynamicMethod("FormBaseDispose", null, new[] { typeof(Form), typeof(bool) }, typeof(Form), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, dispose);
            il.Emit(OpCodes.Ret);
            return (Action<Form, bool>)method.CreateDelegate(typeof(Action<Form, bool>));
        }
    }
}
