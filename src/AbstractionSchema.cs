/*
 * Typed LINQ to XSD wrappers over XElement trees of two shapes: an ORM class tree, where
 * ORMClassAbstraction holds Classes, each Class holds Associations and Authorization, and
 * Associations holds Association items; and an operation tree, where OperationAbstractionType
 * holds Operations, each Operation holds OperationParameters and OperationResults. Every class
 * derives from XTypedElement, so its properties read and write the underlying XML directly instead
 * of keeping separate copies of values. Repeating children are exposed as XTypedList views bound
 * to the parent element. Single children go through GetElement and SetElement plus the explicit
 * XElement casts. Attributes are strings converted with the anyAtomicType datatype. Per-type
 * static state, a child-name-to-type dictionary and a sequence content model, is built once in
 * each static constructor and handed to the library through the IXMetaData members.
 */
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

/// <summary>
/// Wraps an element whose content is a sequence of OperationResult children;
/// OperationType.OperationResults is cast to this type. Its list items are the nested
/// OperationResultLocalType, not the global OperationResultType at the end of the file, so edits to
/// one class do not reach the other.
/// </summary>
public class OperationResultsType : XTypedElement, IXMetaData {
    /// <summary>
    /// Cached list view over the OperationResult children. It stays null until the OperationResult
    /// getter first runs, and again after the setter is given null.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private XTypedList<OperationResultsType.OperationResultLocalType> OperationResultField;
    
