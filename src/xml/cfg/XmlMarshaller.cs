/*
 * Converts config objects to and from XML: subclasses override Write to emit their fields through
 * the static Write overloads, and Read to pick fields out of GetChilds by element name.
 * SaveAConfig wraps the object in a root element named after its class, and LoadAConfig hands the
 * file's root element to Read. Scalars round-trip through invariant-culture text, and object
 * elements carry the class name that ReadDynamicObject turns back into an instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace xml.cfg
{
    /// <summary>
    /// Base of every XML config class: one element per field named as the field, scalars as text,
    /// lists as a wrapper with one child per item, maps as a wrapper of entries with one key and one
    /// value. Every object element carries its runtime class name in the "type" attribute, which
    /// ReadDynamicObject resolves within the namespace the caller names.
    /// </summary>
    public abstract class XmlMarshaller
    {
        const string TypeAttribute = "type";

        public abstract void Write(TextWriter w);

        public abstract void Read(XmlNode node);

        public static void Write(TextWriter w, string name, int v) { WriteText(w, name, v.ToString(CultureInfo.InvariantCulture)); }

        public static void Write(TextWriter w, string name, long v) { WriteText(w, name, v.ToString(CultureInfo.InvariantCulture)); }

        /// <summary>
        /// The R format keeps enough digits for the text to parse back to the same float, and the
        /// invariant culture writes 1.5 as 1.5, never 1,5.
        /// </summary>
        public static void Write(TextWriter w, string name, float v) { WriteText(w, name, v.ToString("R", CultureInfo.InvariantCulture)); }

        public static void Write(TextWriter w, string name, bool v) { WriteText(w, name, v ? "true" : "false"); }

        public static void Write(TextWriter w, string name, string v) { WriteText(w, name, v); }

        /// <summary>A null object is left out, so reading it back leaves the field null.</summary>
        public static void Write(TextWriter w, string name, XmlMarshaller v)
        {
            if (v == null)
                return;
            // The type attribute holds the short class name, so ReadDynamicObject needs the
            // namespace supplied separately.
            w.Write("<" + name + " " + TypeAttribute + "=\"" + v.GetType().Name + "\">");
            v.Write(w);
            w.Write("</" + name + ">");
        }

        public static void Write<T>(TextWriter w, string name, IEnumerable<T> v)
        {
            if (v == null)
                return;
            w.Write("<" + name + ">");
            foreach (T item in v)
                WriteValue(w, item is XmlMarshaller ? item.GetType().Name : "item", item);
            w.Write("</" + name + ">");
        }

        public static void Write<K, V>(TextWriter w, string name, Dictionary<K, V> v)
        {
            if (v == null)
                return;
            w.Write("<" + name + ">");
            foreach (KeyValuePair<K, V> e in v)
            {
                // Each pair becomes an entry element holding key and value elements; a null value
                // leaves the entry without its value element.
                w.Write("<entry>");
                WriteValue(w, "key", e.Key);
                WriteValue(w, "value", e.Value);
                w.Write("</entry>");
            }
            w.Write("</" + name + ">");
        }

        static void WriteValue(TextWriter w, string name, object v)
        {
            if (v is XmlMarshaller) Write(w, name, (XmlMarshaller)v);
            else if (v is int) Write(w, name, (int)v);
            else if (v is long) Write(w, name, (long)v);
            else if (v is float) Write(w, name, (float)v);
            else if (v is bool) Write(w, name, (bool)v);
            else if (v is string) Write(w, name, (string)v);
            else if (v != null) throw new ArgumentException("can't write " + name + " of type " + v.GetType());
        }

        static void WriteText(TextWriter w, string name, string text)
        {
            // Null and empty strings both produce an empty element, which reads back as an empty
            // string, not null.
            if (string.IsNullOrEmpty(text))
            {
                w.Write("<" + name + "/>");
                return;
            }
            w.Write("<" + name + ">");
            foreach (char c in text)
            {
                switch (c)
                {
                    case '<': w.Write("&lt;"); break;
                    case '>': w.Write("&gt;"); break;
                    case '&': w.Write("&amp;"); break;
                    // An XML parser normalises a raw carriage return into a line feed, so it is
                    // written as a character reference to survive; quotes need no escaping inside
                    // element text.
                    case '\r': w.Write("&#13;"); break;
                    default: w.Write(c); break;
                }
            }
            w.Write("</" + name + ">");
        }

        /// <summary>Element children only, in document order.</summary>
        public static List<XmlNode> GetChilds(XmlNode n)
        {
            List<XmlNode> childs = new List<XmlNode>();
            foreach (XmlNode c in n.ChildNodes)
            {
                if (c.NodeType == XmlNodeType.Element)
                    childs.Add(c);
            }
            return childs;
        }

        /// <summary>The one child element of that name; a missing or repeated one fails.</summary>
        public static XmlNode GetOnlyChild(XmlNode n, string name)
        {
            XmlNode found = null;
            foreach (XmlNode c in GetChilds(n))
            {
                if (c.Name != name)
                    continue;
                if (found != null)
                    throw new Exception("node " + n.Name + " has more than one <" + name + ">");
                found = c;
            }
            if (found == null)
                throw new Exception("node " + n.Name + " has no <" + name + ">");
            return found;
        }

        /// <summary>
        /// Numbers and bools are trimmed before parsing, so whitespace kept by PreserveWhitespace
        /// does no harm; malformed text throws FormatException.
        /// </summary>
        public static int ReadInt(XmlNode n) { return int.Parse(n.InnerText.Trim(), CultureInfo.InvariantCulture); }

        public static long ReadLong(XmlNode n) { return long.Parse(n.InnerText.Trim(), CultureInfo.InvariantCulture); }

        public static float ReadFloat(XmlNode n) { return float.Parse(n.InnerText.Trim(), CultureInfo.InvariantCulture); }

        /// <summary>
        /// bool.Parse ignores case, so True and true both read as true.
        /// </summary>
        public static bool ReadBool(XmlNode n) { return bool.Parse(n.InnerText.Trim()); }

        /// <summary>
        /// Strings are not trimmed, so spaces around the text stay part of the value.
        /// </summary>
        public static string ReadString(XmlNode n) { return n.InnerText; }

        public static T ReadObject<T>(XmlNode n, string fullTypeName) where T : XmlMarshaller, new()
        {
            // Builds exactly T; the element's type attribute plays no part in choosing the class.
            T o = new T();
            o.Read(n);
            return o;
        }

        /// <summary>Creates the class ns + "." + the element's type tag and reads it.</summary>
        public static T ReadDynamicObject<T>(XmlNode n, string ns) where T : XmlMarshaller
        {
            // Attributes is null for non-element nodes, which then fail like an element that lacks
            // the tag.
            XmlAttribute tag = n.Attributes == null ? null : n.Attributes[TypeAttribute];
            if (tag == null)
                throw new Exception("node " + n.Name + " has no " + TypeAttribute + " tag");
            // For ns xml.cfg.commoneffect and tag ShakeScreen this looks up
            // xml.cfg.commoneffect.ShakeScreen, and only in this assembly.
            string typeName = ns + "." + tag.Value;
            Type type = typeof(XmlMarshaller).Assembly.GetType(typeName);
            if (type == null || type.IsAbstract || !typeof(T).IsAssignableFrom(type))
                throw new Exception("unknown type " + typeName + " for " + typeof(T).FullName);
            // The class found needs a public parameterless constructor for CreateInstance.
            T o = (T)Activator.CreateInstance(type);
            o.Read(n);
            return o;
        }

        public static T LoadSingleConfig<T>(string path) where T : XmlMarshaller, new()
        {
            T o = new T();
            o.LoadAConfig(path);
            return o;
        }

        public void LoadAConfig(string path)
        {
            XmlDocument doc = new XmlDocument();
            // Keeps whitespace-only text so that ReadString returns string values exactly as
            // written.
            doc.PreserveWhitespace = true;
            doc.Load(path);
            // The root element's name is not checked; Read only looks at its children.
            Read(doc.DocumentElement);
        }

        public void SaveAConfig(string path)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            // Overwrites any existing file, encoded as UTF-8 without a byte-order mark, which
            // matches the declaration written next.
            using (StreamWriter w = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                w.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
                // The root element is named after the runtime class and carries its type
                // attribute, so LoadAConfig or ReadDynamicObject can read the file back.
                Write(w, GetType().Name, this);
            }
        }
    }
}
