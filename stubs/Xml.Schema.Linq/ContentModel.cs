// Stand-in for the LINQ to XSD runtime (namespace Xml.Schema.Linq), which no registry here serves:
// content models, which decide where a new child element goes among its siblings.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq {
    /// <summary>A content model with no order of its own: a new child goes after the others.</summary>
    public class ContentModelEntity {
        public static readonly ContentModelEntity Default = new ContentModelEntity();

        internal virtual void AddChild(XElement parent, XElement child) {
            parent.Add(child);
        }
    }

    /// <summary>One child element, named as in the schema.</summary>
    public class NamedContentModelEntity : ContentModelEntity {
        public NamedContentModelEntity(XName name) {
            this.Name = name;
        }

        public XName Name { get; }
    }

    /// <summary>Children in a fixed order: a new child goes after those named earlier and before those named later.</summary>
    public class SequenceContentModelEntity : ContentModelEntity {
        private readonly List<XName> names;

        public SequenceContentModelEntity(params ContentModelEntity[] items) {
            this.names = items.OfType<NamedContentModelEntity>().Select(item => item.Name).ToList();
        }

        internal override void AddChild(XElement parent, XElement child) {
            int position = this.names.IndexOf(child.Name);
            XElement later = parent.Elements().FirstOrDefault(e => this.names.IndexOf(e.Name) > position);
            if (later == null) {
                parent.Add(child);
            }
            else {
                later.AddBeforeSelf(child);
            }
        }
    }
}
