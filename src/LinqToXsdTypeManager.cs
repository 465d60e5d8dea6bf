/// <summary>
/// Holds the process-wide lookup tables that the generated XML classes pass to the LinqToXsd
/// library, plus a lazily created schema set. The tables map schema type names to classes, global
/// element names to classes, and element classes to their content classes. All tables are static
/// and are filled once by the static constructor, so every instance, including the singleton
/// returned by Instance, sees the same data. The generated classes reach the tables through the
/// ILinqToXsdTypeManager members, which return the live dictionaries rather than copies.
/// </summary>
public class LinqToXsdTypeManager : Xml.Schema.Linq.ILinqToXsdTypeManager {
    
    private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> typeDictionary;
    
    private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> elementDictionary;
    
    private static System.Collections.Generic.Dictionary<System.Type, System.Type> wrapperDictionary;
    
    private static System.Xml.Schema.XmlSchemaSet schemaSet;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static LinqToXsdTypeManager typeManagerSingleton;
    
    /// <summary>
    /// The dictionaries and the singleton are assigned before the Build methods run, because each
    /// Build method adds to a field that would otherwise still be null. Dictionary.Add throws on a
    /// repeated key, so a duplicate entry in any Build method makes the type initializer fail, and
    /// every later use of this class then throws TypeInitializationException.
    /// </summary>
    static LinqToXsdTypeManager() {
        typeDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        elementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        wrapperDictionary = new System.Collections.Generic.Dictionary<System.Type, System.Type>();
        typeManagerSingleton = new LinqToXsdTypeManager();
        BuildTypeDictionary();
        BuildElementDictionary();
        BuildWrapperDictionary();
    }
    
    public LinqToXsdTypeManager() {
    }
    
    System.Xml.Schema.XmlSchemaSet Xml.Schema.Linq.ILinqToXsdTypeManager.Schemas {
        get {
            // If two threads both see null, each builds a set, but CompareExchange stores only the
            // first one. Both threads then return the stored field, so all callers share one set.
            if ((schemaSet == null)) {
                System.Xml.Schema.XmlSchemaSet tempSet = new System.Xml.Schema.XmlSchemaSet();
                System.Threading.Interlocked.CompareExchange(ref schemaSet, tempSet, null);
            }
            return schemaSet;
        }
        set {
            // There is no synchronization here, and assigning null makes the next read create a
            // new empty set.
            schemaSet = value;
        }
    }
    
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalTypeDictionary {
        get {
            return typeDictionary;
        }
    }
    
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalElementDictionary {
        get {
            return elementDictionary;
        }
    }
    
    System.Collections.Generic.Dictionary<System.Type, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.RootContentTypeMapping {
        get {
            return wrapperDictionary;
        }
    }
    
    public static LinqToXsdTypeManager Instance {
        get {
            return typeManagerSingleton;
        }
    }
    
    private static void BuildTypeDictionary() {
        // Each key pairs a local name with a namespace: the two Context types use the tempuri
        // namespace and all others use the empty namespace. Each key matches the SchemaName its
        // class reports, as AuthorizationType and ContextType show.
        typeDictionary.Add(System.Xml.Linq.XName.Get("ContextType", "http://tempuri.org/Context_v1_0.xsd"), typeof(tempuri.org.Context_v1_0.xsd.ContextType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("ContextsType", "http://tempuri.org/Context_v1_0.xsd"), typeof(tempuri.org.Context_v1_0.xsd.ContextsType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationType", ""), typeof(OperationType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationAbstractionType", ""), typeof(OperationAbstractionType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationParametersType", ""), typeof(OperationParametersType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationParameterType", ""), typeof(OperationParameterType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationResultType", ""), typeof(OperationResultType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationResultsType", ""), typeof(OperationResultsType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("OperationsType", ""), typeof(OperationsType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("AssociationType", ""), typeof(AssociationType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("AssociationsType", ""), typeof(AssociationsType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("ClassesType", ""), typeof(ClassesType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("ClassType", ""), typeof(ClassType));
        typeDictionary.Add(System.Xml.Linq.XName.Get("AuthorizationType", ""), typeof(AuthorizationType));
    }
    
    private static void BuildElementDictionary() {
        // Only three global elements are registered. ORMClassAbstraction is also the key
        // GetRootType reads, so removing it would make GetRootType throw KeyNotFoundException.
        elementDictionary.Add(System.Xml.Linq.XName.Get("ORMClassAbstraction", ""), typeof(ORMClassAbstraction));
        elementDictionary.Add(System.Xml.Linq.XName.Get("Contexts", "http://tempuri.org/Context_v1_0.xsd"), typeof(tempuri.org.Context_v1_0.xsd.Contexts));
        elementDictionary.Add(System.Xml.Linq.XName.Get("OperationAbstraction", ""), typeof(OperationAbstraction));
    }
    
    private static void BuildWrapperDictionary() {
        // Maps a root element class to the type that holds its content.
        wrapperDictionary.Add(typeof(tempuri.org.Context_v1_0.xsd.Contexts), typeof(tempuri.org.Context_v1_0.xsd.ContextsType));
        // ORMClassAbstraction has no entry here, so unlike Contexts and OperationAbstraction it
        // has no content mapping.
        wrapperDictionary.Add(typeof(OperationAbstraction), typeof(OperationAbstractionType));
    }
    
    protected internal static void AddSchemas(System.Xml.Schema.XmlSchemaSet schemas) {
        // Adds the shared static set to the caller's set; reading Schemas creates it if it is
        // still null.
        schemas.Add(((Xml.Schema.Linq.ILinqToXsdTypeManager)(typeManagerSingleton)).Schemas);
    }
    
    public static System.Type GetRootType() {
        // The dictionary indexer throws KeyNotFoundException rather than returning null when the
        // key is absent; the static constructor always adds this key first.
        return elementDictionary[System.Xml.Linq.XName.Get("ORMClassAbstraction", "")];
    }
}
