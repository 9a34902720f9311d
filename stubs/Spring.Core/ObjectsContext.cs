// Stand-in for Spring.NET's Spring.Core, which NuGet does not serve here: builds each
// <object id type> definition once, with its constructor-arg, property, lookup-method,
// replaced-method and listener elements; Castle.Core's class proxies carry the two method kinds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Castle.DynamicProxy;
using Spring.Objects.Factory.Support;

namespace Spring.Context.Support
{
    public class ObjectsContext : IApplicationContext
    {
        private static readonly ProxyGenerator proxies = new ProxyGenerator();
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();
        private readonly XmlElement definitions;

        public ObjectsContext(XmlElement definitions)
        {
            this.definitions = definitions;
        }

        public object GetObject(string name)
        {
            lock (objects)
            {
                object o;
                // Every name is built once and cached whatever its singleton attribute says,
                // unlike Spring.NET, where singleton="false" makes a new object per request; an
                // undefined name here fails with a NullReferenceException in Create rather than
                // Spring.NET's NoSuchObjectDefinitionException.
                if (!objects.TryGetValue(name, out o))
                    objects[name] = o = Create((XmlElement)definitions.SelectSingleNode("object[@id='" + name + "']"));
                return o;
            }
        }

        private object Create(XmlElement definition)
        {
            Type type = Type.GetType(definition.GetAttribute("type"), true);
            XmlNodeList args = definition.SelectNodes("constructor-arg");
            object[] values = new object[args.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = Value((XmlElement)args[i], typeof(object));
            XmlNodeList methods = definition.SelectNodes("lookup-method|replaced-method");
            object o = methods.Count == 0 ? Activator.CreateInstance(type, values)
                : proxies.CreateClassProxy(type, values, new MethodOverrides(this, methods));
            foreach (XmlElement property in definition.SelectNodes("property"))
            {
                MemberInfo member = type.GetMember(property.GetAttribute("name"))[0];
                PropertyInfo p = member as PropertyInfo;
                if (p != null)
                    p.SetValue(o, Value(property, p.PropertyType), null);
                else
                    ((FieldInfo)member).SetValue(o, Value(property, ((FieldInfo)member).FieldType));
            }
            foreach (XmlElement listener in definition.SelectNodes("listener"))
            {
                EventInfo e = type.GetEvent(listener.GetAttribute("event"));
                e.AddEventHandler(o, Delegate.CreateDelegate(e.EventHandlerType,
                    Value(listener, typeof(object)), listener.GetAttribute("method")));
            }
            return o;
        }

        /// <summary>
        /// The value of a property, constructor-arg, entry or item: its ref or value attribute, else
        /// the object, list or dictionary that it is or holds, made as the member's declared type.
        /// </summary>
        private object Value(XmlElement e, Type type)
        {
            if (e.HasAttribute("ref"))
                return GetObject(e.GetAttribute("ref"));
            // A value attribute comes back as its raw string, unlike Spring.NET, which converts it
            // to the type of the property, field or constructor parameter it fills.
            if (e.HasAttribute("value"))
                return e.GetAttribute("value");
            Type[] types = type.IsGenericType ? type.GetGenericArguments() : new[] { typeof(object), typeof(object) };
            switch (e.Name)
            {
                case "object":
                    return Create(e);
                case "list":
                    IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(types[0]));
                    foreach (XmlElement item in e.SelectNodes("*"))
                        list.Add(Value(item, types[0]));
                    return list;
                case "dictionary":
                    IDictionary dictionary = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(types));
                    foreach (XmlElement entry in e.SelectNodes("entry"))
                        dictionary.Add(entry.GetAttribute("key"), Value(entry, types[1]));
                    return dictionary;
                default:
                    return Value((XmlElement)e.SelectSingleNode("*"), type);
            }
        }

        /// <summary>
        /// Answers a method named by lookup-method with the referenced object, and one named by
        /// replaced-method with the referenced IMethodReplacer; any other method runs as written.
        /// </summary>
        private class MethodOverrides : IInterceptor
        {
            private readonly ObjectsContext context;
            private readonly XmlNodeList methods;

            public MethodOverrides(ObjectsContext context, XmlNodeList methods)
            {
                this.context = context;
                this.methods = methods;
            }

            public void Intercept(IInvocation invocation)
            {
                foreach (XmlElement m in methods)
                {
                    if (m.GetAttribute("name") != invocation.Method.Name)
                        continue;
                    object o = context.Value(m, typeof(object));
                    invocation.ReturnValue = m.Name == "lookup-method" ? o
                        : ((IMethodReplacer)o).Implement(invocation.Proxy, invocation.Method, invocation.Arguments);
                    return;
                }
                invocation.Proceed();
            }
        }
    }
}