    /// <summary>
    /// Shared by every instance: maps each child element name this type allows to the CLR type that
    /// wraps it. BuildElementDictionary fills it once during type initialization, and afterwards it
    /// is only read, through IXMetaData.LocalElementsDictionary.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    /// <summary>
    /// Shared sequence content model for the children; the library reaches it through
    /// IXMetaData.GetContentModel rather than through any public member.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    /// <summary>
    /// Explicit cast from a raw element, as in (OperationResultsType)someElement; the library
    /// builds the typed wrapper over that element with the same type manager every
    /// IXMetaData.TypeManager in this file reports.
    /// </summary>
    public static explicit operator OperationResultsType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationResultsType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// The dictionary has to exist before BuildElementDictionary runs, because that method calls
    /// Add on this static field. Swapping the two lines would throw a NullReferenceException inside
    /// the static constructor and leave the whole type unusable.
    /// </summary>
    static OperationResultsType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        // A sequence with a single named entry, OperationResult, the same name registered in the
        // dictionary just above; the two must be kept in step.
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("OperationResult", "")));
    }
    
    /// <summary>
    /// Parameterless constructor with no setup of its own; the explicit cast above is the route for
    /// wrapping an element that already exists.
    /// </summary>
    public OperationResultsType() {
    }
    
    /// <summary>
    /// List view over the OperationResult children: adding, removing or replacing items through it
    /// changes the underlying XML instead of a detached collection.
    /// </summary>
    public System.Collections.Generic.IList<OperationResultsType.OperationResultLocalType> OperationResult {
        get {
            // Built lazily on first access and then cached, so every later get returns the same
            // list instance, bound to this element and the OperationResult name.
            if ((this.OperationResultField == null)) {
                this.OperationResultField = new XTypedList<OperationResultsType.OperationResultLocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("OperationResult", ""));
            }
            return this.OperationResultField;
        }
        set {
            // Null only drops the cached view; nothing else happens in this branch, and the next
            // get builds a fresh view over whatever children the element has then.
            if ((value == null)) {
                this.OperationResultField = null;
            }
            else {
                // No cached view yet: Initialize creates one bound to this element and fills it
                // from the items in value.
                if ((this.OperationResultField == null)) {
                    this.OperationResultField = XTypedList<OperationResultsType.OperationResultLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("OperationResult", ""));
                }
                else {
                    // A view already exists, so SetList replaces its contents with the items of
                    // value instead of creating a second view over the same children.
                    XTypedServices.SetList(this.OperationResultField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Hands out the shared static dictionary itself, so every OperationResultsType reports the
    /// same instance through this interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    /// <summary>
    /// The schema type name reported to the library; it is fixed text and does not change if the
    /// class is renamed.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("OperationResultsType", "");
        }
    }
    
    /// <summary>
    /// Fragment marks a type-level wrapper; ORMClassAbstraction is the one class in this file that
    /// reports Element instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    /// <summary>
    /// Returns the same manager instance that the explicit cast passes to ToXTypedElement, so
    /// wrappers created either way share one type manager.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    /// <summary>
    /// Cloning is left entirely to XTypedServices.CloneXTypedElement; this class adds no copying
    /// logic of its own.
    /// </summary>
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Dictionary.Add throws on a repeated key, so registering the same child name twice here would
    /// make the static constructor fail.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("OperationResult", ""), typeof(OperationResultsType.OperationResultLocalType));
    }
    
    /// <summary>
    /// Returns the model set in the static constructor, which assigns it before any instance can be
    /// used.
    /// </summary>
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
    
    /// <summary>
    /// Nested wrapper for one OperationResult child. Its members match the global
    /// OperationResultType, but the two are unrelated classes, so a value of one cannot be assigned
    /// where the other is expected.
    /// </summary>
    public class OperationResultLocalType : XTypedElement, IXMetaData {        
        /// <summary>
        /// Explicit cast from an element to the nested type, using the same type manager as the
        /// outer class.
        /// </summary>
        public static explicit operator OperationResultLocalType(global::System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<OperationResultsType.OperationResultLocalType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public OperationResultLocalType() {
        }
        
        /// <summary>
        /// The name attribute as a string: the getter looks the attribute up on this element and
        /// passes it, possibly null when absent, to ParseValue with the anyAtomicType datatype.
        /// </summary>
        public string name {
            get {
                XAttribute attr = Attribute(XName.Get("name", ""));
                return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
            }
            set {
                // Writes through SetAttribute with the same datatype the getter uses, so reading
                // back a value that was just set goes through matching conversions.
                SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
            }
        }
        
        /// <summary>
        /// The datatype attribute, handled exactly like name: looked up by its name and converted
        /// with the anyAtomicType datatype in both directions.
        /// </summary>
        public string datatype {
            get {
                XAttribute attr = Attribute(XName.Get("datatype", ""));
                return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
            }
            set {
                SetAttribute(XName.Get("datatype", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
            }
        }
        
        /// <summary>
        /// Reports OperationResult, the element name, as its schema name, while the top-level
        /// classes report names ending in Type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("OperationResult", "");
            }
        }
        
        /// <summary>
        /// Also Fragment, like the outer type, even though this class is nested.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// ContentModelEntity.Default because this type declares no child elements; it keeps no
        /// dictionary or content model fields of its own.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
/// <summary>
/// Wraps the Operations element: a sequence of Operation children, each exposed as OperationType.
/// OperationAbstractionType reaches it through its Operations property.
/// </summary>
public class OperationsType : XTypedElement, IXMetaData {
    /// <summary>
    /// Cached view over the Operation children; null until first read or after a null assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private XTypedList<OperationType> OperationField;
    
    /// <summary>
    /// Shared child-name-to-type map; holds the one Operation entry after type initialization.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    public static explicit operator OperationsType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationsType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Same required order as the other static constructors: create the dictionary, fill it, then
    /// build the content model.
    /// </summary>
    static OperationsType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Operation", "")));
    }
    
    public OperationsType() {
    }
    
    /// <summary>
    /// List view over the Operation children; each item is an OperationType bound to its own
    /// Operation element.
    /// </summary>
    public System.Collections.Generic.IList<OperationType> Operation {
        get {
            // First read creates and caches the view, so repeated reads return one shared
            // instance.
            if ((this.OperationField == null)) {
                this.OperationField = new XTypedList<OperationType>(this, LinqToXsdTypeManager.Instance, XName.Get("Operation", ""));
            }
            return this.OperationField;
        }
        set {
            // Clearing with null resets only the cached field.
            if ((value == null)) {
                this.OperationField = null;
            }
            else {
                // Without an existing view, Initialize builds one over this element and loads it
                // from value.
                if ((this.OperationField == null)) {
                    this.OperationField = XTypedList<OperationType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Operation", ""));
                }
                else {
                    // With an existing view, SetList replaces its contents in place.
                    XTypedServices.SetList(this.OperationField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Exposes the static dictionary that BuildElementDictionary filled.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // Reported schema type name; it has no effect on the Operation child name used by the
            // list.
            return XName.Get("OperationsType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    /// <summary>
    /// Same clone delegation as every other wrapper here.
    /// </summary>
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// The single entry maps Operation to OperationType; it must match the name in the content
    /// model and the list property.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Operation", ""), typeof(OperationType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Leaf wrapper for one Association element: three string attributes and no child elements, so it
/// keeps no dictionary or content model and reports ContentModelEntity.Default.
/// </summary>
public class AssociationType : XTypedElement, IXMetaData {    
    /// <summary>
    /// Explicit cast used when wrapping an existing Association element directly.
    /// </summary>
    public static explicit operator AssociationType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<AssociationType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public AssociationType() {
    }
    
    /// <summary>
    /// The association's name attribute, converted through the anyAtomicType datatype like every
    /// other attribute in this file.
    /// </summary>
    public string name {
        get {
            XAttribute attr = Attribute(XName.Get("name", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    /// <summary>
    /// Stored only as attribute text; the code here keeps no reference to a ClassType and does not
    /// look one up by this value.
    /// </summary>
    public string targetClass {
        get {
            XAttribute attr = Attribute(XName.Get("targetClass", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("targetClass", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    /// <summary>
    /// No allowed values are checked in this class; the text passes through ParseValue and
    /// SetAttribute like the other attributes.
    /// </summary>
    public string relationship {
        get {
            XAttribute attr = Attribute(XName.Get("relationship", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("relationship", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // Reported schema type name for the association type.
            return XName.Get("AssociationType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Default model, because Association elements declare no children.
    /// </summary>
    ContentModelEntity IXMetaData.GetContentModel() {
        return ContentModelEntity.Default;
    }
}
/// <summary>
/// Wraps the Associations child of a Class: a sequence of Association elements, each exposed as
/// AssociationType.
/// </summary>
public class AssociationsType : XTypedElement, IXMetaData {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private XTypedList<AssociationType> AssociationField;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    public static explicit operator AssociationsType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<AssociationsType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Creates the dictionary, registers Association, then builds a one-entry sequence model.
    /// </summary>
    static AssociationsType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Association", "")));
    }
    
    public AssociationsType() {
    }
    
    /// <summary>
    /// List view over the Association children; edits through it write straight into this element's
    /// XML.
    /// </summary>
    public System.Collections.Generic.IList<AssociationType> Association {
        get {
            // Lazy creation on first read, cached for later reads.
            if ((this.AssociationField == null)) {
                this.AssociationField = new XTypedList<AssociationType>(this, LinqToXsdTypeManager.Instance, XName.Get("Association", ""));
            }
            return this.AssociationField;
        }
        set {
            // Null clears the cache only; the next read builds a new view.
            if ((value == null)) {
                this.AssociationField = null;
            }
            else {
                if ((this.AssociationField == null)) {
                    // First assignment: Initialize binds a new view to this element and fills it
                    // from value.
                    this.AssociationField = XTypedList<AssociationType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Association", ""));
                }
                else {
                    // Later assignments reuse the existing view and replace its items through
                    // SetList.
                    XTypedServices.SetList(this.AssociationField, value);
                }
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("AssociationsType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Registers the one child this type allows; a second Add with the same name would throw during
    /// type initialization.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Association", ""), typeof(AssociationType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Wraps the Classes child of ORMClassAbstraction: a sequence of Class elements, each exposed as
/// ClassType.
/// </summary>
public class ClassesType : XTypedElement, IXMetaData {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private XTypedList<ClassType> ClassField;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    public static explicit operator ClassesType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<ClassesType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Type initialization here follows the same create, fill, build order as elsewhere; reversing
    /// the first two steps would fail on a null dictionary.
    /// </summary>
    static ClassesType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Class", "")));
    }
    
    public ClassesType() {
    }
    
    /// <summary>
    /// List view over the Class children; iterating it yields one ClassType per Class element.
    /// </summary>
    public System.Collections.Generic.IList<ClassType> Class {
        get {
            // The view is created on first read and kept for every later read.
            if ((this.ClassField == null)) {
                this.ClassField = new XTypedList<ClassType>(this, LinqToXsdTypeManager.Instance, XName.Get("Class", ""));
            }
            return this.ClassField;
        }
        set {
            // Setting null forgets the cached view; it is rebuilt on the next read.
            if ((value == null)) {
                this.ClassField = null;
            }
            else {
                if ((this.ClassField == null)) {
                    // No view yet, so Initialize creates one and loads the supplied items.
                    this.ClassField = XTypedList<ClassType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Class", ""));
                }
                else {
                    // A view exists, so its items are replaced in place.
                    XTypedServices.SetList(this.ClassField, value);
                }
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("ClassesType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Maps Class to ClassType; this key must match the content model entry and the list's element
    /// name.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Class", ""), typeof(ClassType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Wraps one Class element: a name attribute plus two single children, Associations then
/// Authorization, whose order is fixed by the sequence content model built in the static
/// constructor.
/// </summary>
public class ClassType : XTypedElement, IXMetaData {    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    public static explicit operator ClassType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<ClassType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    static ClassType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        // A two-entry sequence: Associations comes before Authorization. Both names also appear in
        // the dictionary below, so adding or renaming a child means changing both places.
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Associations", "")), new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Authorization", "")));
    }
    
    public ClassType() {
    }
    
    /// <summary>
    /// A single child rather than a list: GetElement fetches the Associations element and the
    /// explicit AssociationsType cast wraps it.
    /// </summary>
    public AssociationsType Associations {
        get {
            XElement item = GetElement(XName.Get("Associations", ""));
            return ((AssociationsType)(item));
        }
        set {
            SetElement(XName.Get("Associations", ""), value);
        }
    }
    
    /// <summary>
    /// Authorization child, typed as AuthorizationType and wrapped through that type's explicit
    /// cast, the same way as Associations.
    /// </summary>
    public AuthorizationType Authorization {
        get {
            XElement item = GetElement(XName.Get("Authorization", ""));
            return ((AuthorizationType)(item));
        }
        set {
            SetElement(XName.Get("Authorization", ""), value);
        }
    }
    
    /// <summary>
    /// The class's name attribute as a string, read and written through the anyAtomicType datatype.
    /// </summary>
    public string name {
        get {
            XAttribute attr = Attribute(XName.Get("name", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // Reported schema type name for a class entry.
            return XName.Get("ClassType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Keys must match the names in the content model; each maps to the wrapper type that the
    /// matching property casts its element to.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Associations", ""), typeof(AssociationsType));
        localElementDictionary.Add(XName.Get("Authorization", ""), typeof(AuthorizationType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}

/// <summary>
/// Global element at the root of ORM documents. It has no separate content type, so it holds its
/// one child, Classes, itself.
/// </summary>
public class ORMClassAbstraction : XTypedElement, IXMetaData {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    /// <summary>
    /// Entry point for an ORM document: cast the root element, then walk Classes, Class and
    /// Associations through the typed properties.
    /// </summary>
    public static explicit operator ORMClassAbstraction(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<ORMClassAbstraction>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Builds the shared dictionary and model once; the dictionary must be created before
    /// BuildElementDictionary adds to it.
    /// </summary>
    static ORMClassAbstraction() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Classes", "")));
    }
    
    public ORMClassAbstraction() {
    }
    
    /// <summary>
    /// The single Classes child, fetched by name and wrapped as ClassesType through its explicit
    /// cast.
    /// </summary>
    public ClassesType Classes {
        get {
            XElement item = GetElement(XName.Get("Classes", ""));
            return ((ClassesType)(item));
        }
        set {
            SetElement(XName.Get("Classes", ""), value);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("ORMClassAbstraction", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        // Element, not Fragment: the one class here that stands for a global element rather than a
        // type.
        get {
            return SchemaOrigin.Element;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Registers Classes as this element's only allowed child, mapped to ClassesType.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Classes", ""), typeof(ClassesType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Content of the OperationAbstraction element: one Operations child.
/// </summary>
public class OperationAbstractionType : XTypedElement, IXMetaData {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    /// <summary>
    /// Explicit cast for wrapping an existing operation root element.
    /// </summary>
    public static explicit operator OperationAbstractionType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationAbstractionType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Same initialization order as the other wrappers: dictionary, then entries, then content
    /// model.
    /// </summary>
    static OperationAbstractionType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("Operations", "")));
    }
    
    public OperationAbstractionType() {
    }
    
    /// <summary>
    /// The single Operations child, wrapped as OperationsType; its Operation list holds the
    /// individual operations.
    /// </summary>
    public OperationsType Operations {
        get {
            XElement item = GetElement(XName.Get("Operations", ""));
            return ((OperationsType)(item));
        }
        set {
            SetElement(XName.Get("Operations", ""), value);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // Reports a type name and, below, origin Fragment, so unlike ORMClassAbstraction this
            // class describes a type rather than the element itself.
            return XName.Get("OperationAbstractionType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// The only registered child is Operations, mapped to OperationsType.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("Operations", ""), typeof(OperationsType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Typed wrapper for one Operation element: a name attribute, then OperationParameters and
/// OperationResults children in that order.
/// </summary>
public class OperationType : XTypedElement, IXMetaData {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    /// <summary>
    /// Explicit cast used to wrap one Operation element directly.
    /// </summary>
    public static explicit operator OperationType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    static OperationType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        // Order matters: OperationParameters precedes OperationResults in the sequence, and both
        // names are registered in the dictionary as well.
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("OperationParameters", "")), new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("OperationResults", "")));
    }
    
    public OperationType() {
    }
    
    /// <summary>
    /// Container for the parameters; the returned OperationParametersType exposes the individual
    /// items through its OperationParameter list.
    /// </summary>
    public OperationParametersType OperationParameters {
        get {
            XElement item = GetElement(XName.Get("OperationParameters", ""));
            return ((OperationParametersType)(item));
        }
        set {
            SetElement(XName.Get("OperationParameters", ""), value);
        }
    }
    
    /// <summary>
    /// Container for the results; its OperationResult list yields
    /// OperationResultsType.OperationResultLocalType items.
    /// </summary>
    public OperationResultsType OperationResults {
        get {
            XElement item = GetElement(XName.Get("OperationResults", ""));
            return ((OperationResultsType)(item));
        }
        set {
            SetElement(XName.Get("OperationResults", ""), value);
        }
    }
    
    /// <summary>
    /// The operation's name attribute as a string, converted through the anyAtomicType datatype.
    /// </summary>
    public string name {
        get {
            XAttribute attr = Attribute(XName.Get("name", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("OperationType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Two entries, one per child in the content model; each maps to the wrapper its property casts
    /// to.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("OperationParameters", ""), typeof(OperationParametersType));
        localElementDictionary.Add(XName.Get("OperationResults", ""), typeof(OperationResultsType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Typed wrapper for a list of OperationParameter elements, each exposed as an
/// OperationParameterType.
/// </summary>
public class OperationParametersType : XTypedElement, IXMetaData {
    /// <summary>
    /// Cached view over the OperationParameter children; null until first read or after a null
    /// assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private XTypedList<OperationParameterType> OperationParameterField;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel;
    
    public static explicit operator OperationParametersType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationParametersType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Builds the shared dictionary before filling it, then the one-entry sequence model.
    /// </summary>
    static OperationParametersType() {
        localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        BuildElementDictionary();
        contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("OperationParameter", "")));
    }
    
    public OperationParametersType() {
    }
    
    /// <summary>
    /// List view over the OperationParameter children; each item is an OperationParameterType bound
    /// to its own element.
    /// </summary>
    public System.Collections.Generic.IList<OperationParameterType> OperationParameter {
        get {
            // First read creates the view; later reads return the same instance.
            if ((this.OperationParameterField == null)) {
                this.OperationParameterField = new XTypedList<OperationParameterType>(this, LinqToXsdTypeManager.Instance, XName.Get("OperationParameter", ""));
            }
            return this.OperationParameterField;
        }
        set {
            // Null drops only the cached view.
            if ((value == null)) {
                this.OperationParameterField = null;
            }
            else {
                if ((this.OperationParameterField == null)) {
                    // With no view yet, Initialize binds one to this element and loads value.
                    this.OperationParameterField = XTypedList<OperationParameterType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("OperationParameter", ""));
                }
                else {
                    // With a view present, SetList swaps its contents for the items of value.
                    XTypedServices.SetList(this.OperationParameterField, value);
                }
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("OperationParametersType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Maps OperationParameter to OperationParameterType, the same name the list property uses.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("OperationParameter", ""), typeof(OperationParameterType));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        return contentModel;
    }
}
/// <summary>
/// Typed wrapper for one OperationParameter element: name and datatype attributes, no child
/// elements.
/// </summary>
public class OperationParameterType : XTypedElement, IXMetaData {
    /// <summary>
    /// Explicit cast used to wrap one OperationParameter element directly.
    /// </summary>
    public static explicit operator OperationParameterType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationParameterType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public OperationParameterType() {
    }
    
    /// <summary>
    /// Parameter name, converted with the anyAtomicType datatype on both read and write.
    /// </summary>
    public string name {
        get {
            XAttribute attr = Attribute(XName.Get("name", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    /// <summary>
    /// The parameter's datatype attribute is kept as plain text; no mapping to a CLR type happens
    /// in this class.
    /// </summary>
    public string datatype {
        get {
            XAttribute attr = Attribute(XName.Get("datatype", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("datatype", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            return XName.Get("OperationParameterType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Default model, since parameters carry attributes only.
    /// </summary>
    ContentModelEntity IXMetaData.GetContentModel() {
        return ContentModelEntity.Default;
    }
}
/// <summary>
/// Global schema type for an operation result: name and datatype attributes, no child elements.
/// </summary>
public class OperationResultType : XTypedElement, IXMetaData {
    /// <summary>
    /// Explicit cast to the global result type; elements reached through
    /// OperationResultsType.OperationResult are wrapped as the nested type instead.
    /// </summary>
    public static explicit operator OperationResultType(global::System.Xml.Linq.XElement xe) {
        return XTypedServices.ToXTypedElement<OperationResultType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public OperationResultType() {
    }
    
    /// <summary>
    /// Result name, read and written like the other name attributes.
    /// </summary>
    public string name {
        get {
            XAttribute attr = Attribute(XName.Get("name", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("name", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    /// <summary>
    /// Result datatype as attribute text, with the same anyAtomicType conversion as the parameter's
    /// datatype.
    /// </summary>
    public string datatype {
        get {
            XAttribute attr = Attribute(XName.Get("datatype", ""));
            return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
        set {
            SetAttribute(XName.Get("datatype", ""), value, XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.AnyAtomicType).Datatype);
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // Reports OperationResultType, while the nested
            // OperationResultsType.OperationResultLocalType reports OperationResult.
            return XName.Get("OperationResultType", "");
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            return SchemaOrigin.Fragment;
        }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override XTypedElement Clone() {
        return XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// No child elements, so the library gets the default content model.
    /// </summary>
    ContentModelEntity IXMetaData.GetContentModel() {
        return ContentModelEntity.Default;
    }
}
