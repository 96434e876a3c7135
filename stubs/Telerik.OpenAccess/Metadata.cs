// Stand-in for the Telerik OpenAccess runtime: the model's metadata, read from the classes that a
// mapping resource lists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Telerik.OpenAccess.Metadata
{
    public abstract class MetadataSource
    {
        /// <summary>The mapped classes; for a class that is not enhanced, the property that keys its rows.</summary>
        internal readonly Dictionary<Type, string> Classes = new();
    }

    public class XmlMetadataSource : MetadataSource
    {
        /// <summary>
        /// Reads the named resource of the calling assembly: &lt;class name="..." key="..."/&gt; elements, each
        /// naming a class of that assembly or, assembly-qualified, of another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            using Stream stream = assembly.GetManifestResourceStream(resourceName)
                ?? throw new FileNotFoundException($"The resource {resourceName} is not in {assembly.GetName().Name}.", resourceName);
            XmlMetadataSource source = new XmlMetadataSource();
            foreach (XElement mapped in XDocument.Load(stream).Root.Elements("class"))
            {
                string name = (string)mapped.Attribute("name");
                source.Classes[assembly.GetType(name) ?? Type.GetType(name, true)] = (string)mapped.Attribute("key");
            }
            return source;
        }
    }
}
