// Stand-in for the attribute set the layout inflater hands to a view: the XML attributes of one
// layout element.
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        private readonly List<(string Prefix, string Uri, string Local, string Value)> _attributes;

        public XmlAttributeSet(XElement element)
        {
            Element = element;
            _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a =>
            {
                string uri = a.Name.NamespaceName;
                string prefix = uri.Length == 0 ? "" : element.GetPrefixOfNamespace(a.Name.Namespace) ?? "";
                return (prefix, uri, a.Name.LocalName, a.Value);
            }).ToList();
        }

        public XElement Element { get; }

        public int AttributeCount => _attributes.Count;
        public string ClassAttribute => GetAttributeValue(null, "class");
        /// <summary>
        /// This gives line #0 when the XElement was loaded without line info
        /// (LoadOptions.SetLineInfo), whereas Android reports the element's real line.
        /// </summary>
        public string PositionDescription => $"Binary XML file line #{((IXmlLineInfo)Element).LineNumber}";

        public string GetAttributeName(int index)
        {
            var a = _attributes[index];
            return a.Prefix.Length == 0 ? a.Local : a.Prefix + ":" + a.Local;
        }

        public string GetAttributeValue(int index) => _attributes[index].Value;

        public string GetAttributeValue(string namespaceURI, string name)
        {
            foreach (var a in _attributes)
            {
                // Android matches the namespace URI only, so passing a prefix such as "android"
                // finds nothing there.
                if (a.Local == name && (namespaceURI == null || namespaceURI == a.Uri || namespaceURI == a.Prefix))
                {
                    return a.Value;
                }
            }
            return null;
        }

        // The value of android:name (android == true) or of name in the app's namespaces (any
        // namespace when none but android has it), resolved through the app's values.
        internal string Get(string name, bool android)
        {
            if (android)
            {
                return GetAttributeValue(AndroidNamespace, name);
            }
            foreach (var a in _attributes)
            {
                if (a.Local == name && a.Uri != AndroidNamespace)
                {
                    return a.Value;
                }
            }
            return GetAttributeValue(null, name);
        }
    }

    // Reads the common android: attributes that views apply in their constructors.
    internal static class AttributeSetExtensions
    {
        internal static string Android(this IAttributeSet attrs, string name)
        {
            return attrs is XmlAttributeSet set ? ResourceTable.Resolve(set.Get(name, true)) : null;
        }

        internal static string App(this IAttributeSet attrs, string name)
        {
            return attrs is XmlAttributeSet set ? ResourceTable.Resolve(set.Get(name, false)) : null;
        }

        internal static string AndroidRaw(this IAttributeSet attrs, string name)
        {
            return attrs is XmlAttributeSet set ? set.Get(name, true) : null;
        }

        internal static string AppRaw(this IAttributeSet attrs, string name)
        {
            return attrs is XmlAttributeSet set ? set.Get(name, false) : null;
        }
    }
}
