// Stand-in for the host runtime: the XML file reader and writer nodes and the XML operations,
// handed on to System.Xml.Linq and System.Xml.XPath.
// Inside _VL_Xml_.System.XML the names System, XDocument, XDeclaration and XDocumentType name
// namespaces of this file, so those types are written in full with global::.
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using VL.Core;

namespace _VL_Xml_.System.XML
{
    /// <summary>
    /// Reads an XML file into a document when Read is true and keeps giving that document until
    /// the next read. Before the first read, and after a read that fails (no path, missing file,
    /// malformed XML), the document is empty: it has no root element.
    /// </summary>
    public sealed class XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ : PatchedObject, global::System.IDisposable
    {
        global::System.Xml.Linq.XDocument document = new global::System.Xml.Linq.XDocument();

        public XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ(NodeContext context, uint identity) : base(context, identity)
        {
        }

        XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ(XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ other) : base(other)
        {
            document = other.document;
        }

        public static XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ Create(NodeContext context) => new XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ(context, NewIdentity());

        public static XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ CreateDefault() => new XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ(NodeContext.Default, NewIdentity());

        public XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ Update(VL.Lib.IO.Path filePath, bool read, out global::System.Xml.Linq.XDocument result)
        {
            if (!read)
            {
                result = document;
                return this;
            }
            var loaded = Load(filePath);
            result = loaded;
            if (__GetContext__().IsImmutable)
                return new XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ(this) { document = loaded };
            document = loaded;
            return this;
        }

        static global::System.Xml.Linq.XDocument Load(VL.Lib.IO.Path filePath)
        {
            if (filePath == null || filePath.IsEmpty)
                return new global::System.Xml.Linq.XDocument();
            try
            {
                return global::System.Xml.Linq.XDocument.Load(filePath.FullName);
            }
            catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException
                || e is global::System.Xml.XmlException || e is global::System.NotSupportedException || e is global::System.ArgumentException)
            {
                return new global::System.Xml.Linq.XDocument();
            }
        }

        /// <summary>Drops the document read last.</summary>
        public void Dispose()
        {
            document = new global::System.Xml.Linq.XDocument();
        }
    }

    /// <summary>
    /// Writes the document to the file on each update with Write true, creating the directory when
    /// it is missing. A document without a root, an empty path or a file that cannot be written
    /// writes nothing and leaves an existing file as it was.
    /// </summary>
    public sealed class XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv : PatchedObject, global::System.IDisposable
    {
        public XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public static XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv Create(NodeContext context) => new XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv(context, NewIdentity());

        public static XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv CreateDefault() => new XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv(NodeContext.Default, NewIdentity());

        // The writer keeps no state between updates, so it is the same node in either context.
        public XMLWriter_XDocument_PVpTLN2ieLzPuDrY7SZ3Tv Update(VL.Lib.IO.Path filePath, global::System.Xml.Linq.XDocument document, bool write)
        {
            if (write && document?.Root != null && filePath != null && !filePath.IsEmpty)
            {
                try
                {
                    var fullName = filePath.FullName;
                    var directory = global::System.IO.Path.GetDirectoryName(fullName);
                    if (!string.IsNullOrEmpty(directory))
                        global::System.IO.Directory.CreateDirectory(directory);
                    document.Save(fullName);
                }
                catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException
                    || e is global::System.NotSupportedException || e is global::System.ArgumentException)
                {
                }
            }
            return this;
        }

        public void Dispose()
        {
        }
    }

    public static class _Operations_
    {
        public static void XAttribute_Join(string name, string value, out XAttribute attribute)
        {
            attribute = new XAttribute(name, value ?? "");
        }

        /// <summary>An element with the name in the namespace (empty for none), the attributes and the child elements.</summary>
        public static void XElement_Join(string name, string namespaceName, IEnumerable<XAttribute> attributes, IEnumerable<XElement> children, out XElement element)
        {
            XNamespace ns = namespaceName ?? "";
            element = new XElement(ns + name);
            if (attributes != null)
                foreach (var attribute in attributes)
                    if (attribute != null)
                        element.Add(attribute);
            if (children != null)
                foreach (var child in children)
                    if (child != null)
                        element.Add(child);
        }

        /// <summary>A document of the root, the declaration and the document type; a missing declaration or document type is left out.</summary>
        public static void XDocument_Join(XElement root, global::System.Xml.Linq.XDeclaration declaration, global::System.Xml.Linq.XDocumentType documentType, out global::System.Xml.Linq.XDocument document)
        {
            document = new global::System.Xml.Linq.XDocument();
            if (declaration != null)
                document.Declaration = new global::System.Xml.Linq.XDeclaration(declaration);
            if (documentType != null)
                document.Add(documentType);
            if (root != null)
                document.Add(root);
        }

        /// <summary>The root, the declaration and the document type of a document; each is null when missing.</summary>
        public static void XDocument_Split(global::System.Xml.Linq.XDocument document, out XElement root, out global::System.Xml.Linq.XDeclaration declaration, out global::System.Xml.Linq.XDocumentType documentType)
        {
            root = document?.Root;
            declaration = document?.Declaration;
            documentType = document?.DocumentType;
        }

        /// <summary>The first element the XPath expression selects from the element; null when none does or the expression is invalid.</summary>
        public static void XPathSelectElement(XElement element, string xpath, out XElement selected)
        {
            selected = null;
            if (element == null || string.IsNullOrEmpty(xpath))
                return;
            try
            {
                selected = element.XPathSelectElement(xpath);
            }
            catch (XPathException)
            {
            }
        }
    }
}

namespace _VL_Xml_.System.XML.XDocument
{
    public static class _Operations_
    {
        /// <summary>An empty document: no declaration, no root.</summary>
        public static global::System.Xml.Linq.XDocument CreateDefault() => new global::System.Xml.Linq.XDocument();
    }
}

namespace _VL_Xml_.System.XML.XDeclaration
{
    public static class _Operations_
    {
        /// <summary>The declaration of an XML 1.0 document in UTF-8.</summary>
        public static global::System.Xml.Linq.XDeclaration CreateDefault() => new global::System.Xml.Linq.XDeclaration("1.0", "utf-8", null);
    }
}

namespace _VL_Xml_.System.XML.XDocumentType
{
    public static class _Operations_
    {
        /// <summary>No document type: a document type needs a name, and documents joined with none have no DOCTYPE line.</summary>
        public static global::System.Xml.Linq.XDocumentType CreateDefault() => null;
    }
}
