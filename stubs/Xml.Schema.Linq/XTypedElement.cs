// Stand-in for the LINQ to XSD runtime (namespace Xml.Schema.Linq), which no registry here serves:
// the base of every typed class, a view over one XElement.
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq {
    public abstract class XTypedElement {
        private XElement xElement;

        /// <summary>The element this object views; a new empty one, named by the schema, until it is given one.</summary>
        public virtual XElement Untyped {
            get {
                if (this.xElement == null) {
                    this.xElement = new XElement(((IXMetaData)this).SchemaName);
                }
                return this.xElement;
            }
            set {
                this.xElement = value;
            }
        }

        public abstract XTypedElement Clone();

        protected XAttribute Attribute(XName name) {
            return this.Untyped.Attribute(name);
        }

        /// <summary>Writes the value as the attribute's text; null removes the attribute.</summary>
        protected void SetAttribute(XName name, object value, XmlSchemaDatatype datatype) {
            this.Untyped.SetAttributeValue(name, value);
        }

        protected XElement GetElement(XName name) {
            return this.Untyped.Element(name);
        }

        /// <summary>Replaces the child of that name with the value's element, or puts it where the content model orders it; null removes the child.</summary>
        protected void SetElement(XName name, XTypedElement value) {
            XElement existing = this.Untyped.Element(name);
            if (value == null) {
                existing?.Remove();
            }
            else if (existing != null) {
                existing.ReplaceWith(Detached(value, name));
            }
            else {
                this.AddChild(Detached(value, name));
            }
        }

        internal void AddChild(XElement child) {
            ((IXMetaData)this).GetContentModel().AddChild(this.Untyped, child);
        }

        /// <summary>The value's element, copied if it already stands in a tree, renamed to the given name.</summary>
        internal static XElement Detached(XTypedElement value, XName name) {
            XElement element = value.Untyped.Parent == null ? value.Untyped : new XElement(value.Untyped);
            element.Name = name;
            return element;
        }
    }
}
