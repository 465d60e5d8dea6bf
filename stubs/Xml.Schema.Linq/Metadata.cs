// Stand-in for the LINQ to XSD runtime (namespace Xml.Schema.Linq), which no registry here serves:
// the metadata types that the generated schema classes implement and return.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq {
    /// <summary>Whether a typed class stands for a global element or for a schema type (a fragment).</summary>
    public enum SchemaOrigin {
        Fragment,
        Element,
    }

    /// <summary>What the runtime needs to know of a typed class: its schema name, its children and their order.</summary>
    public interface IXMetaData {
        /// <summary>Child element names mapped to their typed classes; a class with no children has none.</summary>
        Dictionary<XName, Type> LocalElementsDictionary => new Dictionary<XName, Type>();

        /// <summary>The object holding the content; an element wrapper hands on its content type, anything else holds its own.</summary>
        XTypedElement Content => this as XTypedElement;

        XName SchemaName { get; }

        SchemaOrigin TypeOrigin { get; }

        ILinqToXsdTypeManager TypeManager { get; }

        ContentModelEntity GetContentModel();
    }

    /// <summary>Maps the schema's names to the generated classes.</summary>
    public interface ILinqToXsdTypeManager {
        XmlSchemaSet Schemas { get; set; }

        Dictionary<XName, Type> GlobalTypeDictionary { get; }

        Dictionary<XName, Type> GlobalElementDictionary { get; }

        /// <summary>Element wrapper classes mapped to the classes of their content.</summary>
        Dictionary<Type, Type> RootContentTypeMapping { get; }
    }

    public class LinqToXsdException : Exception {
        public LinqToXsdException(string message) : base(message) {
        }
    }
}
