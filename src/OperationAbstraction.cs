/// <summary>
/// Wraps the global OperationAbstraction element around a separate OperationAbstractionType content
/// object and forwards to it. Both constructors go through SetInnerType to store the content.
/// Untyped, Operations, Clone and the IXMetaData content members then read or write that stored
/// object. Load, Parse and the explicit conversion ask the library for the wrapper and content
/// types together, using the shared LinqToXsdTypeManager, and Save writes the wrapper's current
/// element.
/// </summary>
public class OperationAbstraction : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private OperationAbstractionType ContentField;
    
    public static explicit operator OperationAbstraction(System.Xml.Linq.XElement xe) {
        return Xml.Schema.Linq.XTypedServices.ToXTypedElement<OperationAbstraction, OperationAbstractionType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public OperationAbstraction() {
        this.SetInnerType(new OperationAbstractionType());
    }
    
    /// <summary>
    /// The stored object may differ from the argument, because SetInnerType passes it through
    /// GetCloneIfRooted. Read Content afterwards instead of keeping the argument.
    /// </summary>
    public OperationAbstraction(OperationAbstractionType content) {
        this.SetInnerType(content);
    }
    
    public override System.Xml.Linq.XElement Untyped {
        get {
            return base.Untyped;
        }
        set {
            // Both assignments are needed so that the wrapper and its content keep working on the
            // same element. Setting only the base would leave Operations and the other forwarded
            // members on the old element.
            base.Untyped = value;
            this.ContentField.Untyped = value;
        }
    }
    
    public OperationAbstractionType Content {
        get {
            return this.ContentField;
        }
    }
    
    public OperationsType Operations {
        get {
            return this.ContentField.Operations;
        }
        set {
            this.ContentField.Operations = value;
        }
    }
    
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
        get {
            // The lookup is read through the IXMetaData interface of the content, so element
            // lookups under this wrapper use the content type's table.
            Xml.Schema.Linq.IXMetaData content = this.Content;
            return content.LocalElementsDictionary;
        }
    }
    
    Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
        get {
            return this.Content;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
        get {
            return System.Xml.Linq.XName.Get("OperationAbstraction", "");
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
        get {
            // Reports Element, not Fragment, matching its registration in the manager's element
            // dictionary under the same empty-namespace name.
            return Xml.Schema.Linq.SchemaOrigin.Element;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public void Save(string xmlFile) {
        Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
    }
    
    public void Save(System.IO.TextWriter tw) {
        Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
    }
    
    public void Save(System.Xml.XmlWriter xmlWriter) {
        Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
    }
    
    public static OperationAbstraction Load(string xmlFile) {
        return Xml.Schema.Linq.XTypedServices.Load<OperationAbstraction, OperationAbstractionType>(xmlFile, LinqToXsdTypeManager.Instance);
    }
    
    public static OperationAbstraction Load(System.IO.TextReader xmlFile) {
        return Xml.Schema.Linq.XTypedServices.Load<OperationAbstraction, OperationAbstractionType>(xmlFile, LinqToXsdTypeManager.Instance);
    }
    
    public static OperationAbstraction Parse(string xml) {
        return Xml.Schema.Linq.XTypedServices.Parse<OperationAbstraction, OperationAbstractionType>(xml, LinqToXsdTypeManager.Instance);
    }
    
    public override Xml.Schema.Linq.XTypedElement Clone() {
        // Clones the content, then wraps the copy. The new wrapper's constructor runs SetInnerType
        // again, so the clone does not share content with this instance.
        return new OperationAbstraction((OperationAbstractionType)(this.Content.Clone()));
    }
    
    private void SetInnerType(OperationAbstractionType ContentField) {
        // The field is assigned before SetName because SetName receives the stored content, which
        // may be a clone of the parameter.
        this.ContentField = ((OperationAbstractionType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
        Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
    }
    
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
        return Xml.Schema.Linq.ContentModelEntity.Default;
    }
}
