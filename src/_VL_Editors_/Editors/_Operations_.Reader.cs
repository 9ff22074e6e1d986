using System.Xml.Linq;

namespace _VL_Editors_.Editors.Reader
{
    /// <summary>
    /// Operations of the editors' file reader.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// The root element of the read document, or, when there is none (no file read yet, or an
        /// empty document), an empty root of the kind the Writer writes, so selecting the data from
        /// it finds nothing instead of failing and the reader gives its default. A root the Writer
        /// wrote passes unchanged.
        /// </summary>
        public static void Fallback(XElement XElement_In, out XElement XElement_Out)
        {
            XElement_Out = XElement_In ?? new XElement(global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet.__slot_O2C8ICJQKV3L5Xlm61FVsa);
        }
    }
}
