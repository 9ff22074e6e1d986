// Stand-in for the host runtime: the helpers the generated code calls for defaults, recursion,
// restoring region state, deserializing slot values and disposing child nodes.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using VL.Core;

namespace VL.AppServices
{
    public static class CompilationHelper
    {
        /// <summary>A value that the caller's With passed under this key, else the field's current value.</summary>
        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, ref T existing)
        {
            if (values != null && values.TryGetValue(key, out var value) && value is T t)
                return t;
            return existing;
        }

        /// <summary>A default instance that recurses into its own default creation gets the instance under construction.</summary>
        public static T ReportRecursive<T>(T instanceBeingConstructed) => instanceBeingConstructed;

        /// <summary>The state an if-region kept from its last run (null before it first ran).</summary>
        public static T Restore<T>(object state, NodeContext context) where T : class => state as T;

        /// <summary>A slot's value from the text the patch stored it as ("1, 2" for a vector).</summary>
        public static T Deserialize<T>(string text, bool throwOnError, string documentId, string persistentId) =>
            (T)_System_Serialization_.System.Serialization.ValueXml.Read(new XElement("value", text), typeof(T), NodeContext.Default);

        /// <summary>Disposes a child node or value, so that one failing does not stop the others.</summary>
        public static void ShieldedDisposeForManagedFields(object value)
        {
            try
            {
                (value as IDisposable)?.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
