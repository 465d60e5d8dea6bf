/// <summary>
/// Gives typed access to an XML element that carries two string attributes, authorizedByClass and
/// auhtorizationPath, both in the empty namespace. The explicit conversion from XElement and the
/// IXMetaData members all hand LinqToXsdTypeManager.Instance to the library. The schema name
/// reported here, AuthorizationType with no namespace, is the same key under which that manager
/// registers this class in its type dictionary.
/// </summary>
public class AuthorizationType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
    
    public static explicit operator AuthorizationType(System.Xml.Linq.XElement xe) {
        return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AuthorizationType>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public AuthorizationType() {
    }
    
    public string authorizedByClass {
        get {
            // Lookups use the exact local name with an empty namespace, so an attribute with the
            // same local name in another namespace is not found here.
            System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("authorizedByClass", ""));
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
        }
        set {
            this.SetAttribute(System.Xml.Linq.XName.Get("authorizedByClass", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
        }
    }
    
    public string auhtorizationPath {
        get {
            // Same pattern as authorizedByClass. The getter and setter must keep using the
            // identical XName, auhtorizationPath as spelled, or values written by one are not seen
            // by the other.
            System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("auhtorizationPath", ""));
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
        }
        set {
            this.SetAttribute(System.Xml.Linq.XName.Get("auhtorizationPath", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
        get {
            return System.Xml.Linq.XName.Get("AuthorizationType", "");
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
        get {
            // Reported as Fragment, while OperationAbstraction, which the manager registers as a
            // global element, reports Element.
            return Xml.Schema.Linq.SchemaOrigin.Fragment;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    public override Xml.Schema.Linq.XTypedElement Clone() {
        return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
    }
    
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
        return Xml.Schema.Linq.ContentModelEntity.Default;
    }
}
