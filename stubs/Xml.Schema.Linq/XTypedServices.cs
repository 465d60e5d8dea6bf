// Stand-in for the LINQ to XSD runtime (namespace Xml.Schema.Linq), which no registry here serves:
// typed wrappers over elements, values, lists, clones, and loading and saving.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq {
    public static class XTypedServices {
        /// <summary>A T over the same element, not a copy; null for null.</summary>
        public static T ToXTypedElement<T>(XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement, new() {
            if (xe == null) {
                return null;
            }
            T typed = new T();
            typed.Untyped = xe;
            return typed;
        }

        /// <summary>An element wrapper W over the element; W hands the same element on to its content C.</summary>
        public static W ToXTypedElement<W, C>(XElement xe, ILinqToXsdTypeManager typeManager) where W : XTypedElement, new() where C : XTypedElement, new() {
            return ToXTypedElement<W>(xe, typeManager);
        }

        /// <summary>The class that the manager names for the element's name, over the element; null for an unknown name.</summary>
        public static XTypedElement ToXTypedElement(XElement xe, ILinqToXsdTypeManager typeManager) {
            Type type;
            if (xe == null || !typeManager.GlobalElementDictionary.TryGetValue(xe.Name, out type)) {
                return null;
            }
            XTypedElement typed = (XTypedElement)Activator.CreateInstance(type);
            typed.Untyped = xe;
            return typed;
        }

        /// <summary>The attribute's value as the datatype reads it; default(T) when the attribute is absent.</summary>
        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype) {
            if (attribute == null) {
                return default(T);
            }
            return (T)datatype.ParseValue(attribute.Value, null, null);
        }

        /// <summary>The list's items become the given ones; a list given its own items keeps them.</summary>
        public static void SetList<T>(IList<T> list, IEnumerable<T> items) {
            List<T> newItems = items.ToList();
            list.Clear();
            foreach (T item in newItems) {
                list.Add(item);
            }
        }

        public static T CloneXTypedElement<T>(T source) where T : XTypedElement, new() {
            T clone = new T();
            clone.Untyped = new XElement(source.Untyped);
            return clone;
        }

        public static XTypedElement GetCloneIfRooted(XTypedElement typed) {
            return typed.Untyped.Parent == null ? typed : typed.Clone();
        }

        /// <summary>Renames the content's element to the wrapper's element name and has the wrapper view it.</summary>
        public static void SetName(XTypedElement wrapper, XTypedElement content) {
            content.Untyped.Name = ((IXMetaData)wrapper).SchemaName;
            wrapper.Untyped = content.Untyped;
        }

        public static void Save(string xmlFile, XElement xe) {
            xe.Save(xmlFile);
        }

        public static void Save(TextWriter tw, XElement xe) {
            xe.Save(tw);
        }

        public static void Save(XmlWriter xmlWriter, XElement xe) {
            xe.Save(xmlWriter);
        }

        public static W Load<W, C>(string xmlFile, ILinqToXsdTypeManager typeManager) where W : XTypedElement, new() where C : XTypedElement, new() {
            return ToXTypedElement<W, C>(XElement.Load(xmlFile), typeManager);
        }

        public static W Load<W, C>(TextReader reader, ILinqToXsdTypeManager typeManager) where W : XTypedElement, new() where C : XTypedElement, new() {
            return ToXTypedElement<W, C>(XElement.Load(reader), typeManager);
        }

        public static W Parse<W, C>(string xml, ILinqToXsdTypeManager typeManager) where W : XTypedElement, new() where C : XTypedElement, new() {
            return ToXTypedElement<W, C>(XElement.Parse(xml), typeManager);
        }
    }
}
