// Stand-in for the host runtime: serialization of values to XML elements and back.
//
// Format (names are the only link between writer and reader, so a file can be read back as any
// type whose public fields carry the same names):
// - the element of a value passed to Serialize is named after its type without generic arity
//   (a spread gives <Spread>, an EditablePoint_R<Vector2> gives <EditablePoint_R>);
// - strings, numbers, booleans and enums: the text in invariant culture, e.g. <Id>3</Id>,
//   <Locked>false</Locked>;
// - structs whose public fields are all numbers or booleans (vectors, quaternions, colours):
//   the fields in declaration order, comma separated, e.g. <Position>1.5, -2</Position>;
// - spreads: one child element per item, named after the item's type;
// - other classes and structs (the records): one child element per public instance field, named
//   after the field, e.g. <EditablePoint_R><Position>1, 2</Position><Locked>false</Locked>...;
// - null: an empty element with null="true".
// Reading starts from a default instance of the target type and sets the fields it finds; fields
// missing in the XML keep their default, elements without a field are ignored, and text that does
// not parse gives the default of that value. Records are made with their static Create(NodeContext)
// or CreateDefault(), generic ones with an adaptive implementation struct that meets the
// constraints, else with their constructor.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace _System_Serialization_.System.Serialization
{
    public static class _Operations_
    {
        /// <summary>
        /// The value as an XML element. A value that cannot be written (no public fields, nested
        /// too deep) throws when throwOnError is set, else it gives an element with an error attribute.
        /// </summary>
        public static void Serialize<T>(T value, NodeContext context, bool throwOnError, out XElement element)
        {
            var type = value?.GetType() ?? typeof(T);
            element = ValueXml.Write(value, ValueXml.TagOf(type), throwOnError, 0);
        }

        /// <summary>The value read from the element; a missing element gives the default value of T (an empty spread for a spread).</summary>
        public static void Deserialize<T>(XElement element, NodeContext context, out T value)
        {
            var result = ValueXml.Read(element, typeof(T), context ?? NodeContext.Default);
            value = result is T t ? t : default;
        }
    }

    static class ValueXml
    {
        const int MaxDepth = 64;
        const string NullAttribute = "null";
        const string ErrorAttribute = "error";

        static readonly ConcurrentDictionary<Type, FieldInfo[]> fields = new ConcurrentDictionary<Type, FieldInfo[]>();
        static readonly ConcurrentDictionary<Type, Func<NodeContext, object>> factories = new ConcurrentDictionary<Type, Func<NodeContext, object>>();
        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly MethodInfo makeSpread = typeof(ValueXml).GetMethod(nameof(MakeSpread), BindingFlags.Static | BindingFlags.NonPublic);

        public static string TagOf(Type type)
        {
            var name = type.Name;
            var tick = name.IndexOf('`');
            return XmlConvert.EncodeLocalName(tick < 0 ? name : name.Substring(0, tick));
        }

        public static XElement Write(object value, string name, bool throwOnError, int depth)
        {
            var element = new XElement(name);
            if (value == null)
            {
                element.SetAttributeValue(NullAttribute, "true");
                return element;
            }
            var type = value.GetType();
            if (depth > MaxDepth)
                return Fail(element, $"nested deeper than {MaxDepth}", throwOnError);
            if (IsText(type))
            {
                element.Value = ToText(value);
            }
            else if (SpreadItemType(type) is Type itemType)
            {
                foreach (var item in (IEnumerable)value)
                    element.Add(Write(item, TagOf(item?.GetType() ?? itemType), throwOnError, depth + 1));
            }
            else if (IsPackedStruct(type))
            {
                element.Value = string.Join(", ", FieldsOf(type).Select(f => ToText(f.GetValue(value))));
            }
            else if (FieldsOf(type).Length > 0)
            {
                foreach (var field in FieldsOf(type))
                    element.Add(Write(field.GetValue(value), field.Name, throwOnError, depth + 1));
            }
            else
            {
                return Fail(element, $"{type} has no public fields to write", throwOnError);
            }
            return element;
        }

        static XElement Fail(XElement element, string message, bool throwOnError)
        {
            if (throwOnError)
                throw new NotSupportedException(message);
            element.SetAttributeValue(ErrorAttribute, message);
            return element;
        }

        public static object Read(XElement element, Type type, NodeContext context)
        {
            if (element == null)
                return DefaultOf(type, context);
            if ((string)element.Attribute(NullAttribute) == "true")
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return Read(element, underlying, context);
            if (IsText(type))
                return FromText(element.Value, type) ?? DefaultOf(type, context);
            if (SpreadItemType(type) is Type itemType)
            {
                var items = element.Elements().Select(e => Read(e, itemType, context)).ToList();
                return makeSpread.MakeGenericMethod(itemType).Invoke(null, new object[] { items });
            }
            if (IsPackedStruct(type))
            {
                var boxed = Activator.CreateInstance(type);
                var parts = element.Value.Split(',');
                var structFields = FieldsOf(type);
                for (int i = 0; i < structFields.Length && i < parts.Length; i++)
                {
                    var part = FromText(parts[i].Trim(), structFields[i].FieldType);
                    if (part != null)
                        structFields[i].SetValue(boxed, part);
                }
                return boxed;
            }
            if (FieldsOf(type).Length > 0)
            {
                var instance = DefaultOf(type, context);
                if (instance == null)
                    return null;
                foreach (var field in FieldsOf(type))
                {
                    var child = element.Element(field.Name);
                    if (child != null)
                        field.SetValue(instance, Read(child, field.FieldType, context));
                }
                return instance;
            }
            return DefaultOf(type, context);
        }

        static Spread<T> MakeSpread<T>(List<object> items)
        {
            if (items.Count == 0)
                return Spread<T>.Empty;
            var builder = ImmutableArray.CreateBuilder<T>(items.Count);
            foreach (var item in items)
                builder.Add(item is T t ? t : default);
            return new Spread<T>(builder.MoveToImmutable());
        }

        /// <summary>What a missing value reads as: an empty spread, an empty string, a default record or struct.</summary>
        static object DefaultOf(Type type, NodeContext context)
        {
            if (SpreadItemType(type) is Type itemType)
                return makeSpread.MakeGenericMethod(itemType).Invoke(null, new object[] { new List<object>() });
            if (type == typeof(string))
                return "";
            if (type.IsValueType)
                return Activator.CreateInstance(type);
            if (type.IsAbstract || type.IsInterface || FieldsOf(type).Length == 0)
                return null;
            return factories.GetOrAdd(type, FactoryOf)(context);
        }

        static Func<NodeContext, object> FactoryOf(Type type)
        {
            const BindingFlags statics = BindingFlags.Public | BindingFlags.Static;
            var create = type.GetMethods(statics)
                .Where(m => m.Name == "Create" && type.IsAssignableFrom(m.ReturnType))
                .Where(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(NodeContext))
                .Select(m => Closed(m, type)).FirstOrDefault(m => m != null);
            if (create != null)
                return context => create.Invoke(null, new object[] { context });
            // CreateDefault may hand out one shared default instance, so each read gets a copy of it.
            var createDefault = type.GetMethods(statics)
                .Where(m => m.Name == "CreateDefault" && type.IsAssignableFrom(m.ReturnType) && m.GetParameters().Length == 0)
                .Select(m => Closed(m, type)).FirstOrDefault(m => m != null);
            if (createDefault != null)
                return context => memberwiseClone.Invoke(createDefault.Invoke(null, null), null);
            var withContext = type.GetConstructor(new[] { typeof(NodeContext), typeof(uint) });
            if (withContext != null)
                return context => withContext.Invoke(new object[] { context, PatchedObject.NewIdentity() });
            var parameterless = type.GetConstructor(Type.EmptyTypes);
            if (parameterless != null)
                return context => parameterless.Invoke(null);
            return context => RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>
        /// The method itself, or for a method generic in an adaptive implementation the method
        /// closed over the first struct (from the assemblies of the type and its type arguments)
        /// that meets the constraints; null when none does.
        /// </summary>
        static MethodInfo Closed(MethodInfo method, Type type)
        {
            if (!method.IsGenericMethodDefinition)
                return method;
            if (method.GetGenericArguments().Length != 1)
                return null;
            foreach (var candidate in AdaptiveCandidates(type))
            {
                try
                {
                    return method.MakeGenericMethod(candidate);
                }
                catch (ArgumentException)
                {
                }
            }
            return null;
        }

        static IEnumerable<Type> AdaptiveCandidates(Type type)
        {
            var assemblies = new HashSet<Assembly>();
            void Collect(Type t)
            {
                assemblies.Add(t.Assembly);
                if (t.IsGenericType)
                    foreach (var argument in t.GetGenericArguments())
                        Collect(argument);
            }
            Collect(type);
            return assemblies
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .Where(t => t.IsValueType && !t.IsGenericTypeDefinition && !t.IsEnum && t.GetInterfaces().Length > 0)
                .OrderBy(t => t.FullName, StringComparer.Ordinal);
        }

        static FieldInfo[] FieldsOf(Type type) => fields.GetOrAdd(type, t =>
            t.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray());

        static Type SpreadItemType(Type type) =>
            type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Spread<>) ? type.GetGenericArguments()[0] : null;

        static bool IsText(Type type) => type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);

        static bool IsPackedStruct(Type type) =>
            type.IsValueType && !type.IsPrimitive && !type.IsEnum && FieldsOf(type).Length > 0
            && FieldsOf(type).All(f => f.FieldType.IsPrimitive);

        static string ToText(object value) =>
            value is bool flag ? (flag ? "true" : "false") :
            value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString() ?? "";

        static object FromText(string text, Type type)
        {
            try
            {
                if (type == typeof(string))
                    return text;
                if (type.IsEnum)
                    return Enum.Parse(type, text, true);
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException || e is InvalidCastException)
            {
                return null;
            }
        }
    }
}
