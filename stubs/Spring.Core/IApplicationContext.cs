// Stand-in for Spring.NET's Spring.Core, which NuGet does not serve here: the container that
// IoCTest.aspx.cs asks for its objects.
namespace Spring.Context
{
    public interface IApplicationContext
    {
        /// <summary>
        /// Returns the object defined under this name, built once on first request.
        /// </summary>
        object GetObject(string name);
    }
}
