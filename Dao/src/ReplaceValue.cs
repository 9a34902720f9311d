/*
 * Implements Spring.NET's IMethodReplacer, so a replaced method returns a prefixed string built
 * from the call's first argument.
 */
using System.Reflection;

namespace Dao
{
    /// <summary>
    /// class ReplaceValue 替换方法
    /// </summary>
    public class ReplaceValue: Spring.Objects.Factory.Support.IMethodReplacer
    {
        public object Implement(object target, MethodInfo method, object[] arguments)
        {
            string para = string.Empty;
            // With no arguments the prefix stands alone; a non-string first argument throws
            // InvalidCastException, and a null one adds nothing.
            if (arguments.Length > 0)
            {
                para = (string)arguments[0];
            }
            return "获取到" + para;
        }

   
    }
}
