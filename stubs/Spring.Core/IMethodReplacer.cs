// Stand-in for Spring.NET's Spring.Core, which NuGet does not serve here.
using System.Reflection;

namespace Spring.Objects.Factory.Support
{
    /// <summary>
    /// Runs in place of a virtual method named by a replaced-method definition.
    /// </summary>
    public interface IMethodReplacer
    {
        object Implement(object target, MethodInfo method, object[] arguments);
    }
}
