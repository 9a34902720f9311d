// Stand-in for Spring.NET's Spring.Core, which NuGet does not serve here: one container built
// from the object definitions in the configuration section spring/objects.
using System;
using System.Configuration;
using System.Xml;

namespace Spring.Context.Support
{
    public static class ContextRegistry
    {
        private static readonly Lazy<IApplicationContext> context = new Lazy<IApplicationContext>(
            () => new ObjectsContext((XmlElement)ConfigurationManager.GetSection("spring/objects")));

        public static IApplicationContext GetContext()
        {
            return context.Value;
        }
    }

    /// <summary>
    /// Hands the spring/objects section to the container as it stands in the configuration file.
    /// </summary>
    public class ObjectsSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return section;
        }
    }
}
